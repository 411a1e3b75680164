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
    /// House property annexure, self-occupied or other as the client asks: the properties, the
    /// deductions under section 24 of the property in hand, and the annexure notes.
    /// </summary>
    public partial class FrmAnxHp : Form
    {
        private bool mControlsChanged;
        private bool mCloseThisForm;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private eModules mHpModule;
        private BindingList<Anx_Hp_Mn> mblHp;
        private List<Anx_Hp_Mn> mHpData = new List<Anx_Hp_Mn>();
        private Dictionary<Anx_Hp_Mn, BindingList<Anx_Hp_Othr>> mDedn = new Dictionary<Anx_Hp_Mn, BindingList<Anx_Hp_Othr>>();
        private Anx_Notes mAnxNotes;
        private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));

        public FrmAnxHp(iClientInterface pClientInterface, eModules pHpModule)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            mHpModule = pHpModule;
            InitializeComponent();
            CustomInitialize();
        }

        /// <summary>
        /// Self-occupied properties are saved with 1 in Hp_SO, other properties with 2.
        /// </summary>
        private bool IsSop { get { return mHpModule == eModules.Anx_HpSop; } }

        private void CustomInitialize()
        {
            this.SuspendLayout();
            dgvHp.AutoGenerateColumns = false;
            dgvHpDedn.AutoGenerateColumns = false;
            Text = IsSop ? "House  Property  -  Self  Occupied" : "House  Property  -  Other  than  Self  Occupied";
            // A self-occupied property has no rent, so none of the letting columns apply.
            dgvcRent_UnRealised.Visible = dgvcTds.Visible = dgvcHp_Arr_25A.Visible =
                dgvcHp_Arr_25B.Visible = dgvcHp_Repairs_Chk.Visible = !IsSop;
            dgvcP_Fix_Cd.DataSource = MasterParams.Instance[IsSop ? "02S1" : "02O1", 6];
            dgvcP_Fix_Cd.ValueMember = "P_Fix_Cd";
            dgvcP_Fix_Cd.DisplayMember = "P_Items";
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.FrmAnxHp_TTipSaveHp, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpHp, tpHpDedn, tpAnxNote }, Constants.KlrScrn_DE, "");
            mFormAnxNotes.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
            this.ResumeLayout(false);
        }

        private void ShownFrmAnxHp(object sender, EventArgs e)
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
                HpInfo lInfo = IsSop ? mDataMngr.SopRetrieve() : mDataMngr.OhpRetrieve();
                mHpData.AddRange(lInfo.HpsMn);
                foreach (Anx_Hp_Mn lHp in mHpData)
                    mDedn[lHp] = new BindingList<Anx_Hp_Othr>(new List<Anx_Hp_Othr>(lHp.OthersDedn));
                lbxAnnexList.DataSource = lInfo.MasterAnxNotes;
                lbxAnnexList.DisplayMember = "Anx_Note";
                lbxAnnexList.ValueMember = "Anx_Note";
                mblHp = new BindingList<Anx_Hp_Mn>(mHpData);
                dgvHp.DataSource = mblHp;
                mAnxNotes = lInfo.AnxNotes;
                if (mAnxNotes == null) { mAnxNotes = new Anx_Notes(); }
                mFormAnxNotes.Bind(this, mAnxNotes);
                tabControl.SelectedTab = tpHp;
                // Hooked after binding, so loading the grids does not count as an edit.
                dgvHp.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                dgvHpDedn.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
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
        /// The deductions page shows the deductions of the property whose row is entered; a new
        /// property gets an empty list of its own.
        /// </summary>
        private void RowEnterDgvHp(object sender, DataGridViewCellEventArgs e)
        {
            Anx_Hp_Mn lHp = null;
            if (Utils_Gui.IsValidDgvRowIndex(dgvHp, e.RowIndex))
                lHp = dgvHp.Rows[e.RowIndex].DataBoundItem as Anx_Hp_Mn;
            if (lHp == null)
            {
                dgvHpDedn.DataSource = null;
                lblHpDedn.Text = string.Empty;
                return;
            }
            if (!mDedn.ContainsKey(lHp))
                mDedn[lHp] = new BindingList<Anx_Hp_Othr>();
            dgvHpDedn.DataSource = mDedn[lHp];
            lblHpDedn.Text = "Deductions  of :  " + lHp.Hp_Name;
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
                    dgvHp.EndEdit();
                    dgvHpDedn.EndEdit();
                    mAnxNotes.Anx_Note = (Text)tbAnx_Note.Text;
                    HpInfo lInfo = new HpInfo(IsSop ? 1 : 2);
                    lInfo.HpsMn = FilterBadDataBeforeSave();
                    lInfo.AnxNotes = mAnxNotes;
                    lInfo.SetNumbering(mClientInterface.CurrentClient.Cust_Id);
                    if (IsSop) mDataMngr.SopSave(lInfo); else mDataMngr.OhpSave(lInfo);
                    MessageBox.Show("HOUSE PROPERTY Module for Client  '" + mClientInterface.CurrentClient.Cust_Cd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
        /// A property without a name is not saved; each saved property takes the deductions of
        /// its page that carry an amount.
        /// </summary>
        private Anx_Hp_Mn[] FilterBadDataBeforeSave()
        {
            List<Anx_Hp_Mn> lRet = new List<Anx_Hp_Mn>();
            foreach (Anx_Hp_Mn lHp in mHpData)
            {
                if (!UtilsString.HasContent(lHp.Hp_Name)) continue;
                List<Anx_Hp_Othr> lDedn = new List<Anx_Hp_Othr>();
                BindingList<Anx_Hp_Othr> lRows;
                if (mDedn.TryGetValue(lHp, out lRows))
                    foreach (Anx_Hp_Othr lOthr in lRows)
                        if (UtilsString.HasContent(lOthr.P_Fix_Cd) && (lOthr.O_Amt1 != 0 || lOthr.O_Amt2 != 0))
                            lDedn.Add(lOthr);
                lHp.OthersDedn = lDedn.ToArray();
                lRet.Add(lHp);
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
            mClientInterface.RepManager.Hp(true, mHpModule);
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Deleting a row raises no CellValueChanged event, so the edit is flagged here.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;
        }
    }
}
