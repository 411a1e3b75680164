/*
 * Maintains the master list of particulars, where each row pairs a module category from a combo
 * with a description. Rows load once the form is shown. Pending items from the data manager's
 * NewParticItemsList that have a description come first and are tinted, and stored rows follow.
 * Edited rows collect in mModifiedItems and deleted stored rows in mDeletedItems. Save sends both
 * lists to MstParticSave in one call. Closing with unsaved changes asks whether to save, and a
 * failed save keeps the form open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms
{
    public class FrmMstPartic : Form
    {
        private IContainer components;

        bool mControlsChanged = false;
        /// <summary>
        /// Set when loading fails, so the Shown handler closes the form after the error has been
        /// reported.
        /// </summary>
        bool mCloseThisForm = false;

        iClientInterface mClientInterface;
        iClientGuiManager mGuiMngr;
        iClientDataManager mDataMngr;

        BindingList<Mst_Partic> mListItems;

        /// <summary>
        /// Holds only deleted rows whose Row_Id is not -1. A deleted row with Row_Id -1 is just
        /// dropped from mModifiedItems.
        /// </summary>
        List<Mst_Partic> mDeletedItems = new List<Mst_Partic>();
        List<Mst_Partic> mModifiedItems = new List<Mst_Partic>();

        private Button btnSave;
        private CheckBox cbxMstPSort;
        private DataGridView dgvMstPartic;
        private DataGridViewComboBoxColumn dgvcModul_Categ;
        private DataGridViewTextBoxColumn dgvcPartic_Desc;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbxMstPSort = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvMstPartic = new System.Windows.Forms.DataGridView();
            this.dgvcModul_Categ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcPartic_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMstPartic)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxMstPSort
            // 
            this.cbxMstPSort.BackColor = System.Drawing.SystemColors.Info;
            this.cbxMstPSort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxMstPSort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxMstPSort.Location = new System.Drawing.Point(660, 200);
            this.cbxMstPSort.Name = "cbxMstPSort";
            this.cbxMstPSort.Size = new System.Drawing.Size(72, 15);
            this.cbxMstPSort.TabIndex = 3;
            this.cbxMstPSort.Text = "S O R T";
            this.cbxMstPSort.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.Location = new System.Drawing.Point(656, 376);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // dgvMstPartic
            // 
            this.dgvMstPartic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMstPartic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcModul_Categ,
            this.dgvcPartic_Desc});
            this.dgvMstPartic.Location = new System.Drawing.Point(16, 18);
            this.dgvMstPartic.Name = "dgvMstPartic";
            this.dgvMstPartic.Size = new System.Drawing.Size(587, 404);
            this.dgvMstPartic.TabIndex = 4;
            this.dgvMstPartic.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvMstPartic.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvMstPartic);
            this.dgvMstPartic.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcModul_Categ
            // 
            this.dgvcModul_Categ.DataPropertyName = "Modul_Categ";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcModul_Categ.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcModul_Categ.HeaderText = "Module";
            this.dgvcModul_Categ.Name = "dgvcModul_Categ";
            this.dgvcModul_Categ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcModul_Categ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcModul_Categ.Width = 125;
            // 
            // dgvcPartic_Desc
            // 
            this.dgvcPartic_Desc.DataPropertyName = "Partic_Desc";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcPartic_Desc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcPartic_Desc.HeaderText = "Particulars  /  Scripts";
            this.dgvcPartic_Desc.Name = "dgvcPartic_Desc";
            this.dgvcPartic_Desc.Width = 400;
            // 
            // FrmMstPartic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.dgvMstPartic);
            this.Controls.Add(this.cbxMstPSort);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmMstPartic";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Particular  Master  Maintenance";
            this.Shown += new System.EventHandler(this.ShownFrmMstPartic);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMstPartic)).EndInit();
            this.ResumeLayout(false);

        }

        public FrmMstPartic(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            mGuiMngr.SetFormProperties(this, Constants.KlrForm);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);

            ListControlItem.AssignListToDgvcCombo(dgvcModul_Categ, UtilsMain.StringPairs(CategPartic.sCategPartic, CategPartic.iCategPartic, false));

            dgvMstPartic.AutoGenerateColumns = false;  
        }

        private void ShownFrmMstPartic(Object sender, EventArgs e)
        {
            // Loading happens only after the form is first shown; if it failed, the form closes
            // straight away.
            RetrieveData();
            if (mCloseThisForm ) { Close(); }
            
        }

        private void RetrieveData()
        {
            try
            {
                MstParticList list = new MstParticList();

                // Pending items with no description are left out of the grid, yet the next line
                // queues every pending item for saving, blank ones included.
                foreach (Mst_Partic item in mDataMngr.NewParticItemsList)
                {
                    if (UtilsString.HasContent(item.Partic_Desc)) { list.Add(item); }
                }
                mModifiedItems.AddRange(mDataMngr.NewParticItemsList);
                // Stored rows are appended after the pending ones, and the tint loop below relies
                // on that order.
                list.AddRange(new List<Mst_Partic>(mDataMngr.MstParticRetrieve()));
                
                mListItems = new BindingList<Mst_Partic>(list);

                dgvMstPartic.DataSource = mListItems;

                // Walks from the top and stops at the first row with no bound item or a Row_Id
                // other than -1. For example, with 2 pending items followed by 5 stored rows, only
                // the first 2 rows turn aqua.
                foreach (DataGridViewRow row in dgvMstPartic.Rows)
                {
                    Mst_Partic item = (Mst_Partic)row.DataBoundItem;
                    if (item == null || item.Row_Id != -1 ) { break; }
                        
                        row.DefaultCellStyle.BackColor = Color.Aqua;
                    
                }

                // Attached only after binding and tinting, so only later user edits enable Save
                // and trigger the close prompt.
                dgvMstPartic.CellValueChanged += ControlsChangedHandler;
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }

        private bool ControlsChanged
        {
            get
            {
                return this.mControlsChanged;
            }
            set
            {
                mControlsChanged = value;
                // Setting true enables Save; setting false leaves the button's enabled state
                // unchanged.
                if (value) { btnSave.Enabled = true; }
            }
        }

        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        private void UsrDeletgRowDgv(Object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;

            Mst_Partic item = (Mst_Partic)e.Row.DataBoundItem;
            // Either way the item leaves mModifiedItems, so a deleted row is never written back as
            // modified.
            if (item.Row_Id != -1 ) { mDeletedItems.Add(item); }
            if (mModifiedItems.Contains(item)) { mModifiedItems.Remove(item); }           
        }

        private void CvcDgvMstPartic(Object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. The Contains check keeps each item queued once,
            // however many of its cells change.
            if (e.RowIndex != -1)
            {
                Mst_Partic item = (Mst_Partic)dgvMstPartic.Rows[e.RowIndex].DataBoundItem;
                if (!mModifiedItems.Contains(item)) { mModifiedItems.Add(item); }
            }
           
        }

        private void ClickBtnSave(Object sender, EventArgs e)
        {
            DoSave(true);
        }

        private bool DoSave(bool bShowMsg)
        {
            bool success = true;

            // With nothing queued, no save call is made and the result stays true.
            if (mModifiedItems.Count > 0 || mDeletedItems.Count > 0)
            {
                try
                {
                    mDataMngr.MstParticSave(mDeletedItems.ToArray(), mModifiedItems.ToArray());
                    MessageBox.Show("STANDARD PARTICULARS Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // The flag is cleared before Close, so FrmClosing does not prompt again.
                    // Pending items are cleared because they were just saved. On an exception both
                    // queues are kept and the form stays open.
                    ControlsChanged = false;
                    mDataMngr.NewParticItemsList.Clear();
                    Close();
                }
                catch (Exception ex)
                {
                    success = false;
                    mClientInterface.HandleException(ex);
                }
            }
            else
            {
                // The closing path passes false, so no "no modifications" message appears there.
                if (bShowMsg)
                {
                    MessageBox.Show("No modifications to Save . . .", "No Changes  !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            return success;
        }

        private void FrmClosing(Object sender, FormClosingEventArgs e)
        {
            if (this.ControlsChanged)
            {
                DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (result.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave(false); //if any error exist form won't be closed
                }
                else
                {
                    // Answering No closes without saving, and NewParticItemsList is left as it
                    // was.
                    Dispose(true); //changes discarded
                }
            }
        }
    }
}
