using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Unabsorbed losses brought forward: one grid row per past assessment year. Only the years
    /// that hold a loss are saved.
    /// </summary>
    public partial class FrmAnxUnAbsLoss : Form
    {
        private bool mControlsChanged;
        private bool mCloseThisForm;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private BindingList<Anx_UAL_Mn> mblUal;

        public FrmAnxUnAbsLoss(iClientInterface pClientInterface)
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
            dgvUal.AutoGenerateColumns = false;
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpUal }, Constants.KlrScrn_DE, "");
            this.ResumeLayout(false);
        }

        private void ShownFrmAnxUnAbsLoss(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm) { Close(); }
            ControlsChanged = false;
        }

        private void RetrieveData()
        {
            try
            {
                UalInfo lInfo = mDataMngr.UnaLossRetrieve();
                Anx_UAL_Mn[] lRows = Anx_UAL_Mn.GetRowsForCustId(lInfo.UalMn, mClientInterface.CurrentClient.Cust_Id);
                mblUal = new BindingList<Anx_UAL_Mn>(new List<Anx_UAL_Mn>(Anx_UAL_Mn.ConstructGridDisplayData(lRows)));
                dgvUal.DataSource = mblUal;
                // Hooked after binding, so loading the grid does not count as an edit.
                dgvUal.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
                mCloseThisForm = true;
            }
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
                    dgvUal.EndEdit();
                    UalInfo lInfo = new UalInfo();
                    lInfo.UalMn = FilterBadDataBeforeSave(mblUal);
                    lInfo.SetCustId_AssYr(mClientInterface.CurrentClient.Cust_Id);
                    mDataMngr.UnaLossSave(lInfo);
                    MessageBox.Show("UNABSORBED LOSSES Module for Client  '" + mClientInterface.CurrentClient.Cust_Cd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
        /// Years without a loss are not saved.
        /// </summary>
        private Anx_UAL_Mn[] FilterBadDataBeforeSave(IList<Anx_UAL_Mn> pList)
        {
            List<Anx_UAL_Mn> lRet = new List<Anx_UAL_Mn>();
            foreach (Anx_UAL_Mn lUal in pList)
            {
                if (lUal.YearHasLosses) lRet.Add(lUal);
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
            mClientInterface.RepManager.UaLoss(true);
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }
    }
}
