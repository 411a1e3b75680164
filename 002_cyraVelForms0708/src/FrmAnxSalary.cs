using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Salary annexure: the employers, and for the employer in hand its allowances, perquisites
    /// and deductions (Anx_Sal_Othr rows kept by ParamControlHelperSalary's rules), with the
    /// annexure notes.
    /// </summary>
    public partial class FrmAnxSalary : Form
    {
        private bool mControlsChanged;
        private bool mCloseThisForm;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private BindingList<Anx_Sal_Mn> mblSal;
        private List<Anx_Sal_Mn> mSalData = new List<Anx_Sal_Mn>();
        /// <summary>
        /// The employer whose allowances, perquisites and deductions the parameter controls hold.
        /// </summary>
        private Anx_Sal_Mn mCurrSal;
        private Parameter[] mPrmAllc = MasterParams.Instance[Parameter.pcSalAllcPrefix, 6];
        private Parameter[] mPrmPrqs = MasterParams.Instance[Parameter.pcSalPrqPrefix, 6];
        private Parameter[] mPrmDedn = MasterParams.Instance["01Dn", 6];
        private Anx_Notes mAnxNotes;
        private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));

        public FrmAnxSalary(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();
            dgvSalMn.AutoGenerateColumns = false;
            ListControlItem.AssignListToDgvcCombo(dgvcCatgory, new ListControlItem[] {
                new ListControlItem("Government", iSalCoCategory.Govt),
                new ListControlItem("Public Sector", iSalCoCategory.Public),
                new ListControlItem("Private", iSalCoCategory.Private),
                new ListControlItem("Non-Company", iSalCoCategory.Non_Co) });
            ListControlItem.AssignListToDgvcCombo(dgvcDrctor_YN, new ListControlItem[] {
                new ListControlItem("No", 1), new ListControlItem("Yes", 2) });
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.FrmAnxSal_TTipSaveCtr, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpSalMn, tpAllc, tpPrqs, tpDedn, tpAnxNote }, Constants.KlrScrn_DE, "");
            mFormAnxNotes.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
            this.ResumeLayout(false);
        }

        private void ShownFrmAnxSalary(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(tabControl);
            RetrieveData();
            if (mCloseThisForm) { Close(); }
            ControlsChanged = false;
        }

        private void RetrieveData()
        {
            try
            {
                SalaryInfo lInfo = mDataMngr.SalaryRetrieve();
                string[] lParticList = Mst_Partic.GetStringArray(lInfo.MasterParticNotes);
                foreach (NewPrmCtrl lNpc in new NewPrmCtrl[] { npcAllc, npcPrqs, npcDedn })
                {
                    lNpc.ParticItems.AddRange(lParticList);
                    lNpc.NpcChanged += new EventHandler(ControlsChangedHandler);
                }
                lbxAnnexList.DataSource = lInfo.MasterAnxNotes;
                lbxAnnexList.DisplayMember = "Anx_Note";
                lbxAnnexList.ValueMember = "Anx_Note";
                mSalData.AddRange(lInfo.SalariesMn);
                mblSal = new BindingList<Anx_Sal_Mn>(mSalData);
                dgvSalMn.DataSource = mblSal;
                if (mSalData.Count > 0) BindOthers(mSalData[0]);
                mAnxNotes = lInfo.AnxNotes;
                if (mAnxNotes == null) { mAnxNotes = new Anx_Notes(); }
                mFormAnxNotes.Bind(this, mAnxNotes);
                tabControl.SelectedTab = tpSalMn;
                // Hooked after binding, so loading the grid does not count as an edit.
                dgvSalMn.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Entering an employer's row keeps what the parameter controls hold with the employer
        /// left, and shows the entered employer's rows in them.
        /// </summary>
        private void RowEnterDgvSalMn(object sender, DataGridViewCellEventArgs e)
        {
            if (!Utils_Gui.IsValidDgvRowIndex(dgvSalMn, e.RowIndex)) return;
            Anx_Sal_Mn lSal = dgvSalMn.Rows[e.RowIndex].DataBoundItem as Anx_Sal_Mn;
            if (lSal != null && !ReferenceEquals(lSal, mCurrSal))
            {
                StoreOthers();
                BindOthers(lSal);
            }
        }

        private void BindOthers(Anx_Sal_Mn pSal)
        {
            mCurrSal = pSal;
            npcAllc.Bind<Anx_Sal_Othr>(mClientInterface, pSal.OthersAllc, mPrmAllc);
            npcPrqs.Bind<Anx_Sal_Othr>(mClientInterface, pSal.OthersPrqs, mPrmPrqs);
            npcDedn.Bind<Anx_Sal_Othr>(mClientInterface, pSal.OthersDedn, mPrmDedn);
            lblSalCo.Text = "Employer :  " + pSal.Co_Name;
        }

        private void StoreOthers()
        {
            if (mCurrSal == null) return;
            mCurrSal.OthersAllc = npcAllc.Data<Anx_Sal_Othr>().ToArray();
            mCurrSal.OthersPrqs = npcPrqs.Data<Anx_Sal_Othr>().ToArray();
            mCurrSal.OthersDedn = npcDedn.Data<Anx_Sal_Othr>().ToArray();
        }

        /// <summary>
        /// The rows of the edited parameter are checked and kept by the salary rules: an
        /// incomplete row cancels the edit with the rule's message.
        /// </summary>
        private void ValidateDataNpc(NewPrmCtrlEventArgs pEvent)
        {
            List<Anx_Sal_Othr> lFinal = new List<Anx_Sal_Othr>();
            ParamRowChangedEventArgs lArgs = new ParamRowChangedEventArgs(pEvent.Param, pEvent.Npc.CurrData());
            new ParamControlHelperSalary(pEvent.Npc).SaveData(lFinal, lArgs, 1);
            pEvent.Cancel = lArgs.Cancel;
            pEvent.CancelMessage = lArgs.CancelMessage;
            pEvent.CurrFinal = lFinal;
        }

        private void CellVldtgDgvSalMn(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int lMonths;
            if (e.ColumnIndex == dgvcMnths_Wrkd.Index &&
                int.TryParse(Convert.ToString(e.FormattedValue), out lMonths) && lMonths > 12)
            {
                e.Cancel = true;
                MessageBox.Show(Messages.Err_SalMnthsWrkd, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ClickBtnAnnexList(object sender, EventArgs e)
        {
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
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
        }

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set
            {
                mControlsChanged = value;
                if (value) btnSave.Enabled = true;
            }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        private bool DoSave()
        {
            bool lAllOk = true;
            if (ControlsChanged)
            {
                try
                {
                    dgvSalMn.EndEdit();
                    StoreOthers();
                    mAnxNotes.Anx_Note = (Text)tbAnx_Note.Text;
                    SalaryInfo lInfo = new SalaryInfo();
                    lInfo.SalariesMn = FilterBadDataBeforeSave();
                    lInfo.AnxNotes = mAnxNotes;
                    lInfo.SetNumbering(mClientInterface.CurrentClient.Cust_Id);
                    mDataMngr.SalarySave(lInfo);
                    MessageBox.Show("SALARY Module for Client  '" + mClientInterface.CurrentClient.Cust_Cd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ControlsChanged = false;
                }
                catch (Exception exc)
                {
                    lAllOk = false;
                    mClientInterface.HandleException(exc);
                }
            }
            return lAllOk;
        }

        /// <summary>
        /// An employer without a name is not saved.
        /// </summary>
        private Anx_Sal_Mn[] FilterBadDataBeforeSave()
        {
            List<Anx_Sal_Mn> lRet = new List<Anx_Sal_Mn>();
            foreach (Anx_Sal_Mn lSal in mSalData)
            {
                if (UtilsString.HasContent(lSal.Co_Name)) lRet.Add(lSal);
            }
            return lRet.ToArray();
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lResult.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
            }
        }

        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.Salary(true);
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Deleting a row raises no CellValueChanged event, so the edit is flagged here. The
        /// parameter controls let go of a deleted employer.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;
            if (ReferenceEquals(e.Row.DataBoundItem, mCurrSal))
            {
                mCurrSal = null;
                foreach (NewPrmCtrl lNpc in new NewPrmCtrl[] { npcAllc, npcPrqs, npcDedn }) lNpc.Unbind();
                lblSalCo.Text = string.Empty;
            }
        }
    }
}
