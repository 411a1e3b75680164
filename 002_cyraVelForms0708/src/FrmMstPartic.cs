/*
 * Lets the user edit a grid of particular master records, each with a module category picked from
 * a combo column and a description. When the form is shown, RetrieveData binds pending new items
 * from the data manager, followed by the stored items. Grid events then add edited rows to
 * mModifiedItems and deleted stored rows to mDeletedItems. DoSave sends both lists to the data
 * manager in one call and closes the form. While ControlsChanged is set, FrmClosing offers that
 * save first. A Row_Id of -1 marks an item that is not yet stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyraVel.Common;
using abstraction.tattva.winforms;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    public class FrmMstPartic : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox cbxMstPSort;
        private System.Windows.Forms.DataGridView dgvMstPartic;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcModul_Categ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPartic_Desc;

        /// <summary>
        /// Set by grid edits and row deletions; while true, closing the form asks whether to save.
        /// </summary>
        private bool mControlsChanged;
        private bool mCloseThisForm;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        /// <summary>
        /// Stored items (Row_Id other than -1) the user deleted; passed to MstParticSave as the
        /// first array.
        /// </summary>
        private List <Mst_Partic> mDeletedItems = new List <Mst_Partic>();
        /// <summary>
        /// Items to write, each held at most once; seeded with the data manager's new items and
        /// extended by cell edits.
        /// </summary>
        private List <Mst_Partic> mModifiedItems = new List <Mst_Partic>();
        /// <summary>
        /// Grid data source: the new items that have a description, followed by the stored items.
        /// </summary>
        private BindingList <Mst_Partic> mListItems;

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

            // The managers are read before this because CustomInitialize calls mGuiMngr.
            this.InitializeComponent();
            this.CustomInitialize();
        }

        private void CustomInitialize()
        {
            // setup form
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

            // setup buttons only - NO grid setup here, setting grid from designer
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave,
                false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);

            // assign source to columns
            ListControlItem.AssignListToDgvcCombo (this.dgvcModul_Categ, 
                UtilsMain.StringPairs (CategPartic.sCategPartic, CategPartic.iCategPartic, false));

            // With this left true, binding would let the grid add its own columns for the bound
            // type's properties beside the two designer columns.
            dgvMstPartic.AutoGenerateColumns = false;
        
        }



        #region Form_Events

        private void ShownFrmMstPartic(object pSender, EventArgs pEvent)
        {
            // If loading fails, RetrieveData has already reported the exception and set
            // mCloseThisForm, so the form closes as soon as it appears.
            RetrieveData();
            if (mCloseThisForm) Close();
        }

        #endregion   // Form_Events




        #region Validations_Databinding

        private void RetrieveData()
        {
            try
            {
                MstParticList tempItems = new MstParticList();

                // since these are new partics items
                foreach (Mst_Partic MyParticItem in mDataMngr.NewParticItemsList)
                {
                    if (UtilsString.HasContent(MyParticItem.Partic_Desc))
                    {
                        tempItems.Add(MyParticItem);
                    }
                }

                // Every new item goes in, including those hidden for an empty description, so Save
                // has work to do even if nothing is edited.
                mModifiedItems.AddRange(mDataMngr.NewParticItemsList);
                // use constructor that exists in List type of arguemnt
                tempItems.AddRange(new List<Mst_Partic>(mDataMngr.MstParticRetrieve()));

                // New items come first, and the colouring loop below relies on that order.
                mListItems = new BindingList <Mst_Partic>(tempItems);
                dgvMstPartic.DataSource = mListItems;

                // cells and buttons hook up
                //
                Mst_Partic LocalMstParticItem;
                foreach (DataGridViewRow LocalDgvRow in dgvMstPartic.Rows)
                {
                    LocalMstParticItem = (Mst_Partic)LocalDgvRow.DataBoundItem;
                    // Stops at the first stored item or at the grid's blank new row, whose bound
                    // item is null. For example, with two new items and ten stored ones, only rows
                    // 0 and 1 turn aqua.
                    if (LocalMstParticItem == null || LocalMstParticItem.Row_Id != -1) break;
                    LocalDgvRow.DefaultCellStyle.BackColor = Color.Aqua;
                }

                // event handler for cell values changed
                //
                dgvMstPartic.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            }
            catch (Exception e)
            {
                mClientInterface.HandleException(e);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Setting true enables Save; setting false leaves the button as it is.
        /// </summary>
        private bool ControlsChanged
        {
            get {return mControlsChanged;}

            set
            {
                mControlsChanged = value;
                if (value) btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Attached in RetrieveData only after the grid is bound, so values written while loading
        /// are not taken as user edits.
        /// </summary>
        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent ((DataGridView)sender, e);
        }
        #endregion  // Validations_Databinding




        #region Grid_Events

        private void UsrDeletgRowDgv (object sender, DataGridViewRowCancelEventArgs e )
        {
            ControlsChanged = true;
            Mst_Partic dgvMstParticItem = (Mst_Partic)e.Row.DataBoundItem;
            // Unstored items have nothing to delete in the store, so they are only dropped from
            // mModifiedItems below.
            if (dgvMstParticItem.Row_Id != -1)
            {
                mDeletedItems.Add(dgvMstParticItem);
            }

            if (mModifiedItems.Contains(dgvMstParticItem))
            {
                mModifiedItems.Remove(dgvMstParticItem);
            }
        }

        private void CvcDgvMstPartic(Object pSender, DataGridViewCellEventArgs pEvent)
        {
            // RowIndex -1 is the header row, which has no bound item.
            if (pEvent.RowIndex != - 1)
            {
                Mst_Partic dgvMstParticItem = (Mst_Partic)dgvMstPartic.Rows[pEvent.RowIndex].DataBoundItem;
                // Contains keeps each item in the list once, however many of its cells change.
                if (! mModifiedItems.Contains(dgvMstParticItem))
                    mModifiedItems.Add(dgvMstParticItem);
            }
        }
        #endregion


        #region Buttons And FormClosing_Events

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave (true);
        }

        private bool DoSave(bool bShowMsg)
        {
            bool bSaveOk = true;

            if (mModifiedItems.Count != 0 || mDeletedItems.Count != 0)
            {
                try
                {
                    mDataMngr.MstParticSave(mDeletedItems.ToArray(), mModifiedItems.ToArray());

                    MessageBox.Show("STANDARD PARTICULARS Module Saved . . .", Messages.Gen_HdgModuleSaved,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // Reset before Close so that FrmClosing does not ask to save again.
                    ControlsChanged = false;
                    // Stops these items from being loaded as new the next time the form opens.
                    mDataMngr.NewParticItemsList.Clear();       //clear the New Items and close
                    Close();
                }
                catch (Exception e)
                {
                    // The form stays open with both lists kept, so the save can be retried.
                    bSaveOk = false;
                    mClientInterface.HandleException(e);
                }
            }
            else if (bShowMsg)
            {
                MessageBox.Show("No modifications to Save . . .", "No Changes  !!",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return bSaveOk;
        }

        private void FrmClosing(Object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult dlgRes = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                                        Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dlgRes.Equals(DialogResult.Yes))
                {
                    // Asks for no "no changes" message; a failed save returns false and cancels
                    // the close.
                    e.Cancel = ! DoSave (false);
                }
                else Dispose(true);            // call dispose explicitly when cancel is false
            }
        }
        #endregion  // end of Buttons And FormClosing_Events
    }
}
