/*
 * Lets the user view and edit one client's general-information rows one category at a time, then
 * save all categories together. When the form is first shown it loads every stored row into one
 * merged collection and lists the master categories. Picking a category folds the grid's rows back
 * into that collection, then fills the grid with the new category's rows, padded up to its row
 * limit. Grid edits set the change flags and enable Save. Saving merges the shown category again,
 * sends the whole merged collection to the data manager and closes the form, and closing with
 * unsaved changes asks whether to save first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using abstraction.tattva.winforms;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;
using cyraVel.Common;

namespace cyraVel.Forms
{
    public class FrmMstClyGenInfo : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        /// <summary>
        /// Set together with mControlsChanged by grid edits; while it is true, closing prompts to
        /// save and DoSave does any work at all.
        /// </summary>
        private bool mFormChanged = false;
        /// <summary>
        /// Set when loading fails, so the Shown handler closes the form instead of leaving it
        /// empty.
        /// </summary>
        private bool mCloseThisForm = false;
        private bool mControlsChanged = false;
        private System.Windows.Forms.Label lblMstGi;
        private System.Windows.Forms.ListBox lbxMstGi;
        /// <summary>
        /// Wraps mCurrentGiList, so rows added through AddNew and edits made in the grid land in
        /// mCurrentGiList itself.
        /// </summary>
        private BindingList<Mst_Cly_Gi> mblClientGiList;
       
        private System.Windows.Forms.DataGridView dgvClyGi;

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private Mst_Gen_Info mCurrentGenInfo;

        /// <summary>
        /// Also called from FrmClosing when the user declines to save.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbxMstGi = new System.Windows.Forms.ListBox();
            this.lblMstGi = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvClyGi = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClyGi)).BeginInit();
            this.SuspendLayout();
            // 
            // lbxMstGi
            // 
            this.lbxMstGi.BackColor = System.Drawing.SystemColors.Info;
            this.lbxMstGi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbxMstGi.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxMstGi.ItemHeight = 14;
            this.lbxMstGi.Location = new System.Drawing.Point(24, 25);
            this.lbxMstGi.Name = "lbxMstGi";
            this.lbxMstGi.Size = new System.Drawing.Size(728, 158);
            this.lbxMstGi.TabIndex = 0;
            // 
            // lblMstGi
            // 
            this.lblMstGi.BackColor = System.Drawing.Color.Tan;
            this.lblMstGi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMstGi.Location = new System.Drawing.Point(24, 9);
            this.lblMstGi.Name = "lblMstGi";
            this.lblMstGi.Size = new System.Drawing.Size(728, 15);
            this.lblMstGi.TabIndex = 1;
            this.lblMstGi.Text = "General Informations For :";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(674, 405);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(564, 405);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // dgvClyGi
            // 
            this.dgvClyGi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClyGi.Location = new System.Drawing.Point(25, 189);
            this.dgvClyGi.Name = "dgvClyGi";
            this.dgvClyGi.RowHeadersWidth = 25;
            this.dgvClyGi.Size = new System.Drawing.Size(728, 212);
            this.dgvClyGi.TabIndex = 5;
            this.dgvClyGi.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // FrmMstClyGenInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.dgvClyGi);
            this.Controls.Add(this.lbxMstGi);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblMstGi);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmMstClyGenInfo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Genereal  Informations";
            this.Shown += new System.EventHandler(this.ShownFrmAnxClyGi);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClyGi)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds the stored rows of every category; SaveCurrentGi replaces one category's rows
        /// here, and DoSave sends this whole collection.
        /// </summary>
        private MstClyGiColl mRetrievedGiList = new MstClyGiColl();

        /// <summary>
        /// Holds only the selected category's rows, the list the grid edits through
        /// mblClientGiList.
        /// </summary>
        private MstClyGiColl mCurrentGiList = new MstClyGiColl();

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="pClientInterface"></param>
        public FrmMstClyGenInfo( iClientInterface pClientInterface )
        {
            // The managers are read before CustomInitialize runs, because it uses the GUI manager
            // and the current client.
            mClientInterface = pClientInterface;
            mDataMngr = pClientInterface.DataManager;
            mGuiMngr = pClientInterface.GuiManager;

            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();
            
            lblMstGi.Text = "General Informations For  :  " + mClientInterface.CurrentClient.Cust_Nm;

            mGuiMngr.SetFormProperties( this , Constants.KlrForm , null , null );
            mGuiMngr.SetButtonProperties( btnSave , Messages.Gui_ToolTip_BtnSave , false , ConstBttn.KlrSave , 
                                          "btnSave" , Cursors.Hand );
            mGuiMngr.SetButtonProperties( btnClear , Messages.Gui_ToolTip_BtnClear , false , ConstBttn.KlrClear ,
                                          "btnClear" , Cursors.Hand );

            mblClientGiList = new BindingList<Mst_Cly_Gi>(mCurrentGiList);
            // With auto-generation off, the grid shows only the per-category columns that
            // LoadCurrentGi adds.
            dgvClyGi.AutoGenerateColumns = false;

            // Any cell edit marks the form dirty and enables Save.
            dgvClyGi.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            this.ResumeLayout(false);
        }
        
        private void ShownFrmAnxClyGi(object sender, System.EventArgs e)
        {
            RetrieveData();
            // The failure was already reported through HandleException, so the form simply closes.
            if (mCloseThisForm)
                Close();
            mControlsChanged = false;
        }

        private void RetrieveData()
        {
            try
            {
                GiClyInfo lGiClyinfo = mDataMngr.GenInfoRetrieve();
                // The stored rows of all categories go into the one merged collection.
                mRetrievedGiList.AddRange(lGiClyinfo.GiMn);
                lbxMstGi.SelectedIndexChanged += new EventHandler(SicLbxMstGi);
                List<ListControlItem> ClrMstGenInfo = new List<ListControlItem>();

                foreach (Mst_Gen_Info y in Mst_Gen_Info.MasterData)
                {
                    ClrMstGenInfo.Add(new ListControlItem(y.Gi_Desc, y));
                }
                ListControlItem.AssignListToListControl(lbxMstGi, ClrMstGenInfo);
                // No category is loaded until the user picks one, because SicLbxMstGi ignores
                // index -1.
                lbxMstGi.SelectedIndex = -1;
                
            }
            catch (Exception pEx)
            {
		        mClientInterface.HandleException(pEx);
		        mCloseThisForm = true;
            }
        }

        private bool ControlsChanged
        {
            get
            {
                return mControlsChanged;
            }

            set
            {
                mControlsChanged = value;
            }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            // Both flags are raised together; ControlsChanged is the one that tells DoSave the
            // grid must be merged first.
            FormChanged = true;
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        private bool FormChanged
        {
            get
            {
                return mFormChanged;
            }

            set
            {
                mFormChanged = value;
            }
        }

        private void ClickBtnSave(object sender, System.EventArgs e)
        {
            DoSave();
        }

        private bool DoSave()
        {
            bool retVal = true;

            // With nothing changed, the method returns true without saving, so a pending close
            // goes ahead.
            if (mFormChanged)
            {
                bool lGoAhead = true;

                // A true ControlsChanged means the grid may hold edits that are not yet in
                // mRetrievedGiList.
                if (ControlsChanged)
                {
                    lGoAhead = SaveCurrentGi();
                    // The merge empties the grid, so the shown category is reloaded from the merged rows.
                    LoadCurrentGi();
                }

                if (lGoAhead)
                {
                    try
                    {
                        // saves the info to the database  
                        GiClyInfo lGiClyinfo = new GiClyInfo();
                        lGiClyinfo.GiMn = new List<Mst_Cly_Gi>(mRetrievedGiList).ToArray();
                        mDataMngr.GenInfoSave(lGiClyinfo);

                        String name = mClientInterface.CurrentClient.Cust_Cd;
                        MessageBox.Show( "GENERAL INFORMATION Module for Client  '" + name + "'  Saved . . .", Messages.Gen_HdgModuleSaved , MessageBoxButtons.OK , MessageBoxIcon.Exclamation);
                        // The flags are cleared before Close, so FrmClosing does not prompt a
                        // second time.
                        ControlsChanged = false;
                        FormChanged = false;
                        Close();
                    }
                    catch (Exception pEx)
                    {
                        // Returning false here makes FrmClosing cancel the close and keep the
                        // edits on screen.
                        retVal = false;
                        mClientInterface.HandleException(pEx);
                    }
                }
            }

            return retVal;
        }

        private void ClickBtnClear(object sender, System.EventArgs e)
        {
            // The default button is No, so pressing Enter does not confirm.
            if (MessageBox.Show(Messages.Gen_MsgClear_Start, 
                                Messages.Gen_HdgClearStartFresh, 
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Exclamation, 
                                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                MessageBox.Show("to implement");
            }
        }

        private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (FormChanged)
            {
                DialogResult lDlgRes;
                lDlgRes = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                                          Messages.Gui_HdgSaveChanges,
                                          MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Question,
                                          MessageBoxDefaultButton.Button1);
                if (lDlgRes.Equals(System.Windows.Forms.DialogResult.Yes))
                {
                    // The close is cancelled only when the save fails.
                    e.Cancel = !DoSave();
                }
                else
                {
                    // Answering No discards the edits, and the close goes ahead.
                    Dispose(true);
                }
            }
        }

        private Boolean SaveCurrentGi()
        {
            Boolean retVal = true;
            // The grid is detached before the lists are rebuilt beneath it.
            dgvClyGi.DataSource = null;
            // The category's old rows are removed from the merged collection, so adding the
            // validated rows back does not duplicate them.
            foreach (Mst_Cly_Gi a in (List<Mst_Cly_Gi>)mRetrievedGiList[CurrentGenInfo.Gi_Code])
            {
                ((List<Mst_Cly_Gi>)mRetrievedGiList).Remove(a);
            }

            Mst_Cly_Gi[] lOut = new Mst_Cly_Gi[0];
            // The first group of codes is validated with true, the second with false; a code in
            // neither group leaves lOut empty, so no rows come back for it.
            switch (CurrentGenInfo.Gi_Code)
            {
                case "BK":
                case "CR":
                case "NB":
                case "NA":
                case "MA":
                case "PMD":
                case "PBO":
                case "NCH":
                case "NCS":
                case "MBP":
                case "ACC":
                case "PE": 
                    lOut = WinFormsUtils.ValidateGridViewData(mCurrentGiList, CurrentGenInfo.Gi_Code, true);
                    break;
                case "ON":
                case "BRO":
                case "RRA":
                    lOut = WinFormsUtils.ValidateGridViewData(mCurrentGiList, CurrentGenInfo.Gi_Code, false);
                    break;
            } 
            int ctr = 0;

            foreach (Mst_Cly_Gi a in lOut)
            {
                a.Cust_Id = mDataMngr.CurrentClient.Cust_Id;
                a.Gi_Code = CurrentGenInfo.Gi_Code;
                // Ctr is renumbered from 1 in output order; for example, three validated rows get
                // 1, 2 and 3.
                a.Ctr = ++ctr;
                ((List<Mst_Cly_Gi>)mRetrievedGiList).Add(a);
            }
            ((List<Mst_Cly_Gi>)mCurrentGiList).Clear();
            // The columns are cleared so LoadCurrentGi can add the next category's columns without
            // duplicates.
            dgvClyGi.Columns.Clear();
            mblClientGiList.ResetBindings();
            // This always returns true, so lGoAhead in DoSave stays true.
            return retVal;
        }

        private void LoadCurrentGi()
        {
            // The columns are built per category code from the Mst_Cly_Gi type.
            dgvClyGi.Columns.AddRange(
                WinFormsUtils.CreateGridViewColumns(typeof(Mst_Cly_Gi), CurrentGenInfo.Gi_Code));

            

            ((List<Mst_Cly_Gi>)mCurrentGiList).AddRange(mRetrievedGiList[CurrentGenInfo.Gi_Code]);
            int i = ((List<Mst_Cly_Gi>)mCurrentGiList).Count;

            // Example: with MaxRowCount 5 and 2 stored rows, the loop adds 3 blank rows and the
            // user may add no more; if 5 or more rows are stored, none are added. A MaxRowCount of
            // 0 means no cap, so the user may add rows freely.
            if (CurrentGenInfo.MaxRowCount != 0)
            {
                for (; i < CurrentGenInfo.MaxRowCount; i++)
                {
                    mblClientGiList.AddNew();
                }
                dgvClyGi.AllowUserToAddRows = false;
            }
            else
            {
                dgvClyGi.AllowUserToAddRows = true;
            }

            // The grid is bound only after mCurrentGiList has been filled and padded.
            dgvClyGi.DataSource = mblClientGiList;
            mblClientGiList.ResetBindings();
        }

        private Mst_Gen_Info CurrentGenInfo
        {
            get
            {
                return mCurrentGenInfo;
            }

            set
            {
                // The outgoing category is merged before the incoming one loads; on the first
                // selection the previous value is null, so nothing is merged.
                if (mCurrentGenInfo != null)
                    SaveCurrentGi();
                
                mCurrentGenInfo = value;

                // Assigning null leaves the grid unbound and empty.
                if (mCurrentGenInfo != null )
                    LoadCurrentGi();
            }
        }

        private void SicLbxMstGi(object sender, System.EventArgs e)
        {
            if (lbxMstGi.SelectedIndex != -1)
            {
                try
                {
                    // If the cast fails, the exception is swallowed and the current category stays
                    // loaded.
                    CurrentGenInfo = (Mst_Gen_Info)lbxMstGi.SelectedValue;
                }
                catch (InvalidCastException)
                {
                }
            }
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors are handed to the shared handler.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }
    }
}
