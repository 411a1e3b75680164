/*
 * Loads the annexure note records from the data manager into an editable two-column grid and saves
 * the user's edits and deletions back in one call. Retrieval runs when the form is first shown.
 * From then on, grid events collect changed rows in mModifiedItems and removed rows in
 * mDeletedItems, and the first change turns on the Save button. Saving sends both lists to the
 * data manager and then closes the form. Closing with unsaved changes asks whether to save, and
 * the close is cancelled if that save throws.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms
{
    public class FrmMstAnxNotes : System.Windows.Forms.Form
    {
        private bool mCloseThisForm;
        private bool mControlsChanged;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private BindingList<Mst_Anx_Notes> mListItems;
        /// <summary>
        /// Rows the user removed, sent as the first argument of MstAnxNotesSave.
        /// </summary>
        private List<Mst_Anx_Notes> mDeletedItems = new List<Mst_Anx_Notes>();
        /// <summary>
        /// Rows edited in the grid, each listed once, sent as the second argument of
        /// MstAnxNotesSave.
        /// </summary>
        private List<Mst_Anx_Notes> mModifiedItems = new List<Mst_Anx_Notes>();

        #region Constructor

        public FrmMstAnxNotes(iClientInterface pClientInterface)
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr = this.mClientInterface.DataManager;
            this.mGuiMngr = this.mClientInterface.GuiManager;
            this.InitializeComponent();
            this.CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout(); // Add any initialization after the InitializeComponent() call
            // ====================================================================
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

            mGuiMngr.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", System.Windows.Forms.Cursors.Hand);

            // Populate the Module column with the annexure note categories
            ListControlItem.AssignListToDgvcCombo(dgvcAnx_Module, UtilsMain.StringPairs(CategAnxNotes.sCategAnxNotes, CategAnxNotes.iCategAnxNotes, false));

            // Set the DataGridView not to AutoGenerateColumns
            this.dgvMstAnxNotes.AutoGenerateColumns = false;
            this.ResumeLayout(false);

        }

        #endregion Constructor

        #region Event Handling Methods
        /// <summary>
        /// If RetrieveData failed it set mCloseThisForm, so the form closes straight away. The flag
        /// is cleared last so that filling the grid does not count as a user change.
        /// </summary>
        private void ShownFrmMstAnxNotes(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm)
            {
                this.Close();
            }
            mControlsChanged = false;
        }

        /// <summary>
        /// The CellValueChanged handler that enables Save is attached only after DataSource is set,
        /// so the values written during binding do not mark the form as changed.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                mListItems = new BindingList<Mst_Anx_Notes>(new List<Mst_Anx_Notes>(mDataMngr.MstAnxNotesRetrieve()));
                dgvMstAnxNotes.DataSource = mListItems;
                dgvMstAnxNotes.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            // Setting true enables Save, but setting false leaves the button as it is.
            set { mControlsChanged = value; if (value) { btnSave.Enabled = true; } }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        private void DataErrDgv(Object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// The deleted row is removed from the modified list so it is not also sent as an edit.
        /// Items whose Row_Id is -1 are not queued for deletion.
        /// </summary>
        private void UsrDeletgRowDgvMstAnxNotes(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;

            Mst_Anx_Notes aDelItem = (Mst_Anx_Notes)e.Row.DataBoundItem;

            if (aDelItem.Row_Id != -1)
            {
                mDeletedItems.Add(aDelItem);
            }
            if (mModifiedItems.Contains(aDelItem))
            {
                mModifiedItems.Remove(aDelItem);
            }
        }

        private void CvcDgvMstAnxNotes(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header row, which has no bound item.
            if (e.RowIndex != -1)
            {
                Mst_Anx_Notes aModItem = (Mst_Anx_Notes)dgvMstAnxNotes.Rows[e.RowIndex].DataBoundItem;

                // Contains keeps each edited item in the list once, however many of its cells
                // change.
                if (!mModifiedItems.Contains(aModItem))
                {
                    mModifiedItems.Add(aModItem);
                }
            }
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave(true);
        }


        /// <summary>
        /// Returns false only when MstAnxNotesSave throws. It returns true when the save succeeds
        /// and also when there is nothing to save. For example, one edit and no deletions sends
        /// arrays of length 0 and 1. With both lists empty and bShowMsg false, as when called from
        /// FrmClosing, it returns true with no message, so the close goes ahead.
        /// </summary>
        private bool DoSave(bool bShowMsg)
        {
            bool res = true;
            if (mModifiedItems.Count != 0 || mDeletedItems.Count != 0)
            {
                try
                {
                    mDataMngr.MstAnxNotesSave(mDeletedItems.ToArray(), mModifiedItems.ToArray());
                    MessageBox.Show("STANDARD ANNEXURE NOTES Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ControlsChanged = false;
                    Close();
                }
                catch (Exception ex)
                {
                    res = false;
                    mClientInterface.HandleException(ex);
                }
            }
            else if (bShowMsg)
            {
                MessageBox.Show("No modifications to Save . . .", "No Changes  !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return res;
        }
        #endregion

        #region FormClosing
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                 Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result.Equals(DialogResult.Yes))
                {
                    // A failed save cancels the close, so the user's edits stay in the grid.
                    e.Cancel = !DoSave(false);
                }
                else 
                {
                    // On No, the form is disposed and the close continues without saving.
                    Dispose(true);
                }
            }
        }

        #endregion FormClosing

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is disposed only when it is not null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dgvMstAnxNotes_CatgCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvMstAnxNotes_PeriodCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvMstAnxNotes = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvcAnx_Module = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcAnx_Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMstAnxNotes)).BeginInit();
            this.SuspendLayout();

            this.dgvMstAnxNotes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvMstAnxNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMstAnxNotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAnx_Module,
            this.dgvcAnx_Note});
            this.dgvMstAnxNotes.Location = new System.Drawing.Point(80, 12);
            this.dgvMstAnxNotes.MultiSelect = false;
            this.dgvMstAnxNotes.Name = "dgvMstAnxNotes";
            this.dgvMstAnxNotes.RowTemplate.Height = 40;
            this.dgvMstAnxNotes.Size = new System.Drawing.Size(586, 402);
            this.dgvMstAnxNotes.TabIndex = 0;
            this.dgvMstAnxNotes.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgvMstAnxNotes);
            this.dgvMstAnxNotes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvMstAnxNotes);
            this.dgvMstAnxNotes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(688, 391);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            //
            // dgvcAnx_Module
            //
            this.dgvcAnx_Module.DataPropertyName = "Anx_Module";
            dgvMstAnxNotes_CatgCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcAnx_Module.DefaultCellStyle = dgvMstAnxNotes_CatgCellStyle;
            this.dgvcAnx_Module.HeaderText = "Module";
            this.dgvcAnx_Module.Name = "dgvcAnx_Module";
            this.dgvcAnx_Module.Width = 125;
            //
            // dgvcAnx_Note
            //
            this.dgvcAnx_Note.DataPropertyName = "Anx_Note";
            dgvMstAnxNotes_PeriodCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcAnx_Note.DefaultCellStyle = dgvMstAnxNotes_PeriodCellStyle;
            this.dgvcAnx_Note.HeaderText = "Annexure  Notes";
            this.dgvcAnx_Note.Name = "dgvcAnx_Note";
            this.dgvcAnx_Note.Width = 400;
            //
            // FrmMstAnxNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cyan;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvMstAnxNotes);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMstAnxNotes";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Master  Maintenance  of  Annexure  Notes";
            this.Shown += new System.EventHandler(this.ShownFrmMstAnxNotes);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMstAnxNotes)).EndInit();
            this.ResumeLayout(false);
            
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvMstAnxNotes;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAnx_Module;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAnx_Note;
    }
}
