/*
 * Shows one options page for the billing report picked by the module value and writes the user's
 * choices into the report options object passed in. The constructor keeps the module and options,
 * builds a BindingForm for the options type, and, when a client interface is given, creates the
 * client-lookup dialog. CustomInitialize then runs in a fixed order: PreBindingCustomInit fills
 * the combos and tags the radio buttons, Bind and SetDataAttributes hook the controls to the
 * options object, and PostBindingCustomInit applies defaults. While the dialog is open, the
 * handlers turn controls on and off and store client, group and serial picks straight into the
 * options object. The Ok click checks the input for the module, copies the radio choices and the
 * bound values into the options, and returns OK.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;

using sellaVex.Library;

using cyraVel.Common;
using cyraVel.Library;

using abstraction.tattva.winforms;

namespace sellaVex.Reports.old
{
    public partial class FrmRepOptsBillg : Form
    {
        /// <summary>
        /// The constructor overwrites this default. It decides which tab page is shown, which
        /// checks DataEntryValid runs and which radio groups ClickBtnOk reads. The lookup handlers
        /// switch on mRepOptions.ReportModule instead.
        /// </summary>
        private eModules 				mModule 					  = eModules.BillgModule;

        /// <summary>
        /// The caller's options object. The form changes it in place, both from event handlers
        /// while it is open and from the Ok click, so the caller reads the results from the same
        /// instance.
        /// </summary>
        private ReportOptionsBasic      mRepOptions                   = null;
        private BindingForm             mBindingForm                  = null;
        /// <summary>
        /// Stays null when the two-argument constructor is used, and then the tab colouring in
        /// CustomInitialize is skipped.
        /// </summary>
        private iClientInterface        mClientInterface              = null;
        /// <summary>
        /// Stays null without a client interface. Every module case that builds a
        /// ClientGroupHelper, and the client-code validation, reads this list, so those modules
        /// need the three-argument constructor with a non-null interface.
        /// </summary>
        private FrmFileNoList           mFrmFileNoList                = null;

        /// <summary>
        /// Chains to the full constructor with no client interface, so no client lookup list is
        /// created.
        /// </summary>
        public FrmRepOptsBillg(eModules pModule, ReportOptionsBasic pOptions) : this(pModule, pOptions, null) {}
        public FrmRepOptsBillg(eModules pModule, ReportOptionsBasic pOptions, iClientInterface pClientInterface) 
        {
            mModule                     		= pModule;
            mRepOptions                 		= pOptions;
            // The binder is built from the runtime type of the options object, so each report's
            // subclass gets its own bindings.
            mBindingForm                		= new BindingForm(mRepOptions.GetType());

			if (pClientInterface != null)
			{
                mFrmFileNoList              	= new FrmFileNoList(pClientInterface, false);
                mClientInterface            	= pClientInterface;
			}

            // Starts at Cancel so that closing the dialog any other way reports Cancel. Only a
            // successful Ok click changes it to OK.
            this.DialogResult           		= DialogResult.Cancel;
            // Must run before CustomInitialize, because that method and everything it calls use
            // the controls created here.
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            ToolTip         mTTip               = new ToolTip();
            mTTip.SetToolTip( rbOutputFormatText, "Prepares the REPORT in TEXT format  &  is suitable for Dot-Matrix Printers . . ." );
            mTTip.SetToolTip( cbxPrintSpecialCharacters, "Keeping this Ticked, will take care of PAGE alignments like Condensed, Semicondensed etc. in TEXT Printing . . ." );
            mTTip.SetToolTip( rbOutputFormatExcel_Csv, "Prepares the REPORT in 'csv' format  &  is suitable for EXCEL like Spreadsheets . . ." );
            mTTip.SetToolTip( rbOutputFormatODT, "Prepares the REPORT in DOCUMENT format  &  is suitable for LASER / INKJET Printers . . ." );

            // All eleven pages are coloured here, before PreBindingCustomInit removes every page
            // except the one for this module.
            if (mClientInterface != null)
			    mClientInterface.GuiManager.SetTabPgKlr(new TabPage[] { tpDefault, tpBYLRCT, tpBylClyNotByld, tpByldCatgry, tpBylFeesRmndr, tpBylPndgReg,
                tpBylRcptReg, tpBylRctAdj, tpBylReg, tpBylSTxChrgd, tpBylSTxColld }, Constants.KlrScrn_DE, "");

			// Runs before Bind so the combos already hold their items and the radio buttons carry
			// their tags when the binder attaches to them.
			PreBindingCustomInit();

			mBindingForm.Bind(this, mRepOptions);
			mBindingForm.SetDataAttributes(this);

			// Runs after binding, so its settings are the last ones applied during construction.
			// The Shown handler runs it once more.
			PostBindingCustomInit();
        }

        private void PostBindingCustomInit()
        {
            // Text output is forced every time this runs, including from the Shown handler. Any
            // output format set before the dialog appears is replaced by Text.
            rbOutputFormatText.Checked = true;
            switch (mModule)
            {
                case eModules.ReportsBillg_BillReg:
                    // Index 0 is the "All" entry that AssignSerialsToCmb inserts at the front, so
                    // the Bill Register starts with all serials. An empty combo is left without a
                    // selection.
                    if (cmbBYR_SrlCode.Items.Count > 0)
                        cmbBYR_SrlCode.SelectedIndex = 0;
                    return;
                default:
                    return;
            }
        }

        private void PreBindingCustomInit()
        {
            // Modules with no case below keep this page, which only shows the label saying no more
            // options are available.
            TabPage         tNewTpg     	= tpDefault;
            switch (mModule)
            {
                case eModules.ReportsBillg_Bill:
                case eModules.ReportsBillg_ProvForms:
                    tNewTpg                 	= tpBYLRCT;
					// Both modules share the Billing & Receipts page. Provisional forms hide the
					// dues and year check boxes, while the Bill report presets its check boxes
					// from the user parameters.
					if (mModule.Equals(eModules.ReportsBillg_ProvForms))
					{
						cbxBillDues.Visible 		= false;
						cbxBillYrPrint.Visible 		= false;
					}
					else
					{
						RoBill      				bylOpt 			= (RoBill)mRepOptions;
						// HalfPage becomes true only when the parameter value is exactly "H".
						// Equals is case-sensitive, so "h" counts as a full page.
						bylOpt.HalfPage         		= mRepOptions.UserParams["UpBl_Pg_FH"].U_Value.Equals("H");
						// BillYrPrint becomes true only for an exact "Y" value of the matching
						// parameter.
						bylOpt.BillYrPrint			= mRepOptions.UserParams.GetValueByPFixCd("UpBl_FinYrOnBill").Equals("Y");
					}
                    break;
                case eModules.ReportsBillg_BillReg:
                    tNewTpg                         = tpBylReg;
                    RoBillReg                   bylReg = (RoBillReg)mRepOptions;
					// The helper is built from the clients and groups held by the lookup list. The
					// group combo filled below reads its Groups.
					bylReg.ClientGroupHelper        = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
					// BylCoColl is cast to a List of Mst_Byl_Co, so any other collection type
					// throws here. Passing true puts an "All Companies" entry with value -1 first.
					AssignCoCtrToCmb(((System.Collections.Generic.List<Mst_Byl_Co>)bylReg.BylCoColl).ToArray(), cmbBYR_FirmNo, true);
					// With exactly one company there is nothing to choose, so the firm label and
					// combo are hidden. The combo still holds "All Companies" and that one
					// company.
					if (((System.Collections.Generic.List<Mst_Byl_Co>)bylReg.BylCoColl).Count == 1)
					{
						lblBYR_FirmNo.Visible			= false;
					    cmbBYR_FirmNo.Visible			= false;
					}
                    AssignGroupsToCmb(bylReg.ClientGroupHelper.Groups, cmbBYR_GroupId, true);
                    // Serial codes come from the BylMn records of the bill info, with duplicates
                    // removed by AssignSerialsToCmb.
                    AssignSerialsToCmb(bylReg.BillInfo.BylMn, cmbBYR_SrlCode);
                    // Tags each radio button of this group with a value from the enum. ClickBtnOk
                    // later reads the checked one back through GetCheckedRadioValue, using the
                    // same prefix and the same enum names.
                    WinFormsUtils.AssignRadioTags(this, "BYR_Order", Enum.GetNames(typeof(eRepBillOrder)), Enum.GetValues(typeof(eRepBillOrder)));
                    WinFormsUtils.AssignRadioTags(this, "BYR_ClyGrp", Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
                    WinFormsUtils.AssignRadioTags(this, "BYR_Srl", Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
                    break;
                case eModules.ReportsBillg_PndgReg:
                    tNewTpg                         = tpBylPndgReg;
                    RoPndgReg                   pndReg = (RoPndgReg)mRepOptions;
					pndReg.ClientGroupHelper        = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
					AssignCoCtrToCmb(((System.Collections.Generic.List<Mst_Byl_Co>)pndReg.BylCoColl).ToArray(), cmbBlPR_CoCtr, true);
					if (((System.Collections.Generic.List<Mst_Byl_Co>)pndReg.BylCoColl).Count == 1)
					{
						lblBlPR_CoCtr.Visible			= false;
					    cmbBlPR_CoCtr.Visible			= false;
					}
                    AssignGroupsToCmb(pndReg.ClientGroupHelper.Groups     , cmbBlPR_Grp_Cd, true);
                    AssignSerialsToCmb(pndReg.BillInfo.BylMn, cmbBlPR_Srl);
                    WinFormsUtils.AssignRadioTags(this, "BlPR_Order"  , Enum.GetNames(typeof(eRepBillOrder))  , Enum.GetValues(typeof(eRepBillOrder)));
                    WinFormsUtils.AssignRadioTags(this, "BlPR_ClyGrp" , Enum.GetNames(typeof(eRepAllPartic))   , Enum.GetValues(typeof(eRepAllPartic)));
                    WinFormsUtils.AssignRadioTags(this, "BlPR_Srl"    , Enum.GetNames(typeof(eRepAllPartic))   , Enum.GetValues(typeof(eRepAllPartic)));
                    break;
                case eModules.ReportsBillg_RmndrLttr:
                    tNewTpg                         = tpBylFeesRmndr;
                    RoRmndrLttr                 bylFees = (RoRmndrLttr)mRepOptions;
					bylFees.ClientGroupHelper       = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
					// When a client is already set in the options, the reminder starts with that
					// client's code in the text box and its id in the options, with no lookup
					// needed.
					if (mRepOptions.ClyOffInfo != null)
					{
						tbBlFRL_CustCd.Text			= mRepOptions.ClyOffInfo.Cust_Cd;
						bylFees.ClientId			= mRepOptions.ClyOffInfo.Cust_Id;
					}
					AssignCoCtrToCmb(((System.Collections.Generic.List<Mst_Byl_Co>)bylFees.BylCoColl).ToArray(), cmbBlFRL_CoCtr, true);
					if (((System.Collections.Generic.List<Mst_Byl_Co>)bylFees.BylCoColl).Count == 1)
					{
						lblBlFRL_CoCtr.Visible			= false;
					    cmbBlFRL_CoCtr.Visible			= false;
					}
                    AssignGroupsToCmb(bylFees.ClientGroupHelper.Groups  , cmbBlFRL_GrpCd, true);
                    WinFormsUtils.AssignRadioTags(this, "BlFRL_Order"   , Enum.GetNames(typeof(eRepBillOrder)), Enum.GetValues(typeof(eRepBillOrder)));
                    WinFormsUtils.AssignRadioTags(this, "BlFRL_Page"    , Enum.GetNames(typeof(eRepPage))     , Enum.GetValues(typeof(eRepPage)));
                    break;
                case eModules.ReportsBillg_ClyNotByld:
                    tNewTpg                         = tpBylClyNotByld;
                    // Clients Not Billed has no firm combo, so only the group list and the two
                    // radio groups are prepared.
                    RoClyNotByld                mClyNotByld = (RoClyNotByld)mRepOptions;
					mClyNotByld.ClientGroupHelper   = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
                    AssignGroupsToCmb(mClyNotByld.ClientGroupHelper.Groups   , cmbBlNBL_GrpCd, true);
                    WinFormsUtils.AssignRadioTags(this, "BlNBL_Order"        , Enum.GetNames(typeof(eRepBillOrder))    , Enum.GetValues(typeof(eRepBillOrder)));
                    WinFormsUtils.AssignRadioTags(this, "BlNBL_RetFiledStat" , Enum.GetNames(typeof(eRepBillRetFiledStat)), Enum.GetValues(typeof(eRepBillRetFiledStat)));
                    break;
                // The service-tax and category pages only need the firm combo. Their dates are
                // plain text boxes that DataEntryValid checks on Ok.
                case eModules.ReportsBillg_SrvcChgd:
                    tNewTpg                         = tpBylSTxChrgd;
                    RoSrvcTxChgd              mSrvcTxChgd = (RoSrvcTxChgd)mRepOptions;
					AssignCoCtrToCmb(((System.Collections.Generic.List<Mst_Byl_Co>)mSrvcTxChgd.BylCoColl).ToArray(), cmbBlSTB_CoCtr, true);
					if (((System.Collections.Generic.List<Mst_Byl_Co>)mSrvcTxChgd.BylCoColl).Count == 1)
					{
						lblBlSTB_CoCtr.Visible			= false;
					    cmbBlSTB_CoCtr.Visible			= false;
					}
                    break;
				case eModules.ReportsBillg_ByldCategory:
					tNewTpg                         =tpByldCatgry;
					RoBill4Categ						 mByldCategory = (RoBill4Categ)mRepOptions;
					AssignCoCtrToCmb(((System.Collections.Generic.List<Mst_Byl_Co>)mByldCategory.BylCoColl).ToArray(), cmbB4C_FirmNo, true);
					if (((System.Collections.Generic.List<Mst_Byl_Co>)mByldCategory.BylCoColl).Count == 1)
					{
						lblB4C_FirmNo.Visible			= false;
						cmbB4C_FirmNo.Visible			= false;
					}											
				    break;
                case eModules.ReportsBillg_RcptReg:
                    tNewTpg                         = tpBylRcptReg;
                    RoRcptReg                   mRcptReg = (RoRcptReg)mRepOptions;
					mRcptReg.ClientGroupHelper      = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
					AssignCoCtrToCmb(((System.Collections.Generic.List<Mst_Byl_Co>)mRcptReg.BylCoColl).ToArray(), cmbBlRR_CoCtr, true);
					if (((System.Collections.Generic.List<Mst_Byl_Co>)mRcptReg.BylCoColl).Count == 1)
					{
						lblBlRR_CoCtr.Visible			= false;
					    cmbBlRR_CoCtr.Visible			= false;
					}
                    AssignGroupsToCmb(mRcptReg.ClientGroupHelper.Groups, cmbBlRR_GrpCd, true);
                    WinFormsUtils.AssignRadioTags(this, "BlRR_Order", Enum.GetNames(typeof(eRepBillOrder)), Enum.GetValues(typeof(eRepBillOrder)));
                    break;
                case eModules.ReportsBillg_SrvcChgdRqd:
                    tNewTpg                         = tpBylSTxColld;
                    RoSrvcTxColld               mSrvcTxColld = (RoSrvcTxColld)mRepOptions;
					AssignCoCtrToCmb(((System.Collections.Generic.List<Mst_Byl_Co>)mSrvcTxColld.BylCoColl).ToArray(), cmbBlSTR_CoCtr, true);
					if (((System.Collections.Generic.List<Mst_Byl_Co>)mSrvcTxColld.BylCoColl).Count == 1)
					{
						lblBlSTR_CoCtr.Visible			= false;
					    cmbBlSTR_CoCtr.Visible			= false;
					}
                    break;
                case eModules.ReportsBillg_RctAdj:
                    tNewTpg                         = tpBylRctAdj;
                    RoBylRcptAdj                mRctSrlAdj = (RoBylRcptAdj)mRepOptions;
					mRctSrlAdj.ClientGroupHelper    = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
					// Passes false, so this combo has no "All Companies" entry and lists only the
					// real companies.
					AssignCoCtrToCmb(((System.Collections.Generic.List<Mst_Byl_Co>)mRctSrlAdj.BylCoColl).ToArray(), cmbAdj_CoCtr, false);
					if (((System.Collections.Generic.List<Mst_Byl_Co>)mRctSrlAdj.BylCoColl).Count == 1)
					{
						lblAdj_CoCtr.Visible			= false;
					    cmbAdj_CoCtr.Visible			= false;
					}
                    AssignSerialsToCmb(mRctSrlAdj.BillInfo.BylMn, cmbAdj_Srl);
                    WinFormsUtils.AssignRadioTags(this, "Adj_Srl", Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
                    break;
            }
            // Removes every designed page and adds back only the chosen one, so the user sees a
            // single tab with this report's controls.
            tabControl.TabPages.Clear();
            tabControl.TabPages.Add(tNewTpg);

            // The output-format radios get tagged for every module, because ClickBtnOk reads them
            // whatever the report is.
            WinFormsUtils.AssignRadioTags(this, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)), Enum.GetValues(typeof(eReportOutputFormat)));
        }

        /// <summary>
        /// Builds the firm list as display name and Co_Ctr pairs. For example, firms A with counter
        /// 3 and B with counter 5, with blank true, give the items "All Companies"(-1), A(3), B(5).
        /// </summary>
        private void AssignCoCtrToCmb(Mst_Byl_Co[] lCompanies, ListControl lControl, bool blank)
        {
            System.Collections.Generic.List<ListControlItem>
                                            lRetList                      = new System.Collections.Generic.List<ListControlItem>();
            if (blank) lRetList.Add(new ListControlItem("All Companies", -1L));
            foreach (Mst_Byl_Co lCoInfo in lCompanies)
                lRetList.Add(new ListControlItem(lCoInfo.Co_Name, lCoInfo.Co_Ctr));
            ListControlItem.AssignListToListControl(lControl, lRetList);
        }
        /// <summary>
        /// Works the same way for groups: each item shows the group's CodeName and carries its
        /// Grp_Id as value, after an optional "All Groups" entry with -1.
        /// </summary>
        private void AssignGroupsToCmb(Mst_Cly_Group[] pGroups, ListControl pControl, bool blank)
        {
            System.Collections.Generic.List<ListControlItem>
                                            lRetList                      = new System.Collections.Generic.List<ListControlItem>();
            if (blank) lRetList.Add(new ListControlItem("All Groups", -1L));
            foreach (Mst_Cly_Group mGrpInfo in pGroups)
                lRetList.Add(new ListControlItem(mGrpInfo.CodeName, mGrpInfo.Grp_Id));
            ListControlItem.AssignListToListControl(pControl, lRetList);
        }
        /// <summary>
        /// Removes duplicates by using each Bl_Srl as a dictionary key. For example, records with
        /// serials B, A, B leave two keys, B and A. These are sorted with ListControlItem's own
        /// comparison, and "All" is then placed first with an empty-string value.
        /// </summary>
        private void AssignSerialsToCmb(Bill_Mn[] pSrls, ListControl pControl)
        {
            System.Collections.Generic.Dictionary<string, string>
                                            lDictSrlLI          		  = new System.Collections.Generic.Dictionary<string, string>();
            foreach (Bill_Mn mBillMn in pSrls)
				lDictSrlLI[mBillMn.Bl_Srl] = mBillMn.Bl_Srl;

            System.Collections.Generic.List<ListControlItem>
                                            lSrlList                      = new System.Collections.Generic.List<ListControlItem>();
            foreach (string lSrl in lDictSrlLI.Keys)
                lSrlList.Add(new ListControlItem(lSrl, lSrl));
            // Sorting is skipped for zero or one items. With no bill records the combo holds only
            // the "All" entry.
            if (lSrlList.Count > 1) lSrlList.Sort();
			lSrlList.Insert(0, new ListControlItem("All", string.Empty));
			ListControlItem.AssignListToListControl(pControl, lSrlList);
        }

        /// <summary>
        /// When validation fails nothing is written and DialogResult stays Cancel, so the dialog
        /// stays open for correction.
        /// </summary>
        private void ClickBtnOk(object sender, EventArgs e)
        {
            if (DataEntryValid())
            {
                RoBillReg 		BYR 			= null;
                RoClyNotByld 	lNBL 			= null;
                // Only these two modules have their radio groups read here. Other modules get
                // their choices through the binder's WriteValue below.
                switch (mModule)
                {
                    case eModules.ReportsBillg_BillReg:
                        BYR                 	= (RoBillReg)mRepOptions;
                        BYR.BYR_Order       	= WinFormsUtils.GetCheckedRadioValue<eRepBillOrder>(this, "BYR_Order", Enum.GetNames(typeof(eRepBillOrder)));
                        BYR.BYR_ClyGrp      	= WinFormsUtils.GetCheckedRadioValue<eRepAllPartic>(this, "BYR_ClyGrp", Enum.GetNames(typeof(eRepAllPartic)));
                        BYR.BYR_Srl         	= WinFormsUtils.GetCheckedRadioValue<eRepAllPartic>(this, "BYR_Srl", Enum.GetNames(typeof(eRepAllPartic)));
                        break;
                    case eModules.ReportsBillg_ClyNotByld:
                        lNBL                	= (RoClyNotByld)mRepOptions;
                        lNBL.BlNBL_Order    	= WinFormsUtils.GetCheckedRadioValue<eRepBillOrder>(this, "BlNBL_Order", Enum.GetNames(typeof(eRepBillOrder)));
                        lNBL.BlNBL_RetFiledStat
                                            	= WinFormsUtils.GetCheckedRadioValue<eRepBillRetFiledStat>(this, "BlNBL_RetFiledStat", Enum.GetNames(typeof(eRepBillRetFiledStat)));
                        break;
                    default: break;
                }
                // The output format is read for every module, using the tags set at the end of
                // PreBindingCustomInit.
                mRepOptions.OutputFormat    = WinFormsUtils.GetCheckedRadioValue<eReportOutputFormat>(this, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)));
                
                // Setting DialogResult closes a modal dialog only after this handler returns, so
                // WriteValue still runs first and fills the options from the bound controls.
                DialogResult                = DialogResult.OK;
                mBindingForm.WriteValue(this, mRepOptions);
            }
        }
        /// <summary>
        /// Checks only the controls on the active module's page. Modules with no case are always
        /// valid. A failed check shows a message box and returns false.
        /// </summary>
        private bool DataEntryValid()
        {
            bool        retValue = true;
            switch (mModule)
            {
                case eModules.ReportsBillg_BillReg:
                    // Focus moves to the From date box whatever the result. If both the date check
                    // and the client/group check fail, the user sees two messages.
                    retValue            	= ValidFromToDates(tbBYR_DtFrom_Str.Text, tbBYR_DtTo_Str.Text);
                    tbBYR_DtFrom_Str.Focus();
                    // The client or group code is required only when Particular is chosen. The
                    // order radio then decides whether the code text box or the group combo must
                    // be filled in.
                    if (rbBYR_ClyGrpPartic.Checked)
                    {
                        if ((rbBYR_OrderClient.Checked && !UtilsString.HasContent(tbBlBR_CustCd.Text)) || 
                            (rbBYR_OrderGroup.Checked && ((long)cmbBYR_GroupId.SelectedValue == 0)))
                        {
                            MessageBox.Show("Client / Group - Codes cannot be Empty !!", "Empty Client / Group . . .", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            retValue     	= false;
                        }
                    }
                    break;
                case eModules.ReportsBillg_PndgReg:
                    retValue            	= ValidFromToDates(tbBlPR_DtFrom_Str.Text, tbBlPR_DtTo_Str.Text);
                    tbBlPR_DtFrom_Str.Focus();
                    if (rbBlPR_ClyGrpPartic.Checked)
                    {
                        if ((rbBlPR_OrderClient.Checked && !UtilsString.HasContent(tbBlPR_CustCd.Text)) || 
                            (rbBlPR_OrderGroup.Checked && ((long)cmbBlPR_Grp_Cd.SelectedValue == 0)))
                        {
                            MessageBox.Show("Client / Group - Codes cannot be Empty !!", "Empty Client / Group . . .", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            retValue     	= false;
                        }
                    }
                    break;
                case eModules.ReportsBillg_RmndrLttr:
                    // The reminder letter has no date-range check here, only the client or group
                    // requirement that goes with the chosen order.
                    if (rbBlFRL_OrderClient.Checked || rbBlFRL_OrderGroup.Checked)
                    {
                        if ((rbBlFRL_OrderClient.Checked && !UtilsString.HasContent(tbBlFRL_CustCd.Text)) || 
                            (rbBlFRL_OrderGroup.Checked  && ((long)cmbBlFRL_GrpCd.SelectedValue == 0)))
                        {
                            MessageBox.Show("Client / Group - Codes cannot be Empty !!", "Empty Client / Group . . .", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            retValue     	= false;
                        }
                    }
                    break;
                case eModules.ReportsBillg_ClyNotByld:
                    // Group order on Clients Not Billed needs a group selection in the combo
                    // before the report can run.
                    if (rbBlNBL_OrderGroup.Checked && ((long)cmbBlNBL_GrpCd.SelectedValue == 0))
                    {
                        MessageBox.Show("GROUP Not Selected  !!", "Empty Group . . .", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        retValue        = false;
                    }
                    break;
                case eModules.ReportsBillg_SrvcChgd:
                    retValue            	= ValidFromToDates(tbBlSTB_DtFrom_Str.Text, tbBlSTB_DtTo_Str.Text);
                    tbBlSTB_DtFrom_Str.Focus();
                    break;
                case eModules.ReportsBillg_SrvcChgdRqd:
                    retValue            	= ValidFromToDates(tbBlSTR_DtFrom_Str.Text, tbBlSTR_DtTo_Str.Text);
                    tbBlSTR_DtFrom_Str.Focus();
                    break;
                case eModules.ReportsBillg_RctAdj:
                    retValue            	= ValidFromToDates(tbAdj_DtFrom_Str.Text, tbAdj_DtTo_Str.Text);
                    tbAdj_DtFrom_Str.Focus();
                    break;
            }
            return retValue;
        }
        /// <summary>
        /// "dd/mm/yyyy" is the designer's placeholder text, so either box still showing it counts
        /// as empty. Otherwise both strings are parsed and a To date earlier than the From date is
        /// rejected. Equal dates pass, so a one-day range is allowed.
        /// </summary>
        private bool ValidFromToDates(string sFrom, string sTo)
        {
            bool        retValue            = true;
            if (sFrom.Equals  ("dd/mm/yyyy") || 
                sTo.Equals    ("dd/mm/yyyy"))
            {
                MessageBox.Show("From / To - Dates cannot be Empty !!", "Empty Dates . . .", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                retValue                    = false;
            }
            else if ((UtilsDate.StringToDate(sTo) < UtilsDate.StringToDate(sFrom)))
            {
                MessageBox.Show("To Date should be >= From Date !!\n\nPlease correct & Proceed . . .", "Invalid Date . . .", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                retValue                    = false;
            }
            return retValue;
        }

        /// <summary>
        /// Passes through to UtilsDate. The designer wires this, EnterDate and LeaveDate to the
        /// date text boxes of most pages.
        /// </summary>
        private void VldtngDate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UtilsDate.ValidatingDate(sender, e);
        }
        private void EnterDate(object sender, EventArgs e)
        {
            UtilsDate.EnterDate(sender, e);
        }
        private void LeaveDate(object sender, EventArgs e)
        {
            UtilsDate.LeaveDate(sender, e);
        }
        /// <summary>
        /// Opens the client lookup, starting from whatever the user typed. A pick replaces the text
        /// with the client's code and stores the client id in the report-specific options. No pick
        /// clears the box. The switch uses ReportModule on the options object, not mModule.
        /// </summary>
        private void VldtgCustCd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox                 lTBox = (TextBox)sender;
        		mFrmFileNoList.ShowDialog(lTBox.Text);
                if (mFrmFileNoList.SelectedClient != null)
                {
                    lTBox.Text          = mFrmFileNoList.SelectedClient.Cust_Cd;
                    switch (mRepOptions.ReportModule)
                    {
                        // These modules keep only the displayed code; no client id is stored for
                        // them here.
                        case eModules.ReportsBillg_ClyNotByld:
							break;
                        case eModules.ReportsBillg_ByldCategory:
							break;
						case eModules.ReportsBillg_ProvForms:
							break;
                        case eModules.ReportsBillg_BillReg:     ((RoBillReg)mRepOptions).ClientId      = mFrmFileNoList.SelectedClient.Cust_Id;           break;
                        case eModules.ReportsBillg_PndgReg:     ((RoPndgReg)mRepOptions).ClientId      = mFrmFileNoList.SelectedClient.Cust_Id;           break;
                        case eModules.ReportsBillg_RcptReg:     ((RoRcptReg)mRepOptions).ClientId      = mFrmFileNoList.SelectedClient.Cust_Id;           break;
                        case eModules.ReportsBillg_RmndrLttr:   ((RoRmndrLttr)mRepOptions).ClientId    = mFrmFileNoList.SelectedClient.Cust_Id;           break;
                    }
                }
                else
                    lTBox.Text          = string.Empty;
            }
        }
        /// <summary>
        /// Shared by all four Bill Register order radios. Entries filtering applies only to Client
        /// and Group order, so Bill # and Bill Date order disable the whole entries group box.
        /// </summary>
        private void ccBYR_Order_ClyGrpBNoBDt(object sender, EventArgs e)
        {
            Control                 ctrl = (Control)sender;
            gbxBYR_ClyGrp.Enabled               = rbBYR_OrderClient.Checked || rbBYR_OrderGroup.Checked;
            if (rbBYR_OrderClient.Checked)
            {
                tbBlBR_CustCd.Visible           = true;
                // The code box can be edited only when Particular is also chosen. Otherwise the
                // report covers all clients.
                tbBlBR_CustCd.Enabled           = rbBYR_ClyGrpPartic.Checked;
                cmbBYR_GroupId.Visible          = false;
            }
            else if (rbBYR_OrderGroup.Checked)
            {
                tbBlBR_CustCd.Visible           = false;
                cmbBYR_GroupId.Visible          = true;
                cmbBYR_GroupId.Enabled          = rbBYR_ClyGrpPartic.Checked;
                // Moves the group combo onto the spot and size of the hidden client-code box, so
                // the two swap in one place instead of the small designer position.
                cmbBYR_GroupId.Location         = new System.Drawing.Point( 5, 73);
                cmbBYR_GroupId.Size             = new System.Drawing.Size(110, 22);
            }
        }
        /// <summary>
        /// Runs when All or Particular changes. It enables only the input that matches both the
        /// Particular choice and the current order.
        /// </summary>
        private void ccBYR_ClyGrp(object sender, EventArgs e)
        {
            this.tbBlBR_CustCd.Enabled          = rbBYR_ClyGrpPartic.Checked && rbBYR_OrderClient.Checked;
            this.cmbBYR_GroupId.Enabled         = rbBYR_ClyGrpPartic.Checked && rbBYR_OrderGroup.Checked;
        }
        private void ccBYR_SrlNo(object sender, EventArgs e)
        {
            this.cmbBYR_SrlCode.Enabled         = rbBYR_SrlPartic.Checked;
        }
        /// <summary>
        /// CheckedChanged fires both for the radio being cleared and for the one being checked, so
        /// each branch updates only the control that belongs to the sender.
        /// </summary>
        private void ChkChngd_BlPR_Order(object sender, EventArgs e)
        {
            Control                 tControl    = (Control)sender;
            if (tControl.Equals(rbBlPR_OrderClient))
                tbBlPR_CustCd.Visible           = rbBlPR_OrderClient.Checked;
            else if (tControl.Equals(rbBlPR_OrderGroup))
            {
                if (rbBlPR_OrderGroup.Checked)
                {
                    cmbBlPR_Grp_Cd.Visible      = true;
                    cmbBlPR_Grp_Cd.Enabled      = true;
                    // Places the group combo where the client-code text box sits (5,73 and
                    // 110x22), so both occupy the same slot.
                    cmbBlPR_Grp_Cd.Location     = new System.Drawing.Point( 5, 73);
                    cmbBlPR_Grp_Cd.Size         = new System.Drawing.Size(110, 22);
                }
                else
                    cmbBlPR_Grp_Cd.Visible      = false;
            }
        }
        private void ChkChngd_BlPR_ClyGrp(object sender, EventArgs e)
        {
            this.tbBlPR_CustCd.Enabled          = rbBlPR_ClyGrpPartic.Checked && rbBlPR_OrderClient.Checked;
            this.cmbBlPR_Grp_Cd.Enabled         = rbBlPR_ClyGrpPartic.Checked && rbBlPR_OrderGroup.Checked;
        }
        private void ChkChngdBlPR_SrlNo(object sender, EventArgs e)
        {
            this.cmbBlPR_Srl.Enabled            = this.rbBlPR_SrlPartic.Checked;
        }
        private void ChkChngd_BlFRL_Order(object sender, EventArgs e)
        {
            Control                 tControl    = (Control)sender;
            // The code box is shown whenever Client order is checked, whichever radio raised the
            // event.
            this.tbBlFRL_CustCd.Visible         = this.rbBlFRL_OrderClient.Checked;
            if (tControl.Equals(this.rbBlFRL_OrderGroup))
            {
                if (this.rbBlFRL_OrderGroup.Checked)
                {
                    this.cmbBlFRL_GrpCd.Visible = true;
                    // Puts the reminder's group combo over the client-code box (9,88 and 131x22).
                    this.cmbBlFRL_GrpCd.Location= new System.Drawing.Point( 9, 88);
                    this.cmbBlFRL_GrpCd.Size    = new System.Drawing.Size(131, 22);
                }
                else
                    this.cmbBlFRL_GrpCd.Visible = false;
            }
        }
        private void ChkChngd_BlFRL_Page(object sender, EventArgs e)
        {
            Control                 tControl    = (Control)sender;
            // The starting-line box is enabled while Letter Pad is not checked, that is while
            // Plain Paper is chosen.
            this.tbBlFRL_LetterPadLines.Enabled = !rbBlFRL_PageLetterPad.Checked;
        }
        private void ChkChngd_BlNBL_Order(object sender, EventArgs e)
        {
            // The group combo is usable only under Group order. The "All Clients" order leaves it
            // disabled.
            this.cmbBlNBL_GrpCd.Enabled         = rbBlNBL_OrderGroup.Checked;
        }
        private void ChkChngd_BlRR_Order(object sender, EventArgs e)
        {
            // The receipt register has three orders: All disables both inputs, Client enables the
            // code box, and Group enables the group combo.
            this.tbBlRR_CustCd.Enabled          = this.rbBlRR_OrderClient.Checked;
            this.cmbBlRR_GrpCd.Enabled          = this.rbBlRR_OrderGroup.Checked;
        }
        private void ChkChngd_Adj_SrlNo(object sender, EventArgs e)
        {
            this.cmbAdj_Srl.Enabled             = this.rbAdj_SrlPartic.Checked;
        }
        /// <summary>
        /// Shared by every group combo. Only long values are stored, so selections without a long
        /// value are ignored, and picking "All Groups" stores -1.
        /// </summary>
        private void SicCmbGroup(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox            cmbGrp = (ComboBox)sender;
                if (cmbGrp.SelectedValue is long)
                {
                    long            lGrpId = (long)cmbGrp.SelectedValue;
                    switch (mRepOptions.ReportModule)
                    {
                        case eModules.ReportsBillg_ByldCategory:
							break;
						case eModules.ReportsBillg_ProvForms:
							break;
                        case eModules.ReportsBillg_BillReg:     ((RoBillReg)mRepOptions).BYR_GroupId    = lGrpId; break;
                        case eModules.ReportsBillg_PndgReg:     ((RoPndgReg)mRepOptions).GroupId        = lGrpId; break;
                        case eModules.ReportsBillg_ClyNotByld:  ((RoClyNotByld)mRepOptions).GroupId     = lGrpId; break;
                        case eModules.ReportsBillg_RcptReg:     ((RoRcptReg)mRepOptions).GroupId        = lGrpId; break;
                        case eModules.ReportsBillg_RmndrLttr:   ((RoRmndrLttr)mRepOptions).GroupId      = lGrpId; break;
                    }
                }
            }
        }
        /// <summary>
        /// Reapplies the post-binding defaults once the form is on screen, after the binding done
        /// in the constructor.
        /// </summary>
        private void FrmRepOptsBillg_Shown(object sender, EventArgs e)
        {
            PostBindingCustomInit();
        }
        /// <summary>
        /// Only the Pending Register keeps its serial choice this way. Picking "All" stores the
        /// empty string that AssignSerialsToCmb gave that entry.
        /// </summary>
        private void SicCmbSrl(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox            cmbSrl = (ComboBox)sender;
                if (cmbSrl.SelectedValue is string)
                {
                    string            lSrlCode = (string)cmbSrl.SelectedValue;
                    switch (mRepOptions.ReportModule)
                    {
                        case eModules.ReportsBillg_PndgReg:     ((RoPndgReg)mRepOptions).Srl_Code      = lSrlCode; break;
                    }
                }
            }
        }
    }
}
