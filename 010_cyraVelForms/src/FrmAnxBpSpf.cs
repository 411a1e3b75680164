/*
 * Edits the current client's share-profit rows, their deductions and an annexure note, then saves
 * them and produces the report. The constructor takes the client's data and GUI managers, builds
 * the controls and styles them. When the form is shown, RetrieveData loads the data into two
 * backing lists, wraps them in binding lists for the grids and binds the note object. Any edit
 * sets ControlsChanged, which enables Save. DoSave drops empty rows before saving, and
 * CalculateProfitDedn keeps one deduction row, found by a fixed code, whose amount defaults to the
 * sum of the positive profits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva.winforms;



namespace cyraVel.Forms
{
    public partial class FrmAnxBpSpf : Form
    {
           //  instance variables ........!!!

        bool   mControlsChanged;
        /// <summary>
        /// Set when RetrieveData fails; the Shown handler then closes the form instead of leaving
        /// it half loaded.
        /// </summary>
        bool   mCloseThisForm;

        /// <summary>
        /// Created in RetrieveData; ClickBtnLoad indexes it by Cust_Id to get each partner's name.
        /// </summary>
        FrmFileNoList           mFNoList;
        iClientInterface        mClientInterface;
        iClientGuiManager       mGuiMngr;
        iClientDataManager      mDataMngr;

        /// <summary>
        /// Backing lists for the two grids. The binding lists below wrap these same lists, so code
        /// that adds to them directly must call ResetBindings before the grid shows the change.
        /// </summary>
        List<Anx_Spf_Urf_Mn>    mSpfData = new List<Anx_Spf_Urf_Mn>();
        List<Anx_Spf_Urf_Othr>  mDedn = new List<Anx_Spf_Urf_Othr>();
        BindingList<Anx_Spf_Urf_Mn> mblSpf;
        BindingList<Anx_Spf_Urf_Othr> mblDedn;

        Anx_Notes               mAnxNotes;
        BindingForm             mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
        /// <summary>
        /// Autocomplete suggestions for the deduction description column, seeded from the master
        /// particulars in RetrieveData.
        /// </summary>
        List<string>            mParticList = new List<string>();

            //  custom constructor ...!
        
        public FrmAnxBpSpf(iClientInterface pClientInterface)
        {
            // The managers must be assigned before CustomInitialize, which uses mGuiMngr.
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            InitializeComponent();
            CustomInitialize();
        }

            //  typical Gui  Stuff  -  here we Go ...!

        #region Gui_and  Constructor  Stuff

        void CustomInitialize()
        {
            this.SuspendLayout();

                // Only the designer columns, matched through DataPropertyName, are shown; no
                // columns are generated from the bound type.
                dgvSpf.AutoGenerateColumns = false;
                dgvSpfDed.AutoGenerateColumns = false;

                mGuiMngr.SetFormProperties(this, Constants.KlrForm);

              //  set  general  Gui  Behaviour  for  all  controls  ...!!!

              //  set  probably  unfamiliar  controls Properties

                mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave,   "btnSave",   Cursors.Hand);
                mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
                mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
                mGuiMngr.SetButtonProperties(btnLoadDbInfo, "Pick up All Data from Partner / Beneficiary Details", false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);

                mGuiMngr.SetTabPgKlr(new TabPage[] { tpSpf, tpSpfDed, tpAnxNote }, Constants.KlrScrn_DE, "");

              //  prepare  Form  for  Change-in-controls-monitoring

                mFormAnxNotes.AddControlsChangedEvent(this, new EventHandler (ControlsChangedHandler));

            this.ResumeLayout(false);

        }

        /// <summary>
        /// Loads the data after the form is visible. If loading failed it closes. Change flags
        /// raised while loading and binding are then cleared, so they don't count as user edits.
        /// </summary>
        private void ShownFrmAnxSpf(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(tabControl);
            RetrieveData();
            if (mCloseThisForm) Close();
            ControlsChanged = false;
        }

        private void RetrieveData()
        {
            try
            {
                // Created once per load and used later to look up customer names by id.
                mFNoList = new FrmFileNoList(mClientInterface, false);
                SpfInfo lSpfInfo = mDataMngr.SpfRetrieve();

                // AddRange appends to the lists, which are empty at this point because
                // RetrieveData runs only from the Shown handler.
                mParticList.AddRange(Mst_Partic.GetStringArray(lSpfInfo.MasterParticNotes));
                mSpfData.AddRange(lSpfInfo.SpfMn);
                mDedn.AddRange(lSpfInfo.SpfDedn);

                lbxAnnexList.DataSource = lSpfInfo.MasterAnxNotes;
                lbxAnnexList.DisplayMember = "Anx_Note";
                lbxAnnexList.ValueMember = "Anx_Note";

                BindSpf();

                mAnxNotes = lSpfInfo.AnxNotes;
                // A client with no saved note gets an empty one, so DoSave can always set Anx_Note
                // on it.
                if (mAnxNotes == null) mAnxNotes = new Anx_Notes();

                mFormAnxNotes.Bind(this, mAnxNotes);

                ControlsChanged = false;
                // Setting ControlsChanged to false never disables Save, so the button is switched
                // off here explicitly.
                btnSave.Enabled = false;
            }
            catch (Exception e)
            {
                mClientInterface.HandleException(e);
                mCloseThisForm = true;
            }
        }

        private void BindSpf()
        {
            // The BindingList wraps mSpfData rather than copying it, so grid edits, adds and
            // deletes land in the backing list that DoSave filters.
            mblSpf = new BindingList<Anx_Spf_Urf_Mn>(mSpfData);
            dgvSpf.DataSource = mblSpf;

            mblDedn = new BindingList<Anx_Spf_Urf_Othr>(mDedn);
            dgvSpfDed.DataSource = mblDedn;

            ControlsChanged = false;
            dgvSpf.Focus();

            tabControl.SelectedTab = tpSpf;

            // The change handlers are attached only here, after binding. BindSpf runs once, so
            // each handler is attached once.
            dgvSpf.CellValueChanged     += new DataGridViewCellEventHandler(ControlsChangedHandler);
            dgvSpfDed.CellValueChanged  += new DataGridViewCellEventHandler(ControlsChangedHandler);
        }

            //   local  EventHandlers  ....00OO00....

        private void ClickBtnAnnexList(object sender, EventArgs e)
        {
            // The list and its caption start hidden in the designer and are toggled together.
            lbxAnnexList.Visible = !lbxAnnexList.Visible;
            lblAnnexList.Visible = !lblAnnexList.Visible;
        }

        private void EnterTbAnnexNotes(object sender, EventArgs e)
        {
            lbxAnnexList.Visible = false;
            lblAnnexList.Visible = false;
        }

        private void DblClickLbxAnnexList(object sender, EventArgs e)
        {
            // The text returned by AddAnexNotes replaces the whole note text.
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
        }

            //  Gui_Controls

                #region Gui_Control

        // ::::::::::: properties  :::::::::::
        private bool ControlsChanged
        {
            // Only true has a side effect: it enables Save. False clears the flag but leaves the
            // button as it is.
            set
            {
                mControlsChanged = value;
                if (value) btnSave.Enabled = true;
            }
            get { return mControlsChanged; }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        
        private void EcsDgvDedn(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Offers the particulars list as autocomplete while a cell of the description column
            // is being edited.
            Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcO_Desc, e, mParticList.ToArray(), true);
        }

        private void CvcDgvDedn(object sender, DataGridViewCellEventArgs e)
        {
            // May add a newly typed description to mParticList so later edits can suggest it.
            Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvSpfDed, e, dgvcO_Desc, mParticList, 4);
        }
        #endregion

            //  Save & Report  ....000 0 000....

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        private bool DoSave()
        {
            // if Controls Collected, let's  validate it  and put bad data out of List
            bool    lRetVal = true;
            // With nothing changed, no save happens and true is returned, so closing the form goes
            // ahead.
            if (ControlsChanged)
            {
                try
                {
                    // The note box is copied into the bound object by hand before saving.
                    mAnxNotes.Anx_Note = tbAnx_Note.Text;

                    SpfInfo lSpfInfo = new SpfInfo(eModules.SpfBp.ToString());
                    lSpfInfo.AnxNotes = mAnxNotes;
                    // The main rows are filtered first, because the deduction filter depends on
                    // whether any main rows remain.
                    lSpfInfo.SpfMn = FilterBadDataBeforeSaveMn(mSpfData);
                    lSpfInfo.SpfDedn = FilterBadDataBeforeSaveOthr(lSpfInfo.SpfMn, mDedn);

                    lSpfInfo.SetCustIdModule(mClientInterface.CurrentClient.Cust_Id);
                    mDataMngr.SpfSave(lSpfInfo);
                    
                    
                    String lCustCdInfo = mClientInterface.CurrentClient.Cust_Cd; 
                               MessageBox.Show("SP of Firm Module for Client  '" + lCustCdInfo + "'  Saved . . ."
                                              , Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ControlsChanged = false;

                    tabControl.SelectedIndex = 0;  // To Make All Controls Validated
                    mClientInterface.RepManager.BpSpf(false);
                }
                catch (Exception e)
                {
                    // False makes FrmClosing cancel the close, so the unsaved data stays on
                    // screen.
                    lRetVal = false;
                    mClientInterface.HandleException(e);
                }
            }
            return lRetVal;
        }


        /// <summary>
        /// Removes a row only when all three amounts are zero and the description is empty. For
        /// example, a row (0, 0, 0, "") goes, while (0, 0, 0, "Firm") stays. The rows are removed
        /// from the backing list itself, so the grid loses them too after ResetBindings.
        /// </summary>
        private Anx_Spf_Urf_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Spf_Urf_Mn> pList)
        {
            List<Anx_Spf_Urf_Mn> lListWrongInputForRemoval = new List<Anx_Spf_Urf_Mn>();
            foreach (Anx_Spf_Urf_Mn lItem in pList)
            {
                if (lItem.Prof_Amt == 0
                    && lItem.Int_Amt == 0
                    & lItem.Sal_Rem_Amt == 0
                    && !lItem.Descrptn.HasContent()) lListWrongInputForRemoval.Add(lItem);
            }
            foreach (Anx_Spf_Urf_Mn lItem in lListWrongInputForRemoval)
            {
                pList.Remove(lItem);
            }
            mblSpf.ResetBindings();

            return pList.ToArray();
        }

        /// <summary>
        /// With no main rows left, every deduction is cleared. Otherwise only zero-amount
        /// deductions are dropped; for example, amounts [500, 0] become [500].
        /// </summary>
        private Anx_Spf_Urf_Othr[] FilterBadDataBeforeSaveOthr(Anx_Spf_Urf_Mn[] pMains, List<Anx_Spf_Urf_Othr> pList)
        {
            if (pMains.Length > 0)
            {
                List<Anx_Spf_Urf_Othr> lListWrongInputForRemoval = new List<Anx_Spf_Urf_Othr>();
                foreach (Anx_Spf_Urf_Othr lItem in pList)
                {
                    if (lItem.O_Amt == 0) lListWrongInputForRemoval.Add(lItem);
                }
                foreach (Anx_Spf_Urf_Othr lItem in lListWrongInputForRemoval)
                {
                    pList.Remove(lItem);
                }
            }
            else
            {
                pList.Clear();
            }
            mblDedn.ResetBindings();
            return pList.ToArray();
        }


        /// <summary>
        /// The confirmation defaults to No. Clearing through the binding lists also empties the
        /// backing lists, and marking the form changed lets Save store the empty state.
        /// </summary>
        private void ClickBtnClear(object sender, EventArgs e)
        {
            if (MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                mblSpf.Clear();
                mblDedn.Clear();
                ControlsChanged = true;
                tabControl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Prompts only when there are unsaved changes. Yes saves and cancels the close if the save
        /// fails; No disposes the form and drops the edits.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult  Res = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges
                                                     , MessageBoxButtons.YesNo, MessageBoxIcon.Question
                                                     , MessageBoxDefaultButton.Button1);
                if (Res.Equals(DialogResult.Yes)) e.Cancel = !DoSave();
                else                              Dispose(true);
            }
        }

        private void ClickBtnReport(object sender, EventArgs e)
        {
           mClientInterface.RepManager.BpSpf(true);
        }

        #endregion

        // Load Data & Calculation Batta

        private void ClickBtnLoad(object sender, EventArgs e)
        {
            // Appends one main row per partner record to any rows already present and sets each
            // row's description from the customer name for that partner's Cust_Id. When there are
            // no partner rows, nothing changes.
            PtnrBInfo   lInfo = mDataMngr.PbPartnerData(mClientInterface.CurrentClient.Cust_Id);

            if (lInfo.PbdMn.Length > 0)
            {
                foreach (Anx_Ptnr_Benf_Mn lRow in lInfo.PbdMn)
                {
                    Anx_Spf_Urf_Mn lItem = new Anx_Spf_Urf_Mn();
                    lItem.Descrptn = mFNoList[lRow.Cust_Id].Cust_Nm;
                    lItem.Prof_Amt = lRow.Prof_Amt;
                    lItem.Int_Amt = lRow.Int_Amt;
                    lItem.Sal_Rem_Amt = lRow.Sal_Rem_Amt;

                    mSpfData.Add(lItem);
                    mblSpf.ResetBindings();

                    ControlsChanged = true;
                }
                CalculateProfitDedn();
            }
        }


        //  Batta  .......0O0......

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }


        //  Batta 2

        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;
        }


        /// <summary>
        /// Sums only the positive profits; for example, 1000, -200 and 300 give 1300. It then finds
        /// the deduction row with the fixed code, or creates it, and fills its amount only while
        /// that amount is zero, so an amount the user typed is kept. A new row is added to mDedn,
        /// and the grid is refreshed.
        /// </summary>
        private void CalculateProfitDedn()
        {
            double lTotalProfit = 0;
            foreach (Anx_Spf_Urf_Mn lItem in mSpfData)
            {
                lTotalProfit += (lItem.Prof_Amt > 0) ? lItem.Prof_Amt : 0;
            }
            // If the total is zero or less, the deductions are left unchanged.
            if (lTotalProfit > 0)
            {
                Anx_Spf_Urf_Othr lRecord = null;
                foreach (Anx_Spf_Urf_Othr lItem in mDedn)
                {
                    if (lItem.P_Fix_Cd == "03Spf_10_2A")
                    {
                        lRecord = lItem;
                        break;
                    }
                }
                if (lRecord == null)
                {
                        lRecord = new Anx_Spf_Urf_Othr();
                        lRecord.P_Fix_Cd = "03Spf_10_2A";
                        lRecord.O_Desc = "Exempt u/s 10(2A)";
                }
                if (lRecord.O_Amt == 0) lRecord.O_Amt = lTotalProfit;
                if (!mDedn.Contains(lRecord)) mDedn.Add(lRecord);
                mblDedn.ResetBindings();
            }
        }

        /// <summary>
        /// Recomputes the deduction each time the main grid finishes validation, for example when
        /// focus leaves it.
        /// </summary>
        private void VldtdDgvSpfMn(object sender, EventArgs e)
        {
            CalculateProfitDedn();
        }

        private void CllVldtdDgvDed(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow    lRow = dgvSpfDed.Rows[e.RowIndex];
            DataGridViewColumn lCol = dgvSpfDed.Columns[e.ColumnIndex];
            // A row with no bound item, such as the grid's new-row placeholder, is skipped.
            if ((lRow != null) && (lRow.DataBoundItem != null))
            {
                Anx_Spf_Urf_Othr lData = (Anx_Spf_Urf_Othr)lRow.DataBoundItem;
                // Clearing the fixed row's amount to zero refills it with the current profit
                // total.
                if ((lCol == dgvcO_Amt) && (lData.P_Fix_Cd == "03Spf_10_2A") && (lData.O_Amt == 0))
                {
                    CalculateProfitDedn();
                }
            }
        }
        
    }
}
