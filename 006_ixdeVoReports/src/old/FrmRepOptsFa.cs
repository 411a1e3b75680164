/*
 * Shows a report-options dialog for one accounting report module and copies the user's choices
 * into the ReportOptionsBasic object it was given. The constructor stores the module and the
 * options, then CustomInitialize keeps only the tab page for that module, tags its radio buttons,
 * fills its account list if it has one, and binds the controls to the options through BindingForm.
 * Year radio buttons refill the date boxes and account lists, and Validating handlers keep each
 * typed date inside the chosen year. Ok re-checks the page, writes the module-specific fields and
 * the bound values, then closes with OK. Two Balance Sheet handlers write to the options before Ok
 * is pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using cyraVel.Library;
using cyraVel.Common;
using ixdeVo.Library;

using abstraction.tattva;
using abstraction.tattva.winforms;


namespace ixdeVo.Reports.old {
    public class FrmRepOptsFa : Form {
        /// <summary>
        /// The options object shared with the caller; its runtime type must match the module,
        /// because the setup and Ok code cast it to the report class for that module (for example
        /// RoGenLedger for FaGL), and a mismatch throws an InvalidCastException.
        /// </summary>
        private cyraVel.Library.ReportOptionsBasic mRepOptions;
        /// <summary>
        /// Built from the runtime type of the options; Bind and SetDataAttributes link controls to
        /// that type, and WriteValue copies control values back into mRepOptions.
        /// </summary>
        private BindingForm mBindingForm;
        private IContainer components;

        #region -------------  Controls
        /// <summary>
        /// Year radio buttons follow the pattern
        /// rb&lt;prefix&gt;_YearCurrent/rb&lt;prefix&gt;_YearNext, where the prefix is the same
        /// text ("TB", "GL", "SFA" and so on) passed with "_Year" to WinFormsUtils.AssignRadioTags
        /// and GetCheckedRadioValue.
        /// </summary>
        private GroupBox gbxTB_Year;
        private RadioButton rbGL_YearNext;
        private TabPage tpCostCenSmmry;
        private RadioButton rbPL_YearCurrent;
        private Label lblGL_DtTo_Str;
        private ListView lvCCS_AccNames;
        private TextBox tbBS_DtTo_Str;
        private TextBox tbCCS_DtTo_Str;
        private CheckBox cbxAS_Tformat;
        private TabPage tpAccSmmry;
        private TabPage tpPL;
        private TextBox tbCCS_DtFrom_Str;
        private Label lblAS_DtTo_Str;
        private Label lblVR_DtTo_Str;
        private CheckBox cbxPL_GrpHdg;
        private GroupBox gbxVR_Year;
        private Label lblBS_DtTo_Str;
        private TextBox tbPL_DtTo_Str;
        private TextBox tbAS_DtFrom_Str;
        private ComboBox cmbBS_PryntStyle;
        private Label lblPL_DtTo_Str;
        private ColumnHeader columnHeader4;
        private Label lblAS_DtFrom_Str;
        private CheckBox cbxCCS_SelectAll;
        private ColumnHeader lvcGrp;
        private TabPage tpDefault;
        private Label lblCCS_DtFrom_Str;
        private GroupBox gbxPL_Year;
        private RadioButton rbGL_YearCurrent;
        private TextBox tbTB_DtTo_Str;
        private RadioButton rbCCS_YearNext;
        private RadioButton rbBS_YearCurrent;
        private GroupBox gbxAS_Year;
        private TextBox tbGL_DtTo_Str;
        private RadioButton rbTB_YearCurrent;
        private GroupBox gbxGL_Year;
        private Label lblBS_PryntStyle;
        private TabControl tabControl;
        private RadioButton rbCCS_YearCurrent;
        private ListView lvGL_AccNames;
        private TextBox tbGL_DtFrom_Str;
        private ColumnHeader lvcAccNme;
        private Label lblTB_DtTo_Str;
        private Button btnOk;
        private TextBox tbVR_DtTo_Str;
        private TextBox tbVR_VNoTo;
        private GroupBox gbxCCS_Year;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private TextBox tbAS_DtTo_Str;
        private RadioButton rbAS_YearNext;
        private TabPage tpVchrReg;
        private RadioButton rbTB_YearNext;
        private Label lblGL_DtFrom_Str;
        private Label lblVR_VNoTo;
        private RadioButton rbAS_YearCurrent;
        private RadioButton rbVR_OrderVchrDt;
        private RadioButton rbVR_YearNext;
        private Label lblNoOptions;
        private TextBox tbVR_VNoFrom;
        private TabPage tpBS;
        private ListView lvAS_AccNames;
        private RadioButton rbVR_YearCurrent;
        private TabPage tpTrialBal;
        private GroupBox gbxBS_Year;
        private RadioButton rbBS_YearNext;
        private ColumnHeader columnHeader1;
        private Label lblCCS_DtTo_Str;
        private Label lblVR_VNoFrom;
        private Label lblVR_DtFrom_Str;
        private CheckBox cbxAS_SelectAll;
        private TabPage tpGenLdgr;
        private GroupBox gbxVR_Order;
        private CheckBox cbxTB_GrpHdg;
        private TextBox tbVR_DtFrom_Str;
        private RadioButton rbPL_YearNext;
        private RadioButton rbVR_OrderVchrNo;
        private Button btnCancel;
        private CheckBox cbxCCS_Tformat;
        private CheckBox cbxGL_SelectAll;
        private CheckBox cbxPL_Notes;
        private CheckBox cbxPL_PrvYrDtls;
        private CheckBox cbxBS_PrvYrDtls;
        private CheckBox cbxBS_Notes;
        private CheckBox cbxGL_AccOnNewPg;
        private GroupBox gbxOutputFormat;
        private RadioButton rbOutputFormatExcel_Csv;
        private RadioButton rbOutputFormatText;
        private RadioButton rbOutputFormatODT;
        private CheckBox cbxPrintSpecialCharacters;
        private CheckBox cbxBS_AccAlfabetically;
        private TabPage tpStFormingAcc;
        private CheckBox cbxSFA_AccOnNewPg;
        private CheckBox cbxSFA_SelectAll;
        private ListView lvSFA_AccNames;
        private ColumnHeader lvcSfaGrp;
        private ColumnHeader lvcSfaAccNme;
        private TextBox tbSFA_DtTo_Str;
        private Label lblSFA_DtTo_Str;
        private TextBox tbSFA_DtFrom_Str;
        private Label lblSFA_DtFrom_Str;
        private GroupBox gbxSFA_Year;
        private RadioButton rbSFA_YearNext;
        private RadioButton rbSFA_YearCurrent;
        private CheckBox cbxGL_MnthlyTot;
        private CheckBox cbxCCS_AccOnNewPg;
        private CheckBox cbxCCS_NetTotal;
        #endregion

        /// <summary>
        /// Any module not listed in the switches shows tpDefault and skips both validation and
        /// copying.
        /// </summary>
        private cyraVel.Common.eModules mModule;
        /// <summary>
        /// Stores the module and options before CustomInitialize, which reads both. Setting
        /// DialogResult to Cancel first means any close other than a successful Ok reports Cancel
        /// to the caller.
        /// </summary>
        public FrmRepOptsFa(cyraVel.Common.eModules pModule, cyraVel.Library.ReportOptionsBasic pOptions) {
            mModule = pModule;
            mRepOptions = pOptions;
            mBindingForm = new BindingForm(mRepOptions.GetType());   ///  Report Options Class
            DialogResult = DialogResult.Cancel;
            InitializeComponent();

            CustomInitialize();
        }

        /// <summary>
        /// Adds tooltips, then picks the tab page and does the setup that page needs. Every page
        /// except Trial Balance and Voucher Register can read mRepOptions in its branch, so the
        /// options must already match the module here. Binding and the output-format default come
        /// last, after the page is chosen.
        /// </summary>
        void CustomInitialize() {
            ToolTip ttp = new ToolTip();
            ttp.SetToolTip(rbOutputFormatText, "Prepares the REPORT in TEXT format  &  is suitable for Dot-Matrix Printers . . .");
            ttp.SetToolTip(rbOutputFormatExcel_Csv, "Prepares the REPORT in 'csv' format  &  is suitable for EXCEL like Spreadsheets . . .");
            ttp.SetToolTip(rbOutputFormatODT, "Prepares the REPORT in DOCUMENT format  &  is suitable for LASER / INKJET Printers . . .");
            ttp.SetToolTip(cbxPrintSpecialCharacters, "Keeping this Ticked, will take care of PAGE alignments like Condensed, Semicondensed etc. in TEXT Printing . . .");
            ttp.SetToolTip(cbxCCS_NetTotal, "Uncheck this to show DEBIT & CREDIT Totals seperately for Vertical Format . . .");
            // Modules not named in the switch keep tpDefault, which only shows a "No more Options"
            // label.
            TabPage tpReqd = tpDefault;

            switch(mModule) {
                case cyraVel.Common.eModules.FaTB:
                    tpReqd = tpTrialBal;
                    WinFormsUtils.AssignRadioTags(this, "TB_Year", Enum.GetNames(typeof(eYear)), Enum.GetValues(typeof(eYear)));
                    break;
                case cyraVel.Common.eModules.FaPL:
                    tpReqd = tpPL;
                    // The group-heading box is ticked only when the stored user parameter is
                    // exactly "Y"; any other value, including a missing one, leaves it unticked.
                    cbxPL_GrpHdg.Checked = mRepOptions.UserParams.GetValueByPFixCd("UpFa_PL_GrpHdg") == "Y";
                    WinFormsUtils.AssignRadioTags(this, "PL_Year", Enum.GetNames(typeof(eYear)), Enum.GetValues(typeof(eYear)));
                    break;
                case cyraVel.Common.eModules.FaBS:
                    tpReqd = tpBS;
                    WinFormsUtils.AssignRadioTags(this, "BS_Year", Enum.GetNames(typeof(eYear)), Enum.GetValues(typeof(eYear)));
                    // Fills the style combo from BalSheetStyle's description and value arrays;
                    // SicCmbBS_Style then reads the selected value as an int.
                    ListControlItem.AssignListToListControl(cmbBS_PryntStyle, UtilsMain.StringPairs(BalSheetStyle.sDesc, BalSheetStyle.iValue, false));
                    break;
                case cyraVel.Common.eModules.FaGL:
                    tpReqd = tpGenLdgr;
                    WinFormsUtils.AssignRadioTags(this, "GL_Year", Enum.GetNames(typeof(eYear)), Enum.GetValues(typeof(eYear)));
                    // The designer starts rbGL_YearCurrent checked, so this first fill lists the
                    // current year's accounts.
                    SetupAccountsForGenLedger();
                    cbxGL_AccOnNewPg.Checked = mRepOptions.UserParams.GetValueByPFixCd("UpFa_GL_AccNewPg") == "Y";
                    break;
                case cyraVel.Common.eModules.FaCCS:
                    tpReqd = tpCostCenSmmry;
                    WinFormsUtils.AssignRadioTags(this, "CCS_Year", Enum.GetNames(typeof(eYear)), Enum.GetValues(typeof(eYear)));
                    SetupAccountsForCCS();
                    break;
                case cyraVel.Common.eModules.FaAS:
                    tpReqd = tpAccSmmry;
                    WinFormsUtils.AssignRadioTags(this, "AS_Year", Enum.GetNames(typeof(eYear)), Enum.GetValues(typeof(eYear)));
                    SetupAccountsForAS();
                    break;
                case cyraVel.Common.eModules.FaVR:
                    tpReqd = tpVchrReg;
                    WinFormsUtils.AssignRadioTags(this, "VR_Year", Enum.GetNames(typeof(eYear)), Enum.GetValues(typeof(eYear)));
                    WinFormsUtils.AssignRadioTags(this, "VR_Order", Enum.GetNames(typeof(eVchrOrder)), Enum.GetValues(typeof(eVchrOrder)));
                    break;
                case cyraVel.Common.eModules.FaSFA:
                    tpReqd = tpStFormingAcc;
                    WinFormsUtils.AssignRadioTags(this, "SFA_Year", Enum.GetNames(typeof(eYear)), Enum.GetValues(typeof(eYear)));
                    SetupAccountsForStFormingAcc();
                    // Reads the same "UpFa_GL_AccNewPg" parameter as the General Ledger page, so
                    // both pages start from one stored setting.
                    cbxSFA_AccOnNewPg.Checked = mRepOptions.UserParams.GetValueByPFixCd("UpFa_GL_AccNewPg") == "Y";
                    break;
                default:
                    tpReqd = tpDefault;
                    break;
            }
            // The designer adds all nine pages. Clearing them and adding back the chosen one
            // leaves a single tab, so the user sees only this report's options.
            tabControl.TabPages.Clear();
            tabControl.TabPages.Add(tpReqd);
            // Output-format radios are tagged for every module, because gbxOutputFormat sits
            // outside the tab control.
            WinFormsUtils.AssignRadioTags(this, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)), Enum.GetValues(typeof(eReportOutputFormat)));

            // Bind runs after the page is chosen and the radios are tagged.
            mBindingForm.Bind(this, mRepOptions);
            mBindingForm.SetDataAttributes(this);

            // Set after binding, so Text is the checked output format when the dialog opens.
            rbOutputFormatText.Checked = true;
        }


        /// <summary>
        /// Lists the General Ledger accounts for the year picked by the GL radio buttons:
        /// CurrAccInfo when Current is checked, otherwise NextAccInfo.
        /// </summary>
        void SetupAccountsForGenLedger() {
            RoGenLedger tSelRepOpts = (RoGenLedger)mRepOptions;
            FaClyAccInfo tSelAccInfo = rbGL_YearCurrent.Checked ? tSelRepOpts.CurrAccInfo : tSelRepOpts.NextAccInfo;
            SetupAccountsInLv(lvGL_AccNames, tSelAccInfo);
        }

        /// <summary>
        /// Same as the General Ledger setup, but for the Statement Forming Part of Account page and
        /// its RoStFormingAcc options.
        /// </summary>
        void SetupAccountsForStFormingAcc() {
            RoStFormingAcc tSelRepOpts = (RoStFormingAcc)mRepOptions;
            FaClyAccInfo tSelAccInfo = rbSFA_YearCurrent.Checked ? tSelRepOpts.CurrAccInfo : tSelRepOpts.NextAccInfo;
            SetupAccountsInLv(lvSFA_AccNames, tSelAccInfo);
        }

        /// <summary>
        /// Same year-based account fill for the Account Summary page, using RoAccSmry.
        /// </summary>
        void SetupAccountsForAS() {
            RoAccSmry tSelRepOpts = (RoAccSmry)mRepOptions;
            FaClyAccInfo tSelAccInfo = rbAS_YearCurrent.Checked ? tSelRepOpts.CurrAccInfo : tSelRepOpts.NextAccInfo;
            SetupAccountsInLv(lvAS_AccNames, tSelAccInfo);
        }

        /// <summary>
        /// Same year-based account fill for the Cost Centre Summary page, using RoCostCntrSmry.
        /// </summary>
        void SetupAccountsForCCS() {
            RoCostCntrSmry tSelRepOpts = (RoCostCntrSmry)mRepOptions;
            FaClyAccInfo tSelAccInfo = rbCCS_YearCurrent.Checked ? tSelRepOpts.CurrAccInfo : tSelRepOpts.NextAccInfo;
            SetupAccountsInLv(lvCCS_AccNames, tSelAccInfo);
        }

        /// <summary>
        /// Rebuilds the list from scratch. Earlier items and their check marks are lost, so
        /// switching years clears the user's selection. Accounts come from MstClyAccMn, are sorted
        /// by their groups from the info's Dictionary, and each one becomes one row.
        /// </summary>
        private void SetupAccountsInLv(ListView lv, FaClyAccInfo lSelAccInfo) {
            lv.Items.Clear();
            Dictionary<long, Fa_Cly_Group> glGrps = lSelAccInfo.Dictionary;
            FaClyAccColl nClyAccsForGl = new FaClyAccColl(lSelAccInfo.MstClyAccMn);
            nClyAccsForGl.SortByGroups(glGrps);

            foreach(Fa_Cly_Acc tClyAcc in nClyAccsForGl) {
                // GetCheckedAccountsFromLv casts each checked row's Tag to Fa_Cly_Acc, so the
                // items built here must carry the account in Tag.
                lv.Items.Add(tClyAcc.LviForGlOptions(glGrps));
            }
        }
        #region -------------  Events

        /// <summary>
        /// Does nothing unless DataEntryValid passes; in that case the form stays open and keeps
        /// the user's entries.
        /// </summary>
        void ClickBtnOk(Object sender, EventArgs e) {
            Boolean okToProceed = DataEntryValid();

            if(okToProceed) {
                // Each branch reads the checked year (and, for Voucher Register, the order) by
                // prefix and stores it on the module's own options class. The four list pages also
                // store their checked accounts. Unknown modules write nothing here.
                switch(mModule) {
                    case cyraVel.Common.eModules.FaTB:
                        RoTrialBal tSelRepOpts_TB = (RoTrialBal)mRepOptions;
                        tSelRepOpts_TB.TB_Year = WinFormsUtils.GetCheckedRadioValue<eYear>(this, "TB_Year", Enum.GetNames(typeof(eYear)));
                        break;
                    case cyraVel.Common.eModules.FaPL:
                        RoProfitLoss tSelRepOpts_PL = (RoProfitLoss)mRepOptions;
                        tSelRepOpts_PL.PL_Year = WinFormsUtils.GetCheckedRadioValue<eYear>(this, "PL_Year", Enum.GetNames(typeof(eYear)));
                        break;
                    case cyraVel.Common.eModules.FaBS:
                        RoBalSheet tSelRepOpts_BS = (RoBalSheet)mRepOptions;
                        tSelRepOpts_BS.BS_Year = WinFormsUtils.GetCheckedRadioValue<eYear>(this, "BS_Year", Enum.GetNames(typeof(eYear)));
                        break;
                    case cyraVel.Common.eModules.FaGL:
                        RoGenLedger tSelRepOpts_GL = (RoGenLedger)mRepOptions;
                        tSelRepOpts_GL.GL_Year = WinFormsUtils.GetCheckedRadioValue<eYear>(this, "GL_Year", Enum.GetNames(typeof(eYear)));
                        tSelRepOpts_GL.SelFaClyAccs = GetCheckedAccountsFromLv(lvGL_AccNames);

                        break;
                    case cyraVel.Common.eModules.FaCCS:
                        RoCostCntrSmry tSelRepOpts_CCS = (RoCostCntrSmry)mRepOptions;
                        tSelRepOpts_CCS.CCS_Year = WinFormsUtils.GetCheckedRadioValue<eYear>(this, "CCS_Year", Enum.GetNames(typeof(eYear)));
                        tSelRepOpts_CCS.SelFaClyAccs = GetCheckedAccountsFromLv(lvCCS_AccNames);
                        break;
                    case cyraVel.Common.eModules.FaAS:
                        RoAccSmry tSelRepOpts_AS = (RoAccSmry)mRepOptions;
                        tSelRepOpts_AS.AS_Year = WinFormsUtils.GetCheckedRadioValue<eYear>(this, "AS_Year", Enum.GetNames(typeof(eYear)));
                        tSelRepOpts_AS.SelFaClyAccs = GetCheckedAccountsFromLv(lvAS_AccNames);
                        break;
                    case cyraVel.Common.eModules.FaVR:
                        RoVchrReg tSelRepOpts_VR = (RoVchrReg)mRepOptions;
                        tSelRepOpts_VR.VR_Year = WinFormsUtils.GetCheckedRadioValue<eYear>(this, "VR_Year", Enum.GetNames(typeof(eYear)));
                        tSelRepOpts_VR.VR_Order = WinFormsUtils.GetCheckedRadioValue<eVchrOrder>(this, "VR_Order", Enum.GetNames(typeof(eVchrOrder)));
                        break;
                    case cyraVel.Common.eModules.FaSFA:
                        RoStFormingAcc tSelRepOpts_SFA = (RoStFormingAcc)mRepOptions;
                        tSelRepOpts_SFA.SFA_Year = WinFormsUtils.GetCheckedRadioValue<eYear>(this, "SFA_Year", Enum.GetNames(typeof(eYear)));
                        tSelRepOpts_SFA.SelFaClyAccs = GetCheckedAccountsFromLv(lvSFA_AccNames);
                        break;
                    default:
                        break;
                }
                // The result is set to OK before WriteValue, so the caller sees OK even though the
                // bound values are copied afterwards. Close then ends the dialog.
                DialogResult = DialogResult.OK;
                mBindingForm.WriteValue(this, mRepOptions);
                Close();
            }
        }

        /// <summary>
        /// Returns the checked accounts in the ListView's CheckedItems order. With nothing checked
        /// it returns an empty array, though DataEntryValid already rejects that for every page
        /// that calls this.
        /// </summary>
        private Fa_Cly_Acc[] GetCheckedAccountsFromLv(ListView lv) {
            List<Fa_Cly_Acc> nFaClyAccs = new List<Fa_Cly_Acc>();

            foreach(ListViewItem tLvi in lv.CheckedItems) {
                nFaClyAccs.Add((Fa_Cly_Acc)tLvi.Tag);
            }

            return nFaClyAccs.ToArray();
        }

        #endregion

        #region -------------  Events related to vldtdDates
        /// <summary>
        /// Checks only the visible page. Focus always moves to the first date box, whatever the
        /// result. On list pages the account check runs after the date check and can show a second
        /// message box. For example, a GL page with a blank From date and no ticked accounts shows
        /// both errors, returns false and leaves focus on the list.
        /// </summary>
        private Boolean DataEntryValid() {
            Boolean bvalid = true;
            switch(mModule) {
                case cyraVel.Common.eModules.FaTB:
                    // To-date-only pages just check that the box no longer holds the placeholder;
                    // the range check is left to the Validating handler.
                    bvalid = ValidToDates(this.tbTB_DtTo_Str.Text);
                    this.tbTB_DtTo_Str.Focus();
                    break;
                case cyraVel.Common.eModules.FaPL:
                    bvalid = ValidToDates(this.tbPL_DtTo_Str.Text);
                    this.tbPL_DtTo_Str.Focus();
                    break;
                case cyraVel.Common.eModules.FaBS:
                    bvalid = ValidToDates(this.tbBS_DtTo_Str.Text);
                    this.tbBS_DtTo_Str.Focus();
                    break;
                case eModules.FaGL:
                    bvalid = ValidFromToDates(this.tbGL_DtFrom_Str.Text, this.tbGL_DtTo_Str.Text);
                    this.tbGL_DtFrom_Str.Focus();
                    if(lvGL_AccNames.CheckedItems.Count == 0) {
                        bvalid = false;
                        lvGL_AccNames.Focus();
                        MessageBox.Show("No ACCOUNTS Selected for General Ledger  ??", "Select ACCOUNT  &  Proceed . . .",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case eModules.FaCCS:
                    bvalid = ValidFromToDates(this.tbCCS_DtFrom_Str.Text, this.tbCCS_DtTo_Str.Text);
                    this.tbCCS_DtFrom_Str.Focus();
                    if(lvCCS_AccNames.CheckedItems.Count == 0) {
                        bvalid = false;
                        lvCCS_AccNames.Focus();
                        MessageBox.Show("No ACCOUNTS Selected for Cost Centre Summary Report  ??", "Select ACCOUNT  &  Proceed . . .",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case eModules.FaAS:
                    bvalid = ValidFromToDates(this.tbAS_DtFrom_Str.Text, this.tbAS_DtTo_Str.Text);
                    this.tbAS_DtFrom_Str.Focus();
                    if(lvAS_AccNames.CheckedItems.Count == 0) {
                        bvalid = false;
                        lvAS_AccNames.Focus();
                        MessageBox.Show("No ACCOUNTS Selected for ACCOUNT Summary Report  ??", "Select ACCOUNT  &  Proceed . . .",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case eModules.FaVR:
                    bvalid = ValidFromToDates(this.tbVR_DtFrom_Str.Text, this.tbVR_DtTo_Str.Text);
                    this.tbVR_DtFrom_Str.Focus();
                    break;
                case eModules.FaSFA:
                    bvalid = ValidFromToDates(this.tbSFA_DtFrom_Str.Text, this.tbSFA_DtTo_Str.Text);
                    this.tbSFA_DtFrom_Str.Focus();
                    if(lvSFA_AccNames.CheckedItems.Count == 0) {
                        bvalid = false;
                        lvSFA_AccNames.Focus();
                        MessageBox.Show("No ACCOUNTS Selected for Statement ??", "Select ACCOUNT  &  Proceed . . .",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    break;
            }
            return bvalid;
        }

        #region  ------------  Events for Trial Balance

        /// <summary>
        /// Puts 31 March of Constants.SYr (Current) or Constants.EYr (Next) in the Trial Balance
        /// date box. Both year radios are wired here, so one switch fires this twice with the same
        /// result. The box keeps the placeholder until a year is switched.
        /// </summary>
        void ChkChngdTB_Year(Object sender, EventArgs e) {
            tbTB_DtTo_Str.Text = this.rbTB_YearCurrent.Checked ? "31/03/" + Constants.SYr : "31/03/" + Constants.EYr;
        }
        /// <summary>
        /// Reads tbTB_DtTo_Str itself rather than the sender; it is the only box wired to this
        /// handler.
        /// </summary>
        void VldtngDate_TB(Object sender, CancelEventArgs e) {
            if(tbTB_DtTo_Str.Text != "dd/mm/yyyy") {
                VldtngValidDate_FT(this.rbTB_YearCurrent.Checked, "Trial Balance", sender, e);
            }
        }
        #endregion

        #region  ------------  Events for Profit & Loss
        void ChkChngdPL_Year(Object sender, EventArgs e) {
            tbPL_DtTo_Str.Text = this.rbPL_YearCurrent.Checked ? "31/03/" + Constants.SYr : "31/03/" + Constants.EYr;
        }
        void VldtngDate_PL(Object sender, CancelEventArgs e) {
            if(tbPL_DtTo_Str.Text != "dd/mm/yyyy") {
                VldtngValidDate_FT(this.rbPL_YearCurrent.Checked, "Profit & Loss A/c", sender, e);
            }
        }
        #endregion

        #region  ------------  Events for Balance Sheet
        /// <summary>
        /// Besides filling the date, this writes all bound values into mRepOptions at once, so the
        /// Balance Sheet options change even if the dialog is later cancelled.
        /// </summary>
        void ChkChngdBS_Year(Object sender, EventArgs e) {
            tbBS_DtTo_Str.Text = this.rbBS_YearCurrent.Checked ? "31/03/" + Constants.SYr : "31/03/" + Constants.EYr;
            mBindingForm.WriteValue(this, mRepOptions);
        }
        void VldtngDate_BS(Object sender, CancelEventArgs e) {
            if(tbBS_DtTo_Str.Text != "dd/mm/yyyy") {
                VldtngValidDate_FT(this.rbBS_YearCurrent.Checked, "Balance Sheet", sender, e);
            }
        }

        /// <summary>
        /// Stores the chosen style in the options as soon as the selection changes, before Ok and
        /// whether or not it is pressed. SelectedValue must unbox to an int, which depends on the
        /// values given to AssignListToListControl.
        /// </summary>
        void SicCmbBS_Style(Object sender, EventArgs e) {
            if(sender is ComboBox) {
                ComboBox tCombo = ((ComboBox)sender);
                int sSelIdx = (int)tCombo.SelectedValue;
                ((RoBalSheet)mRepOptions).BS_PryntStyle = sSelIdx;
            }
        }
        #endregion

        #region  ------------  Events for General Ledger

        /// <summary>
        /// Sets From to 1 April and To to 31 March of the matching years, then rebuilds the account
        /// list for that year. Any ticked accounts are lost, and the Select All box keeps its
        /// state.
        /// </summary>
        void ChkChngdGL_Year(Object sender, EventArgs e) {
            tbGL_DtFrom_Str.Text = rbGL_YearCurrent.Checked ? "01/04/" + Constants.PYr : "01/04/" + Constants.SYr;
            tbGL_DtTo_Str.Text = rbGL_YearCurrent.Checked ? "31/03/" + Constants.SYr : "31/03/" + Constants.EYr;
            SetupAccountsForGenLedger();
        }
        /// <summary>
        /// Shared by both GL date boxes, so it reads the sender's text; the placeholder is skipped
        /// so an untouched box passes here and is caught by DataEntryValid on Ok.
        /// </summary>
        void VldtngDate_GL(Object sender, CancelEventArgs e) {
            TextBox tb = ((TextBox)sender);
            if(tb.Text != "dd/mm/yyyy") {
                VldtngValidDate_FT(rbGL_YearCurrent.Checked, "General Ledger", sender, e);
            }
        }

        /// <summary>
        /// Copies the Select All state to every row, so unticking it also clears rows the user
        /// ticked by hand.
        /// </summary>
        void ChkChngdGL_SelectAll(Object sender, EventArgs e) {
            foreach(ListViewItem lvi in this.lvGL_AccNames.Items) {
                lvi.Checked = this.cbxGL_SelectAll.Checked;
            }
        }
        #endregion

        #region  ------------  Events for Cost Centre Summary

        /// <summary>
        /// Same as the General Ledger year change, but for the Cost Centre Summary dates and list.
        /// </summary>
        void ChkChngdCCS_Year(Object sender, EventArgs e) {
            tbCCS_DtFrom_Str.Text = rbCCS_YearCurrent.Checked ? "01/04/" + Constants.PYr : "01/04/" + Constants.SYr;
            tbCCS_DtTo_Str.Text = rbCCS_YearCurrent.Checked ? "31/03/" + Constants.SYr : "31/03/" + Constants.EYr;
            SetupAccountsForCCS();
        }
        void VldtngDate_CCS(Object sender, CancelEventArgs e) {
            TextBox tb = ((TextBox)sender);
            if(tb.Text != "dd/mm/yyyy") {
                VldtngValidDate_FT(rbCCS_YearCurrent.Checked, "Cost Centre Summary", sender, e);
            }
        }
        /// <summary>
        /// Copies the Select All state to every Cost Centre Summary row.
        /// </summary>
        void ChkChngdCCS_SelectAll(Object sender, EventArgs e) {
            foreach(ListViewItem lvi in this.lvCCS_AccNames.Items) {
                lvi.Checked = this.cbxCCS_SelectAll.Checked;
            }
        }
        #endregion

        #region  ------------  Events for Account Summary

        /// <summary>
        /// Same as the General Ledger year change, but for the Account Summary dates and list.
        /// </summary>
        void ChkChngdAS_Year(Object sender, EventArgs e) {
            tbAS_DtFrom_Str.Text = rbAS_YearCurrent.Checked ? "01/04/" + Constants.PYr : "01/04/" + Constants.SYr;
            tbAS_DtTo_Str.Text = rbAS_YearCurrent.Checked ? "31/03/" + Constants.SYr : "31/03/" + Constants.EYr;
            SetupAccountsForAS();
        }
        void VldtngDate_AS(Object sender, CancelEventArgs e) {
            TextBox tb = ((TextBox)sender);
            if(tb.Text != "dd/mm/yyyy") {
                VldtngValidDate_FT(rbAS_YearCurrent.Checked, "Account Summary", sender, e);
            }
        }
        /// <summary>
        /// Copies the Select All state to every Account Summary row.
        /// </summary>
        void ChkChngdAS_SelectAll(Object sender, EventArgs e) {
            foreach(ListViewItem lvi in this.lvAS_AccNames.Items) {
                lvi.Checked = this.cbxAS_SelectAll.Checked;
            }
        }
        #endregion

        #region  ------------  Events for St. Forming Part of Account

        /// <summary>
        /// Same as the General Ledger year change, but for the Statement Forming Part of Account
        /// dates and list.
        /// </summary>
        void ChkChngdSFA_Year(Object sender, EventArgs e) {
            tbSFA_DtFrom_Str.Text = rbSFA_YearCurrent.Checked ? "01/04/" + Constants.PYr : "01/04/" + Constants.SYr;
            tbSFA_DtTo_Str.Text = rbSFA_YearCurrent.Checked ? "31/03/" + Constants.SYr : "31/03/" + Constants.EYr;
            SetupAccountsForStFormingAcc();
        }
        void VldtngDate_SFA(Object sender, CancelEventArgs e) {
            TextBox tb = ((TextBox)sender);
            if(tb.Text != "dd/mm/yyyy") {
                VldtngValidDate_FT(rbSFA_YearCurrent.Checked, "Statement Forming Part of Account", sender, e);
            }
        }
        /// <summary>
        /// Copies the Select All state to every row of the statement's account list.
        /// </summary>
        void ChkChngdSFA_SelectAll(Object sender, EventArgs e) {
            foreach(ListViewItem lvi in this.lvSFA_AccNames.Items) {
                lvi.Checked = this.cbxSFA_SelectAll.Checked;
            }
        }
        #endregion

        #region  ------------  Events for Voucher Register

        /// <summary>
        /// Refills only the two date boxes; the Voucher Register page has no account list to
        /// rebuild.
        /// </summary>
        void ChkChngdVR_Year(Object sender, EventArgs e) {
            tbVR_DtFrom_Str.Text = rbVR_YearCurrent.Checked ? "01/04/" + Constants.PYr : "01/04/" + Constants.SYr;
            tbVR_DtTo_Str.Text = rbVR_YearCurrent.Checked ? "31/03/" + Constants.SYr : "31/03/" + Constants.EYr;
        }
        void VldtngDate_VR(Object sender, CancelEventArgs e) {
            TextBox tb = ((TextBox)sender);
            if(tb.Text != "dd/mm/yyyy") {
                VldtngValidDate_FT(rbVR_YearCurrent.Checked, "Voucher Register", sender, e);
            }
        }
        #endregion

        #region  ------------  Common for Events
        /// <summary>
        /// Treats the placeholder "dd/mm/yyyy" as empty in either box. Otherwise it parses both and
        /// rejects only To earlier than From, so equal dates pass. Only the exact placeholder
        /// counts as empty; other text goes straight to UtilsDate.StringToDate.
        /// </summary>
        private Boolean ValidFromToDates(string sFrom, string sTo) {
            Boolean bValid = true;
            if(sFrom.Equals("dd/mm/yyyy") || sTo.Equals("dd/mm/yyyy")) {
                MessageBox.Show("From / To - Dates cannot be Empty !!", "Empty Dates . . .", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
                bValid = false;
            } else if(UtilsDate.StringToDate(sTo) < UtilsDate.StringToDate(sFrom)) {
                MessageBox.Show("To Date should be >= From Date !!\n\nPlease correct & Proceed . . .", "Invalid Date . . .", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
                bValid = false;
            }
            return bValid;
        }
        /// <summary>
        /// Only the placeholder is rejected; any other text passes this check.
        /// </summary>
        private Boolean ValidToDates(string sTo) {
            Boolean bValid = true;
            if(sTo.Equals("dd/mm/yyyy")) {
                MessageBox.Show("Upto - Date cannot be Empty !!", "Empty Date . . .", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Forwards to UtilsDate so every date box shares one Enter behaviour.
        /// </summary>
        void EnterDate(Object sender, EventArgs e) {
            UtilsDate.EnterDate(sender, e);
        }
        /// <summary>
        /// Forwards to UtilsDate so every date box shares one Leave behaviour.
        /// </summary>
        void LeaveDate(Object sender, EventArgs e) {
            UtilsDate.LeaveDate(sender, e);
        }
        /// <summary>
        /// The allowed range is one April-to-March year: with Current the start year is
        /// Constants.PYr, otherwise Constants.SYr. If the start year is Y, the range runs from 1
        /// April Y to 31 March Y+1, both ends included.
        /// </summary>
        void VldtngValidDate_FT(Boolean bCurrYr, string sHdg, Object sender, CancelEventArgs e) {
            int YrFrom = bCurrYr ? Constants.PYr : Constants.SYr;
            DateTime fromDate = new DateTime(YrFrom, 4, 1);
            DateTime toDate = new DateTime(YrFrom + 1, 3, 31);

            string sDt = ((TextBox)sender).Text;
            // Placeholder text is left alone, so tabbing through an untouched box never raises an
            // error.
            if(!(sDt.Equals("dd/mm/yyyy"))) {
                // UtilsDate.ValidatingDate runs first and may set e.Cancel; the range test runs
                // only if it did not, so a malformed date is never parsed here.
                UtilsDate.ValidatingDate(sender, e);
                if(!e.Cancel) {
                    DateTime dtDT = UtilsDate.StringToDate(sDt);
                    if(dtDT < fromDate || dtDT > toDate) {
                        MessageBox.Show(sHdg + @" Dates should be between  [" + fromDate.ToString("dd/MM/yyyy") + @"  &  " + toDate.ToString("dd/MM/yyyy") + @"]",
                                        "Invalid Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        // Cancelling the Validating event keeps focus in the box until the date is
                        // inside the range.
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Replaces the text with UtilsDouble.GiveDouble's result turned back into a string, so the
        /// box holds the parsed number rather than what was typed.
        /// </summary>
        void VldtgNumeric(Object sender, CancelEventArgs e) {
            TextBox tb = (TextBox)sender;
            tb.Text = UtilsDouble.GiveDouble(tb.Text).ToString();
        }
        #endregion
        #region --------  IDisposable

        /// <summary>
        /// Disposes the components container only when disposing from code and only if one exists,
        /// then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region --------  Windows Form Designer generated code

        /// <summary>
        /// Creates every tab page and control, sets their layout, and wires the Click,
        /// CheckedChanged, Validating, Enter, Leave and SelectedIndexChanged handlers above.
        /// CustomInitialize later removes every page but one, and the designer's Checked settings
        /// decide which year, order and output radios start selected.
        /// </summary>
        private void InitializeComponent() {
            this.cbxGL_SelectAll = new CheckBox();
            this.cbxCCS_Tformat = new CheckBox();
            this.btnCancel = new Button();
            this.rbVR_OrderVchrNo = new RadioButton();
            this.rbPL_YearNext = new RadioButton();
            this.tbVR_DtFrom_Str = new TextBox();
            this.cbxTB_GrpHdg = new CheckBox();
            this.gbxVR_Order = new GroupBox();
            this.rbVR_OrderVchrDt = new RadioButton();
            this.tpGenLdgr = new TabPage();
            this.cbxGL_MnthlyTot = new CheckBox();
            this.cbxGL_AccOnNewPg = new CheckBox();
            this.lvGL_AccNames = new ListView();
            this.lvcGrp = new ColumnHeader();
            this.lvcAccNme = new ColumnHeader();
            this.tbGL_DtTo_Str = new TextBox();
            this.lblGL_DtTo_Str = new Label();
            this.tbGL_DtFrom_Str = new TextBox();
            this.lblGL_DtFrom_Str = new Label();
            this.gbxGL_Year = new GroupBox();
            this.rbGL_YearNext = new RadioButton();
            this.rbGL_YearCurrent = new RadioButton();
            this.cbxAS_SelectAll = new CheckBox();
            this.lblVR_DtFrom_Str = new Label();
            this.lblVR_VNoFrom = new Label();
            this.lblCCS_DtTo_Str = new Label();
            this.columnHeader1 = new ColumnHeader();
            this.rbBS_YearNext = new RadioButton();
            this.gbxBS_Year = new GroupBox();
            this.rbBS_YearCurrent = new RadioButton();
            this.tpTrialBal = new TabPage();
            this.gbxTB_Year = new GroupBox();
            this.rbTB_YearNext = new RadioButton();
            this.rbTB_YearCurrent = new RadioButton();
            this.tbTB_DtTo_Str = new TextBox();
            this.lblTB_DtTo_Str = new Label();
            this.rbVR_YearCurrent = new RadioButton();
            this.lvAS_AccNames = new ListView();
            this.columnHeader2 = new ColumnHeader();
            this.tpBS = new TabPage();
            this.cbxBS_AccAlfabetically = new CheckBox();
            this.cbxBS_Notes = new CheckBox();
            this.cbxBS_PrvYrDtls = new CheckBox();
            this.lblBS_PryntStyle = new Label();
            this.cmbBS_PryntStyle = new ComboBox();
            this.tbBS_DtTo_Str = new TextBox();
            this.lblBS_DtTo_Str = new Label();
            this.tbVR_VNoFrom = new TextBox();
            this.lblNoOptions = new Label();
            this.rbVR_YearNext = new RadioButton();
            this.rbAS_YearCurrent = new RadioButton();
            this.lblVR_VNoTo = new Label();
            this.tpVchrReg = new TabPage();
            this.tbVR_VNoTo = new TextBox();
            this.tbVR_DtTo_Str = new TextBox();
            this.lblVR_DtTo_Str = new Label();
            this.gbxVR_Year = new GroupBox();
            this.rbAS_YearNext = new RadioButton();
            this.tbAS_DtTo_Str = new TextBox();
            this.columnHeader3 = new ColumnHeader();
            this.gbxCCS_Year = new GroupBox();
            this.rbCCS_YearNext = new RadioButton();
            this.rbCCS_YearCurrent = new RadioButton();
            this.btnOk = new Button();
            this.tabControl = new TabControl();
            this.tpPL = new TabPage();
            this.cbxPL_PrvYrDtls = new CheckBox();
            this.cbxPL_Notes = new CheckBox();
            this.cbxPL_GrpHdg = new CheckBox();
            this.gbxPL_Year = new GroupBox();
            this.rbPL_YearCurrent = new RadioButton();
            this.tbPL_DtTo_Str = new TextBox();
            this.lblPL_DtTo_Str = new Label();
            this.tpCostCenSmmry = new TabPage();
            this.cbxCCS_AccOnNewPg = new CheckBox();
            this.cbxCCS_SelectAll = new CheckBox();
            this.lvCCS_AccNames = new ListView();
            this.columnHeader4 = new ColumnHeader();
            this.tbCCS_DtTo_Str = new TextBox();
            this.tbCCS_DtFrom_Str = new TextBox();
            this.lblCCS_DtFrom_Str = new Label();
            this.tpAccSmmry = new TabPage();
            this.cbxAS_Tformat = new CheckBox();
            this.lblAS_DtTo_Str = new Label();
            this.tbAS_DtFrom_Str = new TextBox();
            this.lblAS_DtFrom_Str = new Label();
            this.gbxAS_Year = new GroupBox();
            this.tpStFormingAcc = new TabPage();
            this.cbxSFA_AccOnNewPg = new CheckBox();
            this.cbxSFA_SelectAll = new CheckBox();
            this.lvSFA_AccNames = new ListView();
            this.lvcSfaGrp = new ColumnHeader();
            this.lvcSfaAccNme = new ColumnHeader();
            this.tbSFA_DtTo_Str = new TextBox();
            this.lblSFA_DtTo_Str = new Label();
            this.tbSFA_DtFrom_Str = new TextBox();
            this.lblSFA_DtFrom_Str = new Label();
            this.gbxSFA_Year = new GroupBox();
            this.rbSFA_YearNext = new RadioButton();
            this.rbSFA_YearCurrent = new RadioButton();
            this.tpDefault = new TabPage();
            this.gbxOutputFormat = new GroupBox();
            this.rbOutputFormatExcel_Csv = new RadioButton();
            this.rbOutputFormatText = new RadioButton();
            this.rbOutputFormatODT = new RadioButton();
            this.cbxPrintSpecialCharacters = new CheckBox();
            this.cbxCCS_NetTotal = new CheckBox();
            this.gbxVR_Order.SuspendLayout();
            this.tpGenLdgr.SuspendLayout();
            this.gbxGL_Year.SuspendLayout();
            this.gbxBS_Year.SuspendLayout();
            this.tpTrialBal.SuspendLayout();
            this.gbxTB_Year.SuspendLayout();
            this.tpBS.SuspendLayout();
            this.tpVchrReg.SuspendLayout();
            this.gbxVR_Year.SuspendLayout();
            this.gbxCCS_Year.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpPL.SuspendLayout();
            this.gbxPL_Year.SuspendLayout();
            this.tpCostCenSmmry.SuspendLayout();
            this.tpAccSmmry.SuspendLayout();
            this.gbxAS_Year.SuspendLayout();
            this.tpStFormingAcc.SuspendLayout();
            this.gbxSFA_Year.SuspendLayout();
            this.tpDefault.SuspendLayout();
            this.gbxOutputFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxGL_SelectAll
            // 
            this.cbxGL_SelectAll.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxGL_SelectAll.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.cbxGL_SelectAll.Location = new Point(290, 59);
            this.cbxGL_SelectAll.Name = "cbxGL_SelectAll";
            this.cbxGL_SelectAll.Size = new Size(92, 16);
            this.cbxGL_SelectAll.TabIndex = 58;
            this.cbxGL_SelectAll.Text = "Select All  ?";
            this.cbxGL_SelectAll.TextAlign = ContentAlignment.MiddleRight;
            this.cbxGL_SelectAll.CheckedChanged += new EventHandler(this.ChkChngdGL_SelectAll);
            // 
            // cbxCCS_Tformat
            // 
            this.cbxCCS_Tformat.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxCCS_Tformat.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.cbxCCS_Tformat.Location = new Point(298, 56);
            this.cbxCCS_Tformat.Name = "cbxCCS_Tformat";
            this.cbxCCS_Tformat.Size = new Size(82, 16);
            this.cbxCCS_Tformat.TabIndex = 77;
            this.cbxCCS_Tformat.Text = "T- Format";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(434, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(88, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // rbVR_OrderVchrNo
            // 
            this.rbVR_OrderVchrNo.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbVR_OrderVchrNo.ForeColor = SystemColors.InfoText;
            this.rbVR_OrderVchrNo.Location = new Point(11, 51);
            this.rbVR_OrderVchrNo.Name = "rbVR_OrderVchrNo";
            this.rbVR_OrderVchrNo.Size = new Size(119, 16);
            this.rbVR_OrderVchrNo.TabIndex = 1;
            this.rbVR_OrderVchrNo.Text = "Vchr. No. wise";
            // 
            // rbPL_YearNext
            // 
            this.rbPL_YearNext.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbPL_YearNext.ForeColor = SystemColors.InfoText;
            this.rbPL_YearNext.Location = new Point(11, 72);
            this.rbPL_YearNext.Name = "rbPL_YearNext";
            this.rbPL_YearNext.Size = new Size(122, 16);
            this.rbPL_YearNext.TabIndex = 1;
            this.rbPL_YearNext.Text = "Next  Ass.Year";
            this.rbPL_YearNext.CheckedChanged += new EventHandler(this.ChkChngdPL_Year);
            // 
            // tbVR_DtFrom_Str
            // 
            this.tbVR_DtFrom_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbVR_DtFrom_Str.Location = new Point(180, 129);
            this.tbVR_DtFrom_Str.MaxLength = 12;
            this.tbVR_DtFrom_Str.Name = "tbVR_DtFrom_Str";
            this.tbVR_DtFrom_Str.Size = new Size(88, 21);
            this.tbVR_DtFrom_Str.TabIndex = 81;
            this.tbVR_DtFrom_Str.Text = "dd/mm/yyyy";
            this.tbVR_DtFrom_Str.Validating += new CancelEventHandler(this.VldtngDate_VR);
            // 
            // cbxTB_GrpHdg
            // 
            this.cbxTB_GrpHdg.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxTB_GrpHdg.Location = new Point(68, 209);
            this.cbxTB_GrpHdg.Name = "cbxTB_GrpHdg";
            this.cbxTB_GrpHdg.Size = new Size(169, 18);
            this.cbxTB_GrpHdg.TabIndex = 23;
            this.cbxTB_GrpHdg.Text = "Print Group Heading ?";
            // 
            // gbxVR_Order
            // 
            this.gbxVR_Order.BackColor = Color.PaleGoldenrod;
            this.gbxVR_Order.Controls.Add(this.rbVR_OrderVchrNo);
            this.gbxVR_Order.Controls.Add(this.rbVR_OrderVchrDt);
            this.gbxVR_Order.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
            this.gbxVR_Order.ForeColor = SystemColors.HotTrack;
            this.gbxVR_Order.Location = new Point(201, 24);
            this.gbxVR_Order.Name = "gbxVR_Order";
            this.gbxVR_Order.Size = new Size(143, 81);
            this.gbxVR_Order.TabIndex = 83;
            this.gbxVR_Order.TabStop = false;
            this.gbxVR_Order.Text = "Order ?";
            // 
            // rbVR_OrderVchrDt
            // 
            this.rbVR_OrderVchrDt.Checked = true;
            this.rbVR_OrderVchrDt.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbVR_OrderVchrDt.ForeColor = SystemColors.InfoText;
            this.rbVR_OrderVchrDt.Location = new Point(11, 24);
            this.rbVR_OrderVchrDt.Name = "rbVR_OrderVchrDt";
            this.rbVR_OrderVchrDt.Size = new Size(125, 16);
            this.rbVR_OrderVchrDt.TabIndex = 0;
            this.rbVR_OrderVchrDt.TabStop = true;
            this.rbVR_OrderVchrDt.Text = "Vchr. Date wise";
            // 
            // tpGenLdgr
            // 
            this.tpGenLdgr.BackColor = SystemColors.Info;
            this.tpGenLdgr.Controls.Add(this.cbxGL_MnthlyTot);
            this.tpGenLdgr.Controls.Add(this.cbxGL_AccOnNewPg);
            this.tpGenLdgr.Controls.Add(this.cbxGL_SelectAll);
            this.tpGenLdgr.Controls.Add(this.lvGL_AccNames);
            this.tpGenLdgr.Controls.Add(this.tbGL_DtTo_Str);
            this.tpGenLdgr.Controls.Add(this.lblGL_DtTo_Str);
            this.tpGenLdgr.Controls.Add(this.tbGL_DtFrom_Str);
            this.tpGenLdgr.Controls.Add(this.lblGL_DtFrom_Str);
            this.tpGenLdgr.Controls.Add(this.gbxGL_Year);
            this.tpGenLdgr.Location = new Point(4, 22);
            this.tpGenLdgr.Name = "tpGenLdgr";
            this.tpGenLdgr.Size = new Size(389, 282);
            this.tpGenLdgr.TabIndex = 5;
            this.tpGenLdgr.Text = "General  Ledger";
            this.tpGenLdgr.ToolTipText = "Select the required Accounts for General Ledger . . .";
            // 
            // cbxGL_MnthlyTot
            // 
            this.cbxGL_MnthlyTot.AutoSize = true;
            this.cbxGL_MnthlyTot.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxGL_MnthlyTot.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.cbxGL_MnthlyTot.Location = new Point(136, 60);
            this.cbxGL_MnthlyTot.Name = "cbxGL_MnthlyTot";
            this.cbxGL_MnthlyTot.Size = new Size(133, 16);
            this.cbxGL_MnthlyTot.TabIndex = 60;
            this.cbxGL_MnthlyTot.Text = "Monthly  Total  ?      ";
            this.cbxGL_MnthlyTot.UseVisualStyleBackColor = true;
            // 
            // cbxGL_AccOnNewPg
            // 
            this.cbxGL_AccOnNewPg.BackColor = SystemColors.Info;
            this.cbxGL_AccOnNewPg.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxGL_AccOnNewPg.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.cbxGL_AccOnNewPg.Location = new Point(134, 39);
            this.cbxGL_AccOnNewPg.Name = "cbxGL_AccOnNewPg";
            this.cbxGL_AccOnNewPg.Size = new Size(135, 17);
            this.cbxGL_AccOnNewPg.TabIndex = 59;
            this.cbxGL_AccOnNewPg.Text = "A/c  on New Page ?";
            this.cbxGL_AccOnNewPg.UseVisualStyleBackColor = false;
            // 
            // lvGL_AccNames
            // 
            this.lvGL_AccNames.BackColor = Color.PapayaWhip;
            this.lvGL_AccNames.BorderStyle = BorderStyle.FixedSingle;
            this.lvGL_AccNames.CheckBoxes = true;
            this.lvGL_AccNames.Columns.AddRange(new ColumnHeader[] {
            this.lvcGrp,
            this.lvcAccNme});
            this.lvGL_AccNames.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvGL_AccNames.FullRowSelect = true;
            this.lvGL_AccNames.GridLines = true;
            this.lvGL_AccNames.Location = new Point(7, 82);
            this.lvGL_AccNames.Name = "lvGL_AccNames";
            this.lvGL_AccNames.Size = new Size(375, 194);
            this.lvGL_AccNames.TabIndex = 55;
            this.lvGL_AccNames.UseCompatibleStateImageBehavior = false;
            this.lvGL_AccNames.View = View.Details;
            // 
            // lvcGrp
            // 
            this.lvcGrp.Text = "Grps.";
            this.lvcGrp.Width = 51;
            // 
            // lvcAccNme
            // 
            this.lvcAccNme.Text = "A c c o u n t s";
            this.lvcAccNme.Width = 304;
            // 
            // tbGL_DtTo_Str
            // 
            this.tbGL_DtTo_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbGL_DtTo_Str.Location = new Point(300, 9);
            this.tbGL_DtTo_Str.MaxLength = 12;
            this.tbGL_DtTo_Str.Name = "tbGL_DtTo_Str";
            this.tbGL_DtTo_Str.Size = new Size(83, 21);
            this.tbGL_DtTo_Str.TabIndex = 54;
            this.tbGL_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbGL_DtTo_Str.Enter += new EventHandler(this.EnterDate);
            this.tbGL_DtTo_Str.Leave += new EventHandler(this.LeaveDate);
            this.tbGL_DtTo_Str.Validating += new CancelEventHandler(this.VldtngDate_GL);
            // 
            // lblGL_DtTo_Str
            // 
            this.lblGL_DtTo_Str.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.lblGL_DtTo_Str.Location = new Point(269, 13);
            this.lblGL_DtTo_Str.Name = "lblGL_DtTo_Str";
            this.lblGL_DtTo_Str.Size = new Size(29, 12);
            this.lblGL_DtTo_Str.TabIndex = 51;
            this.lblGL_DtTo_Str.Text = "To ?";
            this.lblGL_DtTo_Str.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbGL_DtFrom_Str
            // 
            this.tbGL_DtFrom_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbGL_DtFrom_Str.Location = new Point(181, 9);
            this.tbGL_DtFrom_Str.MaxLength = 12;
            this.tbGL_DtFrom_Str.Name = "tbGL_DtFrom_Str";
            this.tbGL_DtFrom_Str.Size = new Size(83, 21);
            this.tbGL_DtFrom_Str.TabIndex = 53;
            this.tbGL_DtFrom_Str.Text = "dd/mm/yyyy";
            this.tbGL_DtFrom_Str.Enter += new EventHandler(this.EnterDate);
            this.tbGL_DtFrom_Str.Leave += new EventHandler(this.LeaveDate);
            this.tbGL_DtFrom_Str.Validating += new CancelEventHandler(this.VldtngDate_GL);
            // 
            // lblGL_DtFrom_Str
            // 
            this.lblGL_DtFrom_Str.BackColor = SystemColors.Info;
            this.lblGL_DtFrom_Str.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.lblGL_DtFrom_Str.Location = new Point(134, 13);
            this.lblGL_DtFrom_Str.Name = "lblGL_DtFrom_Str";
            this.lblGL_DtFrom_Str.Size = new Size(47, 13);
            this.lblGL_DtFrom_Str.TabIndex = 49;
            this.lblGL_DtFrom_Str.Text = "From ?";
            this.lblGL_DtFrom_Str.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gbxGL_Year
            // 
            this.gbxGL_Year.BackColor = Color.PaleGoldenrod;
            this.gbxGL_Year.Controls.Add(this.rbGL_YearNext);
            this.gbxGL_Year.Controls.Add(this.rbGL_YearCurrent);
            this.gbxGL_Year.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
            this.gbxGL_Year.ForeColor = SystemColors.HotTrack;
            this.gbxGL_Year.Location = new Point(6, 8);
            this.gbxGL_Year.Name = "gbxGL_Year";
            this.gbxGL_Year.Size = new Size(124, 65);
            this.gbxGL_Year.TabIndex = 48;
            this.gbxGL_Year.TabStop = false;
            this.gbxGL_Year.Text = "For  Ass.Year ?";
            // 
            // rbGL_YearNext
            // 
            this.rbGL_YearNext.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbGL_YearNext.ForeColor = SystemColors.InfoText;
            this.rbGL_YearNext.Location = new Point(7, 45);
            this.rbGL_YearNext.Name = "rbGL_YearNext";
            this.rbGL_YearNext.Size = new Size(97, 17);
            this.rbGL_YearNext.TabIndex = 1;
            this.rbGL_YearNext.Text = "Next  A-Yr";
            this.rbGL_YearNext.CheckedChanged += new EventHandler(this.ChkChngdGL_Year);
            // 
            // rbGL_YearCurrent
            // 
            this.rbGL_YearCurrent.Checked = true;
            this.rbGL_YearCurrent.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbGL_YearCurrent.ForeColor = SystemColors.InfoText;
            this.rbGL_YearCurrent.Location = new Point(7, 24);
            this.rbGL_YearCurrent.Name = "rbGL_YearCurrent";
            this.rbGL_YearCurrent.Size = new Size(114, 16);
            this.rbGL_YearCurrent.TabIndex = 0;
            this.rbGL_YearCurrent.TabStop = true;
            this.rbGL_YearCurrent.Text = "Current  A-Yr";
            this.rbGL_YearCurrent.CheckedChanged += new EventHandler(this.ChkChngdGL_Year);
            // 
            // cbxAS_SelectAll
            // 
            this.cbxAS_SelectAll.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxAS_SelectAll.Location = new Point(165, 59);
            this.cbxAS_SelectAll.Name = "cbxAS_SelectAll";
            this.cbxAS_SelectAll.Size = new Size(91, 16);
            this.cbxAS_SelectAll.TabIndex = 77;
            this.cbxAS_SelectAll.Text = "Select  All";
            this.cbxAS_SelectAll.TextAlign = ContentAlignment.MiddleRight;
            this.cbxAS_SelectAll.CheckedChanged += new EventHandler(this.ChkChngdAS_SelectAll);
            // 
            // lblVR_DtFrom_Str
            // 
            this.lblVR_DtFrom_Str.Location = new Point(45, 133);
            this.lblVR_DtFrom_Str.Name = "lblVR_DtFrom_Str";
            this.lblVR_DtFrom_Str.Size = new Size(129, 13);
            this.lblVR_DtFrom_Str.TabIndex = 79;
            this.lblVR_DtFrom_Str.Text = "Vchr. Date  From ?";
            this.lblVR_DtFrom_Str.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVR_VNoFrom
            // 
            this.lblVR_VNoFrom.Location = new Point(67, 213);
            this.lblVR_VNoFrom.Name = "lblVR_VNoFrom";
            this.lblVR_VNoFrom.Size = new Size(108, 15);
            this.lblVR_VNoFrom.TabIndex = 84;
            this.lblVR_VNoFrom.Text = "Vchr. #  From ?";
            this.lblVR_VNoFrom.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblCCS_DtTo_Str
            // 
            this.lblCCS_DtTo_Str.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.lblCCS_DtTo_Str.Location = new Point(271, 10);
            this.lblCCS_DtTo_Str.Name = "lblCCS_DtTo_Str";
            this.lblCCS_DtTo_Str.Size = new Size(31, 12);
            this.lblCCS_DtTo_Str.TabIndex = 70;
            this.lblCCS_DtTo_Str.Text = "To ?";
            this.lblCCS_DtTo_Str.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Grps.";
            this.columnHeader1.Width = 46;
            // 
            // rbBS_YearNext
            // 
            this.rbBS_YearNext.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbBS_YearNext.ForeColor = SystemColors.InfoText;
            this.rbBS_YearNext.Location = new Point(11, 58);
            this.rbBS_YearNext.Name = "rbBS_YearNext";
            this.rbBS_YearNext.Size = new Size(118, 16);
            this.rbBS_YearNext.TabIndex = 1;
            this.rbBS_YearNext.Text = "Next Ass.Year";
            this.rbBS_YearNext.CheckedChanged += new EventHandler(this.ChkChngdBS_Year);
            // 
            // gbxBS_Year
            // 
            this.gbxBS_Year.BackColor = Color.PaleGoldenrod;
            this.gbxBS_Year.Controls.Add(this.rbBS_YearNext);
            this.gbxBS_Year.Controls.Add(this.rbBS_YearCurrent);
            this.gbxBS_Year.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
            this.gbxBS_Year.ForeColor = SystemColors.HotTrack;
            this.gbxBS_Year.Location = new Point(119, 12);
            this.gbxBS_Year.Name = "gbxBS_Year";
            this.gbxBS_Year.Size = new Size(172, 87);
            this.gbxBS_Year.TabIndex = 47;
            this.gbxBS_Year.TabStop = false;
            this.gbxBS_Year.Text = "For  ?";
            // 
            // rbBS_YearCurrent
            // 
            this.rbBS_YearCurrent.Checked = true;
            this.rbBS_YearCurrent.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbBS_YearCurrent.ForeColor = SystemColors.InfoText;
            this.rbBS_YearCurrent.Location = new Point(11, 32);
            this.rbBS_YearCurrent.Name = "rbBS_YearCurrent";
            this.rbBS_YearCurrent.Size = new Size(137, 18);
            this.rbBS_YearCurrent.TabIndex = 0;
            this.rbBS_YearCurrent.TabStop = true;
            this.rbBS_YearCurrent.Text = "Current Ass.Year";
            this.rbBS_YearCurrent.CheckedChanged += new EventHandler(this.ChkChngdBS_Year);
            // 
            // tpTrialBal
            // 
            this.tpTrialBal.BackColor = SystemColors.Info;
            this.tpTrialBal.Controls.Add(this.cbxTB_GrpHdg);
            this.tpTrialBal.Controls.Add(this.gbxTB_Year);
            this.tpTrialBal.Controls.Add(this.tbTB_DtTo_Str);
            this.tpTrialBal.Controls.Add(this.lblTB_DtTo_Str);
            this.tpTrialBal.Location = new Point(4, 22);
            this.tpTrialBal.Name = "tpTrialBal";
            this.tpTrialBal.Size = new Size(389, 282);
            this.tpTrialBal.TabIndex = 2;
            this.tpTrialBal.Text = "Trial  Balance";
            this.tpTrialBal.UseVisualStyleBackColor = true;
            // 
            // gbxTB_Year
            // 
            this.gbxTB_Year.BackColor = Color.PaleGoldenrod;
            this.gbxTB_Year.Controls.Add(this.rbTB_YearNext);
            this.gbxTB_Year.Controls.Add(this.rbTB_YearCurrent);
            this.gbxTB_Year.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
            this.gbxTB_Year.ForeColor = SystemColors.HotTrack;
            this.gbxTB_Year.Location = new Point(118, 24);
            this.gbxTB_Year.Name = "gbxTB_Year";
            this.gbxTB_Year.Size = new Size(164, 104);
            this.gbxTB_Year.TabIndex = 22;
            this.gbxTB_Year.TabStop = false;
            this.gbxTB_Year.Text = "For  ?";
            // 
            // rbTB_YearNext
            // 
            this.rbTB_YearNext.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbTB_YearNext.ForeColor = SystemColors.InfoText;
            this.rbTB_YearNext.Location = new Point(11, 72);
            this.rbTB_YearNext.Name = "rbTB_YearNext";
            this.rbTB_YearNext.Size = new Size(122, 17);
            this.rbTB_YearNext.TabIndex = 1;
            this.rbTB_YearNext.Text = "Next  Ass.Year";
            this.rbTB_YearNext.CheckedChanged += new EventHandler(this.ChkChngdTB_Year);
            // 
            // rbTB_YearCurrent
            // 
            this.rbTB_YearCurrent.Checked = true;
            this.rbTB_YearCurrent.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbTB_YearCurrent.ForeColor = SystemColors.InfoText;
            this.rbTB_YearCurrent.Location = new Point(11, 40);
            this.rbTB_YearCurrent.Name = "rbTB_YearCurrent";
            this.rbTB_YearCurrent.Size = new Size(141, 18);
            this.rbTB_YearCurrent.TabIndex = 0;
            this.rbTB_YearCurrent.TabStop = true;
            this.rbTB_YearCurrent.Text = "Current  Ass.Year";
            this.rbTB_YearCurrent.CheckedChanged += new EventHandler(this.ChkChngdTB_Year);
            // 
            // tbTB_DtTo_Str
            // 
            this.tbTB_DtTo_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbTB_DtTo_Str.Location = new Point(223, 171);
            this.tbTB_DtTo_Str.MaxLength = 14;
            this.tbTB_DtTo_Str.Name = "tbTB_DtTo_Str";
            this.tbTB_DtTo_Str.Size = new Size(83, 21);
            this.tbTB_DtTo_Str.TabIndex = 21;
            this.tbTB_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbTB_DtTo_Str.Enter += new EventHandler(this.EnterDate);
            this.tbTB_DtTo_Str.Leave += new EventHandler(this.LeaveDate);
            this.tbTB_DtTo_Str.Validating += new CancelEventHandler(this.VldtngDate_TB);
            // 
            // lblTB_DtTo_Str
            // 
            this.lblTB_DtTo_Str.Location = new Point(67, 174);
            this.lblTB_DtTo_Str.Name = "lblTB_DtTo_Str";
            this.lblTB_DtTo_Str.Size = new Size(150, 16);
            this.lblTB_DtTo_Str.TabIndex = 20;
            this.lblTB_DtTo_Str.Text = "Trial  Balance  Upto  ?";
            this.lblTB_DtTo_Str.TextAlign = ContentAlignment.MiddleRight;
            // 
            // rbVR_YearCurrent
            // 
            this.rbVR_YearCurrent.Checked = true;
            this.rbVR_YearCurrent.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbVR_YearCurrent.ForeColor = SystemColors.InfoText;
            this.rbVR_YearCurrent.Location = new Point(11, 24);
            this.rbVR_YearCurrent.Name = "rbVR_YearCurrent";
            this.rbVR_YearCurrent.Size = new Size(113, 16);
            this.rbVR_YearCurrent.TabIndex = 0;
            this.rbVR_YearCurrent.TabStop = true;
            this.rbVR_YearCurrent.Text = "Current  A-Yr";
            this.rbVR_YearCurrent.CheckedChanged += new EventHandler(this.ChkChngdVR_Year);
            // 
            // lvAS_AccNames
            // 
            this.lvAS_AccNames.BackColor = Color.PapayaWhip;
            this.lvAS_AccNames.BorderStyle = BorderStyle.FixedSingle;
            this.lvAS_AccNames.CheckBoxes = true;
            this.lvAS_AccNames.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvAS_AccNames.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvAS_AccNames.FullRowSelect = true;
            this.lvAS_AccNames.GridLines = true;
            this.lvAS_AccNames.Location = new Point(8, 82);
            this.lvAS_AccNames.MultiSelect = false;
            this.lvAS_AccNames.Name = "lvAS_AccNames";
            this.lvAS_AccNames.Size = new Size(371, 194);
            this.lvAS_AccNames.TabIndex = 63;
            this.lvAS_AccNames.UseCompatibleStateImageBehavior = false;
            this.lvAS_AccNames.View = View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "A c c o u n t s";
            this.columnHeader2.Width = 304;
            // 
            // tpBS
            // 
            this.tpBS.BackColor = SystemColors.Info;
            this.tpBS.Controls.Add(this.cbxBS_AccAlfabetically);
            this.tpBS.Controls.Add(this.cbxBS_Notes);
            this.tpBS.Controls.Add(this.cbxBS_PrvYrDtls);
            this.tpBS.Controls.Add(this.gbxBS_Year);
            this.tpBS.Controls.Add(this.lblBS_PryntStyle);
            this.tpBS.Controls.Add(this.cmbBS_PryntStyle);
            this.tpBS.Controls.Add(this.tbBS_DtTo_Str);
            this.tpBS.Controls.Add(this.lblBS_DtTo_Str);
            this.tpBS.Location = new Point(4, 22);
            this.tpBS.Name = "tpBS";
            this.tpBS.Size = new Size(389, 282);
            this.tpBS.TabIndex = 4;
            this.tpBS.Text = "Balance  Sheet";
            this.tpBS.UseVisualStyleBackColor = true;
            // 
            // cbxBS_AccAlfabetically
            // 
            this.cbxBS_AccAlfabetically.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxBS_AccAlfabetically.Location = new Point(4, 242);
            this.cbxBS_AccAlfabetically.Name = "cbxBS_AccAlfabetically";
            this.cbxBS_AccAlfabetically.Size = new Size(246, 17);
            this.cbxBS_AccAlfabetically.TabIndex = 50;
            this.cbxBS_AccAlfabetically.Text = "Print A/cs in Alphabetical Order ?";
            this.cbxBS_AccAlfabetically.UseVisualStyleBackColor = true;
            // 
            // cbxBS_Notes
            // 
            this.cbxBS_Notes.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxBS_Notes.Location = new Point(65, 214);
            this.cbxBS_Notes.Name = "cbxBS_Notes";
            this.cbxBS_Notes.Size = new Size(185, 17);
            this.cbxBS_Notes.TabIndex = 49;
            this.cbxBS_Notes.Text = "Print along  with Notes ?";
            this.cbxBS_Notes.UseVisualStyleBackColor = true;
            // 
            // cbxBS_PrvYrDtls
            // 
            this.cbxBS_PrvYrDtls.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxBS_PrvYrDtls.Location = new Point(41, 185);
            this.cbxBS_PrvYrDtls.Name = "cbxBS_PrvYrDtls";
            this.cbxBS_PrvYrDtls.Size = new Size(210, 17);
            this.cbxBS_PrvYrDtls.TabIndex = 48;
            this.cbxBS_PrvYrDtls.Text = "With Previous Year Details ?";
            this.cbxBS_PrvYrDtls.UseVisualStyleBackColor = true;
            // 
            // lblBS_PryntStyle
            // 
            this.lblBS_PryntStyle.Location = new Point(122, 154);
            this.lblBS_PryntStyle.Name = "lblBS_PryntStyle";
            this.lblBS_PryntStyle.Size = new Size(108, 15);
            this.lblBS_PryntStyle.TabIndex = 46;
            this.lblBS_PryntStyle.Text = "Printing Style ?";
            this.lblBS_PryntStyle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbBS_PryntStyle
            // 
            this.cmbBS_PryntStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBS_PryntStyle.DropDownWidth = 104;
            this.cmbBS_PryntStyle.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbBS_PryntStyle.Location = new Point(236, 150);
            this.cmbBS_PryntStyle.Name = "cmbBS_PryntStyle";
            this.cmbBS_PryntStyle.Size = new Size(104, 21);
            this.cmbBS_PryntStyle.TabIndex = 42;
            this.cmbBS_PryntStyle.SelectedIndexChanged += new EventHandler(this.SicCmbBS_Style);
            // 
            // tbBS_DtTo_Str
            // 
            this.tbBS_DtTo_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbBS_DtTo_Str.Location = new Point(236, 116);
            this.tbBS_DtTo_Str.MaxLength = 12;
            this.tbBS_DtTo_Str.Name = "tbBS_DtTo_Str";
            this.tbBS_DtTo_Str.Size = new Size(104, 21);
            this.tbBS_DtTo_Str.TabIndex = 40;
            this.tbBS_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbBS_DtTo_Str.Enter += new EventHandler(this.EnterDate);
            this.tbBS_DtTo_Str.Leave += new EventHandler(this.LeaveDate);
            this.tbBS_DtTo_Str.Validating += new CancelEventHandler(this.VldtngDate_BS);
            // 
            // lblBS_DtTo_Str
            // 
            this.lblBS_DtTo_Str.Location = new Point(171, 121);
            this.lblBS_DtTo_Str.Name = "lblBS_DtTo_Str";
            this.lblBS_DtTo_Str.Size = new Size(64, 13);
            this.lblBS_DtTo_Str.TabIndex = 39;
            this.lblBS_DtTo_Str.Text = "As  On ?";
            this.lblBS_DtTo_Str.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbVR_VNoFrom
            // 
            this.tbVR_VNoFrom.Enabled = false;
            this.tbVR_VNoFrom.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbVR_VNoFrom.Location = new Point(180, 209);
            this.tbVR_VNoFrom.MaxLength = 12;
            this.tbVR_VNoFrom.Name = "tbVR_VNoFrom";
            this.tbVR_VNoFrom.Size = new Size(88, 21);
            this.tbVR_VNoFrom.TabIndex = 86;
            this.tbVR_VNoFrom.Validating += new CancelEventHandler(this.VldtgNumeric);
            // 
            // lblNoOptions
            // 
            this.lblNoOptions.Location = new Point(96, 216);
            this.lblNoOptions.Name = "lblNoOptions";
            this.lblNoOptions.Size = new Size(168, 29);
            this.lblNoOptions.TabIndex = 1;
            this.lblNoOptions.Text = "No more Options available for this Report";
            this.lblNoOptions.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // rbVR_YearNext
            // 
            this.rbVR_YearNext.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbVR_YearNext.ForeColor = SystemColors.InfoText;
            this.rbVR_YearNext.Location = new Point(11, 47);
            this.rbVR_YearNext.Name = "rbVR_YearNext";
            this.rbVR_YearNext.Size = new Size(96, 17);
            this.rbVR_YearNext.TabIndex = 1;
            this.rbVR_YearNext.Text = "Next  A-Yr";
            this.rbVR_YearNext.CheckedChanged += new EventHandler(this.ChkChngdVR_Year);
            // 
            // rbAS_YearCurrent
            // 
            this.rbAS_YearCurrent.Checked = true;
            this.rbAS_YearCurrent.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbAS_YearCurrent.ForeColor = SystemColors.InfoText;
            this.rbAS_YearCurrent.Location = new Point(10, 24);
            this.rbAS_YearCurrent.Name = "rbAS_YearCurrent";
            this.rbAS_YearCurrent.Size = new Size(123, 16);
            this.rbAS_YearCurrent.TabIndex = 0;
            this.rbAS_YearCurrent.TabStop = true;
            this.rbAS_YearCurrent.Text = "Current A.Year";
            this.rbAS_YearCurrent.CheckedChanged += new EventHandler(this.ChkChngdAS_Year);
            // 
            // lblVR_VNoTo
            // 
            this.lblVR_VNoTo.Location = new Point(84, 245);
            this.lblVR_VNoTo.Name = "lblVR_VNoTo";
            this.lblVR_VNoTo.Size = new Size(90, 14);
            this.lblVR_VNoTo.TabIndex = 85;
            this.lblVR_VNoTo.Text = "Vchr. #  To ?";
            this.lblVR_VNoTo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tpVchrReg
            // 
            this.tpVchrReg.Controls.Add(this.tbVR_VNoTo);
            this.tpVchrReg.Controls.Add(this.lblVR_VNoTo);
            this.tpVchrReg.Controls.Add(this.tbVR_VNoFrom);
            this.tpVchrReg.Controls.Add(this.lblVR_VNoFrom);
            this.tpVchrReg.Controls.Add(this.gbxVR_Order);
            this.tpVchrReg.Controls.Add(this.tbVR_DtTo_Str);
            this.tpVchrReg.Controls.Add(this.lblVR_DtTo_Str);
            this.tpVchrReg.Controls.Add(this.tbVR_DtFrom_Str);
            this.tpVchrReg.Controls.Add(this.lblVR_DtFrom_Str);
            this.tpVchrReg.Controls.Add(this.gbxVR_Year);
            this.tpVchrReg.Location = new Point(4, 22);
            this.tpVchrReg.Name = "tpVchrReg";
            this.tpVchrReg.Size = new Size(389, 282);
            this.tpVchrReg.TabIndex = 8;
            this.tpVchrReg.Text = "Voucher  Register";
            this.tpVchrReg.UseVisualStyleBackColor = true;
            // 
            // tbVR_VNoTo
            // 
            this.tbVR_VNoTo.Enabled = false;
            this.tbVR_VNoTo.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbVR_VNoTo.Location = new Point(180, 241);
            this.tbVR_VNoTo.MaxLength = 12;
            this.tbVR_VNoTo.Name = "tbVR_VNoTo";
            this.tbVR_VNoTo.Size = new Size(88, 21);
            this.tbVR_VNoTo.TabIndex = 87;
            this.tbVR_VNoTo.Validating += new CancelEventHandler(this.VldtgNumeric);
            // 
            // tbVR_DtTo_Str
            // 
            this.tbVR_DtTo_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbVR_DtTo_Str.Location = new Point(180, 161);
            this.tbVR_DtTo_Str.MaxLength = 12;
            this.tbVR_DtTo_Str.Name = "tbVR_DtTo_Str";
            this.tbVR_DtTo_Str.Size = new Size(88, 21);
            this.tbVR_DtTo_Str.TabIndex = 82;
            this.tbVR_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbVR_DtTo_Str.Validating += new CancelEventHandler(this.VldtngDate_VR);
            // 
            // lblVR_DtTo_Str
            // 
            this.lblVR_DtTo_Str.Location = new Point(64, 165);
            this.lblVR_DtTo_Str.Name = "lblVR_DtTo_Str";
            this.lblVR_DtTo_Str.Size = new Size(111, 14);
            this.lblVR_DtTo_Str.TabIndex = 80;
            this.lblVR_DtTo_Str.Text = "Vchr. Date  To ?";
            this.lblVR_DtTo_Str.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gbxVR_Year
            // 
            this.gbxVR_Year.BackColor = Color.PaleGoldenrod;
            this.gbxVR_Year.Controls.Add(this.rbVR_YearNext);
            this.gbxVR_Year.Controls.Add(this.rbVR_YearCurrent);
            this.gbxVR_Year.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
            this.gbxVR_Year.ForeColor = SystemColors.HotTrack;
            this.gbxVR_Year.Location = new Point(29, 24);
            this.gbxVR_Year.Name = "gbxVR_Year";
            this.gbxVR_Year.Size = new Size(143, 81);
            this.gbxVR_Year.TabIndex = 78;
            this.gbxVR_Year.TabStop = false;
            this.gbxVR_Year.Text = "For  Ass.Year ?";
            // 
            // rbAS_YearNext
            // 
            this.rbAS_YearNext.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbAS_YearNext.ForeColor = SystemColors.InfoText;
            this.rbAS_YearNext.Location = new Point(10, 47);
            this.rbAS_YearNext.Name = "rbAS_YearNext";
            this.rbAS_YearNext.Size = new Size(106, 17);
            this.rbAS_YearNext.TabIndex = 1;
            this.rbAS_YearNext.Text = "Next A.Year";
            this.rbAS_YearNext.CheckedChanged += new EventHandler(this.ChkChngdAS_Year);
            // 
            // tbAS_DtTo_Str
            // 
            this.tbAS_DtTo_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbAS_DtTo_Str.Location = new Point(283, 31);
            this.tbAS_DtTo_Str.MaxLength = 12;
            this.tbAS_DtTo_Str.Name = "tbAS_DtTo_Str";
            this.tbAS_DtTo_Str.Size = new Size(84, 21);
            this.tbAS_DtTo_Str.TabIndex = 62;
            this.tbAS_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbAS_DtTo_Str.Enter += new EventHandler(this.EnterDate);
            this.tbAS_DtTo_Str.Leave += new EventHandler(this.LeaveDate);
            this.tbAS_DtTo_Str.Validating += new CancelEventHandler(this.VldtngDate_AS);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Grps.";
            this.columnHeader3.Width = 47;
            // 
            // gbxCCS_Year
            // 
            this.gbxCCS_Year.BackColor = Color.PaleGoldenrod;
            this.gbxCCS_Year.Controls.Add(this.rbCCS_YearNext);
            this.gbxCCS_Year.Controls.Add(this.rbCCS_YearCurrent);
            this.gbxCCS_Year.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
            this.gbxCCS_Year.ForeColor = SystemColors.HotTrack;
            this.gbxCCS_Year.Location = new Point(7, 6);
            this.gbxCCS_Year.Name = "gbxCCS_Year";
            this.gbxCCS_Year.Size = new Size(123, 69);
            this.gbxCCS_Year.TabIndex = 68;
            this.gbxCCS_Year.TabStop = false;
            this.gbxCCS_Year.Text = "For  Ass.Year ?";
            // 
            // rbCCS_YearNext
            // 
            this.rbCCS_YearNext.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbCCS_YearNext.ForeColor = SystemColors.InfoText;
            this.rbCCS_YearNext.Location = new Point(8, 47);
            this.rbCCS_YearNext.Name = "rbCCS_YearNext";
            this.rbCCS_YearNext.Size = new Size(93, 16);
            this.rbCCS_YearNext.TabIndex = 1;
            this.rbCCS_YearNext.Text = "Next  A-Yr";
            this.rbCCS_YearNext.CheckedChanged += new EventHandler(this.ChkChngdCCS_Year);
            // 
            // rbCCS_YearCurrent
            // 
            this.rbCCS_YearCurrent.Checked = true;
            this.rbCCS_YearCurrent.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbCCS_YearCurrent.ForeColor = SystemColors.InfoText;
            this.rbCCS_YearCurrent.Location = new Point(8, 24);
            this.rbCCS_YearCurrent.Name = "rbCCS_YearCurrent";
            this.rbCCS_YearCurrent.Size = new Size(113, 15);
            this.rbCCS_YearCurrent.TabIndex = 0;
            this.rbCCS_YearCurrent.TabStop = true;
            this.rbCCS_YearCurrent.Text = "Current  A-Yr";
            this.rbCCS_YearCurrent.CheckedChanged += new EventHandler(this.ChkChngdCCS_Year);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(434, 208);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(88, 23);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new EventHandler(this.ClickBtnOk);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpTrialBal);
            this.tabControl.Controls.Add(this.tpPL);
            this.tabControl.Controls.Add(this.tpBS);
            this.tabControl.Controls.Add(this.tpCostCenSmmry);
            this.tabControl.Controls.Add(this.tpVchrReg);
            this.tabControl.Controls.Add(this.tpAccSmmry);
            this.tabControl.Controls.Add(this.tpGenLdgr);
            this.tabControl.Controls.Add(this.tpStFormingAcc);
            this.tabControl.Controls.Add(this.tpDefault);
            this.tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new Point(7, 6);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new Size(397, 308);
            this.tabControl.TabIndex = 0;
            // 
            // tpPL
            // 
            this.tpPL.BackColor = SystemColors.Info;
            this.tpPL.Controls.Add(this.cbxPL_PrvYrDtls);
            this.tpPL.Controls.Add(this.cbxPL_Notes);
            this.tpPL.Controls.Add(this.cbxPL_GrpHdg);
            this.tpPL.Controls.Add(this.gbxPL_Year);
            this.tpPL.Controls.Add(this.tbPL_DtTo_Str);
            this.tpPL.Controls.Add(this.lblPL_DtTo_Str);
            this.tpPL.Location = new Point(4, 22);
            this.tpPL.Name = "tpPL";
            this.tpPL.Size = new Size(389, 282);
            this.tpPL.TabIndex = 3;
            this.tpPL.Text = "Profit  &  Loss  A/c";
            this.tpPL.UseVisualStyleBackColor = true;
            // 
            // cbxPL_PrvYrDtls
            // 
            this.cbxPL_PrvYrDtls.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxPL_PrvYrDtls.Location = new Point(11, 177);
            this.cbxPL_PrvYrDtls.Name = "cbxPL_PrvYrDtls";
            this.cbxPL_PrvYrDtls.Size = new Size(210, 17);
            this.cbxPL_PrvYrDtls.TabIndex = 42;
            this.cbxPL_PrvYrDtls.Text = "With Previous Year Details ?";
            this.cbxPL_PrvYrDtls.UseVisualStyleBackColor = true;
            // 
            // cbxPL_Notes
            // 
            this.cbxPL_Notes.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxPL_Notes.Location = new Point(36, 211);
            this.cbxPL_Notes.Name = "cbxPL_Notes";
            this.cbxPL_Notes.Size = new Size(185, 17);
            this.cbxPL_Notes.TabIndex = 41;
            this.cbxPL_Notes.Text = "Print along  with Notes ?";
            this.cbxPL_Notes.UseVisualStyleBackColor = true;
            // 
            // cbxPL_GrpHdg
            // 
            this.cbxPL_GrpHdg.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxPL_GrpHdg.Location = new Point(53, 244);
            this.cbxPL_GrpHdg.Name = "cbxPL_GrpHdg";
            this.cbxPL_GrpHdg.Size = new Size(168, 19);
            this.cbxPL_GrpHdg.TabIndex = 40;
            this.cbxPL_GrpHdg.Text = "Print Group Heading ?";
            // 
            // gbxPL_Year
            // 
            this.gbxPL_Year.BackColor = Color.PaleGoldenrod;
            this.gbxPL_Year.Controls.Add(this.rbPL_YearNext);
            this.gbxPL_Year.Controls.Add(this.rbPL_YearCurrent);
            this.gbxPL_Year.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
            this.gbxPL_Year.ForeColor = SystemColors.HotTrack;
            this.gbxPL_Year.Location = new Point(114, 12);
            this.gbxPL_Year.Name = "gbxPL_Year";
            this.gbxPL_Year.Size = new Size(172, 104);
            this.gbxPL_Year.TabIndex = 39;
            this.gbxPL_Year.TabStop = false;
            this.gbxPL_Year.Text = "For  ?";
            // 
            // rbPL_YearCurrent
            // 
            this.rbPL_YearCurrent.Checked = true;
            this.rbPL_YearCurrent.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbPL_YearCurrent.ForeColor = SystemColors.InfoText;
            this.rbPL_YearCurrent.Location = new Point(11, 40);
            this.rbPL_YearCurrent.Name = "rbPL_YearCurrent";
            this.rbPL_YearCurrent.Size = new Size(141, 17);
            this.rbPL_YearCurrent.TabIndex = 0;
            this.rbPL_YearCurrent.TabStop = true;
            this.rbPL_YearCurrent.Text = "Current  Ass.Year";
            this.rbPL_YearCurrent.CheckedChanged += new EventHandler(this.ChkChngdPL_Year);
            // 
            // tbPL_DtTo_Str
            // 
            this.tbPL_DtTo_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbPL_DtTo_Str.Location = new Point(208, 136);
            this.tbPL_DtTo_Str.MaxLength = 11;
            this.tbPL_DtTo_Str.Name = "tbPL_DtTo_Str";
            this.tbPL_DtTo_Str.Size = new Size(90, 21);
            this.tbPL_DtTo_Str.TabIndex = 34;
            this.tbPL_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbPL_DtTo_Str.Enter += new EventHandler(this.EnterDate);
            this.tbPL_DtTo_Str.Leave += new EventHandler(this.LeaveDate);
            this.tbPL_DtTo_Str.Validating += new CancelEventHandler(this.VldtngDate_PL);
            // 
            // lblPL_DtTo_Str
            // 
            this.lblPL_DtTo_Str.Location = new Point(57, 141);
            this.lblPL_DtTo_Str.Name = "lblPL_DtTo_Str";
            this.lblPL_DtTo_Str.Size = new Size(145, 15);
            this.lblPL_DtTo_Str.TabIndex = 33;
            this.lblPL_DtTo_Str.Text = "For the Year Ended ?";
            this.lblPL_DtTo_Str.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tpCostCenSmmry
            // 
            this.tpCostCenSmmry.Controls.Add(this.cbxCCS_NetTotal);
            this.tpCostCenSmmry.Controls.Add(this.cbxCCS_AccOnNewPg);
            this.tpCostCenSmmry.Controls.Add(this.cbxCCS_Tformat);
            this.tpCostCenSmmry.Controls.Add(this.cbxCCS_SelectAll);
            this.tpCostCenSmmry.Controls.Add(this.lvCCS_AccNames);
            this.tpCostCenSmmry.Controls.Add(this.tbCCS_DtTo_Str);
            this.tpCostCenSmmry.Controls.Add(this.lblCCS_DtTo_Str);
            this.tpCostCenSmmry.Controls.Add(this.tbCCS_DtFrom_Str);
            this.tpCostCenSmmry.Controls.Add(this.lblCCS_DtFrom_Str);
            this.tpCostCenSmmry.Controls.Add(this.gbxCCS_Year);
            this.tpCostCenSmmry.Location = new Point(4, 22);
            this.tpCostCenSmmry.Name = "tpCostCenSmmry";
            this.tpCostCenSmmry.Size = new Size(389, 282);
            this.tpCostCenSmmry.TabIndex = 7;
            this.tpCostCenSmmry.Text = "Cost  Centre  Summary";
            this.tpCostCenSmmry.UseVisualStyleBackColor = true;
            // 
            // cbxCCS_AccOnNewPg
            // 
            this.cbxCCS_AccOnNewPg.BackColor = Color.Transparent;
            this.cbxCCS_AccOnNewPg.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxCCS_AccOnNewPg.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.cbxCCS_AccOnNewPg.Location = new Point(137, 34);
            this.cbxCCS_AccOnNewPg.Name = "cbxCCS_AccOnNewPg";
            this.cbxCCS_AccOnNewPg.Size = new Size(135, 17);
            this.cbxCCS_AccOnNewPg.TabIndex = 78;
            this.cbxCCS_AccOnNewPg.Text = "A/c  on New Page ?";
            this.cbxCCS_AccOnNewPg.UseVisualStyleBackColor = false;
            // 
            // cbxCCS_SelectAll
            // 
            this.cbxCCS_SelectAll.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxCCS_SelectAll.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.cbxCCS_SelectAll.Location = new Point(298, 34);
            this.cbxCCS_SelectAll.Name = "cbxCCS_SelectAll";
            this.cbxCCS_SelectAll.Size = new Size(82, 16);
            this.cbxCCS_SelectAll.TabIndex = 76;
            this.cbxCCS_SelectAll.Text = "Select  All                  ";
            this.cbxCCS_SelectAll.CheckedChanged += new EventHandler(this.ChkChngdCCS_SelectAll);
            // 
            // lvCCS_AccNames
            // 
            this.lvCCS_AccNames.BackColor = Color.PapayaWhip;
            this.lvCCS_AccNames.BorderStyle = BorderStyle.FixedSingle;
            this.lvCCS_AccNames.CheckBoxes = true;
            this.lvCCS_AccNames.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lvCCS_AccNames.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvCCS_AccNames.FullRowSelect = true;
            this.lvCCS_AccNames.GridLines = true;
            this.lvCCS_AccNames.Location = new Point(10, 82);
            this.lvCCS_AccNames.Name = "lvCCS_AccNames";
            this.lvCCS_AccNames.Size = new Size(367, 194);
            this.lvCCS_AccNames.TabIndex = 73;
            this.lvCCS_AccNames.UseCompatibleStateImageBehavior = false;
            this.lvCCS_AccNames.View = View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "A c c o u n t s";
            this.columnHeader4.Width = 299;
            // 
            // tbCCS_DtTo_Str
            // 
            this.tbCCS_DtTo_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbCCS_DtTo_Str.Location = new Point(301, 6);
            this.tbCCS_DtTo_Str.MaxLength = 12;
            this.tbCCS_DtTo_Str.Name = "tbCCS_DtTo_Str";
            this.tbCCS_DtTo_Str.Size = new Size(83, 21);
            this.tbCCS_DtTo_Str.TabIndex = 72;
            this.tbCCS_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbCCS_DtTo_Str.Enter += new EventHandler(this.EnterDate);
            this.tbCCS_DtTo_Str.Leave += new EventHandler(this.LeaveDate);
            this.tbCCS_DtTo_Str.Validating += new CancelEventHandler(this.VldtngDate_CCS);
            // 
            // tbCCS_DtFrom_Str
            // 
            this.tbCCS_DtFrom_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbCCS_DtFrom_Str.Location = new Point(184, 6);
            this.tbCCS_DtFrom_Str.MaxLength = 12;
            this.tbCCS_DtFrom_Str.Name = "tbCCS_DtFrom_Str";
            this.tbCCS_DtFrom_Str.Size = new Size(83, 21);
            this.tbCCS_DtFrom_Str.TabIndex = 71;
            this.tbCCS_DtFrom_Str.Text = "dd/mm/yyyy";
            this.tbCCS_DtFrom_Str.Enter += new EventHandler(this.EnterDate);
            this.tbCCS_DtFrom_Str.Leave += new EventHandler(this.LeaveDate);
            this.tbCCS_DtFrom_Str.Validating += new CancelEventHandler(this.VldtngDate_CCS);
            // 
            // lblCCS_DtFrom_Str
            // 
            this.lblCCS_DtFrom_Str.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.lblCCS_DtFrom_Str.Location = new Point(137, 10);
            this.lblCCS_DtFrom_Str.Name = "lblCCS_DtFrom_Str";
            this.lblCCS_DtFrom_Str.Size = new Size(44, 12);
            this.lblCCS_DtFrom_Str.TabIndex = 69;
            this.lblCCS_DtFrom_Str.Text = "From ?";
            this.lblCCS_DtFrom_Str.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tpAccSmmry
            // 
            this.tpAccSmmry.Controls.Add(this.cbxAS_Tformat);
            this.tpAccSmmry.Controls.Add(this.cbxAS_SelectAll);
            this.tpAccSmmry.Controls.Add(this.lvAS_AccNames);
            this.tpAccSmmry.Controls.Add(this.tbAS_DtTo_Str);
            this.tpAccSmmry.Controls.Add(this.lblAS_DtTo_Str);
            this.tpAccSmmry.Controls.Add(this.tbAS_DtFrom_Str);
            this.tpAccSmmry.Controls.Add(this.lblAS_DtFrom_Str);
            this.tpAccSmmry.Controls.Add(this.gbxAS_Year);
            this.tpAccSmmry.Location = new Point(4, 22);
            this.tpAccSmmry.Name = "tpAccSmmry";
            this.tpAccSmmry.Size = new Size(389, 282);
            this.tpAccSmmry.TabIndex = 6;
            this.tpAccSmmry.Text = "Account  Summary";
            this.tpAccSmmry.UseVisualStyleBackColor = true;
            // 
            // cbxAS_Tformat
            // 
            this.cbxAS_Tformat.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxAS_Tformat.Location = new Point(275, 58);
            this.cbxAS_Tformat.Name = "cbxAS_Tformat";
            this.cbxAS_Tformat.Size = new Size(92, 15);
            this.cbxAS_Tformat.TabIndex = 78;
            this.cbxAS_Tformat.Text = "T- Format";
            // 
            // lblAS_DtTo_Str
            // 
            this.lblAS_DtTo_Str.Location = new Point(244, 34);
            this.lblAS_DtTo_Str.Name = "lblAS_DtTo_Str";
            this.lblAS_DtTo_Str.Size = new Size(34, 14);
            this.lblAS_DtTo_Str.TabIndex = 60;
            this.lblAS_DtTo_Str.Text = "To ?";
            this.lblAS_DtTo_Str.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbAS_DtFrom_Str
            // 
            this.tbAS_DtFrom_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbAS_DtFrom_Str.Location = new Point(283, 7);
            this.tbAS_DtFrom_Str.MaxLength = 12;
            this.tbAS_DtFrom_Str.Name = "tbAS_DtFrom_Str";
            this.tbAS_DtFrom_Str.Size = new Size(83, 21);
            this.tbAS_DtFrom_Str.TabIndex = 61;
            this.tbAS_DtFrom_Str.Text = "dd/mm/yyyy";
            this.tbAS_DtFrom_Str.Enter += new EventHandler(this.EnterDate);
            this.tbAS_DtFrom_Str.Leave += new EventHandler(this.LeaveDate);
            this.tbAS_DtFrom_Str.Validating += new CancelEventHandler(this.VldtngDate_AS);
            // 
            // lblAS_DtFrom_Str
            // 
            this.lblAS_DtFrom_Str.Location = new Point(225, 11);
            this.lblAS_DtFrom_Str.Name = "lblAS_DtFrom_Str";
            this.lblAS_DtFrom_Str.Size = new Size(53, 14);
            this.lblAS_DtFrom_Str.TabIndex = 59;
            this.lblAS_DtFrom_Str.Text = "From ?";
            this.lblAS_DtFrom_Str.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gbxAS_Year
            // 
            this.gbxAS_Year.BackColor = Color.PaleGoldenrod;
            this.gbxAS_Year.Controls.Add(this.rbAS_YearNext);
            this.gbxAS_Year.Controls.Add(this.rbAS_YearCurrent);
            this.gbxAS_Year.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
            this.gbxAS_Year.ForeColor = SystemColors.HotTrack;
            this.gbxAS_Year.Location = new Point(8, 8);
            this.gbxAS_Year.Name = "gbxAS_Year";
            this.gbxAS_Year.Size = new Size(146, 69);
            this.gbxAS_Year.TabIndex = 50;
            this.gbxAS_Year.TabStop = false;
            this.gbxAS_Year.Text = "For  ?";
            // 
            // tpStFormingAcc
            // 
            this.tpStFormingAcc.Controls.Add(this.cbxSFA_AccOnNewPg);
            this.tpStFormingAcc.Controls.Add(this.cbxSFA_SelectAll);
            this.tpStFormingAcc.Controls.Add(this.lvSFA_AccNames);
            this.tpStFormingAcc.Controls.Add(this.tbSFA_DtTo_Str);
            this.tpStFormingAcc.Controls.Add(this.lblSFA_DtTo_Str);
            this.tpStFormingAcc.Controls.Add(this.tbSFA_DtFrom_Str);
            this.tpStFormingAcc.Controls.Add(this.lblSFA_DtFrom_Str);
            this.tpStFormingAcc.Controls.Add(this.gbxSFA_Year);
            this.tpStFormingAcc.Location = new Point(4, 22);
            this.tpStFormingAcc.Name = "tpStFormingAcc";
            this.tpStFormingAcc.Size = new Size(389, 282);
            this.tpStFormingAcc.TabIndex = 9;
            this.tpStFormingAcc.Text = "St. Forming Part of A/c";
            this.tpStFormingAcc.UseVisualStyleBackColor = true;
            // 
            // cbxSFA_AccOnNewPg
            // 
            this.cbxSFA_AccOnNewPg.BackColor = SystemColors.Info;
            this.cbxSFA_AccOnNewPg.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxSFA_AccOnNewPg.Location = new Point(140, 45);
            this.cbxSFA_AccOnNewPg.Name = "cbxSFA_AccOnNewPg";
            this.cbxSFA_AccOnNewPg.Size = new Size(89, 31);
            this.cbxSFA_AccOnNewPg.TabIndex = 75;
            this.cbxSFA_AccOnNewPg.Text = "A/c  on New Page ?";
            this.cbxSFA_AccOnNewPg.UseVisualStyleBackColor = false;
            // 
            // cbxSFA_SelectAll
            // 
            this.cbxSFA_SelectAll.BackColor = SystemColors.Info;
            this.cbxSFA_SelectAll.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxSFA_SelectAll.Location = new Point(293, 59);
            this.cbxSFA_SelectAll.Name = "cbxSFA_SelectAll";
            this.cbxSFA_SelectAll.Size = new Size(87, 16);
            this.cbxSFA_SelectAll.TabIndex = 74;
            this.cbxSFA_SelectAll.Text = "Select All";
            this.cbxSFA_SelectAll.TextAlign = ContentAlignment.MiddleRight;
            this.cbxSFA_SelectAll.UseVisualStyleBackColor = false;
            this.cbxSFA_SelectAll.CheckedChanged += new EventHandler(this.ChkChngdSFA_SelectAll);
            // 
            // lvSFA_AccNames
            // 
            this.lvSFA_AccNames.BackColor = Color.PapayaWhip;
            this.lvSFA_AccNames.BorderStyle = BorderStyle.FixedSingle;
            this.lvSFA_AccNames.CheckBoxes = true;
            this.lvSFA_AccNames.Columns.AddRange(new ColumnHeader[] {
            this.lvcSfaGrp,
            this.lvcSfaAccNme});
            this.lvSFA_AccNames.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvSFA_AccNames.FullRowSelect = true;
            this.lvSFA_AccNames.GridLines = true;
            this.lvSFA_AccNames.Location = new Point(9, 81);
            this.lvSFA_AccNames.Name = "lvSFA_AccNames";
            this.lvSFA_AccNames.Size = new Size(371, 194);
            this.lvSFA_AccNames.TabIndex = 73;
            this.lvSFA_AccNames.UseCompatibleStateImageBehavior = false;
            this.lvSFA_AccNames.View = View.Details;
            // 
            // lvcSfaGrp
            // 
            this.lvcSfaGrp.Text = "Grps.";
            this.lvcSfaGrp.Width = 51;
            // 
            // lvcSfaAccNme
            // 
            this.lvcSfaAccNme.Text = "A c c o u n t s";
            this.lvcSfaAccNme.Width = 298;
            // 
            // tbSFA_DtTo_Str
            // 
            this.tbSFA_DtTo_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbSFA_DtTo_Str.Location = new Point(292, 31);
            this.tbSFA_DtTo_Str.MaxLength = 12;
            this.tbSFA_DtTo_Str.Name = "tbSFA_DtTo_Str";
            this.tbSFA_DtTo_Str.Size = new Size(88, 21);
            this.tbSFA_DtTo_Str.TabIndex = 72;
            this.tbSFA_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbSFA_DtTo_Str.Enter += new EventHandler(this.EnterDate);
            this.tbSFA_DtTo_Str.Leave += new EventHandler(this.LeaveDate);
            this.tbSFA_DtTo_Str.Validating += new CancelEventHandler(this.VldtngDate_SFA);
            // 
            // lblSFA_DtTo_Str
            // 
            this.lblSFA_DtTo_Str.BackColor = SystemColors.Info;
            this.lblSFA_DtTo_Str.Location = new Point(251, 35);
            this.lblSFA_DtTo_Str.Name = "lblSFA_DtTo_Str";
            this.lblSFA_DtTo_Str.Size = new Size(36, 12);
            this.lblSFA_DtTo_Str.TabIndex = 70;
            this.lblSFA_DtTo_Str.Text = "To ?";
            this.lblSFA_DtTo_Str.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbSFA_DtFrom_Str
            // 
            this.tbSFA_DtFrom_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbSFA_DtFrom_Str.Location = new Point(292, 7);
            this.tbSFA_DtFrom_Str.MaxLength = 12;
            this.tbSFA_DtFrom_Str.Name = "tbSFA_DtFrom_Str";
            this.tbSFA_DtFrom_Str.Size = new Size(88, 21);
            this.tbSFA_DtFrom_Str.TabIndex = 71;
            this.tbSFA_DtFrom_Str.Text = "dd/mm/yyyy";
            this.tbSFA_DtFrom_Str.Enter += new EventHandler(this.EnterDate);
            this.tbSFA_DtFrom_Str.Leave += new EventHandler(this.LeaveDate);
            this.tbSFA_DtFrom_Str.Validating += new CancelEventHandler(this.VldtngDate_SFA);
            // 
            // lblSFA_DtFrom_Str
            // 
            this.lblSFA_DtFrom_Str.BackColor = SystemColors.Info;
            this.lblSFA_DtFrom_Str.Location = new Point(234, 11);
            this.lblSFA_DtFrom_Str.Name = "lblSFA_DtFrom_Str";
            this.lblSFA_DtFrom_Str.Size = new Size(52, 13);
            this.lblSFA_DtFrom_Str.TabIndex = 69;
            this.lblSFA_DtFrom_Str.Text = "From ?";
            this.lblSFA_DtFrom_Str.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gbxSFA_Year
            // 
            this.gbxSFA_Year.BackColor = Color.PaleGoldenrod;
            this.gbxSFA_Year.Controls.Add(this.rbSFA_YearNext);
            this.gbxSFA_Year.Controls.Add(this.rbSFA_YearCurrent);
            this.gbxSFA_Year.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
            this.gbxSFA_Year.ForeColor = SystemColors.HotTrack;
            this.gbxSFA_Year.Location = new Point(9, 7);
            this.gbxSFA_Year.Name = "gbxSFA_Year";
            this.gbxSFA_Year.Size = new Size(124, 65);
            this.gbxSFA_Year.TabIndex = 68;
            this.gbxSFA_Year.TabStop = false;
            this.gbxSFA_Year.Text = "For  Ass.Year ?";
            // 
            // rbSFA_YearNext
            // 
            this.rbSFA_YearNext.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbSFA_YearNext.ForeColor = SystemColors.InfoText;
            this.rbSFA_YearNext.Location = new Point(7, 45);
            this.rbSFA_YearNext.Name = "rbSFA_YearNext";
            this.rbSFA_YearNext.Size = new Size(97, 17);
            this.rbSFA_YearNext.TabIndex = 1;
            this.rbSFA_YearNext.Text = "Next  A-Yr";
            this.rbSFA_YearNext.CheckedChanged += new EventHandler(this.ChkChngdSFA_Year);
            // 
            // rbSFA_YearCurrent
            // 
            this.rbSFA_YearCurrent.Checked = true;
            this.rbSFA_YearCurrent.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbSFA_YearCurrent.ForeColor = SystemColors.InfoText;
            this.rbSFA_YearCurrent.Location = new Point(7, 24);
            this.rbSFA_YearCurrent.Name = "rbSFA_YearCurrent";
            this.rbSFA_YearCurrent.Size = new Size(114, 16);
            this.rbSFA_YearCurrent.TabIndex = 0;
            this.rbSFA_YearCurrent.TabStop = true;
            this.rbSFA_YearCurrent.Text = "Current  A-Yr";
            this.rbSFA_YearCurrent.CheckedChanged += new EventHandler(this.ChkChngdSFA_Year);
            // 
            // tpDefault
            // 
            this.tpDefault.AutoScroll = true;
            this.tpDefault.Controls.Add(this.lblNoOptions);
            this.tpDefault.Location = new Point(4, 22);
            this.tpDefault.Name = "tpDefault";
            this.tpDefault.Size = new Size(389, 282);
            this.tpDefault.TabIndex = 1;
            this.tpDefault.UseVisualStyleBackColor = true;
            // 
            // gbxOutputFormat
            // 
            this.gbxOutputFormat.BackColor = Color.Aqua;
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatExcel_Csv);
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatText);
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatODT);
            this.gbxOutputFormat.Controls.Add(this.cbxPrintSpecialCharacters);
            this.gbxOutputFormat.Font = new Font("Verdana", 9.25F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
            this.gbxOutputFormat.ForeColor = SystemColors.HotTrack;
            this.gbxOutputFormat.Location = new Point(411, 26);
            this.gbxOutputFormat.Name = "gbxOutputFormat";
            this.gbxOutputFormat.Size = new Size(126, 153);
            this.gbxOutputFormat.TabIndex = 16;
            this.gbxOutputFormat.TabStop = false;
            this.gbxOutputFormat.Text = "Report Type";
            // 
            // rbOutputFormatExcel_Csv
            // 
            this.rbOutputFormatExcel_Csv.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.rbOutputFormatExcel_Csv.ForeColor = SystemColors.ControlText;
            this.rbOutputFormatExcel_Csv.Location = new Point(8, 58);
            this.rbOutputFormatExcel_Csv.Name = "rbOutputFormatExcel_Csv";
            this.rbOutputFormatExcel_Csv.Size = new Size(116, 18);
            this.rbOutputFormatExcel_Csv.TabIndex = 8;
            this.rbOutputFormatExcel_Csv.Text = "Excel  (Csv)";
            // 
            // rbOutputFormatText
            // 
            this.rbOutputFormatText.Checked = true;
            this.rbOutputFormatText.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.rbOutputFormatText.ForeColor = SystemColors.ControlText;
            this.rbOutputFormatText.Location = new Point(8, 84);
            this.rbOutputFormatText.Name = "rbOutputFormatText";
            this.rbOutputFormatText.Size = new Size(57, 17);
            this.rbOutputFormatText.TabIndex = 1;
            this.rbOutputFormatText.TabStop = true;
            this.rbOutputFormatText.Text = "Text";
            // 
            // rbOutputFormatODT
            // 
            this.rbOutputFormatODT.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.rbOutputFormatODT.ForeColor = SystemColors.ControlText;
            this.rbOutputFormatODT.Location = new Point(8, 33);
            this.rbOutputFormatODT.Name = "rbOutputFormatODT";
            this.rbOutputFormatODT.Size = new Size(94, 17);
            this.rbOutputFormatODT.TabIndex = 0;
            this.rbOutputFormatODT.Text = "Document";
            // 
            // cbxPrintSpecialCharacters
            // 
            this.cbxPrintSpecialCharacters.BackColor = Color.LightBlue;
            this.cbxPrintSpecialCharacters.Checked = true;
            this.cbxPrintSpecialCharacters.CheckState = CheckState.Checked;
            this.cbxPrintSpecialCharacters.Cursor = Cursors.Hand;
            this.cbxPrintSpecialCharacters.Font = new Font("Verdana", 7.5F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
            this.cbxPrintSpecialCharacters.Location = new Point(5, 106);
            this.cbxPrintSpecialCharacters.Name = "cbxPrintSpecialCharacters";
            this.cbxPrintSpecialCharacters.Size = new Size(115, 42);
            this.cbxPrintSpecialCharacters.TabIndex = 7;
            this.cbxPrintSpecialCharacters.Text = "Print  Text Formatting Characters";
            this.cbxPrintSpecialCharacters.TextAlign = ContentAlignment.MiddleCenter;
            this.cbxPrintSpecialCharacters.UseVisualStyleBackColor = false;
            // 
            // cbxCCS_NetTotal
            // 
            this.cbxCCS_NetTotal.BackColor = Color.Transparent;
            this.cbxCCS_NetTotal.CheckAlign = ContentAlignment.MiddleRight;
            this.cbxCCS_NetTotal.Checked = true;
            this.cbxCCS_NetTotal.CheckState = CheckState.Checked;
            this.cbxCCS_NetTotal.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.cbxCCS_NetTotal.Location = new Point(136, 56);
            this.cbxCCS_NetTotal.Name = "cbxCCS_NetTotal";
            this.cbxCCS_NetTotal.Size = new Size(135, 17);
            this.cbxCCS_NetTotal.TabIndex = 79;
            this.cbxCCS_NetTotal.Text = "Net Total of  A/cs ?";
            this.cbxCCS_NetTotal.UseVisualStyleBackColor = false;
            // 
            // FrmRepOptsFa
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGoldenrodYellow;
            this.ClientSize = new Size(545, 318);
            this.Controls.Add(this.gbxOutputFormat);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRepOptsFa";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = " Report  Options";
            this.gbxVR_Order.ResumeLayout(false);
            this.tpGenLdgr.ResumeLayout(false);
            this.tpGenLdgr.PerformLayout();
            this.gbxGL_Year.ResumeLayout(false);
            this.gbxBS_Year.ResumeLayout(false);
            this.tpTrialBal.ResumeLayout(false);
            this.tpTrialBal.PerformLayout();
            this.gbxTB_Year.ResumeLayout(false);
            this.tpBS.ResumeLayout(false);
            this.tpBS.PerformLayout();
            this.tpVchrReg.ResumeLayout(false);
            this.tpVchrReg.PerformLayout();
            this.gbxVR_Year.ResumeLayout(false);
            this.gbxCCS_Year.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tpPL.ResumeLayout(false);
            this.tpPL.PerformLayout();
            this.gbxPL_Year.ResumeLayout(false);
            this.tpCostCenSmmry.ResumeLayout(false);
            this.tpCostCenSmmry.PerformLayout();
            this.tpAccSmmry.ResumeLayout(false);
            this.tpAccSmmry.PerformLayout();
            this.gbxAS_Year.ResumeLayout(false);
            this.tpStFormingAcc.ResumeLayout(false);
            this.tpStFormingAcc.PerformLayout();
            this.gbxSFA_Year.ResumeLayout(false);
            this.tpDefault.ResumeLayout(false);
            this.gbxOutputFormat.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
