/*
 * Shows a dialog of options for one accounting report, picked by an eModules value, and writes the
 * user's choices into the ReportOptionsBasic object passed in. The constructor stores the module
 * and builds a BindingForm for the options' runtime type. CustomInitialize then keeps only that
 * report's tab page, tags the radio groups, fills any account list and binds controls to the
 * options. Year radio handlers reset the default date range and, for reports with account lists,
 * reload the list from the current or next year's data. On Ok, DataEntryValid checks dates and
 * ticked accounts, ClickBtnOk copies radio and list choices into the typed options, WriteValue
 * pushes bound values back, and the form closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using abstraction.tattva.winforms;
using sellaVex.Library;
using ixdeVo.Library;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using Keys = System.Windows.Forms.Keys;
using Timer = System.Windows.Forms.Timer;

namespace ixdeVo.Reports.old {
    /// <summary>
    /// One dialog serves all eight report kinds; each kind owns a tab page and a set of controls
    /// whose names share a prefix such as TB_, GL_ or SFA_. Every switch on mModule in this class
    /// must list the same eight cases, or a report loses its setup, validation or saved values.
    /// </summary>
    public class
        FrmRepOptsFa : System.Windows.Forms.Form {

        /// <summary>
        /// Chooses the tab page, the radio groups, the validation and the options subclass used
        /// everywhere else. A value outside the eight report cases leaves tpDefault showing, and
        /// only the output format is tagged and bound.
        /// </summary>
        eModules mModule = eModules.None;

        #region Constructor
        /// <summary>
        /// The caller must pass options whose concrete type matches pModule, such as RoGenLedger
        /// for Report_GenLdgr, because later methods cast mRepOptions to that type and throw
        /// InvalidCastException otherwise.
        /// </summary>
        public FrmRepOptsFa( cyraVel.Common.eModules pModule, ReportOptionsBasic pOptions ) {
            this.mModule = pModule;
            mRepOptions = pOptions;

            // The BindingForm must exist before CustomInitialize, which calls Bind and
            // SetDataAttributes on it.
            mBindingForm = new BindingForm( mRepOptions.GetType() );

            // Cancel is the result unless ClickBtnOk passes validation, so closing by the title
            // bar or the Cancel button reports Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.InitializeComponent();
            // Runs after InitializeComponent because it reads and removes the designer-created
            // controls and tab pages.
            CustomInitialize();
        }   //  End of Constructor()
        #endregion

        /// <summary>
        /// Since we want to have our own way of initialization, we are writing our own way of setting.
        /// </summary>
        private void CustomInitialize() {

            // A single ToolTip instance carries the hints for the four output-format controls.
            ToolTip ToolTip1 = new ToolTip();

            ToolTip1.SetToolTip( rbOutputFormatText, "Prepares the REPORT in TEXT format  &  is suitable for Dot-Matrix Printers . . ." );
            ToolTip1.SetToolTip( cbxPrintSpecialCharacters, "Keeping this Ticked, will take care of PAGE alignments like Condensed, Semicondensed etc. in TEXT Printing . . ." );
            ToolTip1.SetToolTip( rbOutputFormatExcel_Csv, "Prepares the REPORT in 'csv' format  &  is suitable for EXCEL like Spreadsheets . . ." );
            ToolTip1.SetToolTip( rbOutputFormatODT, "Prepares the REPORT in DOCUMENT format  &  is suitable for LASER / INKJET Printers . . ." );

            // tpDefault, which only says no more options exist, stays selected when mModule
            // matches none of the cases below.
            TabPage selTabPage = tpDefault;

            switch( mModule ) {
                case eModules.Report_TrialBal:

                    selTabPage = tpTrialBal;
                    // Tags each TB_Year radio with an eYear value by matching the enum names.
                    // ClickBtnOk later reads the checked one back through GetCheckedRadioValue
                    // with the same prefix and names.
                    WinFormsUtils.AssignRadioTags( this, "TB_Year", Enum.GetNames( typeof( eYear ) ), (eYear[])Enum.GetValues( typeof( eYear ) ) );

                    break;

                case eModules.Report_ProfitLoss:

                    selTabPage = tpPL;

                    // The tick comes from a user parameter; only the exact string "Y" ticks it, so
                    // a missing or differently cased value leaves it clear.
                    cbxPL_GrpHdg.Checked = mRepOptions.UserParams.GetValueByPFixCd( "UpFa_PL_GrpHdg" ) == "Y";
                    WinFormsUtils.AssignRadioTags( this, "PL_Year", Enum.GetNames( typeof( eYear ) ), (eYear[])Enum.GetValues( typeof( eYear ) ) );

                    break;

                case eModules.Report_BalSheet:

                    selTabPage = tpBS;

                    WinFormsUtils.AssignRadioTags( this, "BS_Year", Enum.GetNames( typeof( eYear ) ), (eYear[])Enum.GetValues( typeof( eYear ) ) );
                    // Fills the style combo from the paired description and value arrays.
                    // SicCmbBS_Style reads SelectedValue as an int, so the values placed here must
                    // be ints.
                    cyraVel.Common.ListControlItem.AssignListToListControl( cmbBS_PryntStyle, UtilsMain.StringPairs( BalSheetStyle.sDesc, BalSheetStyle.iValue, false ) );
                    break;

                case eModules.Report_GenLdgr:

                    selTabPage = tpGenLdgr;

                    WinFormsUtils.AssignRadioTags( this, "GL_Year", Enum.GetNames( typeof( eYear ) ), (eYear[])Enum.GetValues( typeof( eYear ) ) );
                    // The year handler only runs when a year radio changes, so the list is filled
                    // here once for the year radio checked at this point.
                    SetupAccountsForGenLedger();
                    cbxGL_AccOnNewPg.Checked = mRepOptions.UserParams.GetValueByPFixCd( "UpFa_GL_AccNewPg" ) == "Y";

                    break;

                case eModules.Report_CCSmry:

                    selTabPage = tpCostCenSmmry;

                    WinFormsUtils.AssignRadioTags( this, "CCS_Year", Enum.GetNames( typeof( eYear ) ), (eYear[])Enum.GetValues( typeof( eYear ) ) );
                    SetupAccountsForCCS();

                    break;

                case eModules.Report_AccSmry:

                    selTabPage = tpAccSmmry;

                    WinFormsUtils.AssignRadioTags( this, "AS_Year", Enum.GetNames( typeof( eYear ) ), (eYear[])Enum.GetValues( typeof( eYear ) ) );
                    SetupAccountsForAS();

                    break;

                case eModules.Report_VchrReg:

                    selTabPage = tpVchrReg;

                    WinFormsUtils.AssignRadioTags( this, "VR_Year", Enum.GetNames( typeof( eYear ) ), (eYear[])Enum.GetValues( typeof( eYear ) ) );
                    WinFormsUtils.AssignRadioTags( this, "VR_Order", Enum.GetNames( typeof( eVchrOrder ) ), (eVchrOrder[])Enum.GetValues( typeof( eVchrOrder ) ) );

                    break;

                case eModules.Report_StFormingAcc:

                    selTabPage = tpStFormingAcc;

                    WinFormsUtils.AssignRadioTags( this, "SFA_Year", Enum.GetNames( typeof( eYear ) ), (eYear[])Enum.GetValues( typeof( eYear ) ) );
                    SetupAccountsForStFormingAcc();
                    // Reads the same user parameter key as the General Ledger case, so both
                    // new-page ticks start from one stored setting.
                    cbxSFA_AccOnNewPg.Checked = mRepOptions.UserParams.GetValueByPFixCd( "UpFa_GL_AccNewPg" ) == "Y";

                    break;

            }   //  End of switch( mModule )

            // Every report page was added to tabControl in InitializeComponent; clearing and
            // re-adding leaves only the page for this module.
            tabControl.TabPages.Clear();
            tabControl.TabPages.Add( selTabPage );

            // Tags the output-format radios with eReportOutputFormat values; this runs for every
            // module, including the default page.
            WinFormsUtils.AssignRadioTags( this, "OutputFormat", Enum.GetNames( typeof( cyraVel.Common.eReportOutputFormat ) ), (cyraVel.Common.eReportOutputFormat[])Enum.GetValues( typeof( cyraVel.Common.eReportOutputFormat ) ) );

            // Bind must follow the radio tagging above; SetDataAttributes then applies its
            // attributes to the bound controls.
            mBindingForm.Bind( this, mRepOptions );
            mBindingForm.SetDataAttributes( this );

            // Set after binding, so the dialog always opens with Text output checked, whatever
            // value the bound options held.
            rbOutputFormatText.Checked = true;

        }   //  End of CustomInitialize()

        /// <summary>
        /// Fills the account list for the general ledger.
        /// </summary>
        private void SetupAccountsForGenLedger() {

            // The cast throws if the options object is not a RoGenLedger, so this is only reached
            // for Report_GenLdgr.
            RoGenLedger locOptions = (RoGenLedger)this.mRepOptions;
            // Current year reads CurrAccInfo and Next year reads NextAccInfo; the other
            // SetupAccountsFor methods follow the same rule with their own radio and options type.
            FaClyAccInfo selAccInfo = rbGL_YearCurrent.Checked ? locOptions.CurrAccInfo : locOptions.NextAccInfo;

            SetupAccountsInLv( lvGL_AccNames, selAccInfo );
        }   //  End of SetupAccountsForGenLedger()

        /// <summary>
        /// Fills the account list for the statement forming part of accounts.
        /// </summary>
        private void SetupAccountsForStFormingAcc() {

            // Same pattern as SetupAccountsForGenLedger, for RoStFormingAcc and the SFA controls.
            RoStFormingAcc locOptions = (RoStFormingAcc)this.mRepOptions;
            FaClyAccInfo selAccInfo = rbSFA_YearCurrent.Checked ? locOptions.CurrAccInfo : locOptions.NextAccInfo;

            SetupAccountsInLv( lvSFA_AccNames, selAccInfo );
        }   //  End of SetupAccountsForStFormingAcc()

        /// <summary>
        /// Reloads the Account Summary list from the year picked by rbAS_YearCurrent; the cast
        /// requires RoAccSmry options.
        /// </summary>
        private void SetupAccountsForAS() {

            RoAccSmry locOptions = (RoAccSmry)this.mRepOptions;
            FaClyAccInfo selAccInfo = rbAS_YearCurrent.Checked ? locOptions.CurrAccInfo : locOptions.NextAccInfo;

            SetupAccountsInLv( lvAS_AccNames, selAccInfo );
        }   //  End of SetupAccountsForAS()

        /// <summary>
        /// Reloads the Cost Centre Summary list from the year picked by rbCCS_YearCurrent; the cast
        /// requires RoCostCntrSmry options.
        /// </summary>
        private void SetupAccountsForCCS() {

            RoCostCntrSmry locOptions = (RoCostCntrSmry)this.mRepOptions;
            FaClyAccInfo selAccInfo = rbCCS_YearCurrent.Checked ? locOptions.CurrAccInfo : locOptions.NextAccInfo;

            SetupAccountsInLv( lvCCS_AccNames, selAccInfo );
        }   //  End of SetupAccountsForCCS()

        /// <summary>
        /// Rebuilds one account list: old items, and the ticks on them, are discarded before the
        /// new year's accounts are added.
        /// </summary>
        private void SetupAccountsInLv( ListView lv, FaClyAccInfo lSelAccInfo ) {

            lv.Items.Clear();

            Dictionary<long, Fa_Cly_Group> accGrpDict = lSelAccInfo.Dictionary;

            // Builds a new collection from the master account data so the sort below reorders this
            // collection and not the stored source.
            FaClyAccColl allAccounts = new FaClyAccColl( lSelAccInfo.MstClyAccMn );
            // Groups accounts using the group dictionary, so the list shows accounts in group
            // order rather than master order.
            allAccounts.SortByGroups( accGrpDict );

            foreach( Fa_Cly_Acc thisAcc in allAccounts ) {
                // GetCheckedAccountsFromLv casts each item's Tag to Fa_Cly_Acc, so every item
                // added here must carry its account in Tag.
                lv.Items.Add( thisAcc.LviForGlOptions( accGrpDict ) );
            }   //  End of Loop

        }   //  End of SetupAccountsInLv()

        /// <summary>
        /// Does nothing when validation fails, so the form stays open with DialogResult still
        /// Cancel and the user can correct the input.
        /// </summary>
        private void ClickBtnOk( object sender, EventArgs e ) {

            if( DataEntryValid() ) {

                // Radio choices are not bound through mBindingForm, so each case casts the options
                // to its report type and copies the checked radio value by its tag prefix.
                switch( mModule ) {

                    case eModules.Report_TrialBal:
                        RoTrialBal locTrialBal = (RoTrialBal)this.mRepOptions;
                        locTrialBal.TB_Year = WinFormsUtils.GetCheckedRadioValue<eYear>( this, "TB_Year", Enum.GetNames( typeof( eYear ) ) );
                        break;

                    case eModules.Report_ProfitLoss:
                        RoProfitLoss locProfitLoss = (RoProfitLoss)this.mRepOptions;
                        locProfitLoss.PL_Year = WinFormsUtils.GetCheckedRadioValue<eYear>( this, "PL_Year", Enum.GetNames( typeof( eYear ) ) );
                        break;

                    case eModules.Report_BalSheet:
                        RoBalSheet locBalSheet = (RoBalSheet)this.mRepOptions;
                        locBalSheet.BS_Year = WinFormsUtils.GetCheckedRadioValue<eYear>( this, "BS_Year", Enum.GetNames( typeof( eYear ) ) );
                        break;

                    case eModules.Report_GenLdgr:
                        RoGenLedger locGenLdgr = (RoGenLedger)this.mRepOptions;
                        locGenLdgr.GL_Year = WinFormsUtils.GetCheckedRadioValue<eYear>( this, "GL_Year", Enum.GetNames( typeof( eYear ) ) );
                        // Stores the ticked accounts as an array; DataEntryValid has already
                        // ensured it has at least one entry.
                        locGenLdgr.SelFaClyAccs = GetCheckedAccountsFromLv( lvGL_AccNames );
                        break;

                    case eModules.Report_CCSmry:
                        RoCostCntrSmry locCCSmry = (RoCostCntrSmry)this.mRepOptions;
                        locCCSmry.CCS_Year = WinFormsUtils.GetCheckedRadioValue<eYear>( this, "CCS_Year", Enum.GetNames( typeof( eYear ) ) );
                        locCCSmry.SelFaClyAccs = GetCheckedAccountsFromLv( lvCCS_AccNames );
                        break;

                    case eModules.Report_AccSmry:
                        RoAccSmry locAccSmry = (RoAccSmry)this.mRepOptions;
                        locAccSmry.AS_Year = WinFormsUtils.GetCheckedRadioValue<eYear>( this, "AS_Year", Enum.GetNames( typeof( eYear ) ) );
                        locAccSmry.SelFaClyAccs = GetCheckedAccountsFromLv( lvAS_AccNames );
                        break;

                    case eModules.Report_VchrReg:
                        RoVchrReg locVchrReg = (RoVchrReg)this.mRepOptions;
                        locVchrReg.VR_Year = WinFormsUtils.GetCheckedRadioValue<eYear>( this, "VR_Year", Enum.GetNames( typeof( eYear ) ) );
                        // Reads the order radios tagged in CustomInitialize; the designer checks
                        // rbVR_OrderVchrDt first, so one order value is always checked.
                        locVchrReg.VR_Order = WinFormsUtils.GetCheckedRadioValue<eVchrOrder>( this, "VR_Order", Enum.GetNames( typeof( eVchrOrder ) ) );
                        break;

                    case eModules.Report_StFormingAcc:
                        RoStFormingAcc locStFormAcc = (RoStFormingAcc)this.mRepOptions;
                        locStFormAcc.SFA_Year = WinFormsUtils.GetCheckedRadioValue<eYear>( this, "SFA_Year", Enum.GetNames( typeof( eYear ) ) );
                        locStFormAcc.SelFaClyAccs = GetCheckedAccountsFromLv( lvSFA_AccNames );
                        break;

                }   //  End of switch( mModule )

                // Setting DialogResult lets the caller see OK after the form closes below.
                this.DialogResult = DialogResult.OK;
                // Copies the values of the bound controls, such as dates and ticks, into the
                // options after the typed fields above are set.
                mBindingForm.WriteValue( this, mRepOptions );
                this.Close();

            }   //  End of if( DataEntryValid() )
        }   //  End of ClickBtnOk()

        /// <summary>
        /// Returns an empty array when nothing is ticked. Items keep the order in which the list
        /// holds them, which SetupAccountsInLv set by group.
        /// </summary>
        private Fa_Cly_Acc[] GetCheckedAccountsFromLv( ListView lv ) {

            List<Fa_Cly_Acc> retList = new List<Fa_Cly_Acc>();

            foreach( ListViewItem thisLvi in lv.CheckedItems ) {

                // The cast fails if an item's Tag holds anything other than a Fa_Cly_Acc.
                retList.Add( (Fa_Cly_Acc)thisLvi.Tag );
            }   //  End of Loop

            return retList.ToArray();

        }   //  End of GetCheckedAccountsFromLv()


        /// <summary>
        /// Returns true for modules with no case. Each check shows its own message box, so more
        /// than one message may appear when several checks fail.
        /// </summary>
        private bool DataEntryValid() {

            bool validity = true;

            switch( mModule ) {

                case eModules.Report_TrialBal:
                    // Only the placeholder test runs here; the year range is checked by the
                    // Validating handler when the box loses focus.
                    validity = ValidToDates( tbTB_DtTo_Str.Text );
                    // Focus moves to the date box whether or not the date passed, so after a
                    // failure the user lands on the field to fix.
                    tbTB_DtTo_Str.Focus();
                    break;

                case eModules.Report_ProfitLoss:
                    validity = ValidToDates( tbPL_DtTo_Str.Text );
                    tbPL_DtTo_Str.Focus();
                    break;

                case eModules.Report_BalSheet:
                    validity = ValidToDates( tbBS_DtTo_Str.Text );
                    tbBS_DtTo_Str.Focus();

                    break;

                case eModules.Report_GenLdgr:
                    // The date check's result is overwritten with false below if no account is
                    // ticked. The valid-date state alone never hides the empty-list error.
                    validity = ValidFromToDates( tbGL_DtFrom_Str.Text, tbGL_DtTo_Str.Text );
                    tbGL_DtFrom_Str.Focus();

                    // With no ticked accounts the list takes focus last, after the date box, so it
                    // is the control the user is left on.
                    if( lvGL_AccNames.CheckedItems.Count == 0 ) {
                        validity = false;
                        lvGL_AccNames.Focus();
                        MessageBox.Show( "No ACCOUNTS Selected for General Ledger  ??", "Select ACCOUNT  &  Proceed . . .", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    }   //  End of if( lvGL_AccNames.CheckedItems.Count == 0 )

                    break;

                case eModules.Report_CCSmry:
                    validity = ValidFromToDates( tbCCS_DtFrom_Str.Text, tbCCS_DtTo_Str.Text );
                    tbCCS_DtFrom_Str.Focus();

                    if( lvCCS_AccNames.CheckedItems.Count == 0 ) {
                        validity = false;
                        lvCCS_AccNames.Focus();
                        MessageBox.Show( "No ACCOUNTS Selected for Cost Centre Summary Report  ??", "Select ACCOUNT  &  Proceed . . .", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    }   //  End of if( lvCCS_AccNames.CheckedItems.Count == 0 )

                    break;

                case eModules.Report_AccSmry:
                    validity = ValidFromToDates( tbAS_DtFrom_Str.Text, tbAS_DtTo_Str.Text );
                    tbAS_DtFrom_Str.Focus();

                    if( lvAS_AccNames.CheckedItems.Count == 0 ) {
                        validity = false;
                        lvAS_AccNames.Focus();
                        MessageBox.Show( "No ACCOUNTS Selected for ACCOUNT Summary Report  ??", "Select ACCOUNT  &  Proceed . . .", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    }   //  End of if( lvAS_AccNames.CheckedItems.Count == 0 )

                    break;

                case eModules.Report_VchrReg:
                    // Voucher Register has no account list, so only the date pair decides
                    // validity.
                    validity = ValidFromToDates( tbVR_DtFrom_Str.Text, tbVR_DtTo_Str.Text );
                    tbVR_DtFrom_Str.Focus();
                    break;

                case eModules.Report_StFormingAcc:
                   validity = ValidFromToDates( tbSFA_DtFrom_Str.Text, tbSFA_DtTo_Str.Text );
                   tbSFA_DtFrom_Str.Focus();

                   if( lvSFA_AccNames.CheckedItems.Count == 0 ) {
                       validity = false;
                       lvSFA_AccNames.Focus();
                       MessageBox.Show( "No ACCOUNTS Selected for Statement ??", "Select ACCOUNT  &  Proceed . . .", MessageBoxButtons.OK, MessageBoxIcon.Error );
                   }   //  End of if( lvSFA_AccNames.CheckedItems.Count == 0 )

                    break;

            }   //  End of switch( mModule )

            // Holds the result of the last check in the module's case.
            return validity;
        }


        #region All Event Handlers for Trial Balance

        /// <summary>
        /// Wired to both year radios, so it runs once for the radio being cleared and once for the
        /// one being checked; both runs read rbTB_YearCurrent and write the same text.
        /// </summary>
        private void ChkChngdTB_Year( object sender, EventArgs e ) {

            // Current year ends on 31/03/ plus SYr and Next year on 31/03/ plus EYr; the text
            // overwrites whatever the user typed.
            tbTB_DtTo_Str.Text =
                rbTB_YearCurrent.Checked ?
                "31/03/" + Constants.SYr :
                "31/03/" + Constants.EYr;

        }   //  End of ChkChngdTB_Year()

        /// <summary>
        /// The placeholder text skips the range check, so an untouched box passes here and is
        /// caught by DataEntryValid on Ok.
        /// </summary>
        private void VldtngDate_TB( object sender, CancelEventArgs e ) {

            if( tbTB_DtTo_Str.Text != "dd/mm/yyyy" ) {
                VldtngValidDate_FT( rbTB_YearCurrent.Checked, "Trial Balance", sender, e );
            }   //  End of if( tbTB_DtTo_Str.Text != "dd/mm/yyyy" )

        }   //  End of VldtngDate_TB()

        #endregion

        #region All Event Handlers for Profit & Loss A/c

        private void ChkChngdPL_Year( object sender, EventArgs e ) {

            // Same rule as the Trial Balance handler: 31/03/SYr for Current year, 31/03/EYr for
            // Next year.
            tbPL_DtTo_Str.Text =
                 rbPL_YearCurrent.Checked ?
                 "31/03/" + Constants.SYr :
                 "31/03/" + Constants.EYr;

        }   //  End of ChkChngdPL_Year()

        /// <summary>
        /// Checks the Profit &amp; Loss end date against the chosen year's range unless it still
        /// holds the placeholder.
        /// </summary>
        private void VldtngDate_PL( object sender, CancelEventArgs e ) {

            if( tbPL_DtTo_Str.Text != "dd/mm/yyyy" ) {
                VldtngValidDate_FT( rbPL_YearCurrent.Checked, "Profit & Loss A/c", sender, e );
            }   //  End of if( tbPL_DtTo_Str.Text != "dd/mm/yyyy" )

        }   //  End of VldtngDate_PL()

        #endregion

        #region All Event Handlers for Balance Sheet

        private void ChkChngdBS_Year( object sender, EventArgs e ) {

            // Same date rule as Trial Balance and Profit & Loss.
            tbBS_DtTo_Str.Text =
                rbBS_YearCurrent.Checked ?
                "31/03/" + Constants.SYr :
                "31/03/" + Constants.EYr;

            // Unlike the other year handlers, this writes the bound values straight into the
            // options each time the Balance Sheet year changes.
            mBindingForm.WriteValue( this, mRepOptions );
        }   //  End of ChkChngdBS_Year()

        /// <summary>
        /// Checks the Balance Sheet date against the chosen year's range unless it still holds the
        /// placeholder.
        /// </summary>
        private void VldtngDate_BS( object sender, CancelEventArgs e ) {

            if( tbBS_DtTo_Str.Text != "dd/mm/yyyy" ) {
                VldtngValidDate_FT( rbBS_YearCurrent.Checked, "Balance Sheet", sender, e );
            }   //  End of if( tbBS_DtTo_Str.Text != "dd/mm/yyyy" )

        }   //  End of VldtngDate_BS()

        /// <summary>
        /// Stores the picked style at once instead of waiting for Ok; the cast to RoBalSheet holds
        /// because only the Balance Sheet case fills this combo.
        /// </summary>
        private void SicCmbBS_Style( object sender, EventArgs e ) {

            if( sender is ComboBox ) {

                ComboBox cmbSel = (ComboBox)sender;
                // Unboxing requires SelectedValue to be a boxed int, matching the values given in
                // CustomInitialize.
                int iSel = (int)cmbSel.SelectedValue;

                RoBalSheet locBalSheet = (RoBalSheet)this.mRepOptions;
                locBalSheet.BS_PryntStyle = iSel;
            }   //  End of if( sender is ComboBox )

        }   //  End of SicCmbBS_Style()


        #endregion

        #region All Event Handlers for Gen. Ledger

        /// <summary>
        /// Sets both ends of the range: for Current year 01/04/PYr to 31/03/SYr, for Next year
        /// 01/04/SYr to 31/03/EYr.
        /// </summary>
        private void ChkChngdGL_Year( object sender, EventArgs e ) {

            tbGL_DtFrom_Str.Text =
                rbGL_YearCurrent.Checked ?
                "01/04/" + Constants.PYr :
                "01/04/" + Constants.SYr;

            tbGL_DtTo_Str.Text =
                rbGL_YearCurrent.Checked ?
                "31/03/" + Constants.SYr :
                "31/03/" + Constants.EYr;

            // Switching year reloads the account list from the other year's data, discarding the
            // user's ticks.
            SetupAccountsForGenLedger();
        }   //  End of ChkChngdGL_Year()

        /// <summary>
        /// Shared by the From and To boxes; the sender decides which text is checked, and the year
        /// radio decides the allowed range.
        /// </summary>
        private void VldtngDate_GL( object sender, CancelEventArgs e ) {

            TextBox tb = (TextBox)sender;
            if( tb.Text != "dd/mm/yyyy" ) {
                VldtngValidDate_FT( rbGL_YearCurrent.Checked, "General Ledger", sender, e );
            }   //  End of if( tb.Text != "dd/mm/yyyy" )

        }   //  End of VldtngDate_GL()

        /// <summary>
        /// Sets every item to the box's state, so clearing Select All also clears items ticked one
        /// by one.
        /// </summary>
        private void ChkChngdGL_SelectAll( object sender, EventArgs e ) {

            foreach( ListViewItem thisItem in lvGL_AccNames.Items ) {
                thisItem.Checked = cbxGL_SelectAll.Checked;
            }   //  End of Loop

        }   //  End of ChkChngdGL_SelectAll()

        #endregion

        #region All Event Handlers for Cost Centre Summary Report

        /// <summary>
        /// Same range rule as the General Ledger handler, then reloads the Cost Centre list for the
        /// chosen year.
        /// </summary>
        private void ChkChngdCCS_Year( object sender, EventArgs e ) {

            tbCCS_DtFrom_Str.Text =
                rbCCS_YearCurrent.Checked ?
                "01/04/" + Constants.PYr :
                "01/04/" + Constants.SYr;

            tbCCS_DtTo_Str.Text =
                rbCCS_YearCurrent.Checked ?
                "31/03/" + Constants.SYr :
                "31/03/" + Constants.EYr;

            SetupAccountsForCCS();
        }   //  End of ChkChngdCCS_Year()

        /// <summary>
        /// Shared by both Cost Centre date boxes; checks the sender's text against the chosen
        /// year's range.
        /// </summary>
        private void VldtngDate_CCS( object sender, CancelEventArgs e ) {

            TextBox tb = (TextBox)sender;
            if( tb.Text != "dd/mm/yyyy" ) {
                VldtngValidDate_FT( rbCCS_YearCurrent.Checked, "Cost Centre Summary", sender, e );
            }   //  End of if( tb.Text != "dd/mm/yyyy" )

        }   //  End of VldtngDate_CCS()

        /// <summary>
        /// Sets every Cost Centre item to the Select All state, so clearing it clears every tick.
        /// </summary>
        private void ChkChngdCCS_SelectAll( object sender, EventArgs e ) {

            foreach( ListViewItem thisItem in lvCCS_AccNames.Items ) {
                thisItem.Checked = cbxCCS_SelectAll.Checked;
            }   //  End of Loop

        }   //  End of ChkChngdCCS_SelectAll()

        #endregion

        #region All Event Handlers for Account Summary Report

        /// <summary>
        /// Same range rule as the General Ledger handler, then reloads the Account Summary list for
        /// the chosen year.
        /// </summary>
        private void ChkChngdAS_Year( object sender, EventArgs e ) {

            tbAS_DtFrom_Str.Text =
                rbAS_YearCurrent.Checked ?
                "01/04/" + Constants.PYr :
                "01/04/" + Constants.SYr;

            tbAS_DtTo_Str.Text =
                rbAS_YearCurrent.Checked ?
                "31/03/" + Constants.SYr :
                "31/03/" + Constants.EYr;

            SetupAccountsForAS();
        }   //  End of ChkChngdAS_Year()

        /// <summary>
        /// Shared by both Account Summary date boxes; checks the sender's text against the chosen
        /// year's range.
        /// </summary>
        private void VldtngDate_AS( object sender, CancelEventArgs e ) {

            TextBox tb = (TextBox)sender;
            if( tb.Text != "dd/mm/yyyy" ) {
                VldtngValidDate_FT( rbAS_YearCurrent.Checked, "Account Summary", sender, e );
            }   //  End of if( tb.Text != "dd/mm/yyyy" )

        }   //  End of VldtngDate_AS()

        /// <summary>
        /// Sets every Account Summary item to the Select All state, so clearing it clears every
        /// tick.
        /// </summary>
        private void ChkChngdAS_SelectAll( object sender, EventArgs e ) {

            foreach( ListViewItem thisItem in lvAS_AccNames.Items ) {
                thisItem.Checked = cbxAS_SelectAll.Checked;
            }   //  End of Loop

        }   //  End of ChkChngdAS_SelectAll()

        #endregion

        #region All Event Handlers for Statement Forming Part of Accounts

        /// <summary>
        /// Same range rule as the General Ledger handler, then reloads the statement's account list
        /// for the chosen year.
        /// </summary>
        private void ChkChngdSFA_Year( object sender, EventArgs e ) {

            tbSFA_DtFrom_Str.Text =
                    rbSFA_YearCurrent.Checked ?
                    "01/04/" + Constants.PYr :
                    "01/04/" + Constants.SYr;

            tbSFA_DtTo_Str.Text =
                rbSFA_YearCurrent.Checked ?
                "31/03/" + Constants.SYr :
                "31/03/" + Constants.EYr;

            SetupAccountsForStFormingAcc();
        }   //  End of ChkChngdSFA_Year()

        /// <summary>
        /// Shared by both statement date boxes; checks the sender's text against the chosen year's
        /// range.
        /// </summary>
        private void VldtngDate_SFA( object sender, CancelEventArgs e ) {

            TextBox tb = (TextBox)sender;
            if( tb.Text != "dd/mm/yyyy" ) {
                VldtngValidDate_FT( rbSFA_YearCurrent.Checked, "Statement Forming Part of Account", sender, e );
            }   //  End of if( tb.Text != "dd/mm/yyyy" )

        }   //  End of VldtngDate_SFA()

        /// <summary>
        /// Sets every statement item to the Select All state, so clearing it clears every tick.
        /// </summary>
        private void ChkChngdSFA_SelectAll( object sender, EventArgs e ) {

            foreach( ListViewItem thisItem in lvSFA_AccNames.Items ) {
                thisItem.Checked = cbxSFA_SelectAll.Checked;
            }   //  End of Loop

        }   //  End of ChkChngdSFA_SelectAll()

        #endregion

        #region All Event Handlers for Voucher Register

        /// <summary>
        /// Same range rule as the General Ledger handler; there is no account list to reload for
        /// this report.
        /// </summary>
        private void ChkChngdVR_Year( object sender, EventArgs e ) {

            tbVR_DtFrom_Str.Text =
                 rbVR_YearCurrent.Checked ?
                 "01/04/" + Constants.PYr :
                 "01/04/" + Constants.SYr;

            tbVR_DtTo_Str.Text =
                rbVR_YearCurrent.Checked ?
                "31/03/" + Constants.SYr :
                "31/03/" + Constants.EYr;
        }   //  End of ChkChngdVR_Year()

        /// <summary>
        /// Shared by both Voucher Register date boxes; checks the sender's text against the chosen
        /// year's range.
        /// </summary>
        private void VldtngDate_VR( object sender, CancelEventArgs e ) {

            TextBox tb = (TextBox)sender;
            if( tb.Text != "dd/mm/yyyy" ) {
                VldtngValidDate_FT( rbVR_YearCurrent.Checked, "Voucher Register", sender, e );
            }   //  End of if( tb.Text != "dd/mm/yyyy" )

        }   //  End of VldtngDate_VR()

        #endregion

        #region My region

        /// <summary>
        /// Equal dates pass; only a To date earlier than the From date fails. For example From
        /// 01/04/X and To 31/03/X fails the second test.
        /// </summary>
        private bool ValidFromToDates( string sFrom, string sTo ) {

            bool valid = true;

            // A box still holding the placeholder counts as empty; the date comparison runs only
            // when both boxes hold something else.
            if( sFrom.Equals( "dd/mm/yyyy" ) || sTo.Equals( "dd/mm/yyyy" ) ) {
                MessageBox.Show( "From / To - Dates cannot be Empty !!", "Empty Dates . . .", MessageBoxButtons.OK, MessageBoxIcon.Error );
                valid = false;
            } else if( sTo.StringToDate() < sFrom.StringToDate() ) {
                MessageBox.Show( "To Date should be >= From Date !!\n\nPlease correct & Proceed . . .", "Invalid Date . . .", MessageBoxButtons.OK, MessageBoxIcon.Error );
                valid = false;
            }   //  End of if( sFrom.Equals( "dd/mm/yyyy" ) || sTo.Equals( "dd/mm/yyyy" ) )

            return valid;
        }   //  End of ValidFromToDates()

        /// <summary>
        /// Only rejects the placeholder; whether the date lies inside the chosen year is left to
        /// the Validating handler.
        /// </summary>
        private bool ValidToDates( string sTo ) {

            bool valid = true;

            if( sTo.Equals( "dd/mm/yyyy" ) ) {
                MessageBox.Show( "Upto - Date cannot be Empty !!", "Empty Date . . .", MessageBoxButtons.OK, MessageBoxIcon.Error );
                valid = false;
            }   //  End of if( sTo.Equals( "dd/mm/yyyy" ) )

            return valid;
        }   //  End of ValidToDates()

        /// <summary>
        /// Passes the focus event on to UtilsDate; wired to the Enter event of most date boxes,
        /// though not the Voucher Register ones.
        /// </summary>
        private void
            EnterDate( object sender, EventArgs e ) {
            UtilsDate.EnterDate( sender, e );
        }   //  End of EnterDate()

        /// <summary>
        /// Passes the leave event on to UtilsDate; wired to the same date boxes as EnterDate.
        /// </summary>
        private void
            LeaveDate( object sender, EventArgs e ) {
            UtilsDate.LeaveDate( sender, e );
        }   //  End of LeaveDate()

        /// <summary>
        /// Allows dates from 1 April of iYear through 31 March of iYear + 1, inclusive. With
        /// bCurrYr true and PYr 2023, the range is 01/04/2023 to 31/03/2024; with false it starts
        /// at SYr instead.
        /// </summary>
        private void VldtngValidDate_FT( bool bCurrYr, string sHdg, object sender, CancelEventArgs e ) {

            int iYear = bCurrYr ?
                Constants.PYr :
                Constants.SYr;
            DateTime dFrom = new DateTime( iYear, 4, 1 );
            DateTime dTo = new DateTime( iYear + 1, 3, 31 );

            TextBox tb = (TextBox)sender;
            // The text is read once here, before UtilsDate.ValidatingDate runs, and this copy is
            // the one parsed below.
            string strInputDate = tb.Text;

            if( !strInputDate.Equals( "dd/mm/yyyy" ) ) {

                // The format check runs first. The date is read below only when this
                // check leaves e.Cancel false.
                UtilsDate.ValidatingDate( sender, e );

                // A format failure has already cancelled the event, so the range test runs only on
                // text that parsed as a date.
                if( !e.Cancel ) {

                    var dInput = strInputDate.StringToDate();

                    if( dInput < dFrom || dInput > dTo ) {
                        MessageBox.Show( sHdg + " Dates should be between  [" + dFrom.ToString( "dd/MM/yyyy" ) + "  &  " + dTo.ToString( "dd/MM/yyyy" ) + "]", "Invalid Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Question );
                        // Cancelling keeps focus in the box until the user enters a date inside
                        // the range or the placeholder.
                        e.Cancel = true;
                    }   //  End of if( dInput < dFrom || dInput > dTo )

                }   //  End of if( ! e.Cancel )

            }   //  End of if( ! strInputDate.Equals( "dd/mm/yyyy" ) )

        }   //  End of VldtngValidDate_FT()

        /// <summary>
        /// Never cancels; it only replaces the text with the parsed number's string form. It is
        /// wired to the two voucher-number boxes, which the designer disables.
        /// </summary>
        private void VldtgNumeric( object sender, CancelEventArgs e ) {

            TextBox tb = (TextBox)sender;

            tb.Text = tb.Text.GiveDouble().ToString();

        }   //  End of VldtgNumeric()
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void
            Dispose( bool disposing ) {
            // Disposes the container only when called from Dispose() rather than a finalizer, and
            // only if it was created.
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates every control and adds all report pages to tabControl; CustomInitialize later
        /// removes all but one. Each Current-year radio is set checked before its CheckedChanged
        /// handler is attached, so no year handler runs during construction, and each date box
        /// starts with the placeholder "dd/mm/yyyy", which the validation code treats as empty.
        /// </summary>
        private void
            InitializeComponent() {
            this.cbxGL_SelectAll = new System.Windows.Forms.CheckBox();
            this.cbxCCS_Tformat = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rbVR_OrderVchrNo = new System.Windows.Forms.RadioButton();
            this.rbPL_YearNext = new System.Windows.Forms.RadioButton();
            this.tbVR_DtFrom_Str = new System.Windows.Forms.TextBox();
            this.cbxTB_GrpHdg = new System.Windows.Forms.CheckBox();
            this.gbxVR_Order = new System.Windows.Forms.GroupBox();
            this.rbVR_OrderVchrDt = new System.Windows.Forms.RadioButton();
            this.tpGenLdgr = new System.Windows.Forms.TabPage();
            this.cbxGL_MnthlyTot = new System.Windows.Forms.CheckBox();
            this.cbxGL_AccOnNewPg = new System.Windows.Forms.CheckBox();
            this.lvGL_AccNames = new System.Windows.Forms.ListView();
            this.lvcGrp = new System.Windows.Forms.ColumnHeader();
            this.lvcAccNme = new System.Windows.Forms.ColumnHeader();
            this.tbGL_DtTo_Str = new System.Windows.Forms.TextBox();
            this.lblGL_DtTo_Str = new System.Windows.Forms.Label();
            this.tbGL_DtFrom_Str = new System.Windows.Forms.TextBox();
            this.lblGL_DtFrom_Str = new System.Windows.Forms.Label();
            this.gbxGL_Year = new System.Windows.Forms.GroupBox();
            this.rbGL_YearNext = new System.Windows.Forms.RadioButton();
            this.rbGL_YearCurrent = new System.Windows.Forms.RadioButton();
            this.cbxAS_SelectAll = new System.Windows.Forms.CheckBox();
            this.lblVR_DtFrom_Str = new System.Windows.Forms.Label();
            this.lblVR_VNoFrom = new System.Windows.Forms.Label();
            this.lblCCS_DtTo_Str = new System.Windows.Forms.Label();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.rbBS_YearNext = new System.Windows.Forms.RadioButton();
            this.gbxBS_Year = new System.Windows.Forms.GroupBox();
            this.rbBS_YearCurrent = new System.Windows.Forms.RadioButton();
            this.tpTrialBal = new System.Windows.Forms.TabPage();
            this.gbxTB_Year = new System.Windows.Forms.GroupBox();
            this.rbTB_YearNext = new System.Windows.Forms.RadioButton();
            this.rbTB_YearCurrent = new System.Windows.Forms.RadioButton();
            this.tbTB_DtTo_Str = new System.Windows.Forms.TextBox();
            this.lblTB_DtTo_Str = new System.Windows.Forms.Label();
            this.rbVR_YearCurrent = new System.Windows.Forms.RadioButton();
            this.lvAS_AccNames = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tpBS = new System.Windows.Forms.TabPage();
            this.cbxBS_AccAlfabetically = new System.Windows.Forms.CheckBox();
            this.cbxBS_Notes = new System.Windows.Forms.CheckBox();
            this.cbxBS_PrvYrDtls = new System.Windows.Forms.CheckBox();
            this.lblBS_PryntStyle = new System.Windows.Forms.Label();
            this.cmbBS_PryntStyle = new System.Windows.Forms.ComboBox();
            this.tbBS_DtTo_Str = new System.Windows.Forms.TextBox();
            this.lblBS_DtTo_Str = new System.Windows.Forms.Label();
            this.tbVR_VNoFrom = new System.Windows.Forms.TextBox();
            this.lblNoOptions = new System.Windows.Forms.Label();
            this.rbVR_YearNext = new System.Windows.Forms.RadioButton();
            this.rbAS_YearCurrent = new System.Windows.Forms.RadioButton();
            this.lblVR_VNoTo = new System.Windows.Forms.Label();
            this.tpVchrReg = new System.Windows.Forms.TabPage();
            this.tbVR_VNoTo = new System.Windows.Forms.TextBox();
            this.tbVR_DtTo_Str = new System.Windows.Forms.TextBox();
            this.lblVR_DtTo_Str = new System.Windows.Forms.Label();
            this.gbxVR_Year = new System.Windows.Forms.GroupBox();
            this.rbAS_YearNext = new System.Windows.Forms.RadioButton();
            this.tbAS_DtTo_Str = new System.Windows.Forms.TextBox();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.gbxCCS_Year = new System.Windows.Forms.GroupBox();
            this.rbCCS_YearNext = new System.Windows.Forms.RadioButton();
            this.rbCCS_YearCurrent = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpPL = new System.Windows.Forms.TabPage();
            this.cbxPL_PrvYrDtls = new System.Windows.Forms.CheckBox();
            this.cbxPL_Notes = new System.Windows.Forms.CheckBox();
            this.cbxPL_GrpHdg = new System.Windows.Forms.CheckBox();
            this.gbxPL_Year = new System.Windows.Forms.GroupBox();
            this.rbPL_YearCurrent = new System.Windows.Forms.RadioButton();
            this.tbPL_DtTo_Str = new System.Windows.Forms.TextBox();
            this.lblPL_DtTo_Str = new System.Windows.Forms.Label();
            this.tpCostCenSmmry = new System.Windows.Forms.TabPage();
            this.cbxCCS_AccOnNewPg = new System.Windows.Forms.CheckBox();
            this.cbxCCS_SelectAll = new System.Windows.Forms.CheckBox();
            this.lvCCS_AccNames = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tbCCS_DtTo_Str = new System.Windows.Forms.TextBox();
            this.tbCCS_DtFrom_Str = new System.Windows.Forms.TextBox();
            this.lblCCS_DtFrom_Str = new System.Windows.Forms.Label();
            this.tpAccSmmry = new System.Windows.Forms.TabPage();
            this.cbxAS_Tformat = new System.Windows.Forms.CheckBox();
            this.lblAS_DtTo_Str = new System.Windows.Forms.Label();
            this.tbAS_DtFrom_Str = new System.Windows.Forms.TextBox();
            this.lblAS_DtFrom_Str = new System.Windows.Forms.Label();
            this.gbxAS_Year = new System.Windows.Forms.GroupBox();
            this.tpStFormingAcc = new System.Windows.Forms.TabPage();
            this.cbxSFA_AccOnNewPg = new System.Windows.Forms.CheckBox();
            this.cbxSFA_SelectAll = new System.Windows.Forms.CheckBox();
            this.lvSFA_AccNames = new System.Windows.Forms.ListView();
            this.lvcSfaGrp = new System.Windows.Forms.ColumnHeader();
            this.lvcSfaAccNme = new System.Windows.Forms.ColumnHeader();
            this.tbSFA_DtTo_Str = new System.Windows.Forms.TextBox();
            this.lblSFA_DtTo_Str = new System.Windows.Forms.Label();
            this.tbSFA_DtFrom_Str = new System.Windows.Forms.TextBox();
            this.lblSFA_DtFrom_Str = new System.Windows.Forms.Label();
            this.gbxSFA_Year = new System.Windows.Forms.GroupBox();
            this.rbSFA_YearNext = new System.Windows.Forms.RadioButton();
            this.rbSFA_YearCurrent = new System.Windows.Forms.RadioButton();
            this.tpDefault = new System.Windows.Forms.TabPage();
            this.gbxOutputFormat = new System.Windows.Forms.GroupBox();
            this.rbOutputFormatExcel_Csv = new System.Windows.Forms.RadioButton();
            this.rbOutputFormatText = new System.Windows.Forms.RadioButton();
            this.rbOutputFormatODT = new System.Windows.Forms.RadioButton();
            this.cbxPrintSpecialCharacters = new System.Windows.Forms.CheckBox();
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
            this.cbxGL_SelectAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxGL_SelectAll.Font = new System.Drawing.Font( "Verdana", 7F, System.Drawing.FontStyle.Bold );
            this.cbxGL_SelectAll.Location = new System.Drawing.Point( 290, 59 );
            this.cbxGL_SelectAll.Name = "cbxGL_SelectAll";
            this.cbxGL_SelectAll.Size = new System.Drawing.Size( 92, 16 );
            this.cbxGL_SelectAll.TabIndex = 58;
            this.cbxGL_SelectAll.Text = "Select All  ?";
            this.cbxGL_SelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxGL_SelectAll.CheckedChanged += new System.EventHandler( this.ChkChngdGL_SelectAll );
            // 
            // cbxCCS_Tformat
            // 
            this.cbxCCS_Tformat.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxCCS_Tformat.Font = new System.Drawing.Font( "Verdana", 7F, System.Drawing.FontStyle.Bold );
            this.cbxCCS_Tformat.Location = new System.Drawing.Point( 298, 56 );
            this.cbxCCS_Tformat.Name = "cbxCCS_Tformat";
            this.cbxCCS_Tformat.Size = new System.Drawing.Size( 82, 16 );
            this.cbxCCS_Tformat.TabIndex = 77;
            this.cbxCCS_Tformat.Text = "T- Format";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point( 434, 248 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 88, 23 );
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // rbVR_OrderVchrNo
            // 
            this.rbVR_OrderVchrNo.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbVR_OrderVchrNo.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbVR_OrderVchrNo.Location = new System.Drawing.Point( 11, 51 );
            this.rbVR_OrderVchrNo.Name = "rbVR_OrderVchrNo";
            this.rbVR_OrderVchrNo.Size = new System.Drawing.Size( 119, 16 );
            this.rbVR_OrderVchrNo.TabIndex = 1;
            this.rbVR_OrderVchrNo.Text = "Vchr. No. wise";
            // 
            // rbPL_YearNext
            // 
            this.rbPL_YearNext.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbPL_YearNext.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbPL_YearNext.Location = new System.Drawing.Point( 11, 72 );
            this.rbPL_YearNext.Name = "rbPL_YearNext";
            this.rbPL_YearNext.Size = new System.Drawing.Size( 122, 16 );
            this.rbPL_YearNext.TabIndex = 1;
            this.rbPL_YearNext.Text = "Next  Ass.Year";
            this.rbPL_YearNext.CheckedChanged += new System.EventHandler( this.ChkChngdPL_Year );
            // 
            // tbVR_DtFrom_Str
            // 
            this.tbVR_DtFrom_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbVR_DtFrom_Str.Location = new System.Drawing.Point( 180, 129 );
            this.tbVR_DtFrom_Str.MaxLength = 12;
            this.tbVR_DtFrom_Str.Name = "tbVR_DtFrom_Str";
            this.tbVR_DtFrom_Str.Size = new System.Drawing.Size( 88, 21 );
            this.tbVR_DtFrom_Str.TabIndex = 81;
            this.tbVR_DtFrom_Str.Text = "dd/mm/yyyy";
            this.tbVR_DtFrom_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_VR );
            // 
            // cbxTB_GrpHdg
            // 
            this.cbxTB_GrpHdg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxTB_GrpHdg.Location = new System.Drawing.Point( 68, 209 );
            this.cbxTB_GrpHdg.Name = "cbxTB_GrpHdg";
            this.cbxTB_GrpHdg.Size = new System.Drawing.Size( 169, 18 );
            this.cbxTB_GrpHdg.TabIndex = 23;
            this.cbxTB_GrpHdg.Text = "Print Group Heading ?";
            // 
            // gbxVR_Order
            // 
            this.gbxVR_Order.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.gbxVR_Order.Controls.Add( this.rbVR_OrderVchrNo );
            this.gbxVR_Order.Controls.Add( this.rbVR_OrderVchrDt );
            this.gbxVR_Order.Font = new System.Drawing.Font( "Verdana", 9F, ( (System.Drawing.FontStyle)( ( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic )
                        | System.Drawing.FontStyle.Underline ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.gbxVR_Order.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxVR_Order.Location = new System.Drawing.Point( 201, 24 );
            this.gbxVR_Order.Name = "gbxVR_Order";
            this.gbxVR_Order.Size = new System.Drawing.Size( 143, 81 );
            this.gbxVR_Order.TabIndex = 83;
            this.gbxVR_Order.TabStop = false;
            this.gbxVR_Order.Text = "Order ?";
            // 
            // rbVR_OrderVchrDt
            // 
            this.rbVR_OrderVchrDt.Checked = true;
            this.rbVR_OrderVchrDt.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbVR_OrderVchrDt.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbVR_OrderVchrDt.Location = new System.Drawing.Point( 11, 24 );
            this.rbVR_OrderVchrDt.Name = "rbVR_OrderVchrDt";
            this.rbVR_OrderVchrDt.Size = new System.Drawing.Size( 125, 16 );
            this.rbVR_OrderVchrDt.TabIndex = 0;
            this.rbVR_OrderVchrDt.TabStop = true;
            this.rbVR_OrderVchrDt.Text = "Vchr. Date wise";
            // 
            // tpGenLdgr
            // 
            this.tpGenLdgr.BackColor = System.Drawing.SystemColors.Info;
            this.tpGenLdgr.Controls.Add( this.cbxGL_MnthlyTot );
            this.tpGenLdgr.Controls.Add( this.cbxGL_AccOnNewPg );
            this.tpGenLdgr.Controls.Add( this.cbxGL_SelectAll );
            this.tpGenLdgr.Controls.Add( this.lvGL_AccNames );
            this.tpGenLdgr.Controls.Add( this.tbGL_DtTo_Str );
            this.tpGenLdgr.Controls.Add( this.lblGL_DtTo_Str );
            this.tpGenLdgr.Controls.Add( this.tbGL_DtFrom_Str );
            this.tpGenLdgr.Controls.Add( this.lblGL_DtFrom_Str );
            this.tpGenLdgr.Controls.Add( this.gbxGL_Year );
            this.tpGenLdgr.Location = new System.Drawing.Point( 4, 22 );
            this.tpGenLdgr.Name = "tpGenLdgr";
            this.tpGenLdgr.Size = new System.Drawing.Size( 389, 282 );
            this.tpGenLdgr.TabIndex = 5;
            this.tpGenLdgr.Text = "General  Ledger";
            this.tpGenLdgr.ToolTipText = "Select the required Accounts for General Ledger . . .";
            // 
            // cbxGL_MnthlyTot
            // 
            this.cbxGL_MnthlyTot.AutoSize = true;
            this.cbxGL_MnthlyTot.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxGL_MnthlyTot.Font = new System.Drawing.Font( "Verdana", 7F, System.Drawing.FontStyle.Bold );
            this.cbxGL_MnthlyTot.Location = new System.Drawing.Point( 136, 60 );
            this.cbxGL_MnthlyTot.Name = "cbxGL_MnthlyTot";
            this.cbxGL_MnthlyTot.Size = new System.Drawing.Size( 133, 16 );
            this.cbxGL_MnthlyTot.TabIndex = 60;
            this.cbxGL_MnthlyTot.Text = "Monthly  Total  ?      ";
            this.cbxGL_MnthlyTot.UseVisualStyleBackColor = true;
            // 
            // cbxGL_AccOnNewPg
            // 
            this.cbxGL_AccOnNewPg.BackColor = System.Drawing.SystemColors.Info;
            this.cbxGL_AccOnNewPg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxGL_AccOnNewPg.Font = new System.Drawing.Font( "Verdana", 7F, System.Drawing.FontStyle.Bold );
            this.cbxGL_AccOnNewPg.Location = new System.Drawing.Point( 134, 39 );
            this.cbxGL_AccOnNewPg.Name = "cbxGL_AccOnNewPg";
            this.cbxGL_AccOnNewPg.Size = new System.Drawing.Size( 135, 17 );
            this.cbxGL_AccOnNewPg.TabIndex = 59;
            this.cbxGL_AccOnNewPg.Text = "A/c  on New Page ?";
            this.cbxGL_AccOnNewPg.UseVisualStyleBackColor = false;
            // 
            // lvGL_AccNames
            // 
            this.lvGL_AccNames.BackColor = System.Drawing.Color.PapayaWhip;
            this.lvGL_AccNames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvGL_AccNames.CheckBoxes = true;
            this.lvGL_AccNames.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.lvcGrp,
            this.lvcAccNme} );
            this.lvGL_AccNames.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lvGL_AccNames.FullRowSelect = true;
            this.lvGL_AccNames.GridLines = true;
            this.lvGL_AccNames.Location = new System.Drawing.Point( 7, 82 );
            this.lvGL_AccNames.Name = "lvGL_AccNames";
            this.lvGL_AccNames.Size = new System.Drawing.Size( 375, 194 );
            this.lvGL_AccNames.TabIndex = 55;
            this.lvGL_AccNames.UseCompatibleStateImageBehavior = false;
            this.lvGL_AccNames.View = System.Windows.Forms.View.Details;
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
            this.tbGL_DtTo_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbGL_DtTo_Str.Location = new System.Drawing.Point( 300, 9 );
            this.tbGL_DtTo_Str.MaxLength = 12;
            this.tbGL_DtTo_Str.Name = "tbGL_DtTo_Str";
            this.tbGL_DtTo_Str.Size = new System.Drawing.Size( 83, 21 );
            this.tbGL_DtTo_Str.TabIndex = 54;
            this.tbGL_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbGL_DtTo_Str.Enter += new System.EventHandler( this.EnterDate );
            this.tbGL_DtTo_Str.Leave += new System.EventHandler( this.LeaveDate );
            this.tbGL_DtTo_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_GL );
            // 
            // lblGL_DtTo_Str
            // 
            this.lblGL_DtTo_Str.Font = new System.Drawing.Font( "Verdana", 7F, System.Drawing.FontStyle.Bold );
            this.lblGL_DtTo_Str.Location = new System.Drawing.Point( 269, 13 );
            this.lblGL_DtTo_Str.Name = "lblGL_DtTo_Str";
            this.lblGL_DtTo_Str.Size = new System.Drawing.Size( 29, 12 );
            this.lblGL_DtTo_Str.TabIndex = 51;
            this.lblGL_DtTo_Str.Text = "To ?";
            this.lblGL_DtTo_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbGL_DtFrom_Str
            // 
            this.tbGL_DtFrom_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbGL_DtFrom_Str.Location = new System.Drawing.Point( 181, 9 );
            this.tbGL_DtFrom_Str.MaxLength = 12;
            this.tbGL_DtFrom_Str.Name = "tbGL_DtFrom_Str";
            this.tbGL_DtFrom_Str.Size = new System.Drawing.Size( 83, 21 );
            this.tbGL_DtFrom_Str.TabIndex = 53;
            this.tbGL_DtFrom_Str.Text = "dd/mm/yyyy";
            this.tbGL_DtFrom_Str.Enter += new System.EventHandler( this.EnterDate );
            this.tbGL_DtFrom_Str.Leave += new System.EventHandler( this.LeaveDate );
            this.tbGL_DtFrom_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_GL );
            // 
            // lblGL_DtFrom_Str
            // 
            this.lblGL_DtFrom_Str.BackColor = System.Drawing.SystemColors.Info;
            this.lblGL_DtFrom_Str.Font = new System.Drawing.Font( "Verdana", 7F, System.Drawing.FontStyle.Bold );
            this.lblGL_DtFrom_Str.Location = new System.Drawing.Point( 134, 13 );
            this.lblGL_DtFrom_Str.Name = "lblGL_DtFrom_Str";
            this.lblGL_DtFrom_Str.Size = new System.Drawing.Size( 47, 13 );
            this.lblGL_DtFrom_Str.TabIndex = 49;
            this.lblGL_DtFrom_Str.Text = "From ?";
            this.lblGL_DtFrom_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxGL_Year
            // 
            this.gbxGL_Year.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.gbxGL_Year.Controls.Add( this.rbGL_YearNext );
            this.gbxGL_Year.Controls.Add( this.rbGL_YearCurrent );
            this.gbxGL_Year.Font = new System.Drawing.Font( "Verdana", 9F, ( (System.Drawing.FontStyle)( ( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic )
                        | System.Drawing.FontStyle.Underline ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.gbxGL_Year.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxGL_Year.Location = new System.Drawing.Point( 6, 8 );
            this.gbxGL_Year.Name = "gbxGL_Year";
            this.gbxGL_Year.Size = new System.Drawing.Size( 124, 65 );
            this.gbxGL_Year.TabIndex = 48;
            this.gbxGL_Year.TabStop = false;
            this.gbxGL_Year.Text = "For  Ass.Year ?";
            // 
            // rbGL_YearNext
            // 
            this.rbGL_YearNext.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbGL_YearNext.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbGL_YearNext.Location = new System.Drawing.Point( 7, 45 );
            this.rbGL_YearNext.Name = "rbGL_YearNext";
            this.rbGL_YearNext.Size = new System.Drawing.Size( 97, 17 );
            this.rbGL_YearNext.TabIndex = 1;
            this.rbGL_YearNext.Text = "Next  A-Yr";
            this.rbGL_YearNext.CheckedChanged += new System.EventHandler( this.ChkChngdGL_Year );
            // 
            // rbGL_YearCurrent
            // 
            this.rbGL_YearCurrent.Checked = true;
            this.rbGL_YearCurrent.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbGL_YearCurrent.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbGL_YearCurrent.Location = new System.Drawing.Point( 7, 24 );
            this.rbGL_YearCurrent.Name = "rbGL_YearCurrent";
            this.rbGL_YearCurrent.Size = new System.Drawing.Size( 114, 16 );
            this.rbGL_YearCurrent.TabIndex = 0;
            this.rbGL_YearCurrent.TabStop = true;
            this.rbGL_YearCurrent.Text = "Current  A-Yr";
            this.rbGL_YearCurrent.CheckedChanged += new System.EventHandler( this.ChkChngdGL_Year );
            // 
            // cbxAS_SelectAll
            // 
            this.cbxAS_SelectAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxAS_SelectAll.Location = new System.Drawing.Point( 165, 59 );
            this.cbxAS_SelectAll.Name = "cbxAS_SelectAll";
            this.cbxAS_SelectAll.Size = new System.Drawing.Size( 91, 16 );
            this.cbxAS_SelectAll.TabIndex = 77;
            this.cbxAS_SelectAll.Text = "Select  All";
            this.cbxAS_SelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxAS_SelectAll.CheckedChanged += new System.EventHandler( this.ChkChngdAS_SelectAll );
            // 
            // lblVR_DtFrom_Str
            // 
            this.lblVR_DtFrom_Str.Location = new System.Drawing.Point( 45, 133 );
            this.lblVR_DtFrom_Str.Name = "lblVR_DtFrom_Str";
            this.lblVR_DtFrom_Str.Size = new System.Drawing.Size( 129, 13 );
            this.lblVR_DtFrom_Str.TabIndex = 79;
            this.lblVR_DtFrom_Str.Text = "Vchr. Date  From ?";
            this.lblVR_DtFrom_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVR_VNoFrom
            // 
            this.lblVR_VNoFrom.Location = new System.Drawing.Point( 67, 213 );
            this.lblVR_VNoFrom.Name = "lblVR_VNoFrom";
            this.lblVR_VNoFrom.Size = new System.Drawing.Size( 108, 15 );
            this.lblVR_VNoFrom.TabIndex = 84;
            this.lblVR_VNoFrom.Text = "Vchr. #  From ?";
            this.lblVR_VNoFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCCS_DtTo_Str
            // 
            this.lblCCS_DtTo_Str.Font = new System.Drawing.Font( "Verdana", 7F, System.Drawing.FontStyle.Bold );
            this.lblCCS_DtTo_Str.Location = new System.Drawing.Point( 271, 10 );
            this.lblCCS_DtTo_Str.Name = "lblCCS_DtTo_Str";
            this.lblCCS_DtTo_Str.Size = new System.Drawing.Size( 31, 12 );
            this.lblCCS_DtTo_Str.TabIndex = 70;
            this.lblCCS_DtTo_Str.Text = "To ?";
            this.lblCCS_DtTo_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Grps.";
            this.columnHeader1.Width = 46;
            // 
            // rbBS_YearNext
            // 
            this.rbBS_YearNext.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbBS_YearNext.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbBS_YearNext.Location = new System.Drawing.Point( 11, 58 );
            this.rbBS_YearNext.Name = "rbBS_YearNext";
            this.rbBS_YearNext.Size = new System.Drawing.Size( 118, 16 );
            this.rbBS_YearNext.TabIndex = 1;
            this.rbBS_YearNext.Text = "Next Ass.Year";
            this.rbBS_YearNext.CheckedChanged += new System.EventHandler( this.ChkChngdBS_Year );
            // 
            // gbxBS_Year
            // 
            this.gbxBS_Year.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.gbxBS_Year.Controls.Add( this.rbBS_YearNext );
            this.gbxBS_Year.Controls.Add( this.rbBS_YearCurrent );
            this.gbxBS_Year.Font = new System.Drawing.Font( "Verdana", 9F, ( (System.Drawing.FontStyle)( ( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic )
                        | System.Drawing.FontStyle.Underline ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.gbxBS_Year.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxBS_Year.Location = new System.Drawing.Point( 119, 12 );
            this.gbxBS_Year.Name = "gbxBS_Year";
            this.gbxBS_Year.Size = new System.Drawing.Size( 172, 87 );
            this.gbxBS_Year.TabIndex = 47;
            this.gbxBS_Year.TabStop = false;
            this.gbxBS_Year.Text = "For  ?";
            // 
            // rbBS_YearCurrent
            // 
            this.rbBS_YearCurrent.Checked = true;
            this.rbBS_YearCurrent.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbBS_YearCurrent.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbBS_YearCurrent.Location = new System.Drawing.Point( 11, 32 );
            this.rbBS_YearCurrent.Name = "rbBS_YearCurrent";
            this.rbBS_YearCurrent.Size = new System.Drawing.Size( 137, 18 );
            this.rbBS_YearCurrent.TabIndex = 0;
            this.rbBS_YearCurrent.TabStop = true;
            this.rbBS_YearCurrent.Text = "Current Ass.Year";
            this.rbBS_YearCurrent.CheckedChanged += new System.EventHandler( this.ChkChngdBS_Year );
            // 
            // tpTrialBal
            // 
            this.tpTrialBal.BackColor = System.Drawing.SystemColors.Info;
            this.tpTrialBal.Controls.Add( this.cbxTB_GrpHdg );
            this.tpTrialBal.Controls.Add( this.gbxTB_Year );
            this.tpTrialBal.Controls.Add( this.tbTB_DtTo_Str );
            this.tpTrialBal.Controls.Add( this.lblTB_DtTo_Str );
            this.tpTrialBal.Location = new System.Drawing.Point( 4, 22 );
            this.tpTrialBal.Name = "tpTrialBal";
            this.tpTrialBal.Size = new System.Drawing.Size( 389, 282 );
            this.tpTrialBal.TabIndex = 2;
            this.tpTrialBal.Text = "Trial  Balance";
            this.tpTrialBal.UseVisualStyleBackColor = true;
            // 
            // gbxTB_Year
            // 
            this.gbxTB_Year.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.gbxTB_Year.Controls.Add( this.rbTB_YearNext );
            this.gbxTB_Year.Controls.Add( this.rbTB_YearCurrent );
            this.gbxTB_Year.Font = new System.Drawing.Font( "Verdana", 9F, ( (System.Drawing.FontStyle)( ( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic )
                        | System.Drawing.FontStyle.Underline ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.gbxTB_Year.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxTB_Year.Location = new System.Drawing.Point( 118, 24 );
            this.gbxTB_Year.Name = "gbxTB_Year";
            this.gbxTB_Year.Size = new System.Drawing.Size( 164, 104 );
            this.gbxTB_Year.TabIndex = 22;
            this.gbxTB_Year.TabStop = false;
            this.gbxTB_Year.Text = "For  ?";
            // 
            // rbTB_YearNext
            // 
            this.rbTB_YearNext.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbTB_YearNext.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbTB_YearNext.Location = new System.Drawing.Point( 11, 72 );
            this.rbTB_YearNext.Name = "rbTB_YearNext";
            this.rbTB_YearNext.Size = new System.Drawing.Size( 122, 17 );
            this.rbTB_YearNext.TabIndex = 1;
            this.rbTB_YearNext.Text = "Next  Ass.Year";
            this.rbTB_YearNext.CheckedChanged += new System.EventHandler( this.ChkChngdTB_Year );
            // 
            // rbTB_YearCurrent
            // 
            this.rbTB_YearCurrent.Checked = true;
            this.rbTB_YearCurrent.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbTB_YearCurrent.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbTB_YearCurrent.Location = new System.Drawing.Point( 11, 40 );
            this.rbTB_YearCurrent.Name = "rbTB_YearCurrent";
            this.rbTB_YearCurrent.Size = new System.Drawing.Size( 141, 18 );
            this.rbTB_YearCurrent.TabIndex = 0;
            this.rbTB_YearCurrent.TabStop = true;
            this.rbTB_YearCurrent.Text = "Current  Ass.Year";
            this.rbTB_YearCurrent.CheckedChanged += new System.EventHandler( this.ChkChngdTB_Year );
            // 
            // tbTB_DtTo_Str
            // 
            this.tbTB_DtTo_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbTB_DtTo_Str.Location = new System.Drawing.Point( 223, 171 );
            this.tbTB_DtTo_Str.MaxLength = 14;
            this.tbTB_DtTo_Str.Name = "tbTB_DtTo_Str";
            this.tbTB_DtTo_Str.Size = new System.Drawing.Size( 83, 21 );
            this.tbTB_DtTo_Str.TabIndex = 21;
            this.tbTB_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbTB_DtTo_Str.Enter += new System.EventHandler( this.EnterDate );
            this.tbTB_DtTo_Str.Leave += new System.EventHandler( this.LeaveDate );
            this.tbTB_DtTo_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_TB );
            // 
            // lblTB_DtTo_Str
            // 
            this.lblTB_DtTo_Str.Location = new System.Drawing.Point( 67, 174 );
            this.lblTB_DtTo_Str.Name = "lblTB_DtTo_Str";
            this.lblTB_DtTo_Str.Size = new System.Drawing.Size( 150, 16 );
            this.lblTB_DtTo_Str.TabIndex = 20;
            this.lblTB_DtTo_Str.Text = "Trial  Balance  Upto  ?";
            this.lblTB_DtTo_Str.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbVR_YearCurrent
            // 
            this.rbVR_YearCurrent.Checked = true;
            this.rbVR_YearCurrent.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbVR_YearCurrent.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbVR_YearCurrent.Location = new System.Drawing.Point( 11, 24 );
            this.rbVR_YearCurrent.Name = "rbVR_YearCurrent";
            this.rbVR_YearCurrent.Size = new System.Drawing.Size( 113, 16 );
            this.rbVR_YearCurrent.TabIndex = 0;
            this.rbVR_YearCurrent.TabStop = true;
            this.rbVR_YearCurrent.Text = "Current  A-Yr";
            this.rbVR_YearCurrent.CheckedChanged += new System.EventHandler( this.ChkChngdVR_Year );
            // 
            // lvAS_AccNames
            // 
            this.lvAS_AccNames.BackColor = System.Drawing.Color.PapayaWhip;
            this.lvAS_AccNames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvAS_AccNames.CheckBoxes = true;
            this.lvAS_AccNames.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2} );
            this.lvAS_AccNames.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lvAS_AccNames.FullRowSelect = true;
            this.lvAS_AccNames.GridLines = true;
            this.lvAS_AccNames.Location = new System.Drawing.Point( 8, 82 );
            this.lvAS_AccNames.MultiSelect = false;
            this.lvAS_AccNames.Name = "lvAS_AccNames";
            this.lvAS_AccNames.Size = new System.Drawing.Size( 371, 194 );
            this.lvAS_AccNames.TabIndex = 63;
            this.lvAS_AccNames.UseCompatibleStateImageBehavior = false;
            this.lvAS_AccNames.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "A c c o u n t s";
            this.columnHeader2.Width = 304;
            // 
            // tpBS
            // 
            this.tpBS.BackColor = System.Drawing.SystemColors.Info;
            this.tpBS.Controls.Add( this.cbxBS_AccAlfabetically );
            this.tpBS.Controls.Add( this.cbxBS_Notes );
            this.tpBS.Controls.Add( this.cbxBS_PrvYrDtls );
            this.tpBS.Controls.Add( this.gbxBS_Year );
            this.tpBS.Controls.Add( this.lblBS_PryntStyle );
            this.tpBS.Controls.Add( this.cmbBS_PryntStyle );
            this.tpBS.Controls.Add( this.tbBS_DtTo_Str );
            this.tpBS.Controls.Add( this.lblBS_DtTo_Str );
            this.tpBS.Location = new System.Drawing.Point( 4, 22 );
            this.tpBS.Name = "tpBS";
            this.tpBS.Size = new System.Drawing.Size( 389, 282 );
            this.tpBS.TabIndex = 4;
            this.tpBS.Text = "Balance  Sheet";
            this.tpBS.UseVisualStyleBackColor = true;
            // 
            // cbxBS_AccAlfabetically
            // 
            this.cbxBS_AccAlfabetically.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxBS_AccAlfabetically.Location = new System.Drawing.Point( 4, 242 );
            this.cbxBS_AccAlfabetically.Name = "cbxBS_AccAlfabetically";
            this.cbxBS_AccAlfabetically.Size = new System.Drawing.Size( 246, 17 );
            this.cbxBS_AccAlfabetically.TabIndex = 50;
            this.cbxBS_AccAlfabetically.Text = "Print A/cs in Alphabetical Order ?";
            this.cbxBS_AccAlfabetically.UseVisualStyleBackColor = true;
            // 
            // cbxBS_Notes
            // 
            this.cbxBS_Notes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxBS_Notes.Location = new System.Drawing.Point( 65, 214 );
            this.cbxBS_Notes.Name = "cbxBS_Notes";
            this.cbxBS_Notes.Size = new System.Drawing.Size( 185, 17 );
            this.cbxBS_Notes.TabIndex = 49;
            this.cbxBS_Notes.Text = "Print along  with Notes ?";
            this.cbxBS_Notes.UseVisualStyleBackColor = true;
            // 
            // cbxBS_PrvYrDtls
            // 
            this.cbxBS_PrvYrDtls.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxBS_PrvYrDtls.Location = new System.Drawing.Point( 41, 185 );
            this.cbxBS_PrvYrDtls.Name = "cbxBS_PrvYrDtls";
            this.cbxBS_PrvYrDtls.Size = new System.Drawing.Size( 210, 17 );
            this.cbxBS_PrvYrDtls.TabIndex = 48;
            this.cbxBS_PrvYrDtls.Text = "With Previous Year Details ?";
            this.cbxBS_PrvYrDtls.UseVisualStyleBackColor = true;
            // 
            // lblBS_PryntStyle
            // 
            this.lblBS_PryntStyle.Location = new System.Drawing.Point( 122, 154 );
            this.lblBS_PryntStyle.Name = "lblBS_PryntStyle";
            this.lblBS_PryntStyle.Size = new System.Drawing.Size( 108, 15 );
            this.lblBS_PryntStyle.TabIndex = 46;
            this.lblBS_PryntStyle.Text = "Printing Style ?";
            this.lblBS_PryntStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBS_PryntStyle
            // 
            this.cmbBS_PryntStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBS_PryntStyle.DropDownWidth = 104;
            this.cmbBS_PryntStyle.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.cmbBS_PryntStyle.Location = new System.Drawing.Point( 236, 150 );
            this.cmbBS_PryntStyle.Name = "cmbBS_PryntStyle";
            this.cmbBS_PryntStyle.Size = new System.Drawing.Size( 104, 21 );
            this.cmbBS_PryntStyle.TabIndex = 42;
            this.cmbBS_PryntStyle.SelectedIndexChanged += new System.EventHandler( this.SicCmbBS_Style );
            // 
            // tbBS_DtTo_Str
            // 
            this.tbBS_DtTo_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbBS_DtTo_Str.Location = new System.Drawing.Point( 236, 116 );
            this.tbBS_DtTo_Str.MaxLength = 12;
            this.tbBS_DtTo_Str.Name = "tbBS_DtTo_Str";
            this.tbBS_DtTo_Str.Size = new System.Drawing.Size( 104, 21 );
            this.tbBS_DtTo_Str.TabIndex = 40;
            this.tbBS_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbBS_DtTo_Str.Enter += new System.EventHandler( this.EnterDate );
            this.tbBS_DtTo_Str.Leave += new System.EventHandler( this.LeaveDate );
            this.tbBS_DtTo_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_BS );
            // 
            // lblBS_DtTo_Str
            // 
            this.lblBS_DtTo_Str.Location = new System.Drawing.Point( 171, 121 );
            this.lblBS_DtTo_Str.Name = "lblBS_DtTo_Str";
            this.lblBS_DtTo_Str.Size = new System.Drawing.Size( 64, 13 );
            this.lblBS_DtTo_Str.TabIndex = 39;
            this.lblBS_DtTo_Str.Text = "As  On ?";
            this.lblBS_DtTo_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbVR_VNoFrom
            // 
            this.tbVR_VNoFrom.Enabled = false;
            this.tbVR_VNoFrom.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbVR_VNoFrom.Location = new System.Drawing.Point( 180, 209 );
            this.tbVR_VNoFrom.MaxLength = 12;
            this.tbVR_VNoFrom.Name = "tbVR_VNoFrom";
            this.tbVR_VNoFrom.Size = new System.Drawing.Size( 88, 21 );
            this.tbVR_VNoFrom.TabIndex = 86;
            this.tbVR_VNoFrom.Validating += new System.ComponentModel.CancelEventHandler( this.VldtgNumeric );
            // 
            // lblNoOptions
            // 
            this.lblNoOptions.Location = new System.Drawing.Point( 96, 216 );
            this.lblNoOptions.Name = "lblNoOptions";
            this.lblNoOptions.Size = new System.Drawing.Size( 168, 29 );
            this.lblNoOptions.TabIndex = 1;
            this.lblNoOptions.Text = "No more Options available for this Report";
            this.lblNoOptions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbVR_YearNext
            // 
            this.rbVR_YearNext.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbVR_YearNext.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbVR_YearNext.Location = new System.Drawing.Point( 11, 47 );
            this.rbVR_YearNext.Name = "rbVR_YearNext";
            this.rbVR_YearNext.Size = new System.Drawing.Size( 96, 17 );
            this.rbVR_YearNext.TabIndex = 1;
            this.rbVR_YearNext.Text = "Next  A-Yr";
            this.rbVR_YearNext.CheckedChanged += new System.EventHandler( this.ChkChngdVR_Year );
            // 
            // rbAS_YearCurrent
            // 
            this.rbAS_YearCurrent.Checked = true;
            this.rbAS_YearCurrent.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbAS_YearCurrent.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbAS_YearCurrent.Location = new System.Drawing.Point( 10, 24 );
            this.rbAS_YearCurrent.Name = "rbAS_YearCurrent";
            this.rbAS_YearCurrent.Size = new System.Drawing.Size( 123, 16 );
            this.rbAS_YearCurrent.TabIndex = 0;
            this.rbAS_YearCurrent.TabStop = true;
            this.rbAS_YearCurrent.Text = "Current A.Year";
            this.rbAS_YearCurrent.CheckedChanged += new System.EventHandler( this.ChkChngdAS_Year );
            // 
            // lblVR_VNoTo
            // 
            this.lblVR_VNoTo.Location = new System.Drawing.Point( 84, 245 );
            this.lblVR_VNoTo.Name = "lblVR_VNoTo";
            this.lblVR_VNoTo.Size = new System.Drawing.Size( 90, 14 );
            this.lblVR_VNoTo.TabIndex = 85;
            this.lblVR_VNoTo.Text = "Vchr. #  To ?";
            this.lblVR_VNoTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpVchrReg
            // 
            this.tpVchrReg.Controls.Add( this.tbVR_VNoTo );
            this.tpVchrReg.Controls.Add( this.lblVR_VNoTo );
            this.tpVchrReg.Controls.Add( this.tbVR_VNoFrom );
            this.tpVchrReg.Controls.Add( this.lblVR_VNoFrom );
            this.tpVchrReg.Controls.Add( this.gbxVR_Order );
            this.tpVchrReg.Controls.Add( this.tbVR_DtTo_Str );
            this.tpVchrReg.Controls.Add( this.lblVR_DtTo_Str );
            this.tpVchrReg.Controls.Add( this.tbVR_DtFrom_Str );
            this.tpVchrReg.Controls.Add( this.lblVR_DtFrom_Str );
            this.tpVchrReg.Controls.Add( this.gbxVR_Year );
            this.tpVchrReg.Location = new System.Drawing.Point( 4, 22 );
            this.tpVchrReg.Name = "tpVchrReg";
            this.tpVchrReg.Size = new System.Drawing.Size( 389, 282 );
            this.tpVchrReg.TabIndex = 8;
            this.tpVchrReg.Text = "Voucher  Register";
            this.tpVchrReg.UseVisualStyleBackColor = true;
            // 
            // tbVR_VNoTo
            // 
            this.tbVR_VNoTo.Enabled = false;
            this.tbVR_VNoTo.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbVR_VNoTo.Location = new System.Drawing.Point( 180, 241 );
            this.tbVR_VNoTo.MaxLength = 12;
            this.tbVR_VNoTo.Name = "tbVR_VNoTo";
            this.tbVR_VNoTo.Size = new System.Drawing.Size( 88, 21 );
            this.tbVR_VNoTo.TabIndex = 87;
            this.tbVR_VNoTo.Validating += new System.ComponentModel.CancelEventHandler( this.VldtgNumeric );
            // 
            // tbVR_DtTo_Str
            // 
            this.tbVR_DtTo_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbVR_DtTo_Str.Location = new System.Drawing.Point( 180, 161 );
            this.tbVR_DtTo_Str.MaxLength = 12;
            this.tbVR_DtTo_Str.Name = "tbVR_DtTo_Str";
            this.tbVR_DtTo_Str.Size = new System.Drawing.Size( 88, 21 );
            this.tbVR_DtTo_Str.TabIndex = 82;
            this.tbVR_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbVR_DtTo_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_VR );
            // 
            // lblVR_DtTo_Str
            // 
            this.lblVR_DtTo_Str.Location = new System.Drawing.Point( 64, 165 );
            this.lblVR_DtTo_Str.Name = "lblVR_DtTo_Str";
            this.lblVR_DtTo_Str.Size = new System.Drawing.Size( 111, 14 );
            this.lblVR_DtTo_Str.TabIndex = 80;
            this.lblVR_DtTo_Str.Text = "Vchr. Date  To ?";
            this.lblVR_DtTo_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxVR_Year
            // 
            this.gbxVR_Year.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.gbxVR_Year.Controls.Add( this.rbVR_YearNext );
            this.gbxVR_Year.Controls.Add( this.rbVR_YearCurrent );
            this.gbxVR_Year.Font = new System.Drawing.Font( "Verdana", 9F, ( (System.Drawing.FontStyle)( ( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic )
                        | System.Drawing.FontStyle.Underline ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.gbxVR_Year.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxVR_Year.Location = new System.Drawing.Point( 29, 24 );
            this.gbxVR_Year.Name = "gbxVR_Year";
            this.gbxVR_Year.Size = new System.Drawing.Size( 143, 81 );
            this.gbxVR_Year.TabIndex = 78;
            this.gbxVR_Year.TabStop = false;
            this.gbxVR_Year.Text = "For  Ass.Year ?";
            // 
            // rbAS_YearNext
            // 
            this.rbAS_YearNext.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbAS_YearNext.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbAS_YearNext.Location = new System.Drawing.Point( 10, 47 );
            this.rbAS_YearNext.Name = "rbAS_YearNext";
            this.rbAS_YearNext.Size = new System.Drawing.Size( 106, 17 );
            this.rbAS_YearNext.TabIndex = 1;
            this.rbAS_YearNext.Text = "Next A.Year";
            this.rbAS_YearNext.CheckedChanged += new System.EventHandler( this.ChkChngdAS_Year );
            // 
            // tbAS_DtTo_Str
            // 
            this.tbAS_DtTo_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbAS_DtTo_Str.Location = new System.Drawing.Point( 283, 31 );
            this.tbAS_DtTo_Str.MaxLength = 12;
            this.tbAS_DtTo_Str.Name = "tbAS_DtTo_Str";
            this.tbAS_DtTo_Str.Size = new System.Drawing.Size( 84, 21 );
            this.tbAS_DtTo_Str.TabIndex = 62;
            this.tbAS_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbAS_DtTo_Str.Enter += new System.EventHandler( this.EnterDate );
            this.tbAS_DtTo_Str.Leave += new System.EventHandler( this.LeaveDate );
            this.tbAS_DtTo_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_AS );
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Grps.";
            this.columnHeader3.Width = 47;
            // 
            // gbxCCS_Year
            // 
            this.gbxCCS_Year.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.gbxCCS_Year.Controls.Add( this.rbCCS_YearNext );
            this.gbxCCS_Year.Controls.Add( this.rbCCS_YearCurrent );
            this.gbxCCS_Year.Font = new System.Drawing.Font( "Verdana", 9F, ( (System.Drawing.FontStyle)( ( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic )
                        | System.Drawing.FontStyle.Underline ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.gbxCCS_Year.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxCCS_Year.Location = new System.Drawing.Point( 7, 6 );
            this.gbxCCS_Year.Name = "gbxCCS_Year";
            this.gbxCCS_Year.Size = new System.Drawing.Size( 123, 69 );
            this.gbxCCS_Year.TabIndex = 68;
            this.gbxCCS_Year.TabStop = false;
            this.gbxCCS_Year.Text = "For  Ass.Year ?";
            // 
            // rbCCS_YearNext
            // 
            this.rbCCS_YearNext.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbCCS_YearNext.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbCCS_YearNext.Location = new System.Drawing.Point( 8, 47 );
            this.rbCCS_YearNext.Name = "rbCCS_YearNext";
            this.rbCCS_YearNext.Size = new System.Drawing.Size( 93, 16 );
            this.rbCCS_YearNext.TabIndex = 1;
            this.rbCCS_YearNext.Text = "Next  A-Yr";
            this.rbCCS_YearNext.CheckedChanged += new System.EventHandler( this.ChkChngdCCS_Year );
            // 
            // rbCCS_YearCurrent
            // 
            this.rbCCS_YearCurrent.Checked = true;
            this.rbCCS_YearCurrent.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbCCS_YearCurrent.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbCCS_YearCurrent.Location = new System.Drawing.Point( 8, 24 );
            this.rbCCS_YearCurrent.Name = "rbCCS_YearCurrent";
            this.rbCCS_YearCurrent.Size = new System.Drawing.Size( 113, 15 );
            this.rbCCS_YearCurrent.TabIndex = 0;
            this.rbCCS_YearCurrent.TabStop = true;
            this.rbCCS_YearCurrent.Text = "Current  A-Yr";
            this.rbCCS_YearCurrent.CheckedChanged += new System.EventHandler( this.ChkChngdCCS_Year );
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point( 434, 208 );
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size( 88, 23 );
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler( this.ClickBtnOk );
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add( this.tpTrialBal );
            this.tabControl.Controls.Add( this.tpPL );
            this.tabControl.Controls.Add( this.tpBS );
            this.tabControl.Controls.Add( this.tpCostCenSmmry );
            this.tabControl.Controls.Add( this.tpVchrReg );
            this.tabControl.Controls.Add( this.tpAccSmmry );
            this.tabControl.Controls.Add( this.tpGenLdgr );
            this.tabControl.Controls.Add( this.tpStFormingAcc );
            this.tabControl.Controls.Add( this.tpDefault );
            this.tabControl.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point( 7, 6 );
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size( 397, 308 );
            this.tabControl.TabIndex = 0;
            // 
            // tpPL
            // 
            this.tpPL.BackColor = System.Drawing.SystemColors.Info;
            this.tpPL.Controls.Add( this.cbxPL_PrvYrDtls );
            this.tpPL.Controls.Add( this.cbxPL_Notes );
            this.tpPL.Controls.Add( this.cbxPL_GrpHdg );
            this.tpPL.Controls.Add( this.gbxPL_Year );
            this.tpPL.Controls.Add( this.tbPL_DtTo_Str );
            this.tpPL.Controls.Add( this.lblPL_DtTo_Str );
            this.tpPL.Location = new System.Drawing.Point( 4, 22 );
            this.tpPL.Name = "tpPL";
            this.tpPL.Size = new System.Drawing.Size( 389, 282 );
            this.tpPL.TabIndex = 3;
            this.tpPL.Text = "Profit  &  Loss  A/c";
            this.tpPL.UseVisualStyleBackColor = true;
            // 
            // cbxPL_PrvYrDtls
            // 
            this.cbxPL_PrvYrDtls.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxPL_PrvYrDtls.Location = new System.Drawing.Point( 11, 177 );
            this.cbxPL_PrvYrDtls.Name = "cbxPL_PrvYrDtls";
            this.cbxPL_PrvYrDtls.Size = new System.Drawing.Size( 210, 17 );
            this.cbxPL_PrvYrDtls.TabIndex = 42;
            this.cbxPL_PrvYrDtls.Text = "With Previous Year Details ?";
            this.cbxPL_PrvYrDtls.UseVisualStyleBackColor = true;
            // 
            // cbxPL_Notes
            // 
            this.cbxPL_Notes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxPL_Notes.Location = new System.Drawing.Point( 36, 211 );
            this.cbxPL_Notes.Name = "cbxPL_Notes";
            this.cbxPL_Notes.Size = new System.Drawing.Size( 185, 17 );
            this.cbxPL_Notes.TabIndex = 41;
            this.cbxPL_Notes.Text = "Print along  with Notes ?";
            this.cbxPL_Notes.UseVisualStyleBackColor = true;
            // 
            // cbxPL_GrpHdg
            // 
            this.cbxPL_GrpHdg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxPL_GrpHdg.Location = new System.Drawing.Point( 53, 244 );
            this.cbxPL_GrpHdg.Name = "cbxPL_GrpHdg";
            this.cbxPL_GrpHdg.Size = new System.Drawing.Size( 168, 19 );
            this.cbxPL_GrpHdg.TabIndex = 40;
            this.cbxPL_GrpHdg.Text = "Print Group Heading ?";
            // 
            // gbxPL_Year
            // 
            this.gbxPL_Year.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.gbxPL_Year.Controls.Add( this.rbPL_YearNext );
            this.gbxPL_Year.Controls.Add( this.rbPL_YearCurrent );
            this.gbxPL_Year.Font = new System.Drawing.Font( "Verdana", 9F, ( (System.Drawing.FontStyle)( ( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic )
                        | System.Drawing.FontStyle.Underline ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.gbxPL_Year.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxPL_Year.Location = new System.Drawing.Point( 114, 12 );
            this.gbxPL_Year.Name = "gbxPL_Year";
            this.gbxPL_Year.Size = new System.Drawing.Size( 172, 104 );
            this.gbxPL_Year.TabIndex = 39;
            this.gbxPL_Year.TabStop = false;
            this.gbxPL_Year.Text = "For  ?";
            // 
            // rbPL_YearCurrent
            // 
            this.rbPL_YearCurrent.Checked = true;
            this.rbPL_YearCurrent.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbPL_YearCurrent.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbPL_YearCurrent.Location = new System.Drawing.Point( 11, 40 );
            this.rbPL_YearCurrent.Name = "rbPL_YearCurrent";
            this.rbPL_YearCurrent.Size = new System.Drawing.Size( 141, 17 );
            this.rbPL_YearCurrent.TabIndex = 0;
            this.rbPL_YearCurrent.TabStop = true;
            this.rbPL_YearCurrent.Text = "Current  Ass.Year";
            this.rbPL_YearCurrent.CheckedChanged += new System.EventHandler( this.ChkChngdPL_Year );
            // 
            // tbPL_DtTo_Str
            // 
            this.tbPL_DtTo_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbPL_DtTo_Str.Location = new System.Drawing.Point( 208, 136 );
            this.tbPL_DtTo_Str.MaxLength = 11;
            this.tbPL_DtTo_Str.Name = "tbPL_DtTo_Str";
            this.tbPL_DtTo_Str.Size = new System.Drawing.Size( 90, 21 );
            this.tbPL_DtTo_Str.TabIndex = 34;
            this.tbPL_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbPL_DtTo_Str.Enter += new System.EventHandler( this.EnterDate );
            this.tbPL_DtTo_Str.Leave += new System.EventHandler( this.LeaveDate );
            this.tbPL_DtTo_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_PL );
            // 
            // lblPL_DtTo_Str
            // 
            this.lblPL_DtTo_Str.Location = new System.Drawing.Point( 57, 141 );
            this.lblPL_DtTo_Str.Name = "lblPL_DtTo_Str";
            this.lblPL_DtTo_Str.Size = new System.Drawing.Size( 145, 15 );
            this.lblPL_DtTo_Str.TabIndex = 33;
            this.lblPL_DtTo_Str.Text = "For the Year Ended ?";
            this.lblPL_DtTo_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpCostCenSmmry
            // 
            this.tpCostCenSmmry.Controls.Add( this.cbxCCS_AccOnNewPg );
            this.tpCostCenSmmry.Controls.Add( this.cbxCCS_Tformat );
            this.tpCostCenSmmry.Controls.Add( this.cbxCCS_SelectAll );
            this.tpCostCenSmmry.Controls.Add( this.lvCCS_AccNames );
            this.tpCostCenSmmry.Controls.Add( this.tbCCS_DtTo_Str );
            this.tpCostCenSmmry.Controls.Add( this.lblCCS_DtTo_Str );
            this.tpCostCenSmmry.Controls.Add( this.tbCCS_DtFrom_Str );
            this.tpCostCenSmmry.Controls.Add( this.lblCCS_DtFrom_Str );
            this.tpCostCenSmmry.Controls.Add( this.gbxCCS_Year );
            this.tpCostCenSmmry.Location = new System.Drawing.Point( 4, 22 );
            this.tpCostCenSmmry.Name = "tpCostCenSmmry";
            this.tpCostCenSmmry.Size = new System.Drawing.Size( 389, 282 );
            this.tpCostCenSmmry.TabIndex = 7;
            this.tpCostCenSmmry.Text = "Cost  Centre  Summary";
            this.tpCostCenSmmry.UseVisualStyleBackColor = true;
            // 
            // cbxCCS_AccOnNewPg
            // 
            this.cbxCCS_AccOnNewPg.BackColor = System.Drawing.Color.Transparent;
            this.cbxCCS_AccOnNewPg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxCCS_AccOnNewPg.Font = new System.Drawing.Font( "Verdana", 7F, System.Drawing.FontStyle.Bold );
            this.cbxCCS_AccOnNewPg.Location = new System.Drawing.Point( 137, 34 );
            this.cbxCCS_AccOnNewPg.Name = "cbxCCS_AccOnNewPg";
            this.cbxCCS_AccOnNewPg.Size = new System.Drawing.Size( 135, 17 );
            this.cbxCCS_AccOnNewPg.TabIndex = 78;
            this.cbxCCS_AccOnNewPg.Text = "A/c  on New Page ?";
            this.cbxCCS_AccOnNewPg.UseVisualStyleBackColor = false;
            // 
            // cbxCCS_SelectAll
            // 
            this.cbxCCS_SelectAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxCCS_SelectAll.Font = new System.Drawing.Font( "Verdana", 7F, System.Drawing.FontStyle.Bold );
            this.cbxCCS_SelectAll.Location = new System.Drawing.Point( 136, 56 );
            this.cbxCCS_SelectAll.Name = "cbxCCS_SelectAll";
            this.cbxCCS_SelectAll.Size = new System.Drawing.Size( 135, 16 );
            this.cbxCCS_SelectAll.TabIndex = 76;
            this.cbxCCS_SelectAll.Text = "Select  All                  ";
            this.cbxCCS_SelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxCCS_SelectAll.CheckedChanged += new System.EventHandler( this.ChkChngdCCS_SelectAll );
            // 
            // lvCCS_AccNames
            // 
            this.lvCCS_AccNames.BackColor = System.Drawing.Color.PapayaWhip;
            this.lvCCS_AccNames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvCCS_AccNames.CheckBoxes = true;
            this.lvCCS_AccNames.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4} );
            this.lvCCS_AccNames.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lvCCS_AccNames.FullRowSelect = true;
            this.lvCCS_AccNames.GridLines = true;
            this.lvCCS_AccNames.Location = new System.Drawing.Point( 10, 82 );
            this.lvCCS_AccNames.Name = "lvCCS_AccNames";
            this.lvCCS_AccNames.Size = new System.Drawing.Size( 367, 194 );
            this.lvCCS_AccNames.TabIndex = 73;
            this.lvCCS_AccNames.UseCompatibleStateImageBehavior = false;
            this.lvCCS_AccNames.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "A c c o u n t s";
            this.columnHeader4.Width = 299;
            // 
            // tbCCS_DtTo_Str
            // 
            this.tbCCS_DtTo_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbCCS_DtTo_Str.Location = new System.Drawing.Point( 301, 6 );
            this.tbCCS_DtTo_Str.MaxLength = 12;
            this.tbCCS_DtTo_Str.Name = "tbCCS_DtTo_Str";
            this.tbCCS_DtTo_Str.Size = new System.Drawing.Size( 83, 21 );
            this.tbCCS_DtTo_Str.TabIndex = 72;
            this.tbCCS_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbCCS_DtTo_Str.Enter += new System.EventHandler( this.EnterDate );
            this.tbCCS_DtTo_Str.Leave += new System.EventHandler( this.LeaveDate );
            this.tbCCS_DtTo_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_CCS );
            // 
            // tbCCS_DtFrom_Str
            // 
            this.tbCCS_DtFrom_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbCCS_DtFrom_Str.Location = new System.Drawing.Point( 184, 6 );
            this.tbCCS_DtFrom_Str.MaxLength = 12;
            this.tbCCS_DtFrom_Str.Name = "tbCCS_DtFrom_Str";
            this.tbCCS_DtFrom_Str.Size = new System.Drawing.Size( 83, 21 );
            this.tbCCS_DtFrom_Str.TabIndex = 71;
            this.tbCCS_DtFrom_Str.Text = "dd/mm/yyyy";
            this.tbCCS_DtFrom_Str.Enter += new System.EventHandler( this.EnterDate );
            this.tbCCS_DtFrom_Str.Leave += new System.EventHandler( this.LeaveDate );
            this.tbCCS_DtFrom_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_CCS );
            // 
            // lblCCS_DtFrom_Str
            // 
            this.lblCCS_DtFrom_Str.Font = new System.Drawing.Font( "Verdana", 7F, System.Drawing.FontStyle.Bold );
            this.lblCCS_DtFrom_Str.Location = new System.Drawing.Point( 137, 10 );
            this.lblCCS_DtFrom_Str.Name = "lblCCS_DtFrom_Str";
            this.lblCCS_DtFrom_Str.Size = new System.Drawing.Size( 44, 12 );
            this.lblCCS_DtFrom_Str.TabIndex = 69;
            this.lblCCS_DtFrom_Str.Text = "From ?";
            this.lblCCS_DtFrom_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpAccSmmry
            // 
            this.tpAccSmmry.Controls.Add( this.cbxAS_Tformat );
            this.tpAccSmmry.Controls.Add( this.cbxAS_SelectAll );
            this.tpAccSmmry.Controls.Add( this.lvAS_AccNames );
            this.tpAccSmmry.Controls.Add( this.tbAS_DtTo_Str );
            this.tpAccSmmry.Controls.Add( this.lblAS_DtTo_Str );
            this.tpAccSmmry.Controls.Add( this.tbAS_DtFrom_Str );
            this.tpAccSmmry.Controls.Add( this.lblAS_DtFrom_Str );
            this.tpAccSmmry.Controls.Add( this.gbxAS_Year );
            this.tpAccSmmry.Location = new System.Drawing.Point( 4, 22 );
            this.tpAccSmmry.Name = "tpAccSmmry";
            this.tpAccSmmry.Size = new System.Drawing.Size( 389, 282 );
            this.tpAccSmmry.TabIndex = 6;
            this.tpAccSmmry.Text = "Account  Summary";
            this.tpAccSmmry.UseVisualStyleBackColor = true;
            // 
            // cbxAS_Tformat
            // 
            this.cbxAS_Tformat.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxAS_Tformat.Location = new System.Drawing.Point( 275, 58 );
            this.cbxAS_Tformat.Name = "cbxAS_Tformat";
            this.cbxAS_Tformat.Size = new System.Drawing.Size( 92, 15 );
            this.cbxAS_Tformat.TabIndex = 78;
            this.cbxAS_Tformat.Text = "T- Format";
            // 
            // lblAS_DtTo_Str
            // 
            this.lblAS_DtTo_Str.Location = new System.Drawing.Point( 244, 34 );
            this.lblAS_DtTo_Str.Name = "lblAS_DtTo_Str";
            this.lblAS_DtTo_Str.Size = new System.Drawing.Size( 34, 14 );
            this.lblAS_DtTo_Str.TabIndex = 60;
            this.lblAS_DtTo_Str.Text = "To ?";
            this.lblAS_DtTo_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbAS_DtFrom_Str
            // 
            this.tbAS_DtFrom_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbAS_DtFrom_Str.Location = new System.Drawing.Point( 283, 7 );
            this.tbAS_DtFrom_Str.MaxLength = 12;
            this.tbAS_DtFrom_Str.Name = "tbAS_DtFrom_Str";
            this.tbAS_DtFrom_Str.Size = new System.Drawing.Size( 83, 21 );
            this.tbAS_DtFrom_Str.TabIndex = 61;
            this.tbAS_DtFrom_Str.Text = "dd/mm/yyyy";
            this.tbAS_DtFrom_Str.Enter += new System.EventHandler( this.EnterDate );
            this.tbAS_DtFrom_Str.Leave += new System.EventHandler( this.LeaveDate );
            this.tbAS_DtFrom_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_AS );
            // 
            // lblAS_DtFrom_Str
            // 
            this.lblAS_DtFrom_Str.Location = new System.Drawing.Point( 225, 11 );
            this.lblAS_DtFrom_Str.Name = "lblAS_DtFrom_Str";
            this.lblAS_DtFrom_Str.Size = new System.Drawing.Size( 53, 14 );
            this.lblAS_DtFrom_Str.TabIndex = 59;
            this.lblAS_DtFrom_Str.Text = "From ?";
            this.lblAS_DtFrom_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxAS_Year
            // 
            this.gbxAS_Year.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.gbxAS_Year.Controls.Add( this.rbAS_YearNext );
            this.gbxAS_Year.Controls.Add( this.rbAS_YearCurrent );
            this.gbxAS_Year.Font = new System.Drawing.Font( "Verdana", 9F, ( (System.Drawing.FontStyle)( ( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic )
                        | System.Drawing.FontStyle.Underline ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.gbxAS_Year.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxAS_Year.Location = new System.Drawing.Point( 8, 8 );
            this.gbxAS_Year.Name = "gbxAS_Year";
            this.gbxAS_Year.Size = new System.Drawing.Size( 146, 69 );
            this.gbxAS_Year.TabIndex = 50;
            this.gbxAS_Year.TabStop = false;
            this.gbxAS_Year.Text = "For  ?";
            // 
            // tpStFormingAcc
            // 
            this.tpStFormingAcc.Controls.Add( this.cbxSFA_AccOnNewPg );
            this.tpStFormingAcc.Controls.Add( this.cbxSFA_SelectAll );
            this.tpStFormingAcc.Controls.Add( this.lvSFA_AccNames );
            this.tpStFormingAcc.Controls.Add( this.tbSFA_DtTo_Str );
            this.tpStFormingAcc.Controls.Add( this.lblSFA_DtTo_Str );
            this.tpStFormingAcc.Controls.Add( this.tbSFA_DtFrom_Str );
            this.tpStFormingAcc.Controls.Add( this.lblSFA_DtFrom_Str );
            this.tpStFormingAcc.Controls.Add( this.gbxSFA_Year );
            this.tpStFormingAcc.Location = new System.Drawing.Point( 4, 22 );
            this.tpStFormingAcc.Name = "tpStFormingAcc";
            this.tpStFormingAcc.Size = new System.Drawing.Size( 389, 282 );
            this.tpStFormingAcc.TabIndex = 9;
            this.tpStFormingAcc.Text = "St. Forming Part of A/c";
            this.tpStFormingAcc.UseVisualStyleBackColor = true;
            // 
            // cbxSFA_AccOnNewPg
            // 
            this.cbxSFA_AccOnNewPg.BackColor = System.Drawing.SystemColors.Info;
            this.cbxSFA_AccOnNewPg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxSFA_AccOnNewPg.Location = new System.Drawing.Point( 140, 45 );
            this.cbxSFA_AccOnNewPg.Name = "cbxSFA_AccOnNewPg";
            this.cbxSFA_AccOnNewPg.Size = new System.Drawing.Size( 89, 31 );
            this.cbxSFA_AccOnNewPg.TabIndex = 75;
            this.cbxSFA_AccOnNewPg.Text = "A/c  on New Page ?";
            this.cbxSFA_AccOnNewPg.UseVisualStyleBackColor = false;
            // 
            // cbxSFA_SelectAll
            // 
            this.cbxSFA_SelectAll.BackColor = System.Drawing.SystemColors.Info;
            this.cbxSFA_SelectAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxSFA_SelectAll.Location = new System.Drawing.Point( 293, 59 );
            this.cbxSFA_SelectAll.Name = "cbxSFA_SelectAll";
            this.cbxSFA_SelectAll.Size = new System.Drawing.Size( 87, 16 );
            this.cbxSFA_SelectAll.TabIndex = 74;
            this.cbxSFA_SelectAll.Text = "Select All";
            this.cbxSFA_SelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxSFA_SelectAll.UseVisualStyleBackColor = false;
            this.cbxSFA_SelectAll.CheckedChanged += new System.EventHandler( this.ChkChngdSFA_SelectAll );
            // 
            // lvSFA_AccNames
            // 
            this.lvSFA_AccNames.BackColor = System.Drawing.Color.PapayaWhip;
            this.lvSFA_AccNames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvSFA_AccNames.CheckBoxes = true;
            this.lvSFA_AccNames.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.lvcSfaGrp,
            this.lvcSfaAccNme} );
            this.lvSFA_AccNames.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lvSFA_AccNames.FullRowSelect = true;
            this.lvSFA_AccNames.GridLines = true;
            this.lvSFA_AccNames.Location = new System.Drawing.Point( 9, 81 );
            this.lvSFA_AccNames.Name = "lvSFA_AccNames";
            this.lvSFA_AccNames.Size = new System.Drawing.Size( 371, 194 );
            this.lvSFA_AccNames.TabIndex = 73;
            this.lvSFA_AccNames.UseCompatibleStateImageBehavior = false;
            this.lvSFA_AccNames.View = System.Windows.Forms.View.Details;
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
            this.tbSFA_DtTo_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbSFA_DtTo_Str.Location = new System.Drawing.Point( 292, 31 );
            this.tbSFA_DtTo_Str.MaxLength = 12;
            this.tbSFA_DtTo_Str.Name = "tbSFA_DtTo_Str";
            this.tbSFA_DtTo_Str.Size = new System.Drawing.Size( 88, 21 );
            this.tbSFA_DtTo_Str.TabIndex = 72;
            this.tbSFA_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbSFA_DtTo_Str.Enter += new System.EventHandler( this.EnterDate );
            this.tbSFA_DtTo_Str.Leave += new System.EventHandler( this.LeaveDate );
            this.tbSFA_DtTo_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_SFA );
            // 
            // lblSFA_DtTo_Str
            // 
            this.lblSFA_DtTo_Str.BackColor = System.Drawing.SystemColors.Info;
            this.lblSFA_DtTo_Str.Location = new System.Drawing.Point( 251, 35 );
            this.lblSFA_DtTo_Str.Name = "lblSFA_DtTo_Str";
            this.lblSFA_DtTo_Str.Size = new System.Drawing.Size( 36, 12 );
            this.lblSFA_DtTo_Str.TabIndex = 70;
            this.lblSFA_DtTo_Str.Text = "To ?";
            this.lblSFA_DtTo_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSFA_DtFrom_Str
            // 
            this.tbSFA_DtFrom_Str.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbSFA_DtFrom_Str.Location = new System.Drawing.Point( 292, 7 );
            this.tbSFA_DtFrom_Str.MaxLength = 12;
            this.tbSFA_DtFrom_Str.Name = "tbSFA_DtFrom_Str";
            this.tbSFA_DtFrom_Str.Size = new System.Drawing.Size( 88, 21 );
            this.tbSFA_DtFrom_Str.TabIndex = 71;
            this.tbSFA_DtFrom_Str.Text = "dd/mm/yyyy";
            this.tbSFA_DtFrom_Str.Enter += new System.EventHandler( this.EnterDate );
            this.tbSFA_DtFrom_Str.Leave += new System.EventHandler( this.LeaveDate );
            this.tbSFA_DtFrom_Str.Validating += new System.ComponentModel.CancelEventHandler( this.VldtngDate_SFA );
            // 
            // lblSFA_DtFrom_Str
            // 
            this.lblSFA_DtFrom_Str.BackColor = System.Drawing.SystemColors.Info;
            this.lblSFA_DtFrom_Str.Location = new System.Drawing.Point( 234, 11 );
            this.lblSFA_DtFrom_Str.Name = "lblSFA_DtFrom_Str";
            this.lblSFA_DtFrom_Str.Size = new System.Drawing.Size( 52, 13 );
            this.lblSFA_DtFrom_Str.TabIndex = 69;
            this.lblSFA_DtFrom_Str.Text = "From ?";
            this.lblSFA_DtFrom_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxSFA_Year
            // 
            this.gbxSFA_Year.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.gbxSFA_Year.Controls.Add( this.rbSFA_YearNext );
            this.gbxSFA_Year.Controls.Add( this.rbSFA_YearCurrent );
            this.gbxSFA_Year.Font = new System.Drawing.Font( "Verdana", 9F, ( (System.Drawing.FontStyle)( ( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic )
                        | System.Drawing.FontStyle.Underline ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.gbxSFA_Year.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxSFA_Year.Location = new System.Drawing.Point( 9, 7 );
            this.gbxSFA_Year.Name = "gbxSFA_Year";
            this.gbxSFA_Year.Size = new System.Drawing.Size( 124, 65 );
            this.gbxSFA_Year.TabIndex = 68;
            this.gbxSFA_Year.TabStop = false;
            this.gbxSFA_Year.Text = "For  Ass.Year ?";
            // 
            // rbSFA_YearNext
            // 
            this.rbSFA_YearNext.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbSFA_YearNext.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbSFA_YearNext.Location = new System.Drawing.Point( 7, 45 );
            this.rbSFA_YearNext.Name = "rbSFA_YearNext";
            this.rbSFA_YearNext.Size = new System.Drawing.Size( 97, 17 );
            this.rbSFA_YearNext.TabIndex = 1;
            this.rbSFA_YearNext.Text = "Next  A-Yr";
            this.rbSFA_YearNext.CheckedChanged += new System.EventHandler( this.ChkChngdSFA_Year );
            // 
            // rbSFA_YearCurrent
            // 
            this.rbSFA_YearCurrent.Checked = true;
            this.rbSFA_YearCurrent.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.rbSFA_YearCurrent.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbSFA_YearCurrent.Location = new System.Drawing.Point( 7, 24 );
            this.rbSFA_YearCurrent.Name = "rbSFA_YearCurrent";
            this.rbSFA_YearCurrent.Size = new System.Drawing.Size( 114, 16 );
            this.rbSFA_YearCurrent.TabIndex = 0;
            this.rbSFA_YearCurrent.TabStop = true;
            this.rbSFA_YearCurrent.Text = "Current  A-Yr";
            this.rbSFA_YearCurrent.CheckedChanged += new System.EventHandler( this.ChkChngdSFA_Year );
            // 
            // tpDefault
            // 
            this.tpDefault.AutoScroll = true;
            this.tpDefault.Controls.Add( this.lblNoOptions );
            this.tpDefault.Location = new System.Drawing.Point( 4, 22 );
            this.tpDefault.Name = "tpDefault";
            this.tpDefault.Size = new System.Drawing.Size( 389, 282 );
            this.tpDefault.TabIndex = 1;
            this.tpDefault.UseVisualStyleBackColor = true;
            // 
            // gbxOutputFormat
            // 
            this.gbxOutputFormat.BackColor = System.Drawing.Color.Aqua;
            this.gbxOutputFormat.Controls.Add( this.rbOutputFormatExcel_Csv );
            this.gbxOutputFormat.Controls.Add( this.rbOutputFormatText );
            this.gbxOutputFormat.Controls.Add( this.rbOutputFormatODT );
            this.gbxOutputFormat.Controls.Add( this.cbxPrintSpecialCharacters );
            this.gbxOutputFormat.Font = new System.Drawing.Font( "Verdana", 9.25F, ( (System.Drawing.FontStyle)( ( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic )
                        | System.Drawing.FontStyle.Underline ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.gbxOutputFormat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxOutputFormat.Location = new System.Drawing.Point( 411, 26 );
            this.gbxOutputFormat.Name = "gbxOutputFormat";
            this.gbxOutputFormat.Size = new System.Drawing.Size( 126, 153 );
            this.gbxOutputFormat.TabIndex = 16;
            this.gbxOutputFormat.TabStop = false;
            this.gbxOutputFormat.Text = "Report Type";
            // 
            // rbOutputFormatExcel_Csv
            // 
            this.rbOutputFormatExcel_Csv.Font = new System.Drawing.Font( "Verdana", 9F, System.Drawing.FontStyle.Bold );
            this.rbOutputFormatExcel_Csv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbOutputFormatExcel_Csv.Location = new System.Drawing.Point( 8, 58 );
            this.rbOutputFormatExcel_Csv.Name = "rbOutputFormatExcel_Csv";
            this.rbOutputFormatExcel_Csv.Size = new System.Drawing.Size( 116, 18 );
            this.rbOutputFormatExcel_Csv.TabIndex = 8;
            this.rbOutputFormatExcel_Csv.Text = "Excel  (Csv)";
            // 
            // rbOutputFormatText
            // 
            this.rbOutputFormatText.Checked = true;
            this.rbOutputFormatText.Font = new System.Drawing.Font( "Verdana", 9F, System.Drawing.FontStyle.Bold );
            this.rbOutputFormatText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbOutputFormatText.Location = new System.Drawing.Point( 8, 84 );
            this.rbOutputFormatText.Name = "rbOutputFormatText";
            this.rbOutputFormatText.Size = new System.Drawing.Size( 57, 17 );
            this.rbOutputFormatText.TabIndex = 1;
            this.rbOutputFormatText.TabStop = true;
            this.rbOutputFormatText.Text = "Text";
            // 
            // rbOutputFormatODT
            // 
            this.rbOutputFormatODT.Font = new System.Drawing.Font( "Verdana", 9F, System.Drawing.FontStyle.Bold );
            this.rbOutputFormatODT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbOutputFormatODT.Location = new System.Drawing.Point( 8, 33 );
            this.rbOutputFormatODT.Name = "rbOutputFormatODT";
            this.rbOutputFormatODT.Size = new System.Drawing.Size( 94, 17 );
            this.rbOutputFormatODT.TabIndex = 0;
            this.rbOutputFormatODT.Text = "Document";
            // 
            // cbxPrintSpecialCharacters
            // 
            this.cbxPrintSpecialCharacters.BackColor = System.Drawing.Color.LightBlue;
            this.cbxPrintSpecialCharacters.Checked = true;
            this.cbxPrintSpecialCharacters.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxPrintSpecialCharacters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxPrintSpecialCharacters.Font = new System.Drawing.Font( "Verdana", 7.5F, ( (System.Drawing.FontStyle)( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.cbxPrintSpecialCharacters.Location = new System.Drawing.Point( 5, 106 );
            this.cbxPrintSpecialCharacters.Name = "cbxPrintSpecialCharacters";
            this.cbxPrintSpecialCharacters.Size = new System.Drawing.Size( 115, 42 );
            this.cbxPrintSpecialCharacters.TabIndex = 7;
            this.cbxPrintSpecialCharacters.Text = "Print  Text Formatting Characters";
            this.cbxPrintSpecialCharacters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxPrintSpecialCharacters.UseVisualStyleBackColor = false;
            // 
            // FrmRepOptsFa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.ClientSize = new System.Drawing.Size( 545, 318 );
            this.Controls.Add( this.gbxOutputFormat );
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnOk );
            this.Controls.Add( this.tabControl );
            this.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRepOptsFa";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Report  Options";
            this.gbxVR_Order.ResumeLayout( false );
            this.tpGenLdgr.ResumeLayout( false );
            this.tpGenLdgr.PerformLayout();
            this.gbxGL_Year.ResumeLayout( false );
            this.gbxBS_Year.ResumeLayout( false );
            this.tpTrialBal.ResumeLayout( false );
            this.tpTrialBal.PerformLayout();
            this.gbxTB_Year.ResumeLayout( false );
            this.tpBS.ResumeLayout( false );
            this.tpBS.PerformLayout();
            this.tpVchrReg.ResumeLayout( false );
            this.tpVchrReg.PerformLayout();
            this.gbxVR_Year.ResumeLayout( false );
            this.gbxCCS_Year.ResumeLayout( false );
            this.tabControl.ResumeLayout( false );
            this.tpPL.ResumeLayout( false );
            this.tpPL.PerformLayout();
            this.gbxPL_Year.ResumeLayout( false );
            this.tpCostCenSmmry.ResumeLayout( false );
            this.tpCostCenSmmry.PerformLayout();
            this.tpAccSmmry.ResumeLayout( false );
            this.tpAccSmmry.PerformLayout();
            this.gbxAS_Year.ResumeLayout( false );
            this.tpStFormingAcc.ResumeLayout( false );
            this.tpStFormingAcc.PerformLayout();
            this.gbxSFA_Year.ResumeLayout( false );
            this.tpDefault.ResumeLayout( false );
            this.gbxOutputFormat.ResumeLayout( false );
            this.ResumeLayout( false );

        }   // End of InitializeComponent()        
        #endregion

        #region Default_Instance stuff for Form

        /// <summary>
        /// Dispose only disposes this container when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox gbxTB_Year;
        private System.Windows.Forms.RadioButton rbGL_YearNext;
        private System.Windows.Forms.TabPage tpCostCenSmmry;
        private System.Windows.Forms.RadioButton rbPL_YearCurrent;
        private System.Windows.Forms.Label lblGL_DtTo_Str;
        private System.Windows.Forms.ListView lvCCS_AccNames;
        private System.Windows.Forms.TextBox tbBS_DtTo_Str;
        private System.Windows.Forms.TextBox tbCCS_DtTo_Str;
        private System.Windows.Forms.CheckBox cbxAS_Tformat;
        private System.Windows.Forms.TabPage tpAccSmmry;
        private System.Windows.Forms.TabPage tpPL;
        private System.Windows.Forms.TextBox tbCCS_DtFrom_Str;
        private System.Windows.Forms.Label lblAS_DtTo_Str;
        private System.Windows.Forms.Label lblVR_DtTo_Str;
        private System.Windows.Forms.CheckBox cbxPL_GrpHdg;
        private System.Windows.Forms.GroupBox gbxVR_Year;
        private System.Windows.Forms.Label lblBS_DtTo_Str;
        private System.Windows.Forms.TextBox tbPL_DtTo_Str;
        private System.Windows.Forms.TextBox tbAS_DtFrom_Str;
        private System.Windows.Forms.ComboBox cmbBS_PryntStyle;
        private System.Windows.Forms.Label lblPL_DtTo_Str;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label lblAS_DtFrom_Str;
        private System.Windows.Forms.CheckBox cbxCCS_SelectAll;
        private System.Windows.Forms.ColumnHeader lvcGrp;
        private System.Windows.Forms.TabPage tpDefault;
        private System.Windows.Forms.Label lblCCS_DtFrom_Str;
        private System.Windows.Forms.GroupBox gbxPL_Year;
        private System.Windows.Forms.RadioButton rbGL_YearCurrent;
        private System.Windows.Forms.TextBox tbTB_DtTo_Str;
        private System.Windows.Forms.RadioButton rbCCS_YearNext;
        private System.Windows.Forms.RadioButton rbBS_YearCurrent;
        private System.Windows.Forms.GroupBox gbxAS_Year;
        private System.Windows.Forms.TextBox tbGL_DtTo_Str;
        private System.Windows.Forms.RadioButton rbTB_YearCurrent;
        private System.Windows.Forms.GroupBox gbxGL_Year;
        private System.Windows.Forms.Label lblBS_PryntStyle;
        /// <summary>
        /// After CustomInitialize this holds exactly one page, the one for mModule.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.RadioButton rbCCS_YearCurrent;
        private System.Windows.Forms.ListView lvGL_AccNames;
        private System.Windows.Forms.TextBox tbGL_DtFrom_Str;
        private System.Windows.Forms.ColumnHeader lvcAccNme;
        private System.Windows.Forms.Label lblTB_DtTo_Str;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TextBox tbVR_DtTo_Str;
        private System.Windows.Forms.TextBox tbVR_VNoTo;
        private System.Windows.Forms.GroupBox gbxCCS_Year;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TextBox tbAS_DtTo_Str;
        private System.Windows.Forms.RadioButton rbAS_YearNext;
        private System.Windows.Forms.TabPage tpVchrReg;
        private System.Windows.Forms.RadioButton rbTB_YearNext;
        private System.Windows.Forms.Label lblGL_DtFrom_Str;
        private System.Windows.Forms.Label lblVR_VNoTo;
        private System.Windows.Forms.RadioButton rbAS_YearCurrent;
        private System.Windows.Forms.RadioButton rbVR_OrderVchrDt;
        private System.Windows.Forms.RadioButton rbVR_YearNext;
        private System.Windows.Forms.Label lblNoOptions;
        /// <summary>
        /// Its Validating handler rewrites the text as a number.
        /// </summary>
        private System.Windows.Forms.TextBox tbVR_VNoFrom;
        private System.Windows.Forms.TabPage tpBS;
        private System.Windows.Forms.ListView lvAS_AccNames;
        private System.Windows.Forms.RadioButton rbVR_YearCurrent;
        private System.Windows.Forms.TabPage tpTrialBal;
        private System.Windows.Forms.GroupBox gbxBS_Year;
        private System.Windows.Forms.RadioButton rbBS_YearNext;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label lblCCS_DtTo_Str;
        private System.Windows.Forms.Label lblVR_VNoFrom;
        private System.Windows.Forms.Label lblVR_DtFrom_Str;
        private System.Windows.Forms.CheckBox cbxAS_SelectAll;
        private System.Windows.Forms.TabPage tpGenLdgr;
        private System.Windows.Forms.GroupBox gbxVR_Order;
        private System.Windows.Forms.CheckBox cbxTB_GrpHdg;
        private System.Windows.Forms.TextBox tbVR_DtFrom_Str;
        private System.Windows.Forms.RadioButton rbPL_YearNext;
        private System.Windows.Forms.RadioButton rbVR_OrderVchrNo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cbxCCS_Tformat;
        private System.Windows.Forms.CheckBox cbxGL_SelectAll;
        private System.Windows.Forms.CheckBox cbxPL_Notes;
        private System.Windows.Forms.CheckBox cbxPL_PrvYrDtls;
        private System.Windows.Forms.CheckBox cbxBS_PrvYrDtls;
        private System.Windows.Forms.CheckBox cbxBS_Notes;
        private System.Windows.Forms.CheckBox cbxGL_AccOnNewPg;
        private System.Windows.Forms.GroupBox gbxOutputFormat;
        private System.Windows.Forms.RadioButton rbOutputFormatExcel_Csv;
        private System.Windows.Forms.RadioButton rbOutputFormatText;
        private System.Windows.Forms.RadioButton rbOutputFormatODT;
        /// <summary>
        /// Sits in the output-format group, which stays visible for every report.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxPrintSpecialCharacters;
        private System.Windows.Forms.CheckBox cbxBS_AccAlfabetically;
        private System.Windows.Forms.TabPage tpStFormingAcc;
        private System.Windows.Forms.CheckBox cbxSFA_AccOnNewPg;
        private System.Windows.Forms.CheckBox cbxSFA_SelectAll;
        private System.Windows.Forms.ListView lvSFA_AccNames;
        private System.Windows.Forms.ColumnHeader lvcSfaGrp;
        private System.Windows.Forms.ColumnHeader lvcSfaAccNme;
        private System.Windows.Forms.TextBox tbSFA_DtTo_Str;
        private System.Windows.Forms.Label lblSFA_DtTo_Str;
        private System.Windows.Forms.TextBox tbSFA_DtFrom_Str;
        private System.Windows.Forms.Label lblSFA_DtFrom_Str;
        private System.Windows.Forms.GroupBox gbxSFA_Year;
        private System.Windows.Forms.RadioButton rbSFA_YearNext;
        private System.Windows.Forms.RadioButton rbSFA_YearCurrent;
        private System.Windows.Forms.CheckBox cbxGL_MnthlyTot;
        private System.Windows.Forms.CheckBox cbxCCS_AccOnNewPg;


        #endregion

        #region Variable Declarations

        /// <summary>
        /// Shared by every handler; its runtime type must match mModule for the casts in this class
        /// to succeed.
        /// </summary>
        ReportOptionsBasic mRepOptions;

        #endregion
        /// <summary>
        /// Built from mRepOptions' type in the constructor; it binds controls to the options and
        /// copies their values back in WriteValue, used on Ok and on a Balance Sheet year change.
        /// </summary>
        private BindingForm mBindingForm;
    }
}
