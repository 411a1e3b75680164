/*
 * Shows a modal options dialog for one of several listing reports and writes the user's choices
 * into the ReportOptionsBasic object the caller passes in. The constructor records the module and
 * the options, builds a BindingForm over the options' runtime type and, when a client interface is
 * given, a FrmFileNoList used to look up clients. CustomInitialize then keeps only the tab page
 * for that module, casts the options to the module's own type, fills its combo boxes and tags its
 * radio groups with enum values. While the dialog is open, radio and combo handlers show, enable
 * and hide the per-order inputs and write picked values straight into the options. On Ok,
 * DataEntryValid gates the commit; ClickBtnOk then reads radio groups into enum properties, runs
 * the binding write, stores the output format and sets DialogResult to OK, so the caller reads its
 * results from the same instance it passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// Holds one options object for the life of the dialog. The handlers below cast it to the type
    /// that fits mModule or the options' ReportModule, so the caller must pass an object whose type
    /// matches the module, or the cast throws InvalidCastException.
    /// </summary>
    public class FrmRepOptsMis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Optional; when it is null, the GUI and data managers stay null and no client lookup form
        /// is created.
        /// </summary>
        iClientInterface mClientInterface = null;
        iClientGuiManager mGuiMngr = null;
        iClientDataManager mDataMngr = null;
        /// <summary>
        /// The caller's options object; it is changed in place and never replaced, so the caller
        /// sees the results after ShowDialog returns.
        /// </summary>
        ReportOptionsBasic mRepOptions = null;
        /// <summary>
        /// Built from the options' runtime type in the constructor, used in CustomInitialize to
        /// bind the controls and in ClickBtnOk to write them back.
        /// </summary>
        abstraction.tattva.winforms.BindingForm mBindingForm = null;

        /// <summary>
        /// Client lookup dialog, created only when a client interface is given. CustomInitialize
        /// reads its Clients and Groups for most modules and VldtgCustCd shows it, so those paths
        /// need the three-argument constructor with a non-null interface.
        /// </summary>
        FrmFileNoList mFrmFileNoList = null;
        /// <summary>
        /// Set once in the constructor; it selects the tab page, the casts in CustomInitialize and
        /// the rules in DataEntryValid.
        /// </summary>
        eModules mModule = eModules.mUnknown;

        /// <summary>
        /// Overload with no client interface. CustomInitialize does not touch mFrmFileNoList for
        /// mailing, labelling, time sheet, challan register or misQtrRepRegOnly, so those are the
        /// modules that can be set up through this overload.
        /// </summary>
        public FrmRepOptsMis(eModules pModule, ReportOptionsBasic pOptions)
            :this(pModule, pOptions, null)
        {
        }

        public FrmRepOptsMis(eModules pModule, ReportOptionsBasic pOptions, iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            if (mClientInterface != null) 
            {
                mDataMngr = mClientInterface.DataManager;
                mGuiMngr = mClientInterface.GuiManager;
            }
            mModule = pModule;
            mRepOptions = pOptions;

            // Nine modules keep ShowBtnSofI as the options already hold it; every other module,
            // for example MailingLblMisRep or LabellingRep, has it forced to true. Nothing in this
            // class sets it back to false.
            if (mModule != eModules.FileNdxMisRep && mModule != eModules.TeleListMisRep && mModule != eModules.BDayListMisRep &&
                mModule != eModules.RetFylgMisRep && mModule != eModules.RefndLstMisRep && mModule != eModules.catgryListRep &&
                mModule != eModules.TimeSheetRep && mModule != eModules.InOut_Rep && mModule != eModules.ChallanReg)
            {
                mRepOptions.ShowBtnSofI = true;
            }

            // GetType gives the derived options type, for example RoRetFylgReg, so the binding can
            // see that type's own properties and not only those of ReportOptionsBasic.
            mBindingForm = new abstraction.tattva.winforms.BindingForm(mRepOptions.GetType());

            if (pClientInterface != null)
            {
                // Created once up front, so CustomInitialize can take its Clients and Groups and
                // VldtgCustCd can reuse the same dialog instance each time a code is checked.
                mFrmFileNoList = new FrmFileNoList(pClientInterface, false);
            }

            // Set before the controls exist, so any close other than a valid Ok (close box, Esc
            // through CancelButton, the Cancel button) reports Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
            // CustomInitialize must follow InitializeComponent: it clears and re-adds tab pages,
            // tags radios and binds controls that exist only after the designer code has run.
            InitializeComponent();
            this.CustomInitialize();
        }


        #region WindowsForm Utility Methods

        /// <summary>
        /// Name prefixes such as RFR, IRL, BL, TDL, FI, TSR and IO match the tab page each control
        /// sits on, and the same prefixes serve as radio group keys in CustomInitialize and
        /// ClickBtnOk.
        /// </summary>
        System.Windows.Forms.TextBox tbRFR_CustCd;
        System.Windows.Forms.TextBox tbIO_ToDt;
        System.Windows.Forms.Label lblRBL_ToDt;
        System.Windows.Forms.Label lblNoOptions;
        System.Windows.Forms.GroupBox gbxIRL_Order;
        System.Windows.Forms.CheckBox cbxEnvelope;
        System.Windows.Forms.GroupBox gbxMailLblAddr;
        System.Windows.Forms.RadioButton rbRFR_RDateD31_7;
        System.Windows.Forms.RadioButton rbIRL_OrderStatus;
        System.Windows.Forms.RadioButton rbIO_3PndgE;
        System.Windows.Forms.RadioButton rbRFR_OrderAoCode;
        System.Windows.Forms.GroupBox gbxRFR_RDate;
        System.Windows.Forms.TabPage tpTimeSheet;
        System.Windows.Forms.RadioButton rbOff;
        System.Windows.Forms.TextBox tbMLG_MailDate_Str;
        System.Windows.Forms.TabPage tpRepInOut;
        System.Windows.Forms.RadioButton rbResi;
        System.Windows.Forms.GroupBox gbxTSR_Order;
        System.Windows.Forms.RadioButton rbRFR_OrderWard;
        System.Windows.Forms.RadioButton rbTSR_OrderFileNo;
        System.Windows.Forms.RadioButton rbTSR_2All;
        System.Windows.Forms.TabPage tpRefndLst;
        System.Windows.Forms.RadioButton rbRFR_OrderFileNo;
        System.Windows.Forms.Label lblLetterPad;
        System.Windows.Forms.RadioButton rbIRL_ClyGrpAll;
        System.Windows.Forms.RadioButton rbIRL_OrderWard;
        System.Windows.Forms.GroupBox gbxIO_ClyGrp;
        System.Windows.Forms.TextBox tbIO_FromDt;
        System.Windows.Forms.RadioButton rbRFR_ClyGrpAll;
        System.Windows.Forms.ComboBox cmbTSR_Usr;
        System.Windows.Forms.GroupBox gbxTSR_ClyUsr;
        System.Windows.Forms.RadioButton rbBL_ForAll;
        System.Windows.Forms.Label lblTo;
        System.Windows.Forms.GroupBox gbxIRL_Entry;
        System.Windows.Forms.Button btnCancel;
        System.Windows.Forms.RadioButton rbIRL_ClyGrpPartic;
        System.Windows.Forms.TabPage tpDefault;
        System.Windows.Forms.TabPage tpTeleDir;
        System.Windows.Forms.RadioButton rbTSR_2Partic;
        System.Windows.Forms.GroupBox gbxFI_NdxOrder;
        System.Windows.Forms.RadioButton rbIO_1In;
        System.Windows.Forms.RadioButton rbRFR_FieldGir;
        System.Windows.Forms.TextBox tbIRL_CustCd;
        System.Windows.Forms.RadioButton rbRFR_EntryAll;
        System.Windows.Forms.Label lblFrom;
        System.Windows.Forms.TextBox tbBL_ToDt_Str;
        System.Windows.Forms.GroupBox gbxTDL_NdxOrder;
        System.Windows.Forms.RadioButton rbIRL_OrderGroup;
        System.Windows.Forms.TextBox tbTSR_ToDt;
        System.Windows.Forms.TabControl tabControl;
        System.Windows.Forms.RadioButton rbTDL_NdxOrderGroup;
        System.Windows.Forms.TextBox tbTSR_FileNo;
        System.Windows.Forms.RadioButton rbRFR_RDateAll;
        System.Windows.Forms.RadioButton rbFI_NdxOrderGroup;
        System.Windows.Forms.RadioButton rbRFR_EntryFiled;
        System.Windows.Forms.GroupBox gbxIO_PndgAll;
        System.Windows.Forms.Label lblRBL_FromDt;
        System.Windows.Forms.GroupBox gbxMailing;
        System.Windows.Forms.ComboBox cmbRFR_Grp;
        System.Windows.Forms.Button btnOk;
        System.Windows.Forms.RadioButton rbIRL_EntryAll;
        System.Windows.Forms.RadioButton rbIO_2Grp;
        System.Windows.Forms.RadioButton rbIO_1Both;
        System.Windows.Forms.RadioButton rbRFR_FieldPan;
        System.Windows.Forms.GroupBox gbxRFR_Entry;
        System.Windows.Forms.RadioButton rbIRL_EntryPending;
        System.Windows.Forms.RadioButton rbRFR_EntryPending;
        System.Windows.Forms.RadioButton rbIRL_OrderAoCode;
        System.Windows.Forms.GroupBox gbxBL_For;
        System.Windows.Forms.GroupBox gbxRFR_Order;
        System.Windows.Forms.RadioButton rbRFR_RDateD31_10;
        System.Windows.Forms.RadioButton rbTSR_OrderStaff;
        System.Windows.Forms.RadioButton rbRFR_OrderGroup;
        System.Windows.Forms.RadioButton rbIO_3AllE;
        System.Windows.Forms.NumericUpDown nudChlnLines;
        System.Windows.Forms.TabPage tpMLB;
        System.Windows.Forms.ComboBox cmbIO_Grp;
        System.Windows.Forms.RadioButton rbBill;
        System.Windows.Forms.Label lblTSR_ToDt;
        System.Windows.Forms.ComboBox cmbIRL_Grp;
        System.Windows.Forms.RadioButton rbBL_ForDate;
        System.Windows.Forms.RadioButton rbCorr;
        System.Windows.Forms.GroupBox gbxLabelling;
        System.Windows.Forms.TabPage tpRetFylgRep;
        System.Windows.Forms.RadioButton rbIO_1Out;
        System.Windows.Forms.RadioButton rbBL_ForMonth;
        System.Windows.Forms.TabPage tpFileIndx;
        System.Windows.Forms.GroupBox gbx_IO;
        System.Windows.Forms.TextBox tbTSR_FromDt;
        System.Windows.Forms.RadioButton rbTDL_NdxOrderFileNm;
        System.Windows.Forms.RadioButton rbRFR_OrderStatus;
        System.Windows.Forms.RadioButton rbFI_NdxOrderFileNm;
        System.Windows.Forms.TabPage tpChallan;
        System.Windows.Forms.NumericUpDown nudLetterPad;
        System.Windows.Forms.RadioButton rbFI_NdxOrderFileNo;
        System.Windows.Forms.RadioButton rbRFR_ClyGrpPartic;
        System.Windows.Forms.RadioButton rbTDL_NdxOrderFileNo;
        System.Windows.Forms.Label lblTSR_FromDt;
        System.Windows.Forms.GroupBox gbxRFR_ClyGrp;
        System.Windows.Forms.RadioButton rbIRL_OrderFileNo;
        System.Windows.Forms.TextBox tbBL_FromDt_Str;
        System.Windows.Forms.GroupBox gbxRFR_Field;
        System.Windows.Forms.RadioButton rbIO_2Cly;
        System.Windows.Forms.GroupBox gbxIRL_ClyGrp;
        System.Windows.Forms.TextBox tbIO_FileNo;
        System.Windows.Forms.Label lblMailingDate;
        System.Windows.Forms.TabPage tpBdayList;
        System.Windows.Forms.ComboBox cmbRFR_Stat;
        System.Windows.Forms.ComboBox cmbRFR_AoCd;
        System.Windows.Forms.ComboBox cmbRFR_Ward;
        System.Windows.Forms.ComboBox cmbIRL_Stat;
        System.Windows.Forms.ComboBox cmbIRL_Ward;
        System.Windows.Forms.ComboBox cmbIRL_AoCd;
        System.Windows.Forms.GroupBox gbxOutputFormat;
        System.Windows.Forms.RadioButton rbOutputFormatExcel_Csv;
        System.Windows.Forms.RadioButton rbOutputFormatText;
        System.Windows.Forms.RadioButton rbOutputFormatODT;
        System.Windows.Forms.CheckBox cbxPrintSpecialCharacters;
        private System.Windows.Forms.TabPage tpCatgory;
        private System.Windows.Forms.GroupBox gbxRCL_Catgry;
        private System.Windows.Forms.ComboBox cmbRCL_Catgry;
        private System.Windows.Forms.TabPage tpChllnReg;
        private System.Windows.Forms.GroupBox gbxRChR_Chlln;
        private System.Windows.Forms.ComboBox cmbRChR_Chlln;
        private System.Windows.Forms.GroupBox gbxRChR_ChllnInstlmt;
        private System.Windows.Forms.ComboBox cmbRChR_ChllnInstlmt;

        /// <summary>
        /// Never assigned by InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the container only on an explicit dispose, then lets Form dispose its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every tab page, although CustomInitialize later keeps only one. Besides layout,
        /// it wires the handlers this class relies on: the birthday date boxes to EnterDate,
        /// LeaveDate and VldtngDate, the three code boxes to VldtgCustCd, the RFR and IRL radios to
        /// their cc handlers, the order and category combos to SicCmbOther, and both challan combos
        /// to SicCmbChlln. Defaults set here, such as the All and Client radios being checked,
        /// decide what an untouched dialog submits.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbRFR_CustCd = new System.Windows.Forms.TextBox();
            this.cbxEnvelope = new System.Windows.Forms.CheckBox();
            this.tpBdayList = new System.Windows.Forms.TabPage();
            this.tbBL_ToDt_Str = new System.Windows.Forms.TextBox();
            this.lblRBL_ToDt = new System.Windows.Forms.Label();
            this.tbBL_FromDt_Str = new System.Windows.Forms.TextBox();
            this.lblRBL_FromDt = new System.Windows.Forms.Label();
            this.gbxBL_For = new System.Windows.Forms.GroupBox();
            this.rbBL_ForDate = new System.Windows.Forms.RadioButton();
            this.rbBL_ForMonth = new System.Windows.Forms.RadioButton();
            this.rbBL_ForAll = new System.Windows.Forms.RadioButton();
            this.lblMailingDate = new System.Windows.Forms.Label();
            this.tbIO_FileNo = new System.Windows.Forms.TextBox();
            this.gbxIRL_ClyGrp = new System.Windows.Forms.GroupBox();
            this.cmbIRL_Stat = new System.Windows.Forms.ComboBox();
            this.cmbIRL_Ward = new System.Windows.Forms.ComboBox();
            this.cmbIRL_AoCd = new System.Windows.Forms.ComboBox();
            this.cmbIRL_Grp = new System.Windows.Forms.ComboBox();
            this.tbIRL_CustCd = new System.Windows.Forms.TextBox();
            this.rbIRL_ClyGrpPartic = new System.Windows.Forms.RadioButton();
            this.rbIRL_ClyGrpAll = new System.Windows.Forms.RadioButton();
            this.rbIO_2Cly = new System.Windows.Forms.RadioButton();
            this.gbxRFR_Field = new System.Windows.Forms.GroupBox();
            this.rbRFR_FieldGir = new System.Windows.Forms.RadioButton();
            this.rbRFR_FieldPan = new System.Windows.Forms.RadioButton();
            this.rbIRL_OrderFileNo = new System.Windows.Forms.RadioButton();
            this.gbxRFR_ClyGrp = new System.Windows.Forms.GroupBox();
            this.cmbRFR_Stat = new System.Windows.Forms.ComboBox();
            this.cmbRFR_AoCd = new System.Windows.Forms.ComboBox();
            this.cmbRFR_Ward = new System.Windows.Forms.ComboBox();
            this.cmbRFR_Grp = new System.Windows.Forms.ComboBox();
            this.rbRFR_ClyGrpPartic = new System.Windows.Forms.RadioButton();
            this.rbRFR_ClyGrpAll = new System.Windows.Forms.RadioButton();
            this.lblTSR_FromDt = new System.Windows.Forms.Label();
            this.rbTDL_NdxOrderFileNo = new System.Windows.Forms.RadioButton();
            this.rbFI_NdxOrderFileNo = new System.Windows.Forms.RadioButton();
            this.nudLetterPad = new System.Windows.Forms.NumericUpDown();
            this.tpChallan = new System.Windows.Forms.TabPage();
            this.nudChlnLines = new System.Windows.Forms.NumericUpDown();
            this.rbFI_NdxOrderFileNm = new System.Windows.Forms.RadioButton();
            this.rbRFR_OrderStatus = new System.Windows.Forms.RadioButton();
            this.rbTDL_NdxOrderFileNm = new System.Windows.Forms.RadioButton();
            this.tbTSR_FromDt = new System.Windows.Forms.TextBox();
            this.gbx_IO = new System.Windows.Forms.GroupBox();
            this.rbIO_1Both = new System.Windows.Forms.RadioButton();
            this.rbIO_1Out = new System.Windows.Forms.RadioButton();
            this.rbIO_1In = new System.Windows.Forms.RadioButton();
            this.tpFileIndx = new System.Windows.Forms.TabPage();
            this.gbxFI_NdxOrder = new System.Windows.Forms.GroupBox();
            this.rbFI_NdxOrderGroup = new System.Windows.Forms.RadioButton();
            this.tpRetFylgRep = new System.Windows.Forms.TabPage();
            this.gbxRFR_Entry = new System.Windows.Forms.GroupBox();
            this.rbRFR_EntryAll = new System.Windows.Forms.RadioButton();
            this.rbRFR_EntryFiled = new System.Windows.Forms.RadioButton();
            this.rbRFR_EntryPending = new System.Windows.Forms.RadioButton();
            this.gbxRFR_RDate = new System.Windows.Forms.GroupBox();
            this.rbRFR_RDateAll = new System.Windows.Forms.RadioButton();
            this.rbRFR_RDateD31_10 = new System.Windows.Forms.RadioButton();
            this.rbRFR_RDateD31_7 = new System.Windows.Forms.RadioButton();
            this.gbxRFR_Order = new System.Windows.Forms.GroupBox();
            this.rbRFR_OrderAoCode = new System.Windows.Forms.RadioButton();
            this.rbRFR_OrderWard = new System.Windows.Forms.RadioButton();
            this.rbRFR_OrderGroup = new System.Windows.Forms.RadioButton();
            this.rbRFR_OrderFileNo = new System.Windows.Forms.RadioButton();
            this.gbxLabelling = new System.Windows.Forms.GroupBox();
            this.rbCorr = new System.Windows.Forms.RadioButton();
            this.lblTSR_ToDt = new System.Windows.Forms.Label();
            this.rbBill = new System.Windows.Forms.RadioButton();
            this.cmbIO_Grp = new System.Windows.Forms.ComboBox();
            this.tpMLB = new System.Windows.Forms.TabPage();
            this.gbxMailing = new System.Windows.Forms.GroupBox();
            this.lblLetterPad = new System.Windows.Forms.Label();
            this.tbMLG_MailDate_Str = new System.Windows.Forms.TextBox();
            this.gbxMailLblAddr = new System.Windows.Forms.GroupBox();
            this.rbOff = new System.Windows.Forms.RadioButton();
            this.rbResi = new System.Windows.Forms.RadioButton();
            this.rbIO_3AllE = new System.Windows.Forms.RadioButton();
            this.rbTSR_OrderStaff = new System.Windows.Forms.RadioButton();
            this.rbIRL_OrderAoCode = new System.Windows.Forms.RadioButton();
            this.rbIRL_EntryPending = new System.Windows.Forms.RadioButton();
            this.rbIO_2Grp = new System.Windows.Forms.RadioButton();
            this.rbIRL_EntryAll = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.gbxIO_PndgAll = new System.Windows.Forms.GroupBox();
            this.rbIO_3PndgE = new System.Windows.Forms.RadioButton();
            this.tbTSR_FileNo = new System.Windows.Forms.TextBox();
            this.rbTDL_NdxOrderGroup = new System.Windows.Forms.RadioButton();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpDefault = new System.Windows.Forms.TabPage();
            this.lblNoOptions = new System.Windows.Forms.Label();
            this.tpTeleDir = new System.Windows.Forms.TabPage();
            this.gbxTDL_NdxOrder = new System.Windows.Forms.GroupBox();
            this.tpTimeSheet = new System.Windows.Forms.TabPage();
            this.tbTSR_ToDt = new System.Windows.Forms.TextBox();
            this.gbxTSR_ClyUsr = new System.Windows.Forms.GroupBox();
            this.cmbTSR_Usr = new System.Windows.Forms.ComboBox();
            this.rbTSR_2Partic = new System.Windows.Forms.RadioButton();
            this.rbTSR_2All = new System.Windows.Forms.RadioButton();
            this.gbxTSR_Order = new System.Windows.Forms.GroupBox();
            this.rbTSR_OrderFileNo = new System.Windows.Forms.RadioButton();
            this.tpRefndLst = new System.Windows.Forms.TabPage();
            this.gbxIRL_Entry = new System.Windows.Forms.GroupBox();
            this.gbxIRL_Order = new System.Windows.Forms.GroupBox();
            this.rbIRL_OrderStatus = new System.Windows.Forms.RadioButton();
            this.rbIRL_OrderWard = new System.Windows.Forms.RadioButton();
            this.rbIRL_OrderGroup = new System.Windows.Forms.RadioButton();
            this.tpCatgory = new System.Windows.Forms.TabPage();
            this.gbxRCL_Catgry = new System.Windows.Forms.GroupBox();
            this.cmbRCL_Catgry = new System.Windows.Forms.ComboBox();
            this.tpRepInOut = new System.Windows.Forms.TabPage();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.tbIO_ToDt = new System.Windows.Forms.TextBox();
            this.tbIO_FromDt = new System.Windows.Forms.TextBox();
            this.gbxIO_ClyGrp = new System.Windows.Forms.GroupBox();
            this.tpChllnReg = new System.Windows.Forms.TabPage();
            this.gbxRChR_Chlln = new System.Windows.Forms.GroupBox();
            this.cmbRChR_Chlln = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxOutputFormat = new System.Windows.Forms.GroupBox();
            this.rbOutputFormatExcel_Csv = new System.Windows.Forms.RadioButton();
            this.rbOutputFormatText = new System.Windows.Forms.RadioButton();
            this.rbOutputFormatODT = new System.Windows.Forms.RadioButton();
            this.cbxPrintSpecialCharacters = new System.Windows.Forms.CheckBox();
            this.cmbRChR_ChllnInstlmt = new System.Windows.Forms.ComboBox();
            this.gbxRChR_ChllnInstlmt = new System.Windows.Forms.GroupBox();
            this.tpBdayList.SuspendLayout();
            this.gbxBL_For.SuspendLayout();
            this.gbxIRL_ClyGrp.SuspendLayout();
            this.gbxRFR_Field.SuspendLayout();
            this.gbxRFR_ClyGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLetterPad)).BeginInit();
            this.tpChallan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChlnLines)).BeginInit();
            this.gbx_IO.SuspendLayout();
            this.tpFileIndx.SuspendLayout();
            this.gbxFI_NdxOrder.SuspendLayout();
            this.tpRetFylgRep.SuspendLayout();
            this.gbxRFR_Entry.SuspendLayout();
            this.gbxRFR_RDate.SuspendLayout();
            this.gbxRFR_Order.SuspendLayout();
            this.gbxLabelling.SuspendLayout();
            this.tpMLB.SuspendLayout();
            this.gbxMailing.SuspendLayout();
            this.gbxMailLblAddr.SuspendLayout();
            this.gbxIO_PndgAll.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpDefault.SuspendLayout();
            this.tpTeleDir.SuspendLayout();
            this.gbxTDL_NdxOrder.SuspendLayout();
            this.tpTimeSheet.SuspendLayout();
            this.gbxTSR_ClyUsr.SuspendLayout();
            this.gbxTSR_Order.SuspendLayout();
            this.tpRefndLst.SuspendLayout();
            this.gbxIRL_Entry.SuspendLayout();
            this.gbxIRL_Order.SuspendLayout();
            this.tpCatgory.SuspendLayout();
            this.gbxRCL_Catgry.SuspendLayout();
            this.tpRepInOut.SuspendLayout();
            this.gbxIO_ClyGrp.SuspendLayout();
            this.tpChllnReg.SuspendLayout();
            this.gbxRChR_Chlln.SuspendLayout();
            this.gbxOutputFormat.SuspendLayout();
            this.gbxRChR_ChllnInstlmt.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbRFR_CustCd
            // 
            this.tbRFR_CustCd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbRFR_CustCd.Enabled = false;
            this.tbRFR_CustCd.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.tbRFR_CustCd.Location = new System.Drawing.Point(5, 73);
            this.tbRFR_CustCd.MaxLength = 100;
            this.tbRFR_CustCd.Name = "tbRFR_CustCd";
            this.tbRFR_CustCd.Size = new System.Drawing.Size(100, 21);
            this.tbRFR_CustCd.TabIndex = 2;
            this.tbRFR_CustCd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
            // 
            // cbxEnvelope
            // 
            this.cbxEnvelope.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbxEnvelope.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxEnvelope.Location = new System.Drawing.Point(16, 50);
            this.cbxEnvelope.Name = "cbxEnvelope";
            this.cbxEnvelope.Size = new System.Drawing.Size(88, 17);
            this.cbxEnvelope.TabIndex = 0;
            this.cbxEnvelope.Text = "Envelope";
            // 
            // tpBdayList
            // 
            this.tpBdayList.Controls.Add(this.tbBL_ToDt_Str);
            this.tpBdayList.Controls.Add(this.lblRBL_ToDt);
            this.tpBdayList.Controls.Add(this.tbBL_FromDt_Str);
            this.tpBdayList.Controls.Add(this.lblRBL_FromDt);
            this.tpBdayList.Controls.Add(this.gbxBL_For);
            this.tpBdayList.Location = new System.Drawing.Point(4, 22);
            this.tpBdayList.Name = "tpBdayList";
            this.tpBdayList.Size = new System.Drawing.Size(390, 282);
            this.tpBdayList.TabIndex = 22;
            this.tpBdayList.Text = "Birthday Listing";
            this.tpBdayList.UseVisualStyleBackColor = true;
            // 
            // tbBL_ToDt_Str
            // 
            this.tbBL_ToDt_Str.Enabled = false;
            this.tbBL_ToDt_Str.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbBL_ToDt_Str.Location = new System.Drawing.Point(176, 216);
            this.tbBL_ToDt_Str.Name = "tbBL_ToDt_Str";
            this.tbBL_ToDt_Str.Size = new System.Drawing.Size(88, 21);
            this.tbBL_ToDt_Str.TabIndex = 34;
            this.tbBL_ToDt_Str.Text = "dd/mm/yyyy";
            this.tbBL_ToDt_Str.Enter += new System.EventHandler(this.EnterDate);
            this.tbBL_ToDt_Str.Leave += new System.EventHandler(this.LeaveDate);
            this.tbBL_ToDt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngDate);
            // 
            // lblRBL_ToDt
            // 
            this.lblRBL_ToDt.Location = new System.Drawing.Point(96, 219);
            this.lblRBL_ToDt.Name = "lblRBL_ToDt";
            this.lblRBL_ToDt.Size = new System.Drawing.Size(63, 14);
            this.lblRBL_ToDt.TabIndex = 33;
            this.lblRBL_ToDt.Text = "Date  To";
            this.lblRBL_ToDt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbBL_FromDt_Str
            // 
            this.tbBL_FromDt_Str.Enabled = false;
            this.tbBL_FromDt_Str.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbBL_FromDt_Str.Location = new System.Drawing.Point(176, 184);
            this.tbBL_FromDt_Str.Name = "tbBL_FromDt_Str";
            this.tbBL_FromDt_Str.Size = new System.Drawing.Size(88, 21);
            this.tbBL_FromDt_Str.TabIndex = 32;
            this.tbBL_FromDt_Str.Text = "dd/mm/yyyy";
            this.tbBL_FromDt_Str.Enter += new System.EventHandler(this.EnterDate);
            this.tbBL_FromDt_Str.Leave += new System.EventHandler(this.LeaveDate);
            this.tbBL_FromDt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngDate);
            // 
            // lblRBL_FromDt
            // 
            this.lblRBL_FromDt.Location = new System.Drawing.Point(96, 187);
            this.lblRBL_FromDt.Name = "lblRBL_FromDt";
            this.lblRBL_FromDt.Size = new System.Drawing.Size(75, 16);
            this.lblRBL_FromDt.TabIndex = 31;
            this.lblRBL_FromDt.Text = "Date From";
            this.lblRBL_FromDt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxBL_For
            // 
            this.gbxBL_For.BackColor = System.Drawing.SystemColors.Info;
            this.gbxBL_For.Controls.Add(this.rbBL_ForDate);
            this.gbxBL_For.Controls.Add(this.rbBL_ForMonth);
            this.gbxBL_For.Controls.Add(this.rbBL_ForAll);
            this.gbxBL_For.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxBL_For.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxBL_For.Location = new System.Drawing.Point(112, 24);
            this.gbxBL_For.Name = "gbxBL_For";
            this.gbxBL_For.Size = new System.Drawing.Size(144, 128);
            this.gbxBL_For.TabIndex = 1;
            this.gbxBL_For.TabStop = false;
            this.gbxBL_For.Text = "For  ?";
            // 
            // rbBL_ForDate
            // 
            this.rbBL_ForDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbBL_ForDate.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbBL_ForDate.Location = new System.Drawing.Point(11, 99);
            this.rbBL_ForDate.Name = "rbBL_ForDate";
            this.rbBL_ForDate.Size = new System.Drawing.Size(117, 17);
            this.rbBL_ForDate.TabIndex = 2;
            this.rbBL_ForDate.Text = "Between Date";
            this.rbBL_ForDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBL_ForDate.CheckedChanged += new System.EventHandler(this.ccBL_For);
            // 
            // rbBL_ForMonth
            // 
            this.rbBL_ForMonth.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbBL_ForMonth.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbBL_ForMonth.Location = new System.Drawing.Point(11, 72);
            this.rbBL_ForMonth.Name = "rbBL_ForMonth";
            this.rbBL_ForMonth.Size = new System.Drawing.Size(112, 16);
            this.rbBL_ForMonth.TabIndex = 1;
            this.rbBL_ForMonth.Text = "For  a  Month";
            this.rbBL_ForMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBL_ForMonth.CheckedChanged += new System.EventHandler(this.ccBL_For);
            // 
            // rbBL_ForAll
            // 
            this.rbBL_ForAll.Checked = true;
            this.rbBL_ForAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbBL_ForAll.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbBL_ForAll.Location = new System.Drawing.Point(11, 40);
            this.rbBL_ForAll.Name = "rbBL_ForAll";
            this.rbBL_ForAll.Size = new System.Drawing.Size(52, 15);
            this.rbBL_ForAll.TabIndex = 0;
            this.rbBL_ForAll.TabStop = true;
            this.rbBL_ForAll.Text = "A l l";
            this.rbBL_ForAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBL_ForAll.CheckedChanged += new System.EventHandler(this.ccBL_For);
            // 
            // lblMailingDate
            // 
            this.lblMailingDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMailingDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMailingDate.Location = new System.Drawing.Point(16, 65);
            this.lblMailingDate.Name = "lblMailingDate";
            this.lblMailingDate.Size = new System.Drawing.Size(87, 15);
            this.lblMailingDate.TabIndex = 20;
            this.lblMailingDate.Text = "Mailing Date";
            // 
            // tbIO_FileNo
            // 
            this.tbIO_FileNo.BackColor = System.Drawing.SystemColors.Info;
            this.tbIO_FileNo.Location = new System.Drawing.Point(8, 81);
            this.tbIO_FileNo.Name = "tbIO_FileNo";
            this.tbIO_FileNo.Size = new System.Drawing.Size(129, 22);
            this.tbIO_FileNo.TabIndex = 2;
            // 
            // gbxIRL_ClyGrp
            // 
            this.gbxIRL_ClyGrp.BackColor = System.Drawing.SystemColors.Info;
            this.gbxIRL_ClyGrp.Controls.Add(this.cmbIRL_Stat);
            this.gbxIRL_ClyGrp.Controls.Add(this.cmbIRL_Ward);
            this.gbxIRL_ClyGrp.Controls.Add(this.cmbIRL_AoCd);
            this.gbxIRL_ClyGrp.Controls.Add(this.cmbIRL_Grp);
            this.gbxIRL_ClyGrp.Controls.Add(this.tbIRL_CustCd);
            this.gbxIRL_ClyGrp.Controls.Add(this.rbIRL_ClyGrpPartic);
            this.gbxIRL_ClyGrp.Controls.Add(this.rbIRL_ClyGrpAll);
            this.gbxIRL_ClyGrp.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxIRL_ClyGrp.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxIRL_ClyGrp.Location = new System.Drawing.Point(16, 172);
            this.gbxIRL_ClyGrp.Name = "gbxIRL_ClyGrp";
            this.gbxIRL_ClyGrp.Size = new System.Drawing.Size(151, 100);
            this.gbxIRL_ClyGrp.TabIndex = 3;
            this.gbxIRL_ClyGrp.TabStop = false;
            this.gbxIRL_ClyGrp.Text = "Which Order ?";
            // 
            // cmbIRL_Stat
            // 
            this.cmbIRL_Stat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIRL_Stat.DropDownWidth = 250;
            this.cmbIRL_Stat.Font = new System.Drawing.Font("Courier New", 9F);
            this.cmbIRL_Stat.Location = new System.Drawing.Point(116, 46);
            this.cmbIRL_Stat.Name = "cmbIRL_Stat";
            this.cmbIRL_Stat.Size = new System.Drawing.Size(22, 23);
            this.cmbIRL_Stat.TabIndex = 6;
            this.cmbIRL_Stat.Visible = false;
            this.cmbIRL_Stat.SelectedIndexChanged += new System.EventHandler(this.SicCmbOther);
            // 
            // cmbIRL_Ward
            // 
            this.cmbIRL_Ward.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIRL_Ward.DropDownWidth = 250;
            this.cmbIRL_Ward.Font = new System.Drawing.Font("Courier New", 9F);
            this.cmbIRL_Ward.Location = new System.Drawing.Point(116, 19);
            this.cmbIRL_Ward.Name = "cmbIRL_Ward";
            this.cmbIRL_Ward.Size = new System.Drawing.Size(22, 23);
            this.cmbIRL_Ward.TabIndex = 5;
            this.cmbIRL_Ward.Visible = false;
            this.cmbIRL_Ward.SelectedIndexChanged += new System.EventHandler(this.SicCmbOther);
            // 
            // cmbIRL_AoCd
            // 
            this.cmbIRL_AoCd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIRL_AoCd.DropDownWidth = 250;
            this.cmbIRL_AoCd.Font = new System.Drawing.Font("Courier New", 9F);
            this.cmbIRL_AoCd.Location = new System.Drawing.Point(88, 19);
            this.cmbIRL_AoCd.Name = "cmbIRL_AoCd";
            this.cmbIRL_AoCd.Size = new System.Drawing.Size(22, 23);
            this.cmbIRL_AoCd.TabIndex = 4;
            this.cmbIRL_AoCd.Visible = false;
            this.cmbIRL_AoCd.SelectedIndexChanged += new System.EventHandler(this.SicCmbOther);
            // 
            // cmbIRL_Grp
            // 
            this.cmbIRL_Grp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIRL_Grp.DropDownWidth = 250;
            this.cmbIRL_Grp.Font = new System.Drawing.Font("Courier New", 9F);
            this.cmbIRL_Grp.Location = new System.Drawing.Point(62, 19);
            this.cmbIRL_Grp.Name = "cmbIRL_Grp";
            this.cmbIRL_Grp.Size = new System.Drawing.Size(22, 23);
            this.cmbIRL_Grp.TabIndex = 3;
            this.cmbIRL_Grp.Visible = false;
            this.cmbIRL_Grp.SelectedIndexChanged += new System.EventHandler(this.SicCmbOther);
            // 
            // tbIRL_CustCd
            // 
            this.tbIRL_CustCd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIRL_CustCd.Enabled = false;
            this.tbIRL_CustCd.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbIRL_CustCd.Location = new System.Drawing.Point(5, 73);
            this.tbIRL_CustCd.Name = "tbIRL_CustCd";
            this.tbIRL_CustCd.Size = new System.Drawing.Size(139, 22);
            this.tbIRL_CustCd.TabIndex = 2;
            this.tbIRL_CustCd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
            // 
            // rbIRL_ClyGrpPartic
            // 
            this.rbIRL_ClyGrpPartic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIRL_ClyGrpPartic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbIRL_ClyGrpPartic.Location = new System.Drawing.Point(9, 48);
            this.rbIRL_ClyGrpPartic.Name = "rbIRL_ClyGrpPartic";
            this.rbIRL_ClyGrpPartic.Size = new System.Drawing.Size(78, 17);
            this.rbIRL_ClyGrpPartic.TabIndex = 1;
            this.rbIRL_ClyGrpPartic.Text = "Specific";
            this.rbIRL_ClyGrpPartic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbIRL_ClyGrpPartic.CheckedChanged += new System.EventHandler(this.ccIRL_Combo);
            // 
            // rbIRL_ClyGrpAll
            // 
            this.rbIRL_ClyGrpAll.Checked = true;
            this.rbIRL_ClyGrpAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbIRL_ClyGrpAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIRL_ClyGrpAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbIRL_ClyGrpAll.Location = new System.Drawing.Point(9, 25);
            this.rbIRL_ClyGrpAll.Name = "rbIRL_ClyGrpAll";
            this.rbIRL_ClyGrpAll.Size = new System.Drawing.Size(47, 13);
            this.rbIRL_ClyGrpAll.TabIndex = 0;
            this.rbIRL_ClyGrpAll.TabStop = true;
            this.rbIRL_ClyGrpAll.Text = "A l l";
            this.rbIRL_ClyGrpAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbIRL_ClyGrpAll.CheckedChanged += new System.EventHandler(this.ccIRL_Combo);
            // 
            // rbIO_2Cly
            // 
            this.rbIO_2Cly.Checked = true;
            this.rbIO_2Cly.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIO_2Cly.Location = new System.Drawing.Point(8, 32);
            this.rbIO_2Cly.Name = "rbIO_2Cly";
            this.rbIO_2Cly.Size = new System.Drawing.Size(64, 16);
            this.rbIO_2Cly.TabIndex = 0;
            this.rbIO_2Cly.TabStop = true;
            this.rbIO_2Cly.Text = "Client";
            // 
            // gbxRFR_Field
            // 
            this.gbxRFR_Field.BackColor = System.Drawing.SystemColors.Info;
            this.gbxRFR_Field.Controls.Add(this.rbRFR_FieldGir);
            this.gbxRFR_Field.Controls.Add(this.rbRFR_FieldPan);
            this.gbxRFR_Field.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxRFR_Field.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxRFR_Field.Location = new System.Drawing.Point(270, 9);
            this.gbxRFR_Field.Name = "gbxRFR_Field";
            this.gbxRFR_Field.Size = new System.Drawing.Size(105, 120);
            this.gbxRFR_Field.TabIndex = 5;
            this.gbxRFR_Field.TabStop = false;
            this.gbxRFR_Field.Text = "Info ?";
            // 
            // rbRFR_FieldGir
            // 
            this.rbRFR_FieldGir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_FieldGir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_FieldGir.Location = new System.Drawing.Point(9, 73);
            this.rbRFR_FieldGir.Name = "rbRFR_FieldGir";
            this.rbRFR_FieldGir.Size = new System.Drawing.Size(63, 18);
            this.rbRFR_FieldGir.TabIndex = 1;
            this.rbRFR_FieldGir.Text = "GIR #";
            this.rbRFR_FieldGir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbRFR_FieldPan
            // 
            this.rbRFR_FieldPan.Checked = true;
            this.rbRFR_FieldPan.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_FieldPan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_FieldPan.Location = new System.Drawing.Point(9, 46);
            this.rbRFR_FieldPan.Name = "rbRFR_FieldPan";
            this.rbRFR_FieldPan.Size = new System.Drawing.Size(66, 16);
            this.rbRFR_FieldPan.TabIndex = 0;
            this.rbRFR_FieldPan.TabStop = true;
            this.rbRFR_FieldPan.Text = "PAN #";
            this.rbRFR_FieldPan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbIRL_OrderFileNo
            // 
            this.rbIRL_OrderFileNo.Checked = true;
            this.rbIRL_OrderFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIRL_OrderFileNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbIRL_OrderFileNo.Location = new System.Drawing.Point(9, 27);
            this.rbIRL_OrderFileNo.Name = "rbIRL_OrderFileNo";
            this.rbIRL_OrderFileNo.Size = new System.Drawing.Size(64, 16);
            this.rbIRL_OrderFileNo.TabIndex = 0;
            this.rbIRL_OrderFileNo.TabStop = true;
            this.rbIRL_OrderFileNo.Text = "Client";
            this.rbIRL_OrderFileNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbIRL_OrderFileNo.CheckedChanged += new System.EventHandler(this.ccIRL_Order);
            // 
            // gbxRFR_ClyGrp
            // 
            this.gbxRFR_ClyGrp.BackColor = System.Drawing.SystemColors.Info;
            this.gbxRFR_ClyGrp.Controls.Add(this.cmbRFR_Stat);
            this.gbxRFR_ClyGrp.Controls.Add(this.cmbRFR_AoCd);
            this.gbxRFR_ClyGrp.Controls.Add(this.cmbRFR_Ward);
            this.gbxRFR_ClyGrp.Controls.Add(this.cmbRFR_Grp);
            this.gbxRFR_ClyGrp.Controls.Add(this.tbRFR_CustCd);
            this.gbxRFR_ClyGrp.Controls.Add(this.rbRFR_ClyGrpPartic);
            this.gbxRFR_ClyGrp.Controls.Add(this.rbRFR_ClyGrpAll);
            this.gbxRFR_ClyGrp.Font = new System.Drawing.Font("Verdana", 8.5F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxRFR_ClyGrp.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxRFR_ClyGrp.Location = new System.Drawing.Point(9, 173);
            this.gbxRFR_ClyGrp.Name = "gbxRFR_ClyGrp";
            this.gbxRFR_ClyGrp.Size = new System.Drawing.Size(127, 100);
            this.gbxRFR_ClyGrp.TabIndex = 2;
            this.gbxRFR_ClyGrp.TabStop = false;
            this.gbxRFR_ClyGrp.Text = "Which Order ?";
            // 
            // cmbRFR_Stat
            // 
            this.cmbRFR_Stat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRFR_Stat.DropDownWidth = 250;
            this.cmbRFR_Stat.Font = new System.Drawing.Font("Courier New", 9F);
            this.cmbRFR_Stat.Location = new System.Drawing.Point(104, 45);
            this.cmbRFR_Stat.Name = "cmbRFR_Stat";
            this.cmbRFR_Stat.Size = new System.Drawing.Size(18, 23);
            this.cmbRFR_Stat.TabIndex = 6;
            this.cmbRFR_Stat.Visible = false;
            this.cmbRFR_Stat.SelectedIndexChanged += new System.EventHandler(this.SicCmbOther);
            // 
            // cmbRFR_AoCd
            // 
            this.cmbRFR_AoCd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRFR_AoCd.DropDownWidth = 250;
            this.cmbRFR_AoCd.Font = new System.Drawing.Font("Courier New", 9F);
            this.cmbRFR_AoCd.Location = new System.Drawing.Point(61, 17);
            this.cmbRFR_AoCd.Name = "cmbRFR_AoCd";
            this.cmbRFR_AoCd.Size = new System.Drawing.Size(18, 23);
            this.cmbRFR_AoCd.TabIndex = 5;
            this.cmbRFR_AoCd.Visible = false;
            this.cmbRFR_AoCd.SelectedIndexChanged += new System.EventHandler(this.SicCmbOther);
            // 
            // cmbRFR_Ward
            // 
            this.cmbRFR_Ward.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRFR_Ward.DropDownWidth = 250;
            this.cmbRFR_Ward.Font = new System.Drawing.Font("Courier New", 9F);
            this.cmbRFR_Ward.Location = new System.Drawing.Point(104, 17);
            this.cmbRFR_Ward.Name = "cmbRFR_Ward";
            this.cmbRFR_Ward.Size = new System.Drawing.Size(19, 23);
            this.cmbRFR_Ward.TabIndex = 4;
            this.cmbRFR_Ward.Visible = false;
            this.cmbRFR_Ward.SelectedIndexChanged += new System.EventHandler(this.SicCmbOther);
            // 
            // cmbRFR_Grp
            // 
            this.cmbRFR_Grp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRFR_Grp.DropDownWidth = 250;
            this.cmbRFR_Grp.Font = new System.Drawing.Font("Courier New", 9F);
            this.cmbRFR_Grp.Location = new System.Drawing.Point(81, 17);
            this.cmbRFR_Grp.Name = "cmbRFR_Grp";
            this.cmbRFR_Grp.Size = new System.Drawing.Size(20, 23);
            this.cmbRFR_Grp.TabIndex = 3;
            this.cmbRFR_Grp.Visible = false;
            this.cmbRFR_Grp.SelectedIndexChanged += new System.EventHandler(this.SicCmbOther);
            // 
            // rbRFR_ClyGrpPartic
            // 
            this.rbRFR_ClyGrpPartic.AutoSize = true;
            this.rbRFR_ClyGrpPartic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_ClyGrpPartic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_ClyGrpPartic.Location = new System.Drawing.Point(9, 48);
            this.rbRFR_ClyGrpPartic.Name = "rbRFR_ClyGrpPartic";
            this.rbRFR_ClyGrpPartic.Size = new System.Drawing.Size(76, 17);
            this.rbRFR_ClyGrpPartic.TabIndex = 1;
            this.rbRFR_ClyGrpPartic.Text = "Specific";
            this.rbRFR_ClyGrpPartic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbRFR_ClyGrpPartic.CheckedChanged += new System.EventHandler(this.ccRFR_Combo);
            // 
            // rbRFR_ClyGrpAll
            // 
            this.rbRFR_ClyGrpAll.Checked = true;
            this.rbRFR_ClyGrpAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_ClyGrpAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_ClyGrpAll.Location = new System.Drawing.Point(9, 25);
            this.rbRFR_ClyGrpAll.Name = "rbRFR_ClyGrpAll";
            this.rbRFR_ClyGrpAll.Size = new System.Drawing.Size(51, 15);
            this.rbRFR_ClyGrpAll.TabIndex = 0;
            this.rbRFR_ClyGrpAll.TabStop = true;
            this.rbRFR_ClyGrpAll.Text = "A l l";
            this.rbRFR_ClyGrpAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbRFR_ClyGrpAll.CheckedChanged += new System.EventHandler(this.ccRFR_Combo);
            // 
            // lblTSR_FromDt
            // 
            this.lblTSR_FromDt.Location = new System.Drawing.Point(154, 149);
            this.lblTSR_FromDt.Name = "lblTSR_FromDt";
            this.lblTSR_FromDt.Size = new System.Drawing.Size(71, 13);
            this.lblTSR_FromDt.TabIndex = 6;
            this.lblTSR_FromDt.Text = "Date From";
            this.lblTSR_FromDt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTSR_FromDt.Visible = false;
            // 
            // rbTDL_NdxOrderFileNo
            // 
            this.rbTDL_NdxOrderFileNo.Checked = true;
            this.rbTDL_NdxOrderFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbTDL_NdxOrderFileNo.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbTDL_NdxOrderFileNo.Location = new System.Drawing.Point(11, 40);
            this.rbTDL_NdxOrderFileNo.Name = "rbTDL_NdxOrderFileNo";
            this.rbTDL_NdxOrderFileNo.Size = new System.Drawing.Size(106, 18);
            this.rbTDL_NdxOrderFileNo.TabIndex = 0;
            this.rbTDL_NdxOrderFileNo.TabStop = true;
            this.rbTDL_NdxOrderFileNo.Text = "File Number";
            this.rbTDL_NdxOrderFileNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbFI_NdxOrderFileNo
            // 
            this.rbFI_NdxOrderFileNo.Checked = true;
            this.rbFI_NdxOrderFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbFI_NdxOrderFileNo.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbFI_NdxOrderFileNo.Location = new System.Drawing.Point(11, 40);
            this.rbFI_NdxOrderFileNo.Name = "rbFI_NdxOrderFileNo";
            this.rbFI_NdxOrderFileNo.Size = new System.Drawing.Size(105, 17);
            this.rbFI_NdxOrderFileNo.TabIndex = 0;
            this.rbFI_NdxOrderFileNo.TabStop = true;
            this.rbFI_NdxOrderFileNo.Text = "File Number";
            this.rbFI_NdxOrderFileNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudLetterPad
            // 
            this.nudLetterPad.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.nudLetterPad.Location = new System.Drawing.Point(16, 27);
            this.nudLetterPad.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudLetterPad.Name = "nudLetterPad";
            this.nudLetterPad.Size = new System.Drawing.Size(40, 21);
            this.nudLetterPad.TabIndex = 1;
            this.nudLetterPad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tpChallan
            // 
            this.tpChallan.Controls.Add(this.nudChlnLines);
            this.tpChallan.Location = new System.Drawing.Point(4, 22);
            this.tpChallan.Name = "tpChallan";
            this.tpChallan.Size = new System.Drawing.Size(390, 282);
            this.tpChallan.TabIndex = 30;
            this.tpChallan.Text = "Challans";
            this.tpChallan.UseVisualStyleBackColor = true;
            // 
            // nudChlnLines
            // 
            this.nudChlnLines.Location = new System.Drawing.Point(176, 88);
            this.nudChlnLines.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudChlnLines.Name = "nudChlnLines";
            this.nudChlnLines.Size = new System.Drawing.Size(40, 21);
            this.nudChlnLines.TabIndex = 0;
            // 
            // rbFI_NdxOrderFileNm
            // 
            this.rbFI_NdxOrderFileNm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbFI_NdxOrderFileNm.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbFI_NdxOrderFileNm.Location = new System.Drawing.Point(11, 72);
            this.rbFI_NdxOrderFileNm.Name = "rbFI_NdxOrderFileNm";
            this.rbFI_NdxOrderFileNm.Size = new System.Drawing.Size(91, 17);
            this.rbFI_NdxOrderFileNm.TabIndex = 1;
            this.rbFI_NdxOrderFileNm.Text = "File Name";
            this.rbFI_NdxOrderFileNm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbRFR_OrderStatus
            // 
            this.rbRFR_OrderStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_OrderStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_OrderStatus.Location = new System.Drawing.Point(9, 119);
            this.rbRFR_OrderStatus.Name = "rbRFR_OrderStatus";
            this.rbRFR_OrderStatus.Size = new System.Drawing.Size(68, 17);
            this.rbRFR_OrderStatus.TabIndex = 4;
            this.rbRFR_OrderStatus.Text = "Status";
            this.rbRFR_OrderStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbRFR_OrderStatus.CheckedChanged += new System.EventHandler(this.ccRFR_Order);
            // 
            // rbTDL_NdxOrderFileNm
            // 
            this.rbTDL_NdxOrderFileNm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbTDL_NdxOrderFileNm.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbTDL_NdxOrderFileNm.Location = new System.Drawing.Point(11, 72);
            this.rbTDL_NdxOrderFileNm.Name = "rbTDL_NdxOrderFileNm";
            this.rbTDL_NdxOrderFileNm.Size = new System.Drawing.Size(92, 17);
            this.rbTDL_NdxOrderFileNm.TabIndex = 1;
            this.rbTDL_NdxOrderFileNm.Text = "File Name";
            this.rbTDL_NdxOrderFileNm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbTSR_FromDt
            // 
            this.tbTSR_FromDt.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbTSR_FromDt.Location = new System.Drawing.Point(232, 144);
            this.tbTSR_FromDt.Name = "tbTSR_FromDt";
            this.tbTSR_FromDt.Size = new System.Drawing.Size(100, 21);
            this.tbTSR_FromDt.TabIndex = 8;
            this.tbTSR_FromDt.Text = "dd/mm/yyyy";
            this.tbTSR_FromDt.Visible = false;
            // 
            // gbx_IO
            // 
            this.gbx_IO.BackColor = System.Drawing.Color.Wheat;
            this.gbx_IO.Controls.Add(this.rbIO_1Both);
            this.gbx_IO.Controls.Add(this.rbIO_1Out);
            this.gbx_IO.Controls.Add(this.rbIO_1In);
            this.gbx_IO.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gbx_IO.Location = new System.Drawing.Point(16, 24);
            this.gbx_IO.Name = "gbx_IO";
            this.gbx_IO.Size = new System.Drawing.Size(149, 109);
            this.gbx_IO.TabIndex = 0;
            this.gbx_IO.TabStop = false;
            this.gbx_IO.Text = "Which  One ?";
            // 
            // rbIO_1Both
            // 
            this.rbIO_1Both.Checked = true;
            this.rbIO_1Both.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIO_1Both.Location = new System.Drawing.Point(8, 87);
            this.rbIO_1Both.Name = "rbIO_1Both";
            this.rbIO_1Both.Size = new System.Drawing.Size(106, 16);
            this.rbIO_1Both.TabIndex = 2;
            this.rbIO_1Both.TabStop = true;
            this.rbIO_1Both.Text = "Both Entries";
            // 
            // rbIO_1Out
            // 
            this.rbIO_1Out.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIO_1Out.Location = new System.Drawing.Point(8, 62);
            this.rbIO_1Out.Name = "rbIO_1Out";
            this.rbIO_1Out.Size = new System.Drawing.Size(131, 17);
            this.rbIO_1Out.TabIndex = 1;
            this.rbIO_1Out.Text = "Outward Entries";
            // 
            // rbIO_1In
            // 
            this.rbIO_1In.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIO_1In.Location = new System.Drawing.Point(8, 35);
            this.rbIO_1In.Name = "rbIO_1In";
            this.rbIO_1In.Size = new System.Drawing.Size(123, 17);
            this.rbIO_1In.TabIndex = 0;
            this.rbIO_1In.Text = "Inward Entries";
            // 
            // tpFileIndx
            // 
            this.tpFileIndx.Controls.Add(this.gbxFI_NdxOrder);
            this.tpFileIndx.Location = new System.Drawing.Point(4, 22);
            this.tpFileIndx.Name = "tpFileIndx";
            this.tpFileIndx.Size = new System.Drawing.Size(390, 282);
            this.tpFileIndx.TabIndex = 25;
            this.tpFileIndx.Text = "File Index";
            this.tpFileIndx.UseVisualStyleBackColor = true;
            // 
            // gbxFI_NdxOrder
            // 
            this.gbxFI_NdxOrder.BackColor = System.Drawing.SystemColors.Info;
            this.gbxFI_NdxOrder.Controls.Add(this.rbFI_NdxOrderGroup);
            this.gbxFI_NdxOrder.Controls.Add(this.rbFI_NdxOrderFileNm);
            this.gbxFI_NdxOrder.Controls.Add(this.rbFI_NdxOrderFileNo);
            this.gbxFI_NdxOrder.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxFI_NdxOrder.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxFI_NdxOrder.Location = new System.Drawing.Point(112, 64);
            this.gbxFI_NdxOrder.Name = "gbxFI_NdxOrder";
            this.gbxFI_NdxOrder.Size = new System.Drawing.Size(128, 128);
            this.gbxFI_NdxOrder.TabIndex = 0;
            this.gbxFI_NdxOrder.TabStop = false;
            this.gbxFI_NdxOrder.Text = "Order-wise ?";
            // 
            // rbFI_NdxOrderGroup
            // 
            this.rbFI_NdxOrderGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbFI_NdxOrderGroup.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbFI_NdxOrderGroup.Location = new System.Drawing.Point(11, 99);
            this.rbFI_NdxOrderGroup.Name = "rbFI_NdxOrderGroup";
            this.rbFI_NdxOrderGroup.Size = new System.Drawing.Size(66, 17);
            this.rbFI_NdxOrderGroup.TabIndex = 2;
            this.rbFI_NdxOrderGroup.Text = "Group";
            this.rbFI_NdxOrderGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpRetFylgRep
            // 
            this.tpRetFylgRep.Controls.Add(this.gbxRFR_Field);
            this.tpRetFylgRep.Controls.Add(this.gbxRFR_Entry);
            this.tpRetFylgRep.Controls.Add(this.gbxRFR_RDate);
            this.tpRetFylgRep.Controls.Add(this.gbxRFR_ClyGrp);
            this.tpRetFylgRep.Controls.Add(this.gbxRFR_Order);
            this.tpRetFylgRep.Location = new System.Drawing.Point(4, 22);
            this.tpRetFylgRep.Name = "tpRetFylgRep";
            this.tpRetFylgRep.Size = new System.Drawing.Size(390, 282);
            this.tpRetFylgRep.TabIndex = 26;
            this.tpRetFylgRep.Text = "Return Filing Report";
            this.tpRetFylgRep.UseVisualStyleBackColor = true;
            // 
            // gbxRFR_Entry
            // 
            this.gbxRFR_Entry.BackColor = System.Drawing.SystemColors.Info;
            this.gbxRFR_Entry.Controls.Add(this.rbRFR_EntryAll);
            this.gbxRFR_Entry.Controls.Add(this.rbRFR_EntryFiled);
            this.gbxRFR_Entry.Controls.Add(this.rbRFR_EntryPending);
            this.gbxRFR_Entry.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxRFR_Entry.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxRFR_Entry.Location = new System.Drawing.Point(214, 171);
            this.gbxRFR_Entry.Name = "gbxRFR_Entry";
            this.gbxRFR_Entry.Size = new System.Drawing.Size(105, 100);
            this.gbxRFR_Entry.TabIndex = 4;
            this.gbxRFR_Entry.TabStop = false;
            this.gbxRFR_Entry.Text = "Entries ?";
            // 
            // rbRFR_EntryAll
            // 
            this.rbRFR_EntryAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_EntryAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_EntryAll.Location = new System.Drawing.Point(9, 76);
            this.rbRFR_EntryAll.Name = "rbRFR_EntryAll";
            this.rbRFR_EntryAll.Size = new System.Drawing.Size(44, 15);
            this.rbRFR_EntryAll.TabIndex = 2;
            this.rbRFR_EntryAll.Text = "All";
            this.rbRFR_EntryAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbRFR_EntryFiled
            // 
            this.rbRFR_EntryFiled.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_EntryFiled.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_EntryFiled.Location = new System.Drawing.Point(9, 52);
            this.rbRFR_EntryFiled.Name = "rbRFR_EntryFiled";
            this.rbRFR_EntryFiled.Size = new System.Drawing.Size(59, 17);
            this.rbRFR_EntryFiled.TabIndex = 1;
            this.rbRFR_EntryFiled.Text = "Filed";
            this.rbRFR_EntryFiled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbRFR_EntryPending
            // 
            this.rbRFR_EntryPending.Checked = true;
            this.rbRFR_EntryPending.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_EntryPending.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_EntryPending.Location = new System.Drawing.Point(9, 25);
            this.rbRFR_EntryPending.Name = "rbRFR_EntryPending";
            this.rbRFR_EntryPending.Size = new System.Drawing.Size(79, 18);
            this.rbRFR_EntryPending.TabIndex = 0;
            this.rbRFR_EntryPending.TabStop = true;
            this.rbRFR_EntryPending.Text = "Pending";
            this.rbRFR_EntryPending.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxRFR_RDate
            // 
            this.gbxRFR_RDate.BackColor = System.Drawing.SystemColors.Info;
            this.gbxRFR_RDate.Controls.Add(this.rbRFR_RDateAll);
            this.gbxRFR_RDate.Controls.Add(this.rbRFR_RDateD31_10);
            this.gbxRFR_RDate.Controls.Add(this.rbRFR_RDateD31_7);
            this.gbxRFR_RDate.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxRFR_RDate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxRFR_RDate.Location = new System.Drawing.Point(150, 10);
            this.gbxRFR_RDate.Name = "gbxRFR_RDate";
            this.gbxRFR_RDate.Size = new System.Drawing.Size(105, 120);
            this.gbxRFR_RDate.TabIndex = 3;
            this.gbxRFR_RDate.TabStop = false;
            this.gbxRFR_RDate.Text = "Return Date";
            // 
            // rbRFR_RDateAll
            // 
            this.rbRFR_RDateAll.Checked = true;
            this.rbRFR_RDateAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_RDateAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_RDateAll.Location = new System.Drawing.Point(9, 90);
            this.rbRFR_RDateAll.Name = "rbRFR_RDateAll";
            this.rbRFR_RDateAll.Size = new System.Drawing.Size(44, 15);
            this.rbRFR_RDateAll.TabIndex = 2;
            this.rbRFR_RDateAll.TabStop = true;
            this.rbRFR_RDateAll.Text = "All";
            this.rbRFR_RDateAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbRFR_RDateD31_10
            // 
            this.rbRFR_RDateD31_10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_RDateD31_10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_RDateD31_10.Location = new System.Drawing.Point(9, 63);
            this.rbRFR_RDateD31_10.Name = "rbRFR_RDateD31_10";
            this.rbRFR_RDateD31_10.Size = new System.Drawing.Size(67, 16);
            this.rbRFR_RDateD31_10.TabIndex = 1;
            this.rbRFR_RDateD31_10.Text = "31/10";
            this.rbRFR_RDateD31_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbRFR_RDateD31_7
            // 
            this.rbRFR_RDateD31_7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_RDateD31_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_RDateD31_7.Location = new System.Drawing.Point(9, 34);
            this.rbRFR_RDateD31_7.Name = "rbRFR_RDateD31_7";
            this.rbRFR_RDateD31_7.Size = new System.Drawing.Size(67, 17);
            this.rbRFR_RDateD31_7.TabIndex = 0;
            this.rbRFR_RDateD31_7.Text = "31/07";
            this.rbRFR_RDateD31_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxRFR_Order
            // 
            this.gbxRFR_Order.BackColor = System.Drawing.SystemColors.Info;
            this.gbxRFR_Order.Controls.Add(this.rbRFR_OrderStatus);
            this.gbxRFR_Order.Controls.Add(this.rbRFR_OrderAoCode);
            this.gbxRFR_Order.Controls.Add(this.rbRFR_OrderWard);
            this.gbxRFR_Order.Controls.Add(this.rbRFR_OrderGroup);
            this.gbxRFR_Order.Controls.Add(this.rbRFR_OrderFileNo);
            this.gbxRFR_Order.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxRFR_Order.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxRFR_Order.Location = new System.Drawing.Point(9, 10);
            this.gbxRFR_Order.Name = "gbxRFR_Order";
            this.gbxRFR_Order.Size = new System.Drawing.Size(127, 142);
            this.gbxRFR_Order.TabIndex = 1;
            this.gbxRFR_Order.TabStop = false;
            this.gbxRFR_Order.Text = "Order-wise ?";
            // 
            // rbRFR_OrderAoCode
            // 
            this.rbRFR_OrderAoCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_OrderAoCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_OrderAoCode.Location = new System.Drawing.Point(9, 97);
            this.rbRFR_OrderAoCode.Name = "rbRFR_OrderAoCode";
            this.rbRFR_OrderAoCode.Size = new System.Drawing.Size(81, 16);
            this.rbRFR_OrderAoCode.TabIndex = 3;
            this.rbRFR_OrderAoCode.Text = "AO Code";
            this.rbRFR_OrderAoCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbRFR_OrderAoCode.CheckedChanged += new System.EventHandler(this.ccRFR_Order);
            // 
            // rbRFR_OrderWard
            // 
            this.rbRFR_OrderWard.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_OrderWard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_OrderWard.Location = new System.Drawing.Point(9, 74);
            this.rbRFR_OrderWard.Name = "rbRFR_OrderWard";
            this.rbRFR_OrderWard.Size = new System.Drawing.Size(61, 16);
            this.rbRFR_OrderWard.TabIndex = 2;
            this.rbRFR_OrderWard.Text = "Ward";
            this.rbRFR_OrderWard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbRFR_OrderWard.CheckedChanged += new System.EventHandler(this.ccRFR_Order);
            // 
            // rbRFR_OrderGroup
            // 
            this.rbRFR_OrderGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_OrderGroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_OrderGroup.Location = new System.Drawing.Point(9, 50);
            this.rbRFR_OrderGroup.Name = "rbRFR_OrderGroup";
            this.rbRFR_OrderGroup.Size = new System.Drawing.Size(66, 17);
            this.rbRFR_OrderGroup.TabIndex = 1;
            this.rbRFR_OrderGroup.Text = "Group";
            this.rbRFR_OrderGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbRFR_OrderGroup.CheckedChanged += new System.EventHandler(this.ccRFR_Order);
            // 
            // rbRFR_OrderFileNo
            // 
            this.rbRFR_OrderFileNo.Checked = true;
            this.rbRFR_OrderFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbRFR_OrderFileNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbRFR_OrderFileNo.Location = new System.Drawing.Point(9, 27);
            this.rbRFR_OrderFileNo.Name = "rbRFR_OrderFileNo";
            this.rbRFR_OrderFileNo.Size = new System.Drawing.Size(64, 17);
            this.rbRFR_OrderFileNo.TabIndex = 0;
            this.rbRFR_OrderFileNo.TabStop = true;
            this.rbRFR_OrderFileNo.Text = "Client";
            this.rbRFR_OrderFileNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbRFR_OrderFileNo.CheckedChanged += new System.EventHandler(this.ccRFR_Order);
            // 
            // gbxLabelling
            // 
            this.gbxLabelling.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.gbxLabelling.Controls.Add(this.cbxEnvelope);
            this.gbxLabelling.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxLabelling.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxLabelling.Location = new System.Drawing.Point(223, 89);
            this.gbxLabelling.Name = "gbxLabelling";
            this.gbxLabelling.Size = new System.Drawing.Size(136, 112);
            this.gbxLabelling.TabIndex = 22;
            this.gbxLabelling.TabStop = false;
            this.gbxLabelling.Text = "Labelling";
            // 
            // rbCorr
            // 
            this.rbCorr.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCorr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbCorr.Location = new System.Drawing.Point(67, 15);
            this.rbCorr.Name = "rbCorr";
            this.rbCorr.Size = new System.Drawing.Size(133, 18);
            this.rbCorr.TabIndex = 12;
            this.rbCorr.Text = "Correspondence";
            // 
            // lblTSR_ToDt
            // 
            this.lblTSR_ToDt.Location = new System.Drawing.Point(171, 179);
            this.lblTSR_ToDt.Name = "lblTSR_ToDt";
            this.lblTSR_ToDt.Size = new System.Drawing.Size(54, 14);
            this.lblTSR_ToDt.TabIndex = 7;
            this.lblTSR_ToDt.Text = "Date To";
            this.lblTSR_ToDt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTSR_ToDt.Visible = false;
            // 
            // rbBill
            // 
            this.rbBill.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBill.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbBill.Location = new System.Drawing.Point(8, 44);
            this.rbBill.Name = "rbBill";
            this.rbBill.Size = new System.Drawing.Size(67, 18);
            this.rbBill.TabIndex = 11;
            this.rbBill.Text = "Billing";
            // 
            // cmbIO_Grp
            // 
            this.cmbIO_Grp.BackColor = System.Drawing.SystemColors.Info;
            this.cmbIO_Grp.Font = new System.Drawing.Font("Courier New", 9.25F);
            this.cmbIO_Grp.Location = new System.Drawing.Point(80, 32);
            this.cmbIO_Grp.Name = "cmbIO_Grp";
            this.cmbIO_Grp.Size = new System.Drawing.Size(56, 23);
            this.cmbIO_Grp.TabIndex = 3;
            this.cmbIO_Grp.Visible = false;
            // 
            // tpMLB
            // 
            this.tpMLB.BackColor = System.Drawing.SystemColors.Info;
            this.tpMLB.Controls.Add(this.gbxLabelling);
            this.tpMLB.Controls.Add(this.gbxMailing);
            this.tpMLB.Controls.Add(this.gbxMailLblAddr);
            this.tpMLB.Location = new System.Drawing.Point(4, 22);
            this.tpMLB.Name = "tpMLB";
            this.tpMLB.Size = new System.Drawing.Size(390, 282);
            this.tpMLB.TabIndex = 29;
            this.tpMLB.Text = "Mailing & Labelling";
            this.tpMLB.UseVisualStyleBackColor = true;
            // 
            // gbxMailing
            // 
            this.gbxMailing.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.gbxMailing.Controls.Add(this.lblLetterPad);
            this.gbxMailing.Controls.Add(this.tbMLG_MailDate_Str);
            this.gbxMailing.Controls.Add(this.lblMailingDate);
            this.gbxMailing.Controls.Add(this.nudLetterPad);
            this.gbxMailing.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxMailing.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxMailing.Location = new System.Drawing.Point(29, 89);
            this.gbxMailing.Name = "gbxMailing";
            this.gbxMailing.Size = new System.Drawing.Size(152, 112);
            this.gbxMailing.TabIndex = 21;
            this.gbxMailing.TabStop = false;
            this.gbxMailing.Text = "Mailing";
            // 
            // lblLetterPad
            // 
            this.lblLetterPad.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.lblLetterPad.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLetterPad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLetterPad.Location = new System.Drawing.Point(64, 24);
            this.lblLetterPad.Name = "lblLetterPad";
            this.lblLetterPad.Size = new System.Drawing.Size(77, 29);
            this.lblLetterPad.TabIndex = 22;
            this.lblLetterPad.Text = "Letter Pad Spacing";
            // 
            // tbMLG_MailDate_Str
            // 
            this.tbMLG_MailDate_Str.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbMLG_MailDate_Str.Location = new System.Drawing.Point(16, 80);
            this.tbMLG_MailDate_Str.MaxLength = 16;
            this.tbMLG_MailDate_Str.Name = "tbMLG_MailDate_Str";
            this.tbMLG_MailDate_Str.Size = new System.Drawing.Size(100, 21);
            this.tbMLG_MailDate_Str.TabIndex = 21;
            // 
            // gbxMailLblAddr
            // 
            this.gbxMailLblAddr.BackColor = System.Drawing.Color.NavajoWhite;
            this.gbxMailLblAddr.Controls.Add(this.rbOff);
            this.gbxMailLblAddr.Controls.Add(this.rbResi);
            this.gbxMailLblAddr.Controls.Add(this.rbBill);
            this.gbxMailLblAddr.Controls.Add(this.rbCorr);
            this.gbxMailLblAddr.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxMailLblAddr.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxMailLblAddr.Location = new System.Drawing.Point(24, 16);
            this.gbxMailLblAddr.Name = "gbxMailLblAddr";
            this.gbxMailLblAddr.Size = new System.Drawing.Size(210, 59);
            this.gbxMailLblAddr.TabIndex = 18;
            this.gbxMailLblAddr.TabStop = false;
            this.gbxMailLblAddr.Text = "Mailing / Labelling Address";
            this.gbxMailLblAddr.Visible = false;
            // 
            // rbOff
            // 
            this.rbOff.Checked = true;
            this.rbOff.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbOff.Location = new System.Drawing.Point(8, 21);
            this.rbOff.Name = "rbOff";
            this.rbOff.Size = new System.Drawing.Size(64, 17);
            this.rbOff.TabIndex = 8;
            this.rbOff.TabStop = true;
            this.rbOff.Text = "Office";
            // 
            // rbResi
            // 
            this.rbResi.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbResi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbResi.Location = new System.Drawing.Point(81, 41);
            this.rbResi.Name = "rbResi";
            this.rbResi.Size = new System.Drawing.Size(93, 17);
            this.rbResi.TabIndex = 10;
            this.rbResi.Text = "Residence";
            // 
            // rbIO_3AllE
            // 
            this.rbIO_3AllE.Checked = true;
            this.rbIO_3AllE.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIO_3AllE.Location = new System.Drawing.Point(8, 39);
            this.rbIO_3AllE.Name = "rbIO_3AllE";
            this.rbIO_3AllE.Size = new System.Drawing.Size(89, 14);
            this.rbIO_3AllE.TabIndex = 0;
            this.rbIO_3AllE.TabStop = true;
            this.rbIO_3AllE.Text = "All Entries";
            // 
            // rbTSR_OrderStaff
            // 
            this.rbTSR_OrderStaff.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbTSR_OrderStaff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbTSR_OrderStaff.Location = new System.Drawing.Point(9, 51);
            this.rbTSR_OrderStaff.Name = "rbTSR_OrderStaff";
            this.rbTSR_OrderStaff.Size = new System.Drawing.Size(60, 16);
            this.rbTSR_OrderStaff.TabIndex = 1;
            this.rbTSR_OrderStaff.Text = "User";
            this.rbTSR_OrderStaff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbIRL_OrderAoCode
            // 
            this.rbIRL_OrderAoCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIRL_OrderAoCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbIRL_OrderAoCode.Location = new System.Drawing.Point(9, 97);
            this.rbIRL_OrderAoCode.Name = "rbIRL_OrderAoCode";
            this.rbIRL_OrderAoCode.Size = new System.Drawing.Size(81, 16);
            this.rbIRL_OrderAoCode.TabIndex = 3;
            this.rbIRL_OrderAoCode.Text = "AO Code";
            this.rbIRL_OrderAoCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbIRL_OrderAoCode.CheckedChanged += new System.EventHandler(this.ccIRL_Order);
            // 
            // rbIRL_EntryPending
            // 
            this.rbIRL_EntryPending.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIRL_EntryPending.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbIRL_EntryPending.Location = new System.Drawing.Point(9, 60);
            this.rbIRL_EntryPending.Name = "rbIRL_EntryPending";
            this.rbIRL_EntryPending.Size = new System.Drawing.Size(129, 18);
            this.rbIRL_EntryPending.TabIndex = 1;
            this.rbIRL_EntryPending.Text = "Pending Entries";
            this.rbIRL_EntryPending.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbIO_2Grp
            // 
            this.rbIO_2Grp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIO_2Grp.Location = new System.Drawing.Point(8, 58);
            this.rbIO_2Grp.Name = "rbIO_2Grp";
            this.rbIO_2Grp.Size = new System.Drawing.Size(66, 17);
            this.rbIO_2Grp.TabIndex = 1;
            this.rbIO_2Grp.Text = "Group";
            // 
            // rbIRL_EntryAll
            // 
            this.rbIRL_EntryAll.Checked = true;
            this.rbIRL_EntryAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIRL_EntryAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbIRL_EntryAll.Location = new System.Drawing.Point(9, 33);
            this.rbIRL_EntryAll.Name = "rbIRL_EntryAll";
            this.rbIRL_EntryAll.Size = new System.Drawing.Size(94, 16);
            this.rbIRL_EntryAll.TabIndex = 2;
            this.rbIRL_EntryAll.TabStop = true;
            this.rbIRL_EntryAll.Text = "All Entries";
            this.rbIRL_EntryAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(437, 208);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 26);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.ClickBtnOk);
            // 
            // gbxIO_PndgAll
            // 
            this.gbxIO_PndgAll.BackColor = System.Drawing.SystemColors.Info;
            this.gbxIO_PndgAll.Controls.Add(this.rbIO_3PndgE);
            this.gbxIO_PndgAll.Controls.Add(this.rbIO_3AllE);
            this.gbxIO_PndgAll.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.gbxIO_PndgAll.Location = new System.Drawing.Point(16, 158);
            this.gbxIO_PndgAll.Name = "gbxIO_PndgAll";
            this.gbxIO_PndgAll.Size = new System.Drawing.Size(149, 96);
            this.gbxIO_PndgAll.TabIndex = 2;
            this.gbxIO_PndgAll.TabStop = false;
            this.gbxIO_PndgAll.Text = "Which  Entry ?";
            // 
            // rbIO_3PndgE
            // 
            this.rbIO_3PndgE.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIO_3PndgE.Location = new System.Drawing.Point(8, 68);
            this.rbIO_3PndgE.Name = "rbIO_3PndgE";
            this.rbIO_3PndgE.Size = new System.Drawing.Size(126, 16);
            this.rbIO_3PndgE.TabIndex = 1;
            this.rbIO_3PndgE.Text = "Pending Entries";
            // 
            // tbTSR_FileNo
            // 
            this.tbTSR_FileNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTSR_FileNo.Enabled = false;
            this.tbTSR_FileNo.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbTSR_FileNo.Location = new System.Drawing.Point(5, 73);
            this.tbTSR_FileNo.Name = "tbTSR_FileNo";
            this.tbTSR_FileNo.Size = new System.Drawing.Size(100, 22);
            this.tbTSR_FileNo.TabIndex = 2;
            this.tbTSR_FileNo.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
            // 
            // rbTDL_NdxOrderGroup
            // 
            this.rbTDL_NdxOrderGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbTDL_NdxOrderGroup.ForeColor = System.Drawing.SystemColors.InfoText;
            this.rbTDL_NdxOrderGroup.Location = new System.Drawing.Point(11, 99);
            this.rbTDL_NdxOrderGroup.Name = "rbTDL_NdxOrderGroup";
            this.rbTDL_NdxOrderGroup.Size = new System.Drawing.Size(66, 17);
            this.rbTDL_NdxOrderGroup.TabIndex = 2;
            this.rbTDL_NdxOrderGroup.Text = "Group";
            this.rbTDL_NdxOrderGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpDefault);
            this.tabControl.Controls.Add(this.tpFileIndx);
            this.tabControl.Controls.Add(this.tpTeleDir);
            this.tabControl.Controls.Add(this.tpBdayList);
            this.tabControl.Controls.Add(this.tpTimeSheet);
            this.tabControl.Controls.Add(this.tpRefndLst);
            this.tabControl.Controls.Add(this.tpCatgory);
            this.tabControl.Controls.Add(this.tpRetFylgRep);
            this.tabControl.Controls.Add(this.tpChallan);
            this.tabControl.Controls.Add(this.tpMLB);
            this.tabControl.Controls.Add(this.tpRepInOut);
            this.tabControl.Controls.Add(this.tpChllnReg);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(7, 5);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(398, 308);
            this.tabControl.TabIndex = 2;
            // 
            // tpDefault
            // 
            this.tpDefault.AutoScroll = true;
            this.tpDefault.Controls.Add(this.lblNoOptions);
            this.tpDefault.Location = new System.Drawing.Point(4, 22);
            this.tpDefault.Name = "tpDefault";
            this.tpDefault.Size = new System.Drawing.Size(390, 282);
            this.tpDefault.TabIndex = 23;
            this.tpDefault.UseVisualStyleBackColor = true;
            // 
            // lblNoOptions
            // 
            this.lblNoOptions.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOptions.Location = new System.Drawing.Point(96, 216);
            this.lblNoOptions.Name = "lblNoOptions";
            this.lblNoOptions.Size = new System.Drawing.Size(168, 29);
            this.lblNoOptions.TabIndex = 0;
            this.lblNoOptions.Text = "No more Options available for this Report";
            this.lblNoOptions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpTeleDir
            // 
            this.tpTeleDir.Controls.Add(this.gbxTDL_NdxOrder);
            this.tpTeleDir.Location = new System.Drawing.Point(4, 22);
            this.tpTeleDir.Name = "tpTeleDir";
            this.tpTeleDir.Size = new System.Drawing.Size(390, 282);
            this.tpTeleDir.TabIndex = 24;
            this.tpTeleDir.Text = "Telephone Directory";
            this.tpTeleDir.UseVisualStyleBackColor = true;
            // 
            // gbxTDL_NdxOrder
            // 
            this.gbxTDL_NdxOrder.BackColor = System.Drawing.SystemColors.Info;
            this.gbxTDL_NdxOrder.Controls.Add(this.rbTDL_NdxOrderGroup);
            this.gbxTDL_NdxOrder.Controls.Add(this.rbTDL_NdxOrderFileNm);
            this.gbxTDL_NdxOrder.Controls.Add(this.rbTDL_NdxOrderFileNo);
            this.gbxTDL_NdxOrder.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxTDL_NdxOrder.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxTDL_NdxOrder.Location = new System.Drawing.Point(135, 76);
            this.gbxTDL_NdxOrder.Name = "gbxTDL_NdxOrder";
            this.gbxTDL_NdxOrder.Size = new System.Drawing.Size(128, 128);
            this.gbxTDL_NdxOrder.TabIndex = 1;
            this.gbxTDL_NdxOrder.TabStop = false;
            this.gbxTDL_NdxOrder.Text = "Order-wise ?";
            // 
            // tpTimeSheet
            // 
            this.tpTimeSheet.BackColor = System.Drawing.Color.LightCyan;
            this.tpTimeSheet.Controls.Add(this.tbTSR_ToDt);
            this.tpTimeSheet.Controls.Add(this.tbTSR_FromDt);
            this.tpTimeSheet.Controls.Add(this.lblTSR_ToDt);
            this.tpTimeSheet.Controls.Add(this.lblTSR_FromDt);
            this.tpTimeSheet.Controls.Add(this.gbxTSR_ClyUsr);
            this.tpTimeSheet.Controls.Add(this.gbxTSR_Order);
            this.tpTimeSheet.Location = new System.Drawing.Point(4, 22);
            this.tpTimeSheet.Name = "tpTimeSheet";
            this.tpTimeSheet.Size = new System.Drawing.Size(390, 282);
            this.tpTimeSheet.TabIndex = 31;
            this.tpTimeSheet.Text = "Time  Sheet";
            this.tpTimeSheet.UseVisualStyleBackColor = true;
            // 
            // tbTSR_ToDt
            // 
            this.tbTSR_ToDt.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbTSR_ToDt.Location = new System.Drawing.Point(232, 176);
            this.tbTSR_ToDt.Name = "tbTSR_ToDt";
            this.tbTSR_ToDt.Size = new System.Drawing.Size(100, 21);
            this.tbTSR_ToDt.TabIndex = 9;
            this.tbTSR_ToDt.Text = "dd/mm/yyyy";
            this.tbTSR_ToDt.Visible = false;
            // 
            // gbxTSR_ClyUsr
            // 
            this.gbxTSR_ClyUsr.BackColor = System.Drawing.SystemColors.Info;
            this.gbxTSR_ClyUsr.Controls.Add(this.cmbTSR_Usr);
            this.gbxTSR_ClyUsr.Controls.Add(this.tbTSR_FileNo);
            this.gbxTSR_ClyUsr.Controls.Add(this.rbTSR_2Partic);
            this.gbxTSR_ClyUsr.Controls.Add(this.rbTSR_2All);
            this.gbxTSR_ClyUsr.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxTSR_ClyUsr.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxTSR_ClyUsr.Location = new System.Drawing.Point(24, 128);
            this.gbxTSR_ClyUsr.Name = "gbxTSR_ClyUsr";
            this.gbxTSR_ClyUsr.Size = new System.Drawing.Size(111, 100);
            this.gbxTSR_ClyUsr.TabIndex = 2;
            this.gbxTSR_ClyUsr.TabStop = false;
            this.gbxTSR_ClyUsr.Text = "Entries ?";
            this.gbxTSR_ClyUsr.Visible = false;
            // 
            // cmbTSR_Usr
            // 
            this.cmbTSR_Usr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTSR_Usr.DropDownWidth = 250;
            this.cmbTSR_Usr.Font = new System.Drawing.Font("Verdana", 9F);
            this.cmbTSR_Usr.Location = new System.Drawing.Point(64, 17);
            this.cmbTSR_Usr.Name = "cmbTSR_Usr";
            this.cmbTSR_Usr.Size = new System.Drawing.Size(35, 22);
            this.cmbTSR_Usr.TabIndex = 3;
            this.cmbTSR_Usr.Visible = false;
            // 
            // rbTSR_2Partic
            // 
            this.rbTSR_2Partic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbTSR_2Partic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbTSR_2Partic.Location = new System.Drawing.Point(9, 48);
            this.rbTSR_2Partic.Name = "rbTSR_2Partic";
            this.rbTSR_2Partic.Size = new System.Drawing.Size(92, 17);
            this.rbTSR_2Partic.TabIndex = 1;
            this.rbTSR_2Partic.Text = "Particular";
            this.rbTSR_2Partic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbTSR_2All
            // 
            this.rbTSR_2All.Checked = true;
            this.rbTSR_2All.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbTSR_2All.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbTSR_2All.Location = new System.Drawing.Point(9, 25);
            this.rbTSR_2All.Name = "rbTSR_2All";
            this.rbTSR_2All.Size = new System.Drawing.Size(51, 15);
            this.rbTSR_2All.TabIndex = 0;
            this.rbTSR_2All.TabStop = true;
            this.rbTSR_2All.Text = "A l l";
            this.rbTSR_2All.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxTSR_Order
            // 
            this.gbxTSR_Order.BackColor = System.Drawing.SystemColors.Info;
            this.gbxTSR_Order.Controls.Add(this.rbTSR_OrderStaff);
            this.gbxTSR_Order.Controls.Add(this.rbTSR_OrderFileNo);
            this.gbxTSR_Order.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxTSR_Order.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxTSR_Order.Location = new System.Drawing.Point(24, 24);
            this.gbxTSR_Order.Name = "gbxTSR_Order";
            this.gbxTSR_Order.Size = new System.Drawing.Size(111, 80);
            this.gbxTSR_Order.TabIndex = 1;
            this.gbxTSR_Order.TabStop = false;
            this.gbxTSR_Order.Text = "Order-wise ?";
            // 
            // rbTSR_OrderFileNo
            // 
            this.rbTSR_OrderFileNo.Checked = true;
            this.rbTSR_OrderFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbTSR_OrderFileNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbTSR_OrderFileNo.Location = new System.Drawing.Point(9, 28);
            this.rbTSR_OrderFileNo.Name = "rbTSR_OrderFileNo";
            this.rbTSR_OrderFileNo.Size = new System.Drawing.Size(66, 17);
            this.rbTSR_OrderFileNo.TabIndex = 0;
            this.rbTSR_OrderFileNo.TabStop = true;
            this.rbTSR_OrderFileNo.Text = "Client";
            this.rbTSR_OrderFileNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpRefndLst
            // 
            this.tpRefndLst.Controls.Add(this.gbxIRL_Entry);
            this.tpRefndLst.Controls.Add(this.gbxIRL_ClyGrp);
            this.tpRefndLst.Controls.Add(this.gbxIRL_Order);
            this.tpRefndLst.Location = new System.Drawing.Point(4, 22);
            this.tpRefndLst.Name = "tpRefndLst";
            this.tpRefndLst.Size = new System.Drawing.Size(390, 282);
            this.tpRefndLst.TabIndex = 27;
            this.tpRefndLst.Text = "Refund List";
            this.tpRefndLst.UseVisualStyleBackColor = true;
            // 
            // gbxIRL_Entry
            // 
            this.gbxIRL_Entry.BackColor = System.Drawing.SystemColors.Info;
            this.gbxIRL_Entry.Controls.Add(this.rbIRL_EntryAll);
            this.gbxIRL_Entry.Controls.Add(this.rbIRL_EntryPending);
            this.gbxIRL_Entry.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxIRL_Entry.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxIRL_Entry.Location = new System.Drawing.Point(208, 10);
            this.gbxIRL_Entry.Name = "gbxIRL_Entry";
            this.gbxIRL_Entry.Size = new System.Drawing.Size(151, 86);
            this.gbxIRL_Entry.TabIndex = 4;
            this.gbxIRL_Entry.TabStop = false;
            this.gbxIRL_Entry.Text = "List  Of ?";
            // 
            // gbxIRL_Order
            // 
            this.gbxIRL_Order.BackColor = System.Drawing.SystemColors.Info;
            this.gbxIRL_Order.Controls.Add(this.rbIRL_OrderStatus);
            this.gbxIRL_Order.Controls.Add(this.rbIRL_OrderAoCode);
            this.gbxIRL_Order.Controls.Add(this.rbIRL_OrderWard);
            this.gbxIRL_Order.Controls.Add(this.rbIRL_OrderGroup);
            this.gbxIRL_Order.Controls.Add(this.rbIRL_OrderFileNo);
            this.gbxIRL_Order.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxIRL_Order.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxIRL_Order.Location = new System.Drawing.Point(16, 10);
            this.gbxIRL_Order.Name = "gbxIRL_Order";
            this.gbxIRL_Order.Size = new System.Drawing.Size(151, 142);
            this.gbxIRL_Order.TabIndex = 2;
            this.gbxIRL_Order.TabStop = false;
            this.gbxIRL_Order.Text = "Order-wise ?";
            // 
            // rbIRL_OrderStatus
            // 
            this.rbIRL_OrderStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIRL_OrderStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbIRL_OrderStatus.Location = new System.Drawing.Point(9, 119);
            this.rbIRL_OrderStatus.Name = "rbIRL_OrderStatus";
            this.rbIRL_OrderStatus.Size = new System.Drawing.Size(68, 16);
            this.rbIRL_OrderStatus.TabIndex = 4;
            this.rbIRL_OrderStatus.Text = "Status";
            this.rbIRL_OrderStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbIRL_OrderStatus.CheckedChanged += new System.EventHandler(this.ccIRL_Order);
            // 
            // rbIRL_OrderWard
            // 
            this.rbIRL_OrderWard.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIRL_OrderWard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbIRL_OrderWard.Location = new System.Drawing.Point(9, 74);
            this.rbIRL_OrderWard.Name = "rbIRL_OrderWard";
            this.rbIRL_OrderWard.Size = new System.Drawing.Size(61, 17);
            this.rbIRL_OrderWard.TabIndex = 2;
            this.rbIRL_OrderWard.Text = "Ward";
            this.rbIRL_OrderWard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbIRL_OrderWard.CheckedChanged += new System.EventHandler(this.ccIRL_Order);
            // 
            // rbIRL_OrderGroup
            // 
            this.rbIRL_OrderGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbIRL_OrderGroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbIRL_OrderGroup.Location = new System.Drawing.Point(9, 50);
            this.rbIRL_OrderGroup.Name = "rbIRL_OrderGroup";
            this.rbIRL_OrderGroup.Size = new System.Drawing.Size(66, 17);
            this.rbIRL_OrderGroup.TabIndex = 1;
            this.rbIRL_OrderGroup.Text = "Group";
            this.rbIRL_OrderGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbIRL_OrderGroup.CheckedChanged += new System.EventHandler(this.ccIRL_Order);
            // 
            // tpCatgory
            // 
            this.tpCatgory.Controls.Add(this.gbxRCL_Catgry);
            this.tpCatgory.Location = new System.Drawing.Point(4, 22);
            this.tpCatgory.Name = "tpCatgory";
            this.tpCatgory.Size = new System.Drawing.Size(390, 282);
            this.tpCatgory.TabIndex = 32;
            this.tpCatgory.Text = "Category Listing";
            this.tpCatgory.UseVisualStyleBackColor = true;
            // 
            // gbxRCL_Catgry
            // 
            this.gbxRCL_Catgry.BackColor = System.Drawing.SystemColors.Info;
            this.gbxRCL_Catgry.Controls.Add(this.cmbRCL_Catgry);
            this.gbxRCL_Catgry.Font = new System.Drawing.Font("Verdana", 8.5F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxRCL_Catgry.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxRCL_Catgry.Location = new System.Drawing.Point(98, 82);
            this.gbxRCL_Catgry.Name = "gbxRCL_Catgry";
            this.gbxRCL_Catgry.Size = new System.Drawing.Size(202, 100);
            this.gbxRCL_Catgry.TabIndex = 3;
            this.gbxRCL_Catgry.TabStop = false;
            this.gbxRCL_Catgry.Text = "Select Category   ?";
            // 
            // cmbRCL_Catgry
            // 
            this.cmbRCL_Catgry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRCL_Catgry.DropDownWidth = 250;
            this.cmbRCL_Catgry.Font = new System.Drawing.Font("Courier New", 9F);
            this.cmbRCL_Catgry.Location = new System.Drawing.Point(6, 42);
            this.cmbRCL_Catgry.Name = "cmbRCL_Catgry";
            this.cmbRCL_Catgry.Size = new System.Drawing.Size(190, 23);
            this.cmbRCL_Catgry.TabIndex = 5;
            this.cmbRCL_Catgry.SelectedIndexChanged += new System.EventHandler(this.SicCmbOther);
            // 
            // tpRepInOut
            // 
            this.tpRepInOut.BackColor = System.Drawing.Color.LightCyan;
            this.tpRepInOut.Controls.Add(this.lblTo);
            this.tpRepInOut.Controls.Add(this.lblFrom);
            this.tpRepInOut.Controls.Add(this.tbIO_ToDt);
            this.tpRepInOut.Controls.Add(this.tbIO_FromDt);
            this.tpRepInOut.Controls.Add(this.gbxIO_PndgAll);
            this.tpRepInOut.Controls.Add(this.gbxIO_ClyGrp);
            this.tpRepInOut.Controls.Add(this.gbx_IO);
            this.tpRepInOut.Location = new System.Drawing.Point(4, 22);
            this.tpRepInOut.Name = "tpRepInOut";
            this.tpRepInOut.Size = new System.Drawing.Size(390, 282);
            this.tpRepInOut.TabIndex = 28;
            this.tpRepInOut.Text = "Inward / Outward";
            this.tpRepInOut.UseVisualStyleBackColor = true;
            // 
            // lblTo
            // 
            this.lblTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTo.Location = new System.Drawing.Point(210, 218);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(25, 14);
            this.lblTo.TabIndex = 6;
            this.lblTo.Text = "To";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFrom
            // 
            this.lblFrom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFrom.Location = new System.Drawing.Point(213, 181);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(41, 13);
            this.lblFrom.TabIndex = 5;
            this.lblFrom.Text = "From";
            this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbIO_ToDt
            // 
            this.tbIO_ToDt.BackColor = System.Drawing.SystemColors.Info;
            this.tbIO_ToDt.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbIO_ToDt.Location = new System.Drawing.Point(261, 216);
            this.tbIO_ToDt.Name = "tbIO_ToDt";
            this.tbIO_ToDt.Size = new System.Drawing.Size(96, 21);
            this.tbIO_ToDt.TabIndex = 4;
            this.tbIO_ToDt.Text = "dd/mm/yyyy";
            // 
            // tbIO_FromDt
            // 
            this.tbIO_FromDt.BackColor = System.Drawing.SystemColors.Info;
            this.tbIO_FromDt.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbIO_FromDt.Location = new System.Drawing.Point(261, 176);
            this.tbIO_FromDt.Name = "tbIO_FromDt";
            this.tbIO_FromDt.Size = new System.Drawing.Size(97, 21);
            this.tbIO_FromDt.TabIndex = 3;
            this.tbIO_FromDt.Text = "dd/mm/yyyy";
            // 
            // gbxIO_ClyGrp
            // 
            this.gbxIO_ClyGrp.BackColor = System.Drawing.Color.Linen;
            this.gbxIO_ClyGrp.Controls.Add(this.cmbIO_Grp);
            this.gbxIO_ClyGrp.Controls.Add(this.tbIO_FileNo);
            this.gbxIO_ClyGrp.Controls.Add(this.rbIO_2Grp);
            this.gbxIO_ClyGrp.Controls.Add(this.rbIO_2Cly);
            this.gbxIO_ClyGrp.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.gbxIO_ClyGrp.Location = new System.Drawing.Point(215, 24);
            this.gbxIO_ClyGrp.Name = "gbxIO_ClyGrp";
            this.gbxIO_ClyGrp.Size = new System.Drawing.Size(144, 109);
            this.gbxIO_ClyGrp.TabIndex = 1;
            this.gbxIO_ClyGrp.TabStop = false;
            this.gbxIO_ClyGrp.Text = "For ?";
            // 
            // tpChllnReg
            // 
            this.tpChllnReg.Controls.Add(this.gbxRChR_ChllnInstlmt);
            this.tpChllnReg.Controls.Add(this.gbxRChR_Chlln);
            this.tpChllnReg.Location = new System.Drawing.Point(4, 22);
            this.tpChllnReg.Name = "tpChllnReg";
            this.tpChllnReg.Size = new System.Drawing.Size(390, 282);
            this.tpChllnReg.TabIndex = 33;
            this.tpChllnReg.Text = "Challan Register";
            this.tpChllnReg.UseVisualStyleBackColor = true;
            // 
            // gbxRChR_Chlln
            // 
            this.gbxRChR_Chlln.BackColor = System.Drawing.SystemColors.Info;
            this.gbxRChR_Chlln.Controls.Add(this.cmbRChR_Chlln);
            this.gbxRChR_Chlln.Font = new System.Drawing.Font("Verdana", 8.5F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxRChR_Chlln.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxRChR_Chlln.Location = new System.Drawing.Point(81, 55);
            this.gbxRChR_Chlln.Name = "gbxRChR_Chlln";
            this.gbxRChR_Chlln.Size = new System.Drawing.Size(233, 100);
            this.gbxRChR_Chlln.TabIndex = 4;
            this.gbxRChR_Chlln.TabStop = false;
            this.gbxRChR_Chlln.Text = "Select Challan  ?";
            // 
            // cmbRChR_Chlln
            // 
            this.cmbRChR_Chlln.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRChR_Chlln.DropDownWidth = 250;
            this.cmbRChR_Chlln.Font = new System.Drawing.Font("Courier New", 9F);
            this.cmbRChR_Chlln.Location = new System.Drawing.Point(6, 42);
            this.cmbRChR_Chlln.Name = "cmbRChR_Chlln";
            this.cmbRChR_Chlln.Size = new System.Drawing.Size(221, 23);
            this.cmbRChR_Chlln.TabIndex = 5;
            this.cmbRChR_Chlln.SelectedIndexChanged += new System.EventHandler(this.SicCmbChlln);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(437, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // gbxOutputFormat
            // 
            this.gbxOutputFormat.BackColor = System.Drawing.Color.Aqua;
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatExcel_Csv);
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatText);
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatODT);
            this.gbxOutputFormat.Controls.Add(this.cbxPrintSpecialCharacters);
            this.gbxOutputFormat.Font = new System.Drawing.Font("Verdana", 9.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxOutputFormat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxOutputFormat.Location = new System.Drawing.Point(411, 26);
            this.gbxOutputFormat.Name = "gbxOutputFormat";
            this.gbxOutputFormat.Size = new System.Drawing.Size(126, 153);
            this.gbxOutputFormat.TabIndex = 15;
            this.gbxOutputFormat.TabStop = false;
            this.gbxOutputFormat.Text = "Report Type";
            // 
            // rbOutputFormatExcel_Csv
            // 
            this.rbOutputFormatExcel_Csv.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.rbOutputFormatExcel_Csv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbOutputFormatExcel_Csv.Location = new System.Drawing.Point(8, 58);
            this.rbOutputFormatExcel_Csv.Name = "rbOutputFormatExcel_Csv";
            this.rbOutputFormatExcel_Csv.Size = new System.Drawing.Size(116, 18);
            this.rbOutputFormatExcel_Csv.TabIndex = 8;
            this.rbOutputFormatExcel_Csv.Text = "Excel  (Csv)";
            // 
            // rbOutputFormatText
            // 
            this.rbOutputFormatText.Checked = true;
            this.rbOutputFormatText.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.rbOutputFormatText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbOutputFormatText.Location = new System.Drawing.Point(8, 84);
            this.rbOutputFormatText.Name = "rbOutputFormatText";
            this.rbOutputFormatText.Size = new System.Drawing.Size(57, 17);
            this.rbOutputFormatText.TabIndex = 1;
            this.rbOutputFormatText.TabStop = true;
            this.rbOutputFormatText.Text = "Text";
            // 
            // rbOutputFormatODT
            // 
            this.rbOutputFormatODT.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.rbOutputFormatODT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbOutputFormatODT.Location = new System.Drawing.Point(8, 33);
            this.rbOutputFormatODT.Name = "rbOutputFormatODT";
            this.rbOutputFormatODT.Size = new System.Drawing.Size(94, 17);
            this.rbOutputFormatODT.TabIndex = 0;
            this.rbOutputFormatODT.Text = "Document";
            // 
            // cbxPrintSpecialCharacters
            // 
            this.cbxPrintSpecialCharacters.BackColor = System.Drawing.Color.LightBlue;
            this.cbxPrintSpecialCharacters.Checked = true;
            this.cbxPrintSpecialCharacters.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxPrintSpecialCharacters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxPrintSpecialCharacters.Font = new System.Drawing.Font("Verdana", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPrintSpecialCharacters.Location = new System.Drawing.Point(5, 106);
            this.cbxPrintSpecialCharacters.Name = "cbxPrintSpecialCharacters";
            this.cbxPrintSpecialCharacters.Size = new System.Drawing.Size(115, 42);
            this.cbxPrintSpecialCharacters.TabIndex = 7;
            this.cbxPrintSpecialCharacters.Text = "Print  Text Formatting Characters";
            this.cbxPrintSpecialCharacters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxPrintSpecialCharacters.UseVisualStyleBackColor = false;
            // 
            // cmbRChR_ChllnInstlmt
            // 
            this.cmbRChR_ChllnInstlmt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRChR_ChllnInstlmt.DropDownWidth = 150;
            this.cmbRChR_ChllnInstlmt.Font = new System.Drawing.Font("Courier New", 9F);
            this.cmbRChR_ChllnInstlmt.Location = new System.Drawing.Point(40, 35);
            this.cmbRChR_ChllnInstlmt.Name = "cmbRChR_ChllnInstlmt";
            this.cmbRChR_ChllnInstlmt.Size = new System.Drawing.Size(152, 23);
            this.cmbRChR_ChllnInstlmt.TabIndex = 5;
            this.cmbRChR_ChllnInstlmt.SelectedIndexChanged += new System.EventHandler(this.SicCmbChlln);
            // 
            // gbxRChR_ChllnInstlmt
            // 
            this.gbxRChR_ChllnInstlmt.BackColor = System.Drawing.SystemColors.Info;
            this.gbxRChR_ChllnInstlmt.Controls.Add(this.cmbRChR_ChllnInstlmt);
            this.gbxRChR_ChllnInstlmt.Font = new System.Drawing.Font("Verdana", 8.5F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))));
            this.gbxRChR_ChllnInstlmt.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxRChR_ChllnInstlmt.Location = new System.Drawing.Point(79, 171);
            this.gbxRChR_ChllnInstlmt.Name = "gbxRChR_ChllnInstlmt";
            this.gbxRChR_ChllnInstlmt.Size = new System.Drawing.Size(233, 76);
            this.gbxRChR_ChllnInstlmt.TabIndex = 5;
            this.gbxRChR_ChllnInstlmt.TabStop = false;
            this.gbxRChR_ChllnInstlmt.Text = "Select Instalment  ?";
            // 
            // FrmRepOptsMis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(545, 318);
            this.Controls.Add(this.gbxOutputFormat);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRepOptsMis";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.tpBdayList.ResumeLayout(false);
            this.tpBdayList.PerformLayout();
            this.gbxBL_For.ResumeLayout(false);
            this.gbxIRL_ClyGrp.ResumeLayout(false);
            this.gbxIRL_ClyGrp.PerformLayout();
            this.gbxRFR_Field.ResumeLayout(false);
            this.gbxRFR_ClyGrp.ResumeLayout(false);
            this.gbxRFR_ClyGrp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLetterPad)).EndInit();
            this.tpChallan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudChlnLines)).EndInit();
            this.gbx_IO.ResumeLayout(false);
            this.tpFileIndx.ResumeLayout(false);
            this.gbxFI_NdxOrder.ResumeLayout(false);
            this.tpRetFylgRep.ResumeLayout(false);
            this.gbxRFR_Entry.ResumeLayout(false);
            this.gbxRFR_RDate.ResumeLayout(false);
            this.gbxRFR_Order.ResumeLayout(false);
            this.gbxLabelling.ResumeLayout(false);
            this.tpMLB.ResumeLayout(false);
            this.gbxMailing.ResumeLayout(false);
            this.gbxMailing.PerformLayout();
            this.gbxMailLblAddr.ResumeLayout(false);
            this.gbxIO_PndgAll.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tpDefault.ResumeLayout(false);
            this.tpTeleDir.ResumeLayout(false);
            this.gbxTDL_NdxOrder.ResumeLayout(false);
            this.tpTimeSheet.ResumeLayout(false);
            this.tpTimeSheet.PerformLayout();
            this.gbxTSR_ClyUsr.ResumeLayout(false);
            this.gbxTSR_ClyUsr.PerformLayout();
            this.gbxTSR_Order.ResumeLayout(false);
            this.tpRefndLst.ResumeLayout(false);
            this.gbxIRL_Entry.ResumeLayout(false);
            this.gbxIRL_Order.ResumeLayout(false);
            this.tpCatgory.ResumeLayout(false);
            this.gbxRCL_Catgry.ResumeLayout(false);
            this.tpRepInOut.ResumeLayout(false);
            this.tpRepInOut.PerformLayout();
            this.gbxIO_ClyGrp.ResumeLayout(false);
            this.gbxIO_ClyGrp.PerformLayout();
            this.tpChllnReg.ResumeLayout(false);
            this.gbxRChR_Chlln.ResumeLayout(false);
            this.gbxOutputFormat.ResumeLayout(false);
            this.gbxRChR_ChllnInstlmt.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Picks the one tab page that fits mModule, prepares that module's options and controls,
        /// then binds everything. Modules with no case, and misQtrRepRegOnly, keep tpDefault, which
        /// shows only the no-options label.
        /// </summary>
        private void CustomInitialize()
        {
            TabPage tabPg = this.tpDefault; 

            switch (mModule)
            {
                case eModules.FileNdxMisRep:
                    tabPg = this.tpFileIndx;
                    // The cast throws InvalidCastException if the caller passed options of another
                    // type for this module.
                    RoFileNdx optsFileNdx = (RoFileNdx)mRepOptions;
                    // Each module that gets a ClientGroupHelper here builds it from the lookup
                    // form's Clients and Groups, so mFrmFileNoList must exist for it.
                    optsFileNdx.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
                    // Tags the FI_NdxOrder radios with the names and values of eMisFileNdxOrder;
                    // ClickBtnOk reads the group back with the same prefix and enum, so both calls
                    // must change together.
                    abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                        this, "FI_NdxOrder", Enum.GetNames(typeof(eMisFileNdxOrder)),
                        Enum.GetValues(typeof(eMisFileNdxOrder)));
                    break;

                case eModules.TeleListMisRep:
                    tabPg = this.tpTeleDir;
                    RoTeleList optsTeleList = (RoTeleList)mRepOptions;
                    optsTeleList.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
                    // The telephone tab reuses eMisFileNdxOrder under its own TDL_NdxOrder prefix.
                    abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                        this, "TDL_NdxOrder", Enum.GetNames(typeof(eMisFileNdxOrder)),
                        Enum.GetValues(typeof(eMisFileNdxOrder)));
                    break;

                case eModules.BDayListMisRep:
                    tabPg = this.tpBdayList;
                    RoBDayList optsBDayList = (RoBDayList)mRepOptions;
                    optsBDayList.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
                    abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                        this, "BL_For", Enum.GetNames(typeof(eMisBDayOptn)),
                        Enum.GetValues(typeof(eMisBDayOptn)));
                    break;

                case eModules.RetFylgMisRep:
                    tabPg = this.tpRetFylgRep;
                    RoRetFylgReg RptOptions = (RoRetFylgReg)mRepOptions;
                    RptOptions.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
                    // The group combo gets an All Groups item first. Ward numbers and AO codes are
                    // bound as plain arrays, so with no ValueMember their SelectedValue is the
                    // element itself, which the order handlers cast to string.
                    AssignGroupsToCmb(RptOptions.ClientGroupHelper.Groups, cmbRFR_Grp, true);
                    cmbRFR_Ward.DataSource = RptOptions.ClientGroupHelper.WardNos.ToArray();
                    cmbRFR_AoCd.DataSource = RptOptions.ClientGroupHelper.AoCodes.ToArray();
                    ListControlItem.AssignListToListControl(cmbRFR_Stat, Status.GetListControlItems()); 
                    // Five radio groups on this tab are tagged, and each prefix matches one read
                    // in ClickBtnOk for the same module.
                    abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                        this, "RFR_Order", Enum.GetNames(typeof(eMisMainOrder)),
                        Enum.GetValues(typeof(eMisMainOrder)));
                    abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                        this, "RFR_ClyGrp", Enum.GetNames(typeof(eMisAllPartic)),
                        Enum.GetValues(typeof(eMisAllPartic)));
                    abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                        this, "RFR_Field", Enum.GetNames(typeof(eMisRetDateField)),
                        Enum.GetValues(typeof(eMisRetDateField)));
                    abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                        this, "RFR_RDate", Enum.GetNames(typeof(eMisRetDate)),
                        Enum.GetValues(typeof(eMisRetDate)));
                    abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                        this, "RFR_Entry", Enum.GetNames(typeof(eMisRetEntries)),
                        Enum.GetValues(typeof(eMisRetEntries)));
                    break;

                case eModules.RefndLstMisRep:
                    tabPg = this.tpRefndLst;
                    RoRefundList optsRefundList = (RoRefundList)mRepOptions;
                    optsRefundList.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
                    // Mirrors the filing-report setup for the refund tab, using its own combos and
                    // IRL prefixes.
                    AssignGroupsToCmb(optsRefundList.ClientGroupHelper.Groups, cmbIRL_Grp, true);
                    cmbIRL_Ward.DataSource = optsRefundList.ClientGroupHelper.WardNos.ToArray();
                    cmbIRL_AoCd.DataSource = optsRefundList.ClientGroupHelper.AoCodes.ToArray();
                    ListControlItem.AssignListToListControl(cmbIRL_Stat, Status.GetListControlItems());
                    abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                        this, "IRL_Order", Enum.GetNames(typeof(eMisMainOrder)),
                        Enum.GetValues(typeof(eMisMainOrder)));
                    abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                        this, "IRL_ClyGrp", Enum.GetNames(typeof(eMisAllPartic)),
                        Enum.GetValues(typeof(eMisAllPartic)));
                    // The refund entry group uses eMisRefundEntries, not the enum of the
                    // filing-report entry group.
                    abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                        this, "IRL_Entry", Enum.GetNames(typeof(eMisRefundEntries)),
                        Enum.GetValues(typeof(eMisRefundEntries)));
                    break;

                case eModules.MailingLblMisRep:
                    tabPg = this.tpMLB;
                    // Mailing and labelling only choose the tab and check the options' type
                    // through the cast; their values arrive solely through mBindingForm.
                    RoMailing optsMailng = (RoMailing)mRepOptions;
                    break;

                case eModules.LabellingRep:
                    tabPg = this.tpMLB;
                    RoLabelg optsLabelg = (RoLabelg)mRepOptions;
                    break;

                case eModules.catgryListRep:
                    tabPg = this.tpCatgory;
                    RoCatgryList optsCatList = (RoCatgryList)mRepOptions;
                    optsCatList.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
                    // The category combo is filled with groups as well, led by the All Groups
                    // item, whose -1 SicCmbOther copies into CtgryGroupId when it is chosen.
                    AssignGroupsToCmb(optsCatList.ClientGroupHelper.Groups, cmbRCL_Catgry, true);
                    break;

                case eModules.TimeSheetRep:
                    tabPg = this.tpTimeSheet;
                    // The time sheet gets no ClientGroupHelper; only its order radios are tagged.
                    RoSessionReg timeReptOptns = (RoSessionReg)mRepOptions;
                    abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                        this, "TSR_Order", Enum.GetNames(typeof(eFileUsrOrder)),
                        Enum.GetValues(typeof(eFileUsrOrder)));
                    break;

                case eModules.ChallanReg:
                    tabPg = this.tpChllnReg;
                    RoChllnReg chReptOptns = (RoChllnReg)mRepOptions;
                    // Instalments come from the AdvTaxDates description/value pairs; the challan
                    // types come from the fixed list in AssignChllnTypesToCmb.
                    ListControlItem.AssignListToListControl(cmbRChR_ChllnInstlmt, UtilsMain.StringPairs(AdvTaxDates.sDesc, AdvTaxDates.iValue, false));
                    AssignChllnTypesToCmb(cmbRChR_Chlln);
                    break;

                case eModules.misQtrRepRegOnly :
                    break;
            }

            // Clearing every page and adding back only the chosen one leaves a single tab, so the
            // user cannot reach another module's options.
            this.tabControl.TabPages.Clear();
            this.tabControl.TabPages.Add(tabPg);

            // Styling of the page and buttons is applied only when a GUI manager came with the
            // client interface.
            if (mGuiMngr != null)
            {
                mGuiMngr.SetTabPgKlr(new TabPage[] { tabPg }, Constants.KlrScrn_DE, "");
                mGuiMngr.SetButtonProperties(this.btnOk, "Proceed for Reporting with the Selected Options . . .", false, ConstBttn.KlrOk, "btnLoad", Cursors.Hand);
                mGuiMngr.SetButtonProperties(this.btnCancel, "Cancel Reporting . . .", false, ConstBttn.KlrCancel, "btnCancel", Cursors.Hand);
            }

            // The output-format radios are tagged for every module, since ClickBtnOk always reads
            // them.
            abstraction.tattva.winforms.WinFormsUtils.AssignRadioTags(
                this, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)), 
                Enum.GetValues(typeof(eReportOutputFormat)));

            // Binding runs after combos are filled and radios tagged, so it sees the final
            // controls; SetDataAttributes then works on the same form.
            mBindingForm.Bind(this, mRepOptions);
            mBindingForm.SetDataAttributes(this);

            // Checked after binding, so the dialog starts on Text whatever Bind put into the
            // format radios.
            this.rbOutputFormatText.Checked = true;
        }

        /// <summary>
        /// Rules out Document output: Document is unchecked and disabled, while Text, Csv and the
        /// formatting-characters box are enabled.
        /// </summary>
        public void DisableDocument()
        {
            this.EnableDocument(false);
        }

        /// <summary>
        /// Forces Document output: Document is enabled and checked, while the other formats and the
        /// formatting-characters box are disabled.
        /// </summary>
        public void DisableText()
        {
            this.EnableDocument(true);
        }

        /// <summary>
        /// One flag drives both states: true leaves Document alone usable, false leaves everything
        /// but Document usable. Unchecking Document does not check any other radio.
        /// </summary>
        private void EnableDocument(bool pEnable)
        {
            // The chained assignment sets Checked first and then Enabled, both to pEnable.
            this.rbOutputFormatODT.Enabled = this.rbOutputFormatODT.Checked = pEnable;
            this.rbOutputFormatText.Enabled =
                this.rbOutputFormatExcel_Csv.Enabled = this.cbxPrintSpecialCharacters.Enabled = !pEnable;
        }

        /// <summary>
        /// Builds display/value pairs from each group's CodeName and Grp_Id. Example: groups with
        /// ids 4 and 9 and blank true give three items valued -1, 4 and 9; an empty array gives
        /// only All Groups, or no items when blank is false. pGroups must not be null.
        /// </summary>
        private void AssignGroupsToCmb(Mst_Cly_Group[] pGroups, ListControl pControl, bool blank)
        {
            List<ListControlItem> items = new List<ListControlItem>();
            if (blank)
            {
                // The cast boxes -1 as a long, matching the (long) unboxing in SicCmbOther and
                // DataEntryValid; a boxed int would fail that unboxing.
                items.Add(new ListControlItem("All Groups", (long)-1));
            }
            foreach (Mst_Cly_Group group in pGroups)
            {
                items.Add(new ListControlItem(group.CodeName, group.Grp_Id));
            }

            ListControlItem.AssignListToListControl(pControl, items);
        }

        /// <summary>
        /// Ten fixed entries; the first carries an empty value, which SicCmbChlln copies into
        /// ChallanType when it is picked. The value strings are passed on unchanged.
        /// </summary>
        private void AssignChllnTypesToCmb(ListControl pControl)
        {
            List<ListControlItem> items = new List<ListControlItem>();
            items.Add(new ListControlItem("All Challans", ""));
            items.Add(new ListControlItem("It Adv.Tax (Curr)", "082_AdvTax"));
            items.Add(new ListControlItem("It Adv.Tax (Next)", "09Chln_AdvNxt"));
            items.Add(new ListControlItem("It Self Ass.", "083_SaTax"));
            items.Add(new ListControlItem("Tds  (Curr)", "09Chln_TdsCur"));
            items.Add(new ListControlItem("Tds  (Next)", "09Chln_TdsNxt"));
            items.Add(new ListControlItem("Fbt Adv.Tax (Curr)", "09Chln_FbtCur"));
            items.Add(new ListControlItem("Fbt Adv.Tax (Next)", "09Chln_FbtNxt"));
            items.Add(new ListControlItem("Fbt Self Ass.", "09Chln_FbtSa"));
            items.Add(new ListControlItem("Stt  (Curr)", "09Chln_SttCur"));

            ListControlItem.AssignListToListControl(pControl, items);
        }

        #endregion

        #region User-Defined Eventhandling Methods 

        /// <summary>
        /// Commits only when DataEntryValid passes; otherwise the dialog stays open and
        /// DialogResult keeps its Cancel value.
        /// </summary>
        private void ClickBtnOk(object sender, System.EventArgs e)
        {
            if (DataEntryValid())
            {
                // Prefixed radio groups are read into enum properties here. Modules with no case
                // (mailing, labelling, category, challan register) get only the binding write and
                // the output format, since SicCmbOther and SicCmbChlln have already stored their
                // combo choices.
                switch (mModule)
                {
                    case eModules.FileNdxMisRep:
                        RoFileNdx repOptn = (RoFileNdx)mRepOptions;
                        repOptn.FileNdxOrder = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eMisFileNdxOrder>(
                            this, "FI_NdxOrder", Enum.GetNames(typeof(eMisFileNdxOrder)));
                        break;

                    case eModules.TeleListMisRep:
                        RoTeleList tdOptions = (RoTeleList)mRepOptions;
                        tdOptions.TDL_NdxOrder = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eMisFileNdxOrder>(
                            this, "TDL_NdxOrder", Enum.GetNames(typeof(eMisFileNdxOrder)));
                        break;

                    case eModules.BDayListMisRep:
                        RoBDayList bdOptions = (RoBDayList)mRepOptions;
                        bdOptions.BL_For = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eMisBDayOptn>(
                            this, "BL_For", Enum.GetNames(typeof(eMisBDayOptn)));
                        break;

                    case eModules.RetFylgMisRep:
                        RoRetFylgReg rfOptions = (RoRetFylgReg)mRepOptions;
                        rfOptions.RFR_Order = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eMisMainOrder>(
                            this, "RFR_Order", Enum.GetNames(typeof(eMisMainOrder)));
                        rfOptions.RFR_ClyGrp = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eMisAllPartic>(
                            this, "RFR_ClyGrp", Enum.GetNames(typeof(eMisAllPartic)));
                        rfOptions.RFR_Field = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eMisRetDateField>(
                            this, "RFR_Field", Enum.GetNames(typeof(eMisRetDateField)));
                        rfOptions.RFR_RDate = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eMisRetDate>(
                            this, "RFR_RDate", Enum.GetNames(typeof(eMisRetDate)));
                        rfOptions.RFR_Entry = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eMisRetEntries>(
                            this, "RFR_Entry", Enum.GetNames(typeof(eMisRetEntries)));
                        break;

                    case eModules.RefndLstMisRep:
                        RoRefundList rlOptions = (RoRefundList)mRepOptions;
                        rlOptions.IRL_Order = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eMisMainOrder>(
                            this, "IRL_Order", Enum.GetNames(typeof(eMisMainOrder)));
                        rlOptions.IRL_ClyGrp = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eMisAllPartic>(
                            this, "IRL_ClyGrp", Enum.GetNames(typeof(eMisAllPartic)));
                        rlOptions.IRL_Entry = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eMisRefundEntries>(
                            this, "IRL_Entry", Enum.GetNames(typeof(eMisRefundEntries)));
                        break;

                    case eModules.TimeSheetRep:
                        RoSessionReg tsOptions = (RoSessionReg)mRepOptions;
                        tsOptions.TSR_Order = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eFileUsrOrder>(
                            this, "TSR_Order", Enum.GetNames(typeof(eFileUsrOrder)));
                        break;
                }

                // OutputFormat is assigned after WriteValue, so it keeps the radio choice even if
                // the binding also covers that property.
                mBindingForm.WriteValue(this, mRepOptions);
                mRepOptions.OutputFormat = abstraction.tattva.winforms.WinFormsUtils.GetCheckedRadioValue<eReportOutputFormat>(
                    this, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)));

                // Setting DialogResult ends the caller's ShowDialog with OK.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Checks the rules for the current module, shows one error box when a rule fails and
        /// returns false. Modules without a case always pass. An empty date box is detected by
        /// comparing its text with the dd/mm/yyyy placeholder.
        /// </summary>
        private bool DataEntryValid()
        {
            bool Valid = true;

            switch (mModule)
            {
                case eModules.BDayListMisRep:
                    // Example: For a Month with From still showing the placeholder fails; Between
                    // Date needs both From and To changed; All needs neither.
                    if (this.rbBL_ForMonth.Checked && this.tbBL_FromDt_Str.Text == "dd/mm/yyyy")
                    {
                        MessageBox.Show("From Date cannot be Empty !!", "Empty Date . . . [Month Option Selected]",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Valid = false;
                    }
                    else if (this.rbBL_ForDate.Checked)
                    {
                        if (this.tbBL_FromDt_Str.Text == "dd/mm/yyyy" || this.tbBL_ToDt_Str.Text == "dd/mm/yyyy")
                        {
                            MessageBox.Show("From / To Date cannot be Empty !!", "Empty Date . . . [Between Option Selected]",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Valid = false;
                        }
                    }
                    break;

                case eModules.RetFylgMisRep:
                    if (this.rbRFR_ClyGrpPartic.Checked)
                    {
                        // Under Specific, the checked order kind must carry a value: a non-blank
                        // code for Client, a group value other than 0, or a non-empty ward, AO
                        // code or status. Because && binds tighter than ||, each line tests one
                        // order kind.
                        if (rbRFR_OrderFileNo.Checked && !UtilsString.HasContent(tbRFR_CustCd.Text) ||
                            (this.rbRFR_OrderGroup.Checked && (long)this.cmbRFR_Grp.SelectedValue == 0L) ||
                            (this.rbRFR_OrderAoCode.Checked && (string)this.cmbRFR_AoCd.SelectedValue == "") ||
                            (this.rbRFR_OrderWard.Checked && (string)this.cmbRFR_Ward.SelectedValue == "") ||
                            (rbRFR_OrderStatus.Checked && (string)cmbRFR_Stat.SelectedValue == ""))
                        {
                            MessageBox.Show("Specific option Selected, But No Value Specified !!", "Value Not Found  . . .",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Valid = false;
                        }
                    }
                    break;


                case eModules.RefndLstMisRep:
                    if (this.rbIRL_ClyGrpPartic.Checked)
                    {
                        // Applies the same rules to the refund tab's controls.
                        if (this.rbIRL_OrderFileNo.Checked && !UtilsString.HasContent(this.tbIRL_CustCd.Text) ||
                            (this.rbIRL_OrderGroup.Checked && (long)this.cmbIRL_Grp.SelectedValue == 0L) ||
                            (this.rbIRL_OrderAoCode.Checked && (string)this.cmbIRL_AoCd.SelectedValue == "") ||
                            (this.rbIRL_OrderWard.Checked && (string)this.cmbIRL_Ward.SelectedValue == "") ||
                            (rbIRL_OrderStatus.Checked && (string)cmbIRL_Stat.SelectedValue == ""))
                        {
                            MessageBox.Show("Specific option Selected, But No Value Specified !!", "Value Not Found  . . .",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Valid = false;
                        }
                    }
                    break;

                case eModules.MailingLblMisRep :
                    // Compared with the same placeholder string the other date boxes use.
                    if (this.tbMLG_MailDate_Str.Text == "dd/mm/yyyy")
                    {
                        MessageBox.Show("Mailing Date cannot be Empty !!", "Empty Date . . .",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Valid = false;
                    }
                    break;

                case eModules.catgryListRep:
                    break;
            }

            return Valid;
        }

        /// <summary>
        /// The date boxes hand focus and validation to UtilsDate with the same sender and args, so
        /// any Cancel it sets on e keeps focus in the box.
        /// </summary>
        private void VldtngDate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UtilsDate.ValidatingDate(sender, e);
        }

        /// <summary>
        /// Called on Enter for both birthday date boxes.
        /// </summary>
        private void EnterDate(object sender, System.EventArgs e)
        {
            UtilsDate.EnterDate(sender, e);
        }

        /// <summary>
        /// Called on Leave for both birthday date boxes.
        /// </summary>
        private void LeaveDate(object sender, System.EventArgs e)
        {
            UtilsDate.LeaveDate(sender, e);
        }

        /// <summary>
        /// Runs when a code box is validated. It shows the lookup dialog seeded with the typed
        /// text; a picked client replaces the text with its Cust_Cd. Without a pick the box is
        /// emptied. e.Cancel is never set, so focus always moves on.
        /// </summary>
        private void VldtgCustCd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox tbCustCd = (TextBox)sender;

                mFrmFileNoList.ShowDialog(tbCustCd.Text);
                if (mFrmFileNoList.SelectedClient != null)
                {
                    tbCustCd.Text = mFrmFileNoList.SelectedClient.Cust_Cd;

                    // Switches on the options' ReportModule, not mModule. Filing and refund
                    // reports store the client's Cust_Id in ValClientId; category and time sheet
                    // keep only the code text.
                    switch (mRepOptions.ReportModule)
                    {
                        case eModules.catgryListRep:
                            break;

                        case eModules.TimeSheetRep:
                            break;
                        case eModules.RetFylgMisRep:
                            ((RoRetFylgReg) mRepOptions).ValClientId = mFrmFileNoList.SelectedClient.Cust_Id;
                            break;

                        case eModules.RefndLstMisRep:
                            ((RoRefundList) this.mRepOptions).ValClientId = mFrmFileNoList.SelectedClient.Cust_Id;
                            break;
                    }
                }
                else
                {
                    tbCustCd.Text = string.Empty;
                    return;
                }
            }
        }

        #endregion

        #region Radio CheckChange Handlers


        /// <summary>
        /// Shared by the three BL radios. All turns both dates off, For a Month turns From on and
        /// To off, Between Date turns both on. Only the enabled state changes and the text is kept,
        /// which DataEntryValid then checks.
        /// </summary>
        private void ccBL_For(object sender, System.EventArgs e)
        {
            this.tbBL_FromDt_Str.Enabled = !this.rbBL_ForAll.Checked;
            this.tbBL_ToDt_Str.Enabled = this.rbBL_ForDate.Checked;
        }

        /// <summary>
        /// Attached to all five RFR order radios. CheckedChanged fires both on the radio being
        /// checked and on the one being unchecked, so this runs for both. Each run hides the five
        /// value inputs and then shows only the sender's own.
        /// </summary>
        private void ccRFR_Order(object sender, System.EventArgs e)
        {
            tbRFR_CustCd.Visible = false;
            cmbRFR_Grp.Visible = false;
            cmbRFR_Stat.Visible = false;
            cmbRFR_AoCd.Visible = false;
            cmbRFR_Ward.Visible = false;

            RadioButton rbSender = (RadioButton)sender;
            // Client order uses the code text box instead of a combo and returns early.
            if (rbSender.Equals(rbRFR_OrderFileNo))
            {
                tbRFR_CustCd.Visible = rbRFR_OrderFileNo.Checked;
                tbRFR_CustCd.Enabled = rbRFR_OrderFileNo.Checked && rbRFR_ClyGrpPartic.Checked;
                return;
            }
            
            // combo stays null only for a sender other than these four radios, and each of the
            // other wired radios is one of them.
            ComboBox combo = null;
            if (rbSender.Equals(rbRFR_OrderGroup))
            {
                combo = cmbRFR_Grp;
            }
            else if(rbSender.Equals(rbRFR_OrderStatus))
            {
                combo = cmbRFR_Stat;
            }
            else if (rbSender.Equals(rbRFR_OrderAoCode))
            {
                combo = cmbRFR_AoCd;
            }
            else if (rbSender.Equals(rbRFR_OrderWard))
            {
                combo = cmbRFR_Ward;
            }
            // Each combo is moved onto the code box's spot at (5,73) with its width of 100, so
            // whichever input shows sits in one place.
            combo.Location = new Point(5, 73);
            combo.Size = new Size(100, 22);
            combo.Visible = true;
            // Enabled only when this radio is the checked one and Specific is selected; under All
            // the input is shown but locked.
            combo.Enabled = rbSender.Checked && rbRFR_ClyGrpPartic.Checked;
            // The value the combo shows is written as if picked, so an item left as shown counts too.
            if (rbSender.Checked) SicCmbOther(combo, e);
        }

        /// <summary>
        /// Fires when All or Specific changes. It recomputes Enabled for all five inputs, so only
        /// the one for the checked order kind is usable, and only under Specific. Visibility is
        /// left to ccRFR_Order.
        /// </summary>
        private void ccRFR_Combo(object sender, System.EventArgs e)
        {
            this.tbRFR_CustCd.Enabled = rbRFR_OrderFileNo.Checked && rbRFR_ClyGrpPartic.Checked;
            this.cmbRFR_Grp.Enabled = this.rbRFR_OrderGroup.Checked && rbRFR_ClyGrpPartic.Checked;
            this.cmbRFR_AoCd.Enabled = this.rbRFR_OrderAoCode.Checked && rbRFR_ClyGrpPartic.Checked;
            this.cmbRFR_Stat.Enabled = this.rbRFR_OrderStatus.Checked && rbRFR_ClyGrpPartic.Checked;
            this.cmbRFR_Ward.Enabled = this.rbRFR_OrderWard.Checked && rbRFR_ClyGrpPartic.Checked;
        }

        /// <summary>
        /// Same flow as ccRFR_Order for the refund tab's radios and inputs.
        /// </summary>
        private void ccIRL_Order(object sender, System.EventArgs e)
        {
            tbIRL_CustCd.Visible = false;
            cmbIRL_Grp.Visible = false;
            cmbIRL_Stat.Visible = false;
            cmbIRL_AoCd.Visible = false;
            cmbIRL_Ward.Visible = false;

            RadioButton rbSender = (RadioButton)sender;
            if (rbSender.Equals(rbIRL_OrderFileNo))
            {
                tbIRL_CustCd.Visible = rbIRL_OrderFileNo.Checked;
                tbIRL_CustCd.Enabled = rbIRL_OrderFileNo.Checked && rbIRL_ClyGrpPartic.Checked;
                return;
            }

            ComboBox combo = null;
            if (rbSender.Equals(rbIRL_OrderGroup))
            {
                combo = cmbIRL_Grp;
            }
            else if (rbSender.Equals(rbIRL_OrderStatus))
            {
                combo = cmbIRL_Stat;
            }
            else if (rbSender.Equals(rbIRL_OrderAoCode))
            {
                combo = cmbIRL_AoCd;
            }
            else if (rbSender.Equals(rbIRL_OrderWard))
            {
                combo = cmbIRL_Ward;
            }
            // Width 139 matches tbIRL_CustCd, so the combo fully covers the code box's place.
            combo.Location = new Point(5, 73);
            combo.Size = new Size(139, 22);
            combo.Visible = true;
            combo.Enabled = rbSender.Checked && rbIRL_ClyGrpPartic.Checked;
            // The value the combo shows is written as if picked, so an item left as shown counts too.
            if (rbSender.Checked) SicCmbOther(combo, e);
        }

        /// <summary>
        /// Same enabling rule as ccRFR_Combo, for the refund tab.
        /// </summary>
        private void ccIRL_Combo(object sender, System.EventArgs e)
        {
            this.tbIRL_CustCd.Enabled = rbIRL_OrderFileNo.Checked && rbIRL_ClyGrpPartic.Checked;
            this.cmbIRL_Grp.Enabled = this.rbIRL_OrderGroup.Checked && rbIRL_ClyGrpPartic.Checked;
            this.cmbIRL_AoCd.Enabled = this.rbIRL_OrderAoCode.Checked && rbIRL_ClyGrpPartic.Checked;
            this.cmbIRL_Stat.Enabled = this.rbIRL_OrderStatus.Checked && rbIRL_ClyGrpPartic.Checked;
            this.cmbIRL_Ward.Enabled = this.rbIRL_OrderWard.Checked && rbIRL_ClyGrpPartic.Checked;
        }

        /// <summary>
        /// Copies the sender combo's current value into the options field for the checked order
        /// kind. Group values are unboxed as long and the others as string, so the item values must
        /// have exactly those types. Challan register, time sheet, misQtrRepRegOnly and modules
        /// with no case write nothing.
        /// </summary>
        private void SicCmbOther(object sender, System.EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox combo = (ComboBox)sender;
                long tmpValue = 0;
                string tmpValueStr = null;

                switch (this.mRepOptions.ReportModule)
                {
                    case eModules.misQtrRepRegOnly:
                    case eModules.ChallanReg:
                    case eModules.TimeSheetRep:
                        break;

                    // The target field is chosen by the checked radio, not by which combo raised
                    // the event; ccRFR_Order calls this with the matching combo when its radio
                    // becomes checked.
                    case eModules.RetFylgMisRep:
                        if (rbRFR_OrderGroup.Checked)
                        {
                            tmpValue = (long)combo.SelectedValue;
                            ((RoRetFylgReg)mRepOptions).ValGroupId = tmpValue;
                        }
                        else if (rbRFR_OrderAoCode.Checked)
                        {
                            tmpValueStr = (string)combo.SelectedValue;
                            ((RoRetFylgReg)mRepOptions).ValAoCd = tmpValueStr;
                        }
                        else if (rbRFR_OrderWard.Checked)
                        {
                            tmpValueStr = (string)combo.SelectedValue;
                            ((RoRetFylgReg)mRepOptions).ValWard = tmpValueStr;
                        }
                        else if (rbRFR_OrderStatus.Checked)
                        {
                            tmpValueStr = (string)combo.SelectedValue;
                            ((RoRetFylgReg)mRepOptions).ValStatus = tmpValueStr;
                        }
                        break;

                    // Same choice by the checked radio, writing into the refund-list options.
                    case eModules.RefndLstMisRep:
                        if (rbIRL_OrderGroup.Checked)
                        {
                            tmpValue = (long)combo.SelectedValue;
                            ((RoRefundList)mRepOptions).ValGroupId = tmpValue;
                        }
                        else if (rbIRL_OrderAoCode.Checked)
                        {
                            tmpValueStr = (string)combo.SelectedValue;
                            ((RoRefundList)mRepOptions).ValAoCd = tmpValueStr;
                        }
                        else if (rbIRL_OrderWard.Checked)
                        {
                            tmpValueStr = (string)combo.SelectedValue;
                            ((RoRefundList)mRepOptions).ValWard = tmpValueStr;
                        }
                        else if (rbIRL_OrderStatus.Checked)
                        {
                            tmpValueStr = (string)combo.SelectedValue;
                            ((RoRefundList)mRepOptions).ValStatus = tmpValueStr;
                        }
                        break;

                    // Reads cmbRCL_Catgry directly whatever the sender; the -1 of All Groups is
                    // stored as it is.
                    case eModules.catgryListRep:
                        tmpValue = (long)this.cmbRCL_Catgry.SelectedValue;
                        ((RoCatgryList)mRepOptions).CtgryGroupId = tmpValue;
                        break;
                }
            }
        }

        /// <summary>
        /// Stores the challan type string or the instalment number, depending on which combo
        /// changed. Instalment values are unboxed as int, so that list's values must be boxed ints.
        /// </summary>
        private void SicCmbChlln(object sender, System.EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox combo = (ComboBox)sender;

                if (combo == cmbRChR_Chlln)
                {
                    string tmpValue = (string)combo.SelectedValue;
                    ((RoChllnReg)mRepOptions).ChallanType = tmpValue;
                }
                else if (combo == cmbRChR_ChllnInstlmt)
                {
                    int tmpValue = (int)combo.SelectedValue;
                    ((RoChllnReg)mRepOptions).ChallanInstlmnt = tmpValue;
                }
            }
        }

        #endregion
    }
}
