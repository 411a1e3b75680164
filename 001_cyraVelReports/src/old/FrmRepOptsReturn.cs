/*
 * Shows a modal options dialog for printing an income tax or service tax return report, and writes
 * the user's choices into a ReportOptionsBasic object. The constructor stores the module, options
 * and GUI manager and builds the designer controls. CustomInitialize then keeps only the tab
 * matching the module, binds the controls to the options object and forces Text output. On each
 * return tab the Select radios drive the Page Numbers check boxes through a per-tab handler that
 * clears the group and then rechecks the even set, the odd set or both. Ok validates, copies the
 * control values back into the options and closes with DialogResult.OK; Cancel closes with
 * DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.winforms;

using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;

namespace cyraVel.Reports.old
{
  /// <summary>
  /// Purpose  :  This Form serve as PgOptions  for  Income Tax  ReTurns   of  Various  Forms
  /// </summary>
  ///
  #region  Class_FrmRepOptsReturn         --         Intialisation . . .

  public class FrmRepOptsReturn : Form
  {
    /// <summary>
    /// Chooses both which tab CustomInitialize keeps and which branch DataEntryValid runs.
    /// </summary>
    private cyraVel.Common.eModules        mModule;
    /// <summary>
    /// Styles the buttons and tab colours in CustomInitialize; it is used without a null check, so
    /// the caller must supply it.
    /// </summary>
    private iClientGuiManager               mGuiMngr     = null;
    /// <summary>
    /// Options object the dialog edits; its runtime type also builds mBindingForm, so it must not
    /// be null when the constructor runs.
    /// </summary>
    private ReportOptionsBasic              mRepOptions  = null;
    /// <summary>
    /// Binder built from the options type; Bind in CustomInitialize links the controls to
    /// mRepOptions, and WriteValue in ClickBtnOk copies their values back.
    /// </summary>
    private BindingForm                     mBindingForm = null;

    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tpDefault;
    private System.Windows.Forms.Label lblNoOptions;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancel;

    /// <summary>
    /// Report Type group: CustomInitialize tags its three radios with eReportOutputFormat values,
    /// and ClickBtnOk reads them back through WinFormsUtils with the same "OutputFormat" string.
    /// </summary>
    private System.Windows.Forms.GroupBox gbxOutputFormat;
    private System.Windows.Forms.RadioButton rbOutputFormatExcel_Csv;
    private System.Windows.Forms.RadioButton rbOutputFormatText;
    private System.Windows.Forms.RadioButton rbOutputFormatODT;
    private System.Windows.Forms.CheckBox cbxPrintSpecialCharacters;

    /// <summary>
    /// Each return tab pairs a Select group of radios with a Page Numbers group of check boxes; the
    /// handlers below put the Acknowledgement box in both the even set and the odd set.
    /// </summary>
    private System.Windows.Forms.TabPage tpRetF1;
    private System.Windows.Forms.GroupBox gbxR1_PgOption;
    private System.Windows.Forms.RadioButton rbR1_PgOptionMultiple;
    private System.Windows.Forms.RadioButton rbR1_PgOptionAll;
    private System.Windows.Forms.RadioButton rbR1_PgOptionEven;
    private System.Windows.Forms.RadioButton rbR1_PgOptionOdd;
    private System.Windows.Forms.GroupBox gbxR1_PgNo;
    private System.Windows.Forms.CheckBox cbxR1_PgNoAck;
    private System.Windows.Forms.CheckBox cbxR1_PgNo3;
    private System.Windows.Forms.CheckBox cbxR1_PgNo4;
    private System.Windows.Forms.CheckBox cbxR1_PgNo5;
    private System.Windows.Forms.CheckBox cbxR1_PgNo6;
    private System.Windows.Forms.CheckBox cbxR1_PgNo7;
    private System.Windows.Forms.CheckBox cbxR1_PgNo8;
    private System.Windows.Forms.CheckBox cbxR1_PgNo9;
    private System.Windows.Forms.CheckBox cbxR1_PgNo10;
    private System.Windows.Forms.CheckBox cbxR1_PgNo11;
    private System.Windows.Forms.CheckBox cbxR1_PgNo12;
    private System.Windows.Forms.CheckBox cbxR1_PgNo13;
    private System.Windows.Forms.CheckBox cbxR1_PgNo14;

    private System.Windows.Forms.TabPage tpRetF2;
    private System.Windows.Forms.GroupBox gbxR2_PgOption;
    private System.Windows.Forms.RadioButton rbR2_PgOptionMultiple;
    private System.Windows.Forms.RadioButton rbR2_PgOptionAll;
    private System.Windows.Forms.RadioButton rbR2_PgOptionEven;
    private System.Windows.Forms.RadioButton rbR2_PgOptionOdd;
    private System.Windows.Forms.GroupBox gbxR2_PgNo;
    private System.Windows.Forms.CheckBox cbxR2_PgNoAck;
    private System.Windows.Forms.CheckBox cbxR2_PgNo3;
    private System.Windows.Forms.CheckBox cbxR2_PgNo4;
    private System.Windows.Forms.CheckBox cbxR2_PgNo5;
    private System.Windows.Forms.CheckBox cbxR2_PgNo6;
    private System.Windows.Forms.CheckBox cbxR2_PgNo7;
    private System.Windows.Forms.CheckBox cbxR2_PgNo8;
    private System.Windows.Forms.CheckBox cbxR2_PgNo9;
    private System.Windows.Forms.CheckBox cbxR2_PgNo10;
    private System.Windows.Forms.CheckBox cbxR2_PgNo11;

    private System.Windows.Forms.TabPage tpRetFe2;
    private System.Windows.Forms.GroupBox gbxRE2_PgOption;
    private System.Windows.Forms.RadioButton rbRe2_PgOptionOdd;
    private System.Windows.Forms.RadioButton rbRe2_PgOptionEven;
    private System.Windows.Forms.RadioButton rbRe2_PgOptionAll;
    private System.Windows.Forms.RadioButton rbRe2_PgOptionMultiple;
    private System.Windows.Forms.GroupBox gbxRE2_PgNo;
    private System.Windows.Forms.CheckBox cbxRe2_PgNoAck;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo2;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo3;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo4;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo5;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo6;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo7;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo8;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo9;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo10;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo11;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo12;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo13;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo14;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo15;
    private System.Windows.Forms.CheckBox cbxRe2_PgNo16;

    /// <summary>
    /// The Form 2D and 2E tabs have only Multiple and All radios, no CheckedChanged handler, and a
    /// Select group hidden in the designer, so their page boxes change only when clicked directly.
    /// </summary>
    private System.Windows.Forms.TabPage tpRetF2D;
    private System.Windows.Forms.GroupBox gbxR2D_PgOption;
    private System.Windows.Forms.RadioButton rbR2D_PgOptionMultiple;
    private System.Windows.Forms.RadioButton rbR2D_PgOptionAll;
    private System.Windows.Forms.GroupBox gbxR2D_PgNo;
    private System.Windows.Forms.CheckBox cbxR2D_PgNo1;
    private System.Windows.Forms.CheckBox cbxR2D_PgNo2;
    private System.Windows.Forms.CheckBox cbxR2D_AnxTotals;

    /// <summary>
    /// On the 2E tab the designer also disables and hides the Page Numbers group.
    /// </summary>
    private System.Windows.Forms.TabPage tpRetF2E;
    private System.Windows.Forms.GroupBox gbxR2E_PgOption;
    private System.Windows.Forms.RadioButton rbR2E_PgOptionMultiple;
    private System.Windows.Forms.RadioButton rbR2E_PgOptionAll;
    private System.Windows.Forms.GroupBox gbxR2E_PgNo;
    private System.Windows.Forms.CheckBox cbxR2E_PgNo1;
    private System.Windows.Forms.CheckBox cbxR2E_PgNo2;

    private System.Windows.Forms.TabPage tpRetF3;
    private System.Windows.Forms.GroupBox gbxR3_PgOption;
    private System.Windows.Forms.RadioButton rbR3_PgOptionMultiple;
    private System.Windows.Forms.RadioButton rbR3_PgOptionAll;
    private System.Windows.Forms.RadioButton rbR3_PgOptionEven;
    private System.Windows.Forms.RadioButton rbR3_PgOptionOdd;
    private System.Windows.Forms.GroupBox gbxR3_PgNo;
    private System.Windows.Forms.CheckBox cbxR3_PgNoAck;
    private System.Windows.Forms.CheckBox cbxR3_PgNo3;
    private System.Windows.Forms.CheckBox cbxR3_PgNo4;
    private System.Windows.Forms.CheckBox cbxR3_PgNo5;
    private System.Windows.Forms.CheckBox cbxR3_PgNo6;
    private System.Windows.Forms.CheckBox cbxR3_PgNo7;
    private System.Windows.Forms.CheckBox cbxR3_PgNo8;
    private System.Windows.Forms.CheckBox cbxR3_PgNo9;

    private System.Windows.Forms.TabPage tpRetFe3;
    private System.Windows.Forms.GroupBox gbxRe3_PgOption;
    private System.Windows.Forms.RadioButton rbRe3_PgOptionOdd;
    private System.Windows.Forms.RadioButton rbRe3_PgOptionEven;
    private System.Windows.Forms.RadioButton rbRe3_PgOptionAll;
    private System.Windows.Forms.RadioButton rbRe3_PgOptionMultiple;
    private System.Windows.Forms.GroupBox gbxRe3_PgNo;
    private System.Windows.Forms.CheckBox cbxRe3_PgNoAck;
    private System.Windows.Forms.CheckBox cbxRe3_PgNo2;
    private System.Windows.Forms.CheckBox cbxRe3_PgNo3;
    private System.Windows.Forms.CheckBox cbxRe3_PgNo4;
    private System.Windows.Forms.CheckBox cbxRe3_PgNo5;
    private System.Windows.Forms.CheckBox cbxRe3_PgNo6;
    private System.Windows.Forms.CheckBox cbxRe3_PgNo7;

    private System.Windows.Forms.TabPage tpRetF3A;
    private System.Windows.Forms.GroupBox gbxR3A_PgOption;
    private System.Windows.Forms.RadioButton rbR3A_PgOptionOdd;
    private System.Windows.Forms.RadioButton rbR3A_PgOptionEven;
    private System.Windows.Forms.RadioButton rbR3A_PgOptionAll;
    private System.Windows.Forms.RadioButton rbR3A_PgOptionMultiple;
    private System.Windows.Forms.GroupBox gbxR3A_PgNo;
    private System.Windows.Forms.CheckBox cbxR3A_PgNoAck;
    private System.Windows.Forms.CheckBox cbxR3A_PgNo3;
    private System.Windows.Forms.CheckBox cbxR3A_PgNo4;
    private System.Windows.Forms.CheckBox cbxR3A_PgNo5;
    private System.Windows.Forms.CheckBox cbxR3A_PgNo6;
    private System.Windows.Forms.CheckBox cbxR3A_PgNo7;
    private System.Windows.Forms.CheckBox cbxR3A_PgNo8;
    private System.Windows.Forms.CheckBox cbxR3A_PgNo9;
    private System.Windows.Forms.CheckBox cbxR3A_PgNo10;
    private System.Windows.Forms.CheckBox cbxR3A_PgNo11;
    private System.Windows.Forms.CheckBox cbxR3A_PgNo12;
    private System.Windows.Forms.CheckBox cbxR3A_PgNo13;

    /// <summary>
    /// Service tax tab: the period radios are tagged with eSrvcTxRetPrd values, and the combo lists
    /// the premises of the options' STaxRetInfo; DataEntryValid reads both back.
    /// </summary>
    private System.Windows.Forms.TabPage tpRetSrvcTax;
    private System.Windows.Forms.GroupBox gbxSTxR_Period;
    private System.Windows.Forms.RadioButton rbSTxR_PeriodSecondHalf;
    private System.Windows.Forms.RadioButton rbSTxR_PeriodFirstHalf;
    private System.Windows.Forms.Label lblPremise_Ctr;
    private System.Windows.Forms.ComboBox cmbPremises;

    /// <summary>
    /// The 3B tab has only page check boxes, with no Select radios and no handler.
    /// </summary>
    private System.Windows.Forms.TabPage tpRetF3B;
    private System.Windows.Forms.GroupBox gbxR3B_PgNo;
    private System.Windows.Forms.CheckBox cbxR3B_PgNoAck;
    private System.Windows.Forms.CheckBox cbxR3B_PgNo2;
    private System.Windows.Forms.CheckBox cbxR3B_PgNo3;
    private System.Windows.Forms.CheckBox cbxR3B_PgNo4;

    /// <summary>
    /// Order matters here: mRepOptions must be set before the binder is built from its type, and
    /// InitializeComponent must create the controls before CustomInitialize configures them.
    /// </summary>
    public FrmRepOptsReturn( eModules  pModule, ReportOptionsBasic pOptions, iClientGuiManager pGuiMgr)
    {
      mGuiMngr    = pGuiMgr;
      mModule     = pModule;
      mRepOptions = pOptions;
      mBindingForm = new BindingForm(mRepOptions.GetType());
      InitializeComponent();      //  call  cotr . . .
      CustomInitialize();       //  Call   Function .
    }

    /// <summary>
    /// Disposes the designer container only on an explicit dispose, then lets Form release its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Designer layout. On the six four-radio tabs, Multiple Pages starts checked; 2D and 2E start
    /// on Both Pages. Every Acknowledgement box starts checked. Each radio's Checked is set before
    /// its CheckedChanged handler is attached, so no page handler runs during construction.
    /// btnCancel carries DialogResult.Cancel, which closes a modal dialog, while btnOk goes through
    /// ClickBtnOk.
    /// </summary>
    private void InitializeComponent()
    {
      this.cbxR3A_PgNo4 = new System.Windows.Forms.CheckBox();
      this.cbxR2_PgNo6 = new System.Windows.Forms.CheckBox();
      this.rbR3_PgOptionEven = new System.Windows.Forms.RadioButton();
      this.gbxR2D_PgNo = new System.Windows.Forms.GroupBox();
      this.cbxR2D_PgNo2 = new System.Windows.Forms.CheckBox();
      this.cbxR2D_PgNo1 = new System.Windows.Forms.CheckBox();
      this.gbxR2D_PgOption = new System.Windows.Forms.GroupBox();
      this.rbR2D_PgOptionMultiple = new System.Windows.Forms.RadioButton();
      this.rbR2D_PgOptionAll = new System.Windows.Forms.RadioButton();
      this.gbxR2E_PgNo = new System.Windows.Forms.GroupBox();
      this.cbxR2E_PgNo2 = new System.Windows.Forms.CheckBox();
      this.cbxR2E_PgNo1 = new System.Windows.Forms.CheckBox();
      this.tpRetF3A = new System.Windows.Forms.TabPage();
      this.gbxR3A_PgNo = new System.Windows.Forms.GroupBox();
      this.cbxR3A_PgNo13 = new System.Windows.Forms.CheckBox();
      this.cbxR3A_PgNo12 = new System.Windows.Forms.CheckBox();
      this.cbxR3A_PgNo11 = new System.Windows.Forms.CheckBox();
      this.cbxR3A_PgNo10 = new System.Windows.Forms.CheckBox();
      this.cbxR3A_PgNo9 = new System.Windows.Forms.CheckBox();
      this.cbxR3A_PgNo8 = new System.Windows.Forms.CheckBox();
      this.cbxR3A_PgNo7 = new System.Windows.Forms.CheckBox();
      this.cbxR3A_PgNo6 = new System.Windows.Forms.CheckBox();
      this.cbxR3A_PgNo5 = new System.Windows.Forms.CheckBox();
      this.cbxR3A_PgNo3 = new System.Windows.Forms.CheckBox();
      this.cbxR3A_PgNoAck = new System.Windows.Forms.CheckBox();
      this.gbxR3A_PgOption = new System.Windows.Forms.GroupBox();
      this.rbR3A_PgOptionOdd = new System.Windows.Forms.RadioButton();
      this.rbR3A_PgOptionEven = new System.Windows.Forms.RadioButton();
      this.rbR3A_PgOptionAll = new System.Windows.Forms.RadioButton();
      this.rbR3A_PgOptionMultiple = new System.Windows.Forms.RadioButton();
      this.cbxR2_PgNo11 = new System.Windows.Forms.CheckBox();
      this.gbxR2_PgOption = new System.Windows.Forms.GroupBox();
      this.rbR2_PgOptionOdd = new System.Windows.Forms.RadioButton();
      this.rbR2_PgOptionEven = new System.Windows.Forms.RadioButton();
      this.rbR2_PgOptionAll = new System.Windows.Forms.RadioButton();
      this.rbR2_PgOptionMultiple = new System.Windows.Forms.RadioButton();
      this.cbxR3_PgNo8 = new System.Windows.Forms.CheckBox();
      this.cbxR3_PgNo9 = new System.Windows.Forms.CheckBox();
      this.cbxR2_PgNo8 = new System.Windows.Forms.CheckBox();
      this.btnOk = new System.Windows.Forms.Button();
      this.cbxR3_PgNo3 = new System.Windows.Forms.CheckBox();
      this.cbxR2_PgNo10 = new System.Windows.Forms.CheckBox();
      this.cbxR3_PgNo6 = new System.Windows.Forms.CheckBox();
      this.cbxR3_PgNo7 = new System.Windows.Forms.CheckBox();
      this.cbxR3_PgNo4 = new System.Windows.Forms.CheckBox();
      this.cbxR3_PgNo5 = new System.Windows.Forms.CheckBox();
      this.cbxR2_PgNo5 = new System.Windows.Forms.CheckBox();
      this.cbxR2_PgNo4 = new System.Windows.Forms.CheckBox();
      this.rbR2E_PgOptionAll = new System.Windows.Forms.RadioButton();
      this.cbxR1_PgNo11 = new System.Windows.Forms.CheckBox();
      this.cbxR1_PgNo10 = new System.Windows.Forms.CheckBox();
      this.cbxR1_PgNo13 = new System.Windows.Forms.CheckBox();
      this.cbxR1_PgNo12 = new System.Windows.Forms.CheckBox();
      this.cbxR1_PgNo14 = new System.Windows.Forms.CheckBox();
      this.rbR1_PgOptionAll = new System.Windows.Forms.RadioButton();
      this.lblNoOptions = new System.Windows.Forms.Label();
      this.rbR1_PgOptionMultiple = new System.Windows.Forms.RadioButton();
      this.cbxR2_PgNoAck = new System.Windows.Forms.CheckBox();
      this.rbR3_PgOptionOdd = new System.Windows.Forms.RadioButton();
      this.cbxR2_PgNo7 = new System.Windows.Forms.CheckBox();
      this.rbR1_PgOptionEven = new System.Windows.Forms.RadioButton();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tpRetF1 = new System.Windows.Forms.TabPage();
      this.gbxR1_PgNo = new System.Windows.Forms.GroupBox();
      this.cbxR1_PgNo9 = new System.Windows.Forms.CheckBox();
      this.cbxR1_PgNo8 = new System.Windows.Forms.CheckBox();
      this.cbxR1_PgNo7 = new System.Windows.Forms.CheckBox();
      this.cbxR1_PgNo6 = new System.Windows.Forms.CheckBox();
      this.cbxR1_PgNo5 = new System.Windows.Forms.CheckBox();
      this.cbxR1_PgNo4 = new System.Windows.Forms.CheckBox();
      this.cbxR1_PgNo3 = new System.Windows.Forms.CheckBox();
      this.cbxR1_PgNoAck = new System.Windows.Forms.CheckBox();
      this.gbxR1_PgOption = new System.Windows.Forms.GroupBox();
      this.rbR1_PgOptionOdd = new System.Windows.Forms.RadioButton();
      this.tpRetF2 = new System.Windows.Forms.TabPage();
      this.gbxR2_PgNo = new System.Windows.Forms.GroupBox();
      this.cbxR2_PgNo9 = new System.Windows.Forms.CheckBox();
      this.cbxR2_PgNo3 = new System.Windows.Forms.CheckBox();
      this.tpRetFe2 = new System.Windows.Forms.TabPage();
      this.gbxRE2_PgNo = new System.Windows.Forms.GroupBox();
      this.cbxRe2_PgNo16 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo15 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo14 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo13 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo12 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo2 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo11 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo10 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo9 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo8 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo7 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo6 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo5 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo4 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNo3 = new System.Windows.Forms.CheckBox();
      this.cbxRe2_PgNoAck = new System.Windows.Forms.CheckBox();
      this.gbxRE2_PgOption = new System.Windows.Forms.GroupBox();
      this.rbRe2_PgOptionOdd = new System.Windows.Forms.RadioButton();
      this.rbRe2_PgOptionEven = new System.Windows.Forms.RadioButton();
      this.rbRe2_PgOptionAll = new System.Windows.Forms.RadioButton();
      this.rbRe2_PgOptionMultiple = new System.Windows.Forms.RadioButton();
      this.tpRetF2D = new System.Windows.Forms.TabPage();
      this.cbxR2D_AnxTotals = new System.Windows.Forms.CheckBox();
      this.tpRetF2E = new System.Windows.Forms.TabPage();
      this.gbxR2E_PgOption = new System.Windows.Forms.GroupBox();
      this.rbR2E_PgOptionMultiple = new System.Windows.Forms.RadioButton();
      this.tpRetF3 = new System.Windows.Forms.TabPage();
      this.gbxR3_PgNo = new System.Windows.Forms.GroupBox();
      this.cbxR3_PgNoAck = new System.Windows.Forms.CheckBox();
      this.gbxR3_PgOption = new System.Windows.Forms.GroupBox();
      this.rbR3_PgOptionAll = new System.Windows.Forms.RadioButton();
      this.rbR3_PgOptionMultiple = new System.Windows.Forms.RadioButton();
      this.tpRetFe3 = new System.Windows.Forms.TabPage();
      this.gbxRe3_PgOption = new System.Windows.Forms.GroupBox();
      this.rbRe3_PgOptionOdd = new System.Windows.Forms.RadioButton();
      this.rbRe3_PgOptionEven = new System.Windows.Forms.RadioButton();
      this.rbRe3_PgOptionAll = new System.Windows.Forms.RadioButton();
      this.rbRe3_PgOptionMultiple = new System.Windows.Forms.RadioButton();
      this.gbxRe3_PgNo = new System.Windows.Forms.GroupBox();
      this.cbxRe3_PgNo2 = new System.Windows.Forms.CheckBox();
      this.cbxRe3_PgNo7 = new System.Windows.Forms.CheckBox();
      this.cbxRe3_PgNo6 = new System.Windows.Forms.CheckBox();
      this.cbxRe3_PgNo5 = new System.Windows.Forms.CheckBox();
      this.cbxRe3_PgNo4 = new System.Windows.Forms.CheckBox();
      this.cbxRe3_PgNo3 = new System.Windows.Forms.CheckBox();
      this.cbxRe3_PgNoAck = new System.Windows.Forms.CheckBox();
      this.tpRetSrvcTax = new System.Windows.Forms.TabPage();
      this.cmbPremises = new System.Windows.Forms.ComboBox();
      this.lblPremise_Ctr = new System.Windows.Forms.Label();
      this.gbxSTxR_Period = new System.Windows.Forms.GroupBox();
      this.rbSTxR_PeriodSecondHalf = new System.Windows.Forms.RadioButton();
      this.rbSTxR_PeriodFirstHalf = new System.Windows.Forms.RadioButton();
      this.tpDefault = new System.Windows.Forms.TabPage();
      this.tpRetF3B = new System.Windows.Forms.TabPage();
      this.gbxR3B_PgNo = new System.Windows.Forms.GroupBox();
      this.cbxR3B_PgNo4 = new System.Windows.Forms.CheckBox();
      this.cbxR3B_PgNo3 = new System.Windows.Forms.CheckBox();
      this.cbxR3B_PgNo2 = new System.Windows.Forms.CheckBox();
      this.cbxR3B_PgNoAck = new System.Windows.Forms.CheckBox();
      this.btnCancel = new System.Windows.Forms.Button();
      this.gbxOutputFormat = new System.Windows.Forms.GroupBox();
      this.rbOutputFormatExcel_Csv = new System.Windows.Forms.RadioButton();
      this.rbOutputFormatText = new System.Windows.Forms.RadioButton();
      this.rbOutputFormatODT = new System.Windows.Forms.RadioButton();
      this.cbxPrintSpecialCharacters = new System.Windows.Forms.CheckBox();
      this.gbxR2D_PgNo.SuspendLayout();
      this.gbxR2D_PgOption.SuspendLayout();
      this.gbxR2E_PgNo.SuspendLayout();
      this.tpRetF3A.SuspendLayout();
      this.gbxR3A_PgNo.SuspendLayout();
      this.gbxR3A_PgOption.SuspendLayout();
      this.gbxR2_PgOption.SuspendLayout();
      this.tabControl.SuspendLayout();
      this.tpRetF1.SuspendLayout();
      this.gbxR1_PgNo.SuspendLayout();
      this.gbxR1_PgOption.SuspendLayout();
      this.tpRetF2.SuspendLayout();
      this.gbxR2_PgNo.SuspendLayout();
      this.tpRetFe2.SuspendLayout();
      this.gbxRE2_PgNo.SuspendLayout();
      this.gbxRE2_PgOption.SuspendLayout();
      this.tpRetF2D.SuspendLayout();
      this.tpRetF2E.SuspendLayout();
      this.gbxR2E_PgOption.SuspendLayout();
      this.tpRetF3.SuspendLayout();
      this.gbxR3_PgNo.SuspendLayout();
      this.gbxR3_PgOption.SuspendLayout();
      this.tpRetFe3.SuspendLayout();
      this.gbxRe3_PgOption.SuspendLayout();
      this.gbxRe3_PgNo.SuspendLayout();
      this.tpRetSrvcTax.SuspendLayout();
      this.gbxSTxR_Period.SuspendLayout();
      this.tpDefault.SuspendLayout();
      this.tpRetF3B.SuspendLayout();
      this.gbxR3B_PgNo.SuspendLayout();
      this.gbxOutputFormat.SuspendLayout();
      this.SuspendLayout();
      //
      // cbxR3A_PgNo4
      //
      this.cbxR3A_PgNo4.AutoSize = true;
      this.cbxR3A_PgNo4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3A_PgNo4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3A_PgNo4.Location = new System.Drawing.Point(16, 77);
      this.cbxR3A_PgNo4.Name = "cbxR3A_PgNo4";
      this.cbxR3A_PgNo4.Size = new System.Drawing.Size(38, 17);
      this.cbxR3A_PgNo4.TabIndex = 2;
      this.cbxR3A_PgNo4.Text = " 4";
      //
      // cbxR2_PgNo6
      //
      this.cbxR2_PgNo6.AutoSize = true;
      this.cbxR2_PgNo6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2_PgNo6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2_PgNo6.Location = new System.Drawing.Point(28, 122);
      this.cbxR2_PgNo6.Name = "cbxR2_PgNo6";
      this.cbxR2_PgNo6.Size = new System.Drawing.Size(38, 17);
      this.cbxR2_PgNo6.TabIndex = 4;
      this.cbxR2_PgNo6.Text = " 6";
      //
      // rbR3_PgOptionEven
      //
      this.rbR3_PgOptionEven.AutoSize = true;
      this.rbR3_PgOptionEven.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR3_PgOptionEven.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR3_PgOptionEven.Location = new System.Drawing.Point(8, 88);
      this.rbR3_PgOptionEven.Name = "rbR3_PgOptionEven";
      this.rbR3_PgOptionEven.Size = new System.Drawing.Size(100, 17);
      this.rbR3_PgOptionEven.TabIndex = 2;
      this.rbR3_PgOptionEven.Text = "Even Pages";
      this.rbR3_PgOptionEven.CheckedChanged += new System.EventHandler(this.ccR3_SelectPgOptn);
      //
      // gbxR2D_PgNo
      //
      this.gbxR2D_PgNo.BackColor = System.Drawing.Color.Linen;
      this.gbxR2D_PgNo.Controls.Add(this.cbxR2D_PgNo2);
      this.gbxR2D_PgNo.Controls.Add(this.cbxR2D_PgNo1);
      this.gbxR2D_PgNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxR2D_PgNo.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxR2D_PgNo.Location = new System.Drawing.Point(136, 58);
      this.gbxR2D_PgNo.Name = "gbxR2D_PgNo";
      this.gbxR2D_PgNo.Size = new System.Drawing.Size(133, 96);
      this.gbxR2D_PgNo.TabIndex = 2;
      this.gbxR2D_PgNo.TabStop = false;
      this.gbxR2D_PgNo.Text = "Page Numbers";
      //
      // cbxR2D_PgNo2
      //
      this.cbxR2D_PgNo2.AutoSize = true;
      this.cbxR2D_PgNo2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2D_PgNo2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2D_PgNo2.Location = new System.Drawing.Point(16, 68);
      this.cbxR2D_PgNo2.Name = "cbxR2D_PgNo2";
      this.cbxR2D_PgNo2.Size = new System.Drawing.Size(34, 17);
      this.cbxR2D_PgNo2.TabIndex = 2;
      this.cbxR2D_PgNo2.Text = "2";
      //
      // cbxR2D_PgNo1
      //
      this.cbxR2D_PgNo1.AutoSize = true;
      this.cbxR2D_PgNo1.Checked = true;
      this.cbxR2D_PgNo1.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbxR2D_PgNo1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2D_PgNo1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2D_PgNo1.Location = new System.Drawing.Point(16, 40);
      this.cbxR2D_PgNo1.Name = "cbxR2D_PgNo1";
      this.cbxR2D_PgNo1.Size = new System.Drawing.Size(34, 17);
      this.cbxR2D_PgNo1.TabIndex = 1;
      this.cbxR2D_PgNo1.Text = "1";
      //
      // gbxR2D_PgOption
      //
      this.gbxR2D_PgOption.BackColor = System.Drawing.Color.Bisque;
      this.gbxR2D_PgOption.Controls.Add(this.rbR2D_PgOptionMultiple);
      this.gbxR2D_PgOption.Controls.Add(this.rbR2D_PgOptionAll);
      this.gbxR2D_PgOption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxR2D_PgOption.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxR2D_PgOption.Location = new System.Drawing.Point(16, 89);
      this.gbxR2D_PgOption.Name = "gbxR2D_PgOption";
      this.gbxR2D_PgOption.Size = new System.Drawing.Size(49, 96);
      this.gbxR2D_PgOption.TabIndex = 1;
      this.gbxR2D_PgOption.TabStop = false;
      this.gbxR2D_PgOption.Text = "Select ?";
      this.gbxR2D_PgOption.Visible = false;
      //
      // rbR2D_PgOptionMultiple
      //
      this.rbR2D_PgOptionMultiple.AutoSize = true;
      this.rbR2D_PgOptionMultiple.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR2D_PgOptionMultiple.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR2D_PgOptionMultiple.Location = new System.Drawing.Point(8, 40);
      this.rbR2D_PgOptionMultiple.Name = "rbR2D_PgOptionMultiple";
      this.rbR2D_PgOptionMultiple.Size = new System.Drawing.Size(119, 17);
      this.rbR2D_PgOptionMultiple.TabIndex = 1;
      this.rbR2D_PgOptionMultiple.Text = "Multiple Pages";
      //
      // rbR2D_PgOptionAll
      //
      this.rbR2D_PgOptionAll.AutoSize = true;
      this.rbR2D_PgOptionAll.Checked = true;
      this.rbR2D_PgOptionAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR2D_PgOptionAll.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR2D_PgOptionAll.Location = new System.Drawing.Point(7, 68);
      this.rbR2D_PgOptionAll.Name = "rbR2D_PgOptionAll";
      this.rbR2D_PgOptionAll.Size = new System.Drawing.Size(97, 17);
      this.rbR2D_PgOptionAll.TabIndex = 0;
      this.rbR2D_PgOptionAll.TabStop = true;
      this.rbR2D_PgOptionAll.Text = "Both Pages";
      //
      // gbxR2E_PgNo
      //
      this.gbxR2E_PgNo.BackColor = System.Drawing.Color.Linen;
      this.gbxR2E_PgNo.Controls.Add(this.cbxR2E_PgNo2);
      this.gbxR2E_PgNo.Controls.Add(this.cbxR2E_PgNo1);
      this.gbxR2E_PgNo.Enabled = false;
      this.gbxR2E_PgNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxR2E_PgNo.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxR2E_PgNo.Location = new System.Drawing.Point(145, 82);
      this.gbxR2E_PgNo.Name = "gbxR2E_PgNo";
      this.gbxR2E_PgNo.Size = new System.Drawing.Size(143, 96);
      this.gbxR2E_PgNo.TabIndex = 3;
      this.gbxR2E_PgNo.TabStop = false;
      this.gbxR2E_PgNo.Text = "Page Numbers";
      this.gbxR2E_PgNo.Visible = false;
      //
      // cbxR2E_PgNo2
      //
      this.cbxR2E_PgNo2.AutoSize = true;
      this.cbxR2E_PgNo2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2E_PgNo2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2E_PgNo2.Location = new System.Drawing.Point(16, 68);
      this.cbxR2E_PgNo2.Name = "cbxR2E_PgNo2";
      this.cbxR2E_PgNo2.Size = new System.Drawing.Size(34, 17);
      this.cbxR2E_PgNo2.TabIndex = 2;
      this.cbxR2E_PgNo2.Text = "2";
      //
      // cbxR2E_PgNo1
      //
      this.cbxR2E_PgNo1.AutoSize = true;
      this.cbxR2E_PgNo1.Checked = true;
      this.cbxR2E_PgNo1.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbxR2E_PgNo1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2E_PgNo1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2E_PgNo1.Location = new System.Drawing.Point(16, 40);
      this.cbxR2E_PgNo1.Name = "cbxR2E_PgNo1";
      this.cbxR2E_PgNo1.Size = new System.Drawing.Size(34, 17);
      this.cbxR2E_PgNo1.TabIndex = 1;
      this.cbxR2E_PgNo1.Text = "1";
      //
      // tpRetF3A
      //
      this.tpRetF3A.Controls.Add(this.gbxR3A_PgNo);
      this.tpRetF3A.Controls.Add(this.gbxR3A_PgOption);
      this.tpRetF3A.Location = new System.Drawing.Point(4, 22);
      this.tpRetF3A.Name = "tpRetF3A";
      this.tpRetF3A.Size = new System.Drawing.Size(388, 282);
      this.tpRetF3A.TabIndex = 30;
      this.tpRetF3A.Text = "Ret-Form # 3A";
      this.tpRetF3A.UseVisualStyleBackColor = true;
      //
      // gbxR3A_PgNo
      //
      this.gbxR3A_PgNo.BackColor = System.Drawing.Color.Linen;
      this.gbxR3A_PgNo.Controls.Add(this.cbxR3A_PgNo13);
      this.gbxR3A_PgNo.Controls.Add(this.cbxR3A_PgNo12);
      this.gbxR3A_PgNo.Controls.Add(this.cbxR3A_PgNo11);
      this.gbxR3A_PgNo.Controls.Add(this.cbxR3A_PgNo10);
      this.gbxR3A_PgNo.Controls.Add(this.cbxR3A_PgNo9);
      this.gbxR3A_PgNo.Controls.Add(this.cbxR3A_PgNo8);
      this.gbxR3A_PgNo.Controls.Add(this.cbxR3A_PgNo7);
      this.gbxR3A_PgNo.Controls.Add(this.cbxR3A_PgNo6);
      this.gbxR3A_PgNo.Controls.Add(this.cbxR3A_PgNo5);
      this.gbxR3A_PgNo.Controls.Add(this.cbxR3A_PgNo4);
      this.gbxR3A_PgNo.Controls.Add(this.cbxR3A_PgNo3);
      this.gbxR3A_PgNo.Controls.Add(this.cbxR3A_PgNoAck);
      this.gbxR3A_PgNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxR3A_PgNo.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxR3A_PgNo.Location = new System.Drawing.Point(181, 16);
      this.gbxR3A_PgNo.Name = "gbxR3A_PgNo";
      this.gbxR3A_PgNo.Size = new System.Drawing.Size(176, 232);
      this.gbxR3A_PgNo.TabIndex = 2;
      this.gbxR3A_PgNo.TabStop = false;
      this.gbxR3A_PgNo.Text = "Page Numbers";
      //
      // cbxR3A_PgNo13
      //
      this.cbxR3A_PgNo13.AutoSize = true;
      this.cbxR3A_PgNo13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3A_PgNo13.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3A_PgNo13.Location = new System.Drawing.Point(96, 100);
      this.cbxR3A_PgNo13.Name = "cbxR3A_PgNo13";
      this.cbxR3A_PgNo13.Size = new System.Drawing.Size(46, 17);
      this.cbxR3A_PgNo13.TabIndex = 11;
      this.cbxR3A_PgNo13.Text = " 13";
      //
      // cbxR3A_PgNo12
      //
      this.cbxR3A_PgNo12.AutoSize = true;
      this.cbxR3A_PgNo12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3A_PgNo12.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3A_PgNo12.Location = new System.Drawing.Point(96, 77);
      this.cbxR3A_PgNo12.Name = "cbxR3A_PgNo12";
      this.cbxR3A_PgNo12.Size = new System.Drawing.Size(46, 17);
      this.cbxR3A_PgNo12.TabIndex = 10;
      this.cbxR3A_PgNo12.Text = " 12";
      //
      // cbxR3A_PgNo11
      //
      this.cbxR3A_PgNo11.AutoSize = true;
      this.cbxR3A_PgNo11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3A_PgNo11.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3A_PgNo11.Location = new System.Drawing.Point(96, 54);
      this.cbxR3A_PgNo11.Name = "cbxR3A_PgNo11";
      this.cbxR3A_PgNo11.Size = new System.Drawing.Size(46, 17);
      this.cbxR3A_PgNo11.TabIndex = 9;
      this.cbxR3A_PgNo11.Text = " 11";
      //
      // cbxR3A_PgNo10
      //
      this.cbxR3A_PgNo10.AutoSize = true;
      this.cbxR3A_PgNo10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3A_PgNo10.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3A_PgNo10.Location = new System.Drawing.Point(16, 211);
      this.cbxR3A_PgNo10.Name = "cbxR3A_PgNo10";
      this.cbxR3A_PgNo10.Size = new System.Drawing.Size(46, 17);
      this.cbxR3A_PgNo10.TabIndex = 8;
      this.cbxR3A_PgNo10.Text = " 10";
      //
      // cbxR3A_PgNo9
      //
      this.cbxR3A_PgNo9.AutoSize = true;
      this.cbxR3A_PgNo9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3A_PgNo9.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3A_PgNo9.Location = new System.Drawing.Point(16, 189);
      this.cbxR3A_PgNo9.Name = "cbxR3A_PgNo9";
      this.cbxR3A_PgNo9.Size = new System.Drawing.Size(38, 17);
      this.cbxR3A_PgNo9.TabIndex = 7;
      this.cbxR3A_PgNo9.Text = " 9";
      //
      // cbxR3A_PgNo8
      //
      this.cbxR3A_PgNo8.AutoSize = true;
      this.cbxR3A_PgNo8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3A_PgNo8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3A_PgNo8.Location = new System.Drawing.Point(16, 167);
      this.cbxR3A_PgNo8.Name = "cbxR3A_PgNo8";
      this.cbxR3A_PgNo8.Size = new System.Drawing.Size(38, 17);
      this.cbxR3A_PgNo8.TabIndex = 6;
      this.cbxR3A_PgNo8.Text = " 8";
      //
      // cbxR3A_PgNo7
      //
      this.cbxR3A_PgNo7.AutoSize = true;
      this.cbxR3A_PgNo7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3A_PgNo7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3A_PgNo7.Location = new System.Drawing.Point(16, 145);
      this.cbxR3A_PgNo7.Name = "cbxR3A_PgNo7";
      this.cbxR3A_PgNo7.Size = new System.Drawing.Size(38, 17);
      this.cbxR3A_PgNo7.TabIndex = 5;
      this.cbxR3A_PgNo7.Text = " 7";
      //
      // cbxR3A_PgNo6
      //
      this.cbxR3A_PgNo6.AutoSize = true;
      this.cbxR3A_PgNo6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3A_PgNo6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3A_PgNo6.Location = new System.Drawing.Point(16, 122);
      this.cbxR3A_PgNo6.Name = "cbxR3A_PgNo6";
      this.cbxR3A_PgNo6.Size = new System.Drawing.Size(38, 17);
      this.cbxR3A_PgNo6.TabIndex = 4;
      this.cbxR3A_PgNo6.Text = " 6";
      //
      // cbxR3A_PgNo5
      //
      this.cbxR3A_PgNo5.AutoSize = true;
      this.cbxR3A_PgNo5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3A_PgNo5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3A_PgNo5.Location = new System.Drawing.Point(16, 100);
      this.cbxR3A_PgNo5.Name = "cbxR3A_PgNo5";
      this.cbxR3A_PgNo5.Size = new System.Drawing.Size(38, 17);
      this.cbxR3A_PgNo5.TabIndex = 3;
      this.cbxR3A_PgNo5.Text = " 5";
      //
      // cbxR3A_PgNo3
      //
      this.cbxR3A_PgNo3.AutoSize = true;
      this.cbxR3A_PgNo3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3A_PgNo3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3A_PgNo3.Location = new System.Drawing.Point(16, 54);
      this.cbxR3A_PgNo3.Name = "cbxR3A_PgNo3";
      this.cbxR3A_PgNo3.Size = new System.Drawing.Size(38, 17);
      this.cbxR3A_PgNo3.TabIndex = 1;
      this.cbxR3A_PgNo3.Text = " 3";
      //
      // cbxR3A_PgNoAck
      //
      this.cbxR3A_PgNoAck.AutoSize = true;
      this.cbxR3A_PgNoAck.Checked = true;
      this.cbxR3A_PgNoAck.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbxR3A_PgNoAck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3A_PgNoAck.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3A_PgNoAck.Location = new System.Drawing.Point(16, 24);
      this.cbxR3A_PgNoAck.Name = "cbxR3A_PgNoAck";
      this.cbxR3A_PgNoAck.Size = new System.Drawing.Size(145, 17);
      this.cbxR3A_PgNoAck.TabIndex = 0;
      this.cbxR3A_PgNoAck.Text = "Acknowledgement";
      //
      // gbxR3A_PgOption
      //
      this.gbxR3A_PgOption.BackColor = System.Drawing.Color.Bisque;
      this.gbxR3A_PgOption.Controls.Add(this.rbR3A_PgOptionOdd);
      this.gbxR3A_PgOption.Controls.Add(this.rbR3A_PgOptionEven);
      this.gbxR3A_PgOption.Controls.Add(this.rbR3A_PgOptionAll);
      this.gbxR3A_PgOption.Controls.Add(this.rbR3A_PgOptionMultiple);
      this.gbxR3A_PgOption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
      this.gbxR3A_PgOption.Location = new System.Drawing.Point(21, 48);
      this.gbxR3A_PgOption.Name = "gbxR3A_PgOption";
      this.gbxR3A_PgOption.Size = new System.Drawing.Size(128, 152);
      this.gbxR3A_PgOption.TabIndex = 1;
      this.gbxR3A_PgOption.TabStop = false;
      this.gbxR3A_PgOption.Text = "Select";
      //
      // rbR3A_PgOptionOdd
      //
      this.rbR3A_PgOptionOdd.AutoSize = true;
      this.rbR3A_PgOptionOdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR3A_PgOptionOdd.Location = new System.Drawing.Point(8, 120);
      this.rbR3A_PgOptionOdd.Name = "rbR3A_PgOptionOdd";
      this.rbR3A_PgOptionOdd.Size = new System.Drawing.Size(93, 17);
      this.rbR3A_PgOptionOdd.TabIndex = 3;
      this.rbR3A_PgOptionOdd.Text = "Odd Pages";
      this.rbR3A_PgOptionOdd.CheckedChanged += new System.EventHandler(this.ccR3A_SelectPgOptn);
      //
      // rbR3A_PgOptionEven
      //
      this.rbR3A_PgOptionEven.AutoSize = true;
      this.rbR3A_PgOptionEven.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR3A_PgOptionEven.Location = new System.Drawing.Point(8, 88);
      this.rbR3A_PgOptionEven.Name = "rbR3A_PgOptionEven";
      this.rbR3A_PgOptionEven.Size = new System.Drawing.Size(100, 17);
      this.rbR3A_PgOptionEven.TabIndex = 2;
      this.rbR3A_PgOptionEven.Text = "Even Pages";
      this.rbR3A_PgOptionEven.CheckedChanged += new System.EventHandler(this.ccR3A_SelectPgOptn);
      //
      // rbR3A_PgOptionAll
      //
      this.rbR3A_PgOptionAll.AutoSize = true;
      this.rbR3A_PgOptionAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR3A_PgOptionAll.Location = new System.Drawing.Point(8, 56);
      this.rbR3A_PgOptionAll.Name = "rbR3A_PgOptionAll";
      this.rbR3A_PgOptionAll.Size = new System.Drawing.Size(85, 17);
      this.rbR3A_PgOptionAll.TabIndex = 1;
      this.rbR3A_PgOptionAll.Text = "All Pages";
      this.rbR3A_PgOptionAll.CheckedChanged += new System.EventHandler(this.ccR3A_SelectPgOptn);
      //
      // rbR3A_PgOptionMultiple
      //
      this.rbR3A_PgOptionMultiple.AutoSize = true;
      this.rbR3A_PgOptionMultiple.Checked = true;
      this.rbR3A_PgOptionMultiple.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR3A_PgOptionMultiple.Location = new System.Drawing.Point(8, 24);
      this.rbR3A_PgOptionMultiple.Name = "rbR3A_PgOptionMultiple";
      this.rbR3A_PgOptionMultiple.Size = new System.Drawing.Size(119, 17);
      this.rbR3A_PgOptionMultiple.TabIndex = 0;
      this.rbR3A_PgOptionMultiple.TabStop = true;
      this.rbR3A_PgOptionMultiple.Text = "Multiple Pages";
      this.rbR3A_PgOptionMultiple.CheckedChanged += new System.EventHandler(this.ccR3A_SelectPgOptn);
      //
      // cbxR2_PgNo11
      //
      this.cbxR2_PgNo11.AutoSize = true;
      this.cbxR2_PgNo11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2_PgNo11.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2_PgNo11.Location = new System.Drawing.Point(106, 54);
      this.cbxR2_PgNo11.Name = "cbxR2_PgNo11";
      this.cbxR2_PgNo11.Size = new System.Drawing.Size(46, 17);
      this.cbxR2_PgNo11.TabIndex = 9;
      this.cbxR2_PgNo11.Text = " 11";
      //
      // gbxR2_PgOption
      //
      this.gbxR2_PgOption.BackColor = System.Drawing.Color.Bisque;
      this.gbxR2_PgOption.Controls.Add(this.rbR2_PgOptionOdd);
      this.gbxR2_PgOption.Controls.Add(this.rbR2_PgOptionEven);
      this.gbxR2_PgOption.Controls.Add(this.rbR2_PgOptionAll);
      this.gbxR2_PgOption.Controls.Add(this.rbR2_PgOptionMultiple);
      this.gbxR2_PgOption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxR2_PgOption.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxR2_PgOption.Location = new System.Drawing.Point(21, 48);
      this.gbxR2_PgOption.Name = "gbxR2_PgOption";
      this.gbxR2_PgOption.Size = new System.Drawing.Size(133, 152);
      this.gbxR2_PgOption.TabIndex = 0;
      this.gbxR2_PgOption.TabStop = false;
      this.gbxR2_PgOption.Text = "Select";
      //
      // rbR2_PgOptionOdd
      //
      this.rbR2_PgOptionOdd.AutoSize = true;
      this.rbR2_PgOptionOdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR2_PgOptionOdd.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR2_PgOptionOdd.Location = new System.Drawing.Point(8, 122);
      this.rbR2_PgOptionOdd.Name = "rbR2_PgOptionOdd";
      this.rbR2_PgOptionOdd.Size = new System.Drawing.Size(93, 17);
      this.rbR2_PgOptionOdd.TabIndex = 3;
      this.rbR2_PgOptionOdd.Text = "Odd Pages";
      this.rbR2_PgOptionOdd.CheckedChanged += new System.EventHandler(this.ccR2_SelectPgOptn);
      //
      // rbR2_PgOptionEven
      //
      this.rbR2_PgOptionEven.AutoSize = true;
      this.rbR2_PgOptionEven.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR2_PgOptionEven.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR2_PgOptionEven.Location = new System.Drawing.Point(8, 94);
      this.rbR2_PgOptionEven.Name = "rbR2_PgOptionEven";
      this.rbR2_PgOptionEven.Size = new System.Drawing.Size(100, 17);
      this.rbR2_PgOptionEven.TabIndex = 2;
      this.rbR2_PgOptionEven.Text = "Even Pages";
      this.rbR2_PgOptionEven.CheckedChanged += new System.EventHandler(this.ccR2_SelectPgOptn);
      //
      // rbR2_PgOptionAll
      //
      this.rbR2_PgOptionAll.AutoSize = true;
      this.rbR2_PgOptionAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR2_PgOptionAll.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR2_PgOptionAll.Location = new System.Drawing.Point(8, 63);
      this.rbR2_PgOptionAll.Name = "rbR2_PgOptionAll";
      this.rbR2_PgOptionAll.Size = new System.Drawing.Size(85, 17);
      this.rbR2_PgOptionAll.TabIndex = 1;
      this.rbR2_PgOptionAll.Text = "All Pages";
      this.rbR2_PgOptionAll.CheckedChanged += new System.EventHandler(this.ccR2_SelectPgOptn);
      //
      // rbR2_PgOptionMultiple
      //
      this.rbR2_PgOptionMultiple.AutoSize = true;
      this.rbR2_PgOptionMultiple.Checked = true;
      this.rbR2_PgOptionMultiple.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR2_PgOptionMultiple.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR2_PgOptionMultiple.Location = new System.Drawing.Point(8, 32);
      this.rbR2_PgOptionMultiple.Name = "rbR2_PgOptionMultiple";
      this.rbR2_PgOptionMultiple.Size = new System.Drawing.Size(119, 17);
      this.rbR2_PgOptionMultiple.TabIndex = 0;
      this.rbR2_PgOptionMultiple.TabStop = true;
      this.rbR2_PgOptionMultiple.Text = "Multiple Pages";
      this.rbR2_PgOptionMultiple.CheckedChanged += new System.EventHandler(this.ccR2_SelectPgOptn);
      //
      // cbxR3_PgNo8
      //
      this.cbxR3_PgNo8.AutoSize = true;
      this.cbxR3_PgNo8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3_PgNo8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3_PgNo8.Location = new System.Drawing.Point(16, 179);
      this.cbxR3_PgNo8.Name = "cbxR3_PgNo8";
      this.cbxR3_PgNo8.Size = new System.Drawing.Size(38, 17);
      this.cbxR3_PgNo8.TabIndex = 6;
      this.cbxR3_PgNo8.Text = " 8";
      //
      // cbxR3_PgNo9
      //
      this.cbxR3_PgNo9.AutoSize = true;
      this.cbxR3_PgNo9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3_PgNo9.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3_PgNo9.Location = new System.Drawing.Point(16, 204);
      this.cbxR3_PgNo9.Name = "cbxR3_PgNo9";
      this.cbxR3_PgNo9.Size = new System.Drawing.Size(38, 17);
      this.cbxR3_PgNo9.TabIndex = 7;
      this.cbxR3_PgNo9.Text = " 9";
      //
      // cbxR2_PgNo8
      //
      this.cbxR2_PgNo8.AutoSize = true;
      this.cbxR2_PgNo8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2_PgNo8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2_PgNo8.Location = new System.Drawing.Point(28, 167);
      this.cbxR2_PgNo8.Name = "cbxR2_PgNo8";
      this.cbxR2_PgNo8.Size = new System.Drawing.Size(38, 17);
      this.cbxR2_PgNo8.TabIndex = 6;
      this.cbxR2_PgNo8.Text = " 8";
      //
      // btnOk
      //
      this.btnOk.Location = new System.Drawing.Point(435, 197);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(78, 26);
      this.btnOk.TabIndex = 8;
      this.btnOk.Text = "Ok";
      this.btnOk.Click += new System.EventHandler(this.ClickBtnOk);
      //
      // cbxR3_PgNo3
      //
      this.cbxR3_PgNo3.AutoSize = true;
      this.cbxR3_PgNo3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3_PgNo3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3_PgNo3.Location = new System.Drawing.Point(16, 54);
      this.cbxR3_PgNo3.Name = "cbxR3_PgNo3";
      this.cbxR3_PgNo3.Size = new System.Drawing.Size(38, 17);
      this.cbxR3_PgNo3.TabIndex = 1;
      this.cbxR3_PgNo3.Text = " 3";
      //
      // cbxR2_PgNo10
      //
      this.cbxR2_PgNo10.AutoSize = true;
      this.cbxR2_PgNo10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2_PgNo10.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2_PgNo10.Location = new System.Drawing.Point(28, 211);
      this.cbxR2_PgNo10.Name = "cbxR2_PgNo10";
      this.cbxR2_PgNo10.Size = new System.Drawing.Size(46, 17);
      this.cbxR2_PgNo10.TabIndex = 8;
      this.cbxR2_PgNo10.Text = " 10";
      //
      // cbxR3_PgNo6
      //
      this.cbxR3_PgNo6.AutoSize = true;
      this.cbxR3_PgNo6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3_PgNo6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3_PgNo6.Location = new System.Drawing.Point(16, 129);
      this.cbxR3_PgNo6.Name = "cbxR3_PgNo6";
      this.cbxR3_PgNo6.Size = new System.Drawing.Size(38, 17);
      this.cbxR3_PgNo6.TabIndex = 4;
      this.cbxR3_PgNo6.Text = " 6";
      //
      // cbxR3_PgNo7
      //
      this.cbxR3_PgNo7.AutoSize = true;
      this.cbxR3_PgNo7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3_PgNo7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3_PgNo7.Location = new System.Drawing.Point(16, 154);
      this.cbxR3_PgNo7.Name = "cbxR3_PgNo7";
      this.cbxR3_PgNo7.Size = new System.Drawing.Size(38, 17);
      this.cbxR3_PgNo7.TabIndex = 5;
      this.cbxR3_PgNo7.Text = " 7";
      //
      // cbxR3_PgNo4
      //
      this.cbxR3_PgNo4.AutoSize = true;
      this.cbxR3_PgNo4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3_PgNo4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3_PgNo4.Location = new System.Drawing.Point(16, 79);
      this.cbxR3_PgNo4.Name = "cbxR3_PgNo4";
      this.cbxR3_PgNo4.Size = new System.Drawing.Size(38, 17);
      this.cbxR3_PgNo4.TabIndex = 2;
      this.cbxR3_PgNo4.Text = " 4";
      //
      // cbxR3_PgNo5
      //
      this.cbxR3_PgNo5.AutoSize = true;
      this.cbxR3_PgNo5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3_PgNo5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3_PgNo5.Location = new System.Drawing.Point(16, 104);
      this.cbxR3_PgNo5.Name = "cbxR3_PgNo5";
      this.cbxR3_PgNo5.Size = new System.Drawing.Size(38, 17);
      this.cbxR3_PgNo5.TabIndex = 3;
      this.cbxR3_PgNo5.Text = " 5";
      //
      // cbxR2_PgNo5
      //
      this.cbxR2_PgNo5.AutoSize = true;
      this.cbxR2_PgNo5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2_PgNo5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2_PgNo5.Location = new System.Drawing.Point(28, 100);
      this.cbxR2_PgNo5.Name = "cbxR2_PgNo5";
      this.cbxR2_PgNo5.Size = new System.Drawing.Size(38, 17);
      this.cbxR2_PgNo5.TabIndex = 3;
      this.cbxR2_PgNo5.Text = " 5";
      //
      // cbxR2_PgNo4
      //
      this.cbxR2_PgNo4.AutoSize = true;
      this.cbxR2_PgNo4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2_PgNo4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2_PgNo4.Location = new System.Drawing.Point(28, 77);
      this.cbxR2_PgNo4.Name = "cbxR2_PgNo4";
      this.cbxR2_PgNo4.Size = new System.Drawing.Size(38, 17);
      this.cbxR2_PgNo4.TabIndex = 2;
      this.cbxR2_PgNo4.Text = " 4";
      //
      // rbR2E_PgOptionAll
      //
      this.rbR2E_PgOptionAll.AutoSize = true;
      this.rbR2E_PgOptionAll.Checked = true;
      this.rbR2E_PgOptionAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR2E_PgOptionAll.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR2E_PgOptionAll.Location = new System.Drawing.Point(8, 67);
      this.rbR2E_PgOptionAll.Name = "rbR2E_PgOptionAll";
      this.rbR2E_PgOptionAll.Size = new System.Drawing.Size(97, 17);
      this.rbR2E_PgOptionAll.TabIndex = 0;
      this.rbR2E_PgOptionAll.TabStop = true;
      this.rbR2E_PgOptionAll.Text = "Both Pages";
      //
      // cbxR1_PgNo11
      //
      this.cbxR1_PgNo11.AutoSize = true;
      this.cbxR1_PgNo11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNo11.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNo11.Location = new System.Drawing.Point(102, 54);
      this.cbxR1_PgNo11.Name = "cbxR1_PgNo11";
      this.cbxR1_PgNo11.Size = new System.Drawing.Size(46, 17);
      this.cbxR1_PgNo11.TabIndex = 9;
      this.cbxR1_PgNo11.Text = " 11";
      //
      // cbxR1_PgNo10
      //
      this.cbxR1_PgNo10.AutoSize = true;
      this.cbxR1_PgNo10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNo10.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNo10.Location = new System.Drawing.Point(18, 211);
      this.cbxR1_PgNo10.Name = "cbxR1_PgNo10";
      this.cbxR1_PgNo10.Size = new System.Drawing.Size(46, 17);
      this.cbxR1_PgNo10.TabIndex = 8;
      this.cbxR1_PgNo10.Text = " 10";
      //
      // cbxR1_PgNo13
      //
      this.cbxR1_PgNo13.AutoSize = true;
      this.cbxR1_PgNo13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNo13.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNo13.Location = new System.Drawing.Point(102, 100);
      this.cbxR1_PgNo13.Name = "cbxR1_PgNo13";
      this.cbxR1_PgNo13.Size = new System.Drawing.Size(46, 17);
      this.cbxR1_PgNo13.TabIndex = 11;
      this.cbxR1_PgNo13.Text = " 13";
      //
      // cbxR1_PgNo12
      //
      this.cbxR1_PgNo12.AutoSize = true;
      this.cbxR1_PgNo12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNo12.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNo12.Location = new System.Drawing.Point(102, 77);
      this.cbxR1_PgNo12.Name = "cbxR1_PgNo12";
      this.cbxR1_PgNo12.Size = new System.Drawing.Size(46, 17);
      this.cbxR1_PgNo12.TabIndex = 10;
      this.cbxR1_PgNo12.Text = " 12";
      //
      // cbxR1_PgNo14
      //
      this.cbxR1_PgNo14.AutoSize = true;
      this.cbxR1_PgNo14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNo14.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNo14.Location = new System.Drawing.Point(102, 123);
      this.cbxR1_PgNo14.Name = "cbxR1_PgNo14";
      this.cbxR1_PgNo14.Size = new System.Drawing.Size(46, 17);
      this.cbxR1_PgNo14.TabIndex = 12;
      this.cbxR1_PgNo14.Text = " 14";
      //
      // rbR1_PgOptionAll
      //
      this.rbR1_PgOptionAll.AutoSize = true;
      this.rbR1_PgOptionAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR1_PgOptionAll.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR1_PgOptionAll.Location = new System.Drawing.Point(8, 56);
      this.rbR1_PgOptionAll.Name = "rbR1_PgOptionAll";
      this.rbR1_PgOptionAll.Size = new System.Drawing.Size(85, 17);
      this.rbR1_PgOptionAll.TabIndex = 1;
      this.rbR1_PgOptionAll.Text = "All Pages";
      this.rbR1_PgOptionAll.CheckedChanged += new System.EventHandler(this.ccR1_SelectPgOptn);
      //
      // lblNoOptions
      //
      this.lblNoOptions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNoOptions.Location = new System.Drawing.Point(96, 216);
      this.lblNoOptions.Name = "lblNoOptions";
      this.lblNoOptions.Size = new System.Drawing.Size(168, 29);
      this.lblNoOptions.TabIndex = 0;
      this.lblNoOptions.Text = "No more Options available for this Report";
      this.lblNoOptions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      // rbR1_PgOptionMultiple
      //
      this.rbR1_PgOptionMultiple.AutoSize = true;
      this.rbR1_PgOptionMultiple.Checked = true;
      this.rbR1_PgOptionMultiple.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR1_PgOptionMultiple.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR1_PgOptionMultiple.Location = new System.Drawing.Point(8, 24);
      this.rbR1_PgOptionMultiple.Name = "rbR1_PgOptionMultiple";
      this.rbR1_PgOptionMultiple.Size = new System.Drawing.Size(119, 17);
      this.rbR1_PgOptionMultiple.TabIndex = 0;
      this.rbR1_PgOptionMultiple.TabStop = true;
      this.rbR1_PgOptionMultiple.Text = "Multiple Pages";
      this.rbR1_PgOptionMultiple.CheckedChanged += new System.EventHandler(this.ccR1_SelectPgOptn);
      //
      // cbxR2_PgNoAck
      //
      this.cbxR2_PgNoAck.AutoSize = true;
      this.cbxR2_PgNoAck.Checked = true;
      this.cbxR2_PgNoAck.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbxR2_PgNoAck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2_PgNoAck.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2_PgNoAck.Location = new System.Drawing.Point(28, 27);
      this.cbxR2_PgNoAck.Name = "cbxR2_PgNoAck";
      this.cbxR2_PgNoAck.Size = new System.Drawing.Size(145, 17);
      this.cbxR2_PgNoAck.TabIndex = 0;
      this.cbxR2_PgNoAck.Text = "Acknowledgement";
      //
      // rbR3_PgOptionOdd
      //
      this.rbR3_PgOptionOdd.AutoSize = true;
      this.rbR3_PgOptionOdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR3_PgOptionOdd.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR3_PgOptionOdd.Location = new System.Drawing.Point(8, 120);
      this.rbR3_PgOptionOdd.Name = "rbR3_PgOptionOdd";
      this.rbR3_PgOptionOdd.Size = new System.Drawing.Size(93, 17);
      this.rbR3_PgOptionOdd.TabIndex = 3;
      this.rbR3_PgOptionOdd.Text = "Odd Pages";
      this.rbR3_PgOptionOdd.CheckedChanged += new System.EventHandler(this.ccR3_SelectPgOptn);
      //
      // cbxR2_PgNo7
      //
      this.cbxR2_PgNo7.AutoSize = true;
      this.cbxR2_PgNo7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2_PgNo7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2_PgNo7.Location = new System.Drawing.Point(28, 145);
      this.cbxR2_PgNo7.Name = "cbxR2_PgNo7";
      this.cbxR2_PgNo7.Size = new System.Drawing.Size(38, 17);
      this.cbxR2_PgNo7.TabIndex = 5;
      this.cbxR2_PgNo7.Text = " 7";
      //
      // rbR1_PgOptionEven
      //
      this.rbR1_PgOptionEven.AutoSize = true;
      this.rbR1_PgOptionEven.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR1_PgOptionEven.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR1_PgOptionEven.Location = new System.Drawing.Point(8, 88);
      this.rbR1_PgOptionEven.Name = "rbR1_PgOptionEven";
      this.rbR1_PgOptionEven.Size = new System.Drawing.Size(100, 17);
      this.rbR1_PgOptionEven.TabIndex = 2;
      this.rbR1_PgOptionEven.Text = "Even Pages";
      this.rbR1_PgOptionEven.CheckedChanged += new System.EventHandler(this.ccR1_SelectPgOptn);
      //
      // tabControl
      //
      this.tabControl.Controls.Add(this.tpRetF1);
      this.tabControl.Controls.Add(this.tpRetF2);
      this.tabControl.Controls.Add(this.tpRetFe2);
      this.tabControl.Controls.Add(this.tpRetF2D);
      this.tabControl.Controls.Add(this.tpRetF2E);
      this.tabControl.Controls.Add(this.tpRetF3);
      this.tabControl.Controls.Add(this.tpRetFe3);
      this.tabControl.Controls.Add(this.tpRetF3A);
      this.tabControl.Controls.Add(this.tpRetSrvcTax);
      this.tabControl.Controls.Add(this.tpDefault);
      this.tabControl.Controls.Add(this.tpRetF3B);
      this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tabControl.HotTrack = true;
      this.tabControl.Location = new System.Drawing.Point(7, 5);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.ShowToolTips = true;
      this.tabControl.Size = new System.Drawing.Size(396, 308);
      this.tabControl.TabIndex = 3;
      //
      // tpRetF1
      //
      this.tpRetF1.Controls.Add(this.gbxR1_PgNo);
      this.tpRetF1.Controls.Add(this.gbxR1_PgOption);
      this.tpRetF1.Location = new System.Drawing.Point(4, 22);
      this.tpRetF1.Name = "tpRetF1";
      this.tpRetF1.Size = new System.Drawing.Size(388, 282);
      this.tpRetF1.TabIndex = 24;
      this.tpRetF1.Text = "Ret-Form # 1";
      this.tpRetF1.ToolTipText = "Get Ready to Print Return Form # 1";
      this.tpRetF1.UseVisualStyleBackColor = true;
      //
      // gbxR1_PgNo
      //
      this.gbxR1_PgNo.BackColor = System.Drawing.Color.Linen;
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNo14);
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNo13);
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNo12);
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNo11);
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNo10);
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNo9);
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNo8);
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNo7);
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNo6);
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNo5);
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNo4);
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNo3);
      this.gbxR1_PgNo.Controls.Add(this.cbxR1_PgNoAck);
      this.gbxR1_PgNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxR1_PgNo.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxR1_PgNo.Location = new System.Drawing.Point(187, 16);
      this.gbxR1_PgNo.Name = "gbxR1_PgNo";
      this.gbxR1_PgNo.Size = new System.Drawing.Size(176, 237);
      this.gbxR1_PgNo.TabIndex = 1;
      this.gbxR1_PgNo.TabStop = false;
      this.gbxR1_PgNo.Text = "Page Numbers";
      //
      // cbxR1_PgNo9
      //
      this.cbxR1_PgNo9.AutoSize = true;
      this.cbxR1_PgNo9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNo9.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNo9.Location = new System.Drawing.Point(18, 189);
      this.cbxR1_PgNo9.Name = "cbxR1_PgNo9";
      this.cbxR1_PgNo9.Size = new System.Drawing.Size(38, 17);
      this.cbxR1_PgNo9.TabIndex = 7;
      this.cbxR1_PgNo9.Text = " 9";
      //
      // cbxR1_PgNo8
      //
      this.cbxR1_PgNo8.AutoSize = true;
      this.cbxR1_PgNo8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNo8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNo8.Location = new System.Drawing.Point(18, 167);
      this.cbxR1_PgNo8.Name = "cbxR1_PgNo8";
      this.cbxR1_PgNo8.Size = new System.Drawing.Size(38, 17);
      this.cbxR1_PgNo8.TabIndex = 6;
      this.cbxR1_PgNo8.Text = " 8";
      //
      // cbxR1_PgNo7
      //
      this.cbxR1_PgNo7.AutoSize = true;
      this.cbxR1_PgNo7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNo7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNo7.Location = new System.Drawing.Point(18, 145);
      this.cbxR1_PgNo7.Name = "cbxR1_PgNo7";
      this.cbxR1_PgNo7.Size = new System.Drawing.Size(38, 17);
      this.cbxR1_PgNo7.TabIndex = 5;
      this.cbxR1_PgNo7.Text = " 7";
      //
      // cbxR1_PgNo6
      //
      this.cbxR1_PgNo6.AutoSize = true;
      this.cbxR1_PgNo6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNo6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNo6.Location = new System.Drawing.Point(18, 122);
      this.cbxR1_PgNo6.Name = "cbxR1_PgNo6";
      this.cbxR1_PgNo6.Size = new System.Drawing.Size(38, 17);
      this.cbxR1_PgNo6.TabIndex = 4;
      this.cbxR1_PgNo6.Text = " 6";
      //
      // cbxR1_PgNo5
      //
      this.cbxR1_PgNo5.AutoSize = true;
      this.cbxR1_PgNo5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNo5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNo5.Location = new System.Drawing.Point(18, 100);
      this.cbxR1_PgNo5.Name = "cbxR1_PgNo5";
      this.cbxR1_PgNo5.Size = new System.Drawing.Size(38, 17);
      this.cbxR1_PgNo5.TabIndex = 3;
      this.cbxR1_PgNo5.Text = " 5";
      //
      // cbxR1_PgNo4
      //
      this.cbxR1_PgNo4.AutoSize = true;
      this.cbxR1_PgNo4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNo4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNo4.Location = new System.Drawing.Point(18, 77);
      this.cbxR1_PgNo4.Name = "cbxR1_PgNo4";
      this.cbxR1_PgNo4.Size = new System.Drawing.Size(38, 17);
      this.cbxR1_PgNo4.TabIndex = 2;
      this.cbxR1_PgNo4.Text = " 4";
      //
      // cbxR1_PgNo3
      //
      this.cbxR1_PgNo3.AutoSize = true;
      this.cbxR1_PgNo3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNo3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNo3.Location = new System.Drawing.Point(18, 54);
      this.cbxR1_PgNo3.Name = "cbxR1_PgNo3";
      this.cbxR1_PgNo3.Size = new System.Drawing.Size(38, 17);
      this.cbxR1_PgNo3.TabIndex = 1;
      this.cbxR1_PgNo3.Text = " 3";
      //
      // cbxR1_PgNoAck
      //
      this.cbxR1_PgNoAck.AutoSize = true;
      this.cbxR1_PgNoAck.Checked = true;
      this.cbxR1_PgNoAck.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbxR1_PgNoAck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR1_PgNoAck.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR1_PgNoAck.Location = new System.Drawing.Point(18, 27);
      this.cbxR1_PgNoAck.Name = "cbxR1_PgNoAck";
      this.cbxR1_PgNoAck.Size = new System.Drawing.Size(145, 17);
      this.cbxR1_PgNoAck.TabIndex = 0;
      this.cbxR1_PgNoAck.Text = "Acknowledgement";
      //
      // gbxR1_PgOption
      //
      this.gbxR1_PgOption.BackColor = System.Drawing.Color.Bisque;
      this.gbxR1_PgOption.Controls.Add(this.rbR1_PgOptionOdd);
      this.gbxR1_PgOption.Controls.Add(this.rbR1_PgOptionEven);
      this.gbxR1_PgOption.Controls.Add(this.rbR1_PgOptionAll);
      this.gbxR1_PgOption.Controls.Add(this.rbR1_PgOptionMultiple);
      this.gbxR1_PgOption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxR1_PgOption.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxR1_PgOption.Location = new System.Drawing.Point(22, 61);
      this.gbxR1_PgOption.Name = "gbxR1_PgOption";
      this.gbxR1_PgOption.Size = new System.Drawing.Size(141, 152);
      this.gbxR1_PgOption.TabIndex = 0;
      this.gbxR1_PgOption.TabStop = false;
      this.gbxR1_PgOption.Text = "Select";
      //
      // rbR1_PgOptionOdd
      //
      this.rbR1_PgOptionOdd.AutoSize = true;
      this.rbR1_PgOptionOdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR1_PgOptionOdd.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR1_PgOptionOdd.Location = new System.Drawing.Point(8, 120);
      this.rbR1_PgOptionOdd.Name = "rbR1_PgOptionOdd";
      this.rbR1_PgOptionOdd.Size = new System.Drawing.Size(93, 17);
      this.rbR1_PgOptionOdd.TabIndex = 3;
      this.rbR1_PgOptionOdd.Text = "Odd Pages";
      this.rbR1_PgOptionOdd.CheckedChanged += new System.EventHandler(this.ccR1_SelectPgOptn);
      //
      // tpRetF2
      //
      this.tpRetF2.Controls.Add(this.gbxR2_PgNo);
      this.tpRetF2.Controls.Add(this.gbxR2_PgOption);
      this.tpRetF2.Location = new System.Drawing.Point(4, 22);
      this.tpRetF2.Name = "tpRetF2";
      this.tpRetF2.Size = new System.Drawing.Size(388, 282);
      this.tpRetF2.TabIndex = 26;
      this.tpRetF2.Text = "Ret-Form # 2";
      this.tpRetF2.ToolTipText = "Get Ready to Print Return Form # 1";
      this.tpRetF2.UseVisualStyleBackColor = true;
      //
      // gbxR2_PgNo
      //
      this.gbxR2_PgNo.BackColor = System.Drawing.Color.Linen;
      this.gbxR2_PgNo.Controls.Add(this.cbxR2_PgNo11);
      this.gbxR2_PgNo.Controls.Add(this.cbxR2_PgNo10);
      this.gbxR2_PgNo.Controls.Add(this.cbxR2_PgNo9);
      this.gbxR2_PgNo.Controls.Add(this.cbxR2_PgNo8);
      this.gbxR2_PgNo.Controls.Add(this.cbxR2_PgNo7);
      this.gbxR2_PgNo.Controls.Add(this.cbxR2_PgNo6);
      this.gbxR2_PgNo.Controls.Add(this.cbxR2_PgNo5);
      this.gbxR2_PgNo.Controls.Add(this.cbxR2_PgNo4);
      this.gbxR2_PgNo.Controls.Add(this.cbxR2_PgNo3);
      this.gbxR2_PgNo.Controls.Add(this.cbxR2_PgNoAck);
      this.gbxR2_PgNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxR2_PgNo.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxR2_PgNo.Location = new System.Drawing.Point(184, 16);
      this.gbxR2_PgNo.Name = "gbxR2_PgNo";
      this.gbxR2_PgNo.Size = new System.Drawing.Size(176, 236);
      this.gbxR2_PgNo.TabIndex = 1;
      this.gbxR2_PgNo.TabStop = false;
      this.gbxR2_PgNo.Text = "Page Numbers";
      //
      // cbxR2_PgNo9
      //
      this.cbxR2_PgNo9.AutoSize = true;
      this.cbxR2_PgNo9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2_PgNo9.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2_PgNo9.Location = new System.Drawing.Point(28, 189);
      this.cbxR2_PgNo9.Name = "cbxR2_PgNo9";
      this.cbxR2_PgNo9.Size = new System.Drawing.Size(38, 17);
      this.cbxR2_PgNo9.TabIndex = 7;
      this.cbxR2_PgNo9.Text = " 9";
      //
      // cbxR2_PgNo3
      //
      this.cbxR2_PgNo3.AutoSize = true;
      this.cbxR2_PgNo3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR2_PgNo3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR2_PgNo3.Location = new System.Drawing.Point(28, 54);
      this.cbxR2_PgNo3.Name = "cbxR2_PgNo3";
      this.cbxR2_PgNo3.Size = new System.Drawing.Size(38, 17);
      this.cbxR2_PgNo3.TabIndex = 1;
      this.cbxR2_PgNo3.Text = " 3";
      //
      // tpRetFe2
      //
      this.tpRetFe2.Controls.Add(this.gbxRE2_PgNo);
      this.tpRetFe2.Controls.Add(this.gbxRE2_PgOption);
      this.tpRetFe2.Location = new System.Drawing.Point(4, 22);
      this.tpRetFe2.Name = "tpRetFe2";
      this.tpRetFe2.Size = new System.Drawing.Size(388, 282);
      this.tpRetFe2.TabIndex = 33;
      this.tpRetFe2.Text = "Ret-Form # 2   (New electronic)";
      this.tpRetFe2.UseVisualStyleBackColor = true;
      //
      // gbxRE2_PgNo
      //
      this.gbxRE2_PgNo.BackColor = System.Drawing.Color.Linen;
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo16);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo15);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo14);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo13);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo12);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo2);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo11);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo10);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo9);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo8);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo7);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo6);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo5);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo4);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo3);
      this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNoAck);
      this.gbxRE2_PgNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxRE2_PgNo.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxRE2_PgNo.Location = new System.Drawing.Point(190, 14);
      this.gbxRE2_PgNo.Name = "gbxRE2_PgNo";
      this.gbxRE2_PgNo.Size = new System.Drawing.Size(176, 257);
      this.gbxRE2_PgNo.TabIndex = 15;
      this.gbxRE2_PgNo.TabStop = false;
      this.gbxRE2_PgNo.Text = "Page Numbers";
      //
      // cbxRe2_PgNo16
      //
      this.cbxRe2_PgNo16.AutoSize = true;
      this.cbxRe2_PgNo16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo16.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo16.Location = new System.Drawing.Point(109, 166);
      this.cbxRe2_PgNo16.Name = "cbxRe2_PgNo16";
      this.cbxRe2_PgNo16.Size = new System.Drawing.Size(46, 17);
      this.cbxRe2_PgNo16.TabIndex = 15;
      this.cbxRe2_PgNo16.Text = " 16";
      //
      // cbxRe2_PgNo15
      //
      this.cbxRe2_PgNo15.AutoSize = true;
      this.cbxRe2_PgNo15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo15.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo15.Location = new System.Drawing.Point(109, 143);
      this.cbxRe2_PgNo15.Name = "cbxRe2_PgNo15";
      this.cbxRe2_PgNo15.Size = new System.Drawing.Size(46, 17);
      this.cbxRe2_PgNo15.TabIndex = 14;
      this.cbxRe2_PgNo15.Text = " 15";
      //
      // cbxRe2_PgNo14
      //
      this.cbxRe2_PgNo14.AutoSize = true;
      this.cbxRe2_PgNo14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo14.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo14.Location = new System.Drawing.Point(109, 120);
      this.cbxRe2_PgNo14.Name = "cbxRe2_PgNo14";
      this.cbxRe2_PgNo14.Size = new System.Drawing.Size(46, 17);
      this.cbxRe2_PgNo14.TabIndex = 13;
      this.cbxRe2_PgNo14.Text = " 14";
      //
      // cbxRe2_PgNo13
      //
      this.cbxRe2_PgNo13.AutoSize = true;
      this.cbxRe2_PgNo13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo13.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo13.Location = new System.Drawing.Point(109, 97);
      this.cbxRe2_PgNo13.Name = "cbxRe2_PgNo13";
      this.cbxRe2_PgNo13.Size = new System.Drawing.Size(46, 17);
      this.cbxRe2_PgNo13.TabIndex = 12;
      this.cbxRe2_PgNo13.Text = " 13";
      //
      // cbxRe2_PgNo12
      //
      this.cbxRe2_PgNo12.AutoSize = true;
      this.cbxRe2_PgNo12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo12.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo12.Location = new System.Drawing.Point(109, 74);
      this.cbxRe2_PgNo12.Name = "cbxRe2_PgNo12";
      this.cbxRe2_PgNo12.Size = new System.Drawing.Size(46, 17);
      this.cbxRe2_PgNo12.TabIndex = 11;
      this.cbxRe2_PgNo12.Text = " 12";
      //
      // cbxRe2_PgNo2
      //
      this.cbxRe2_PgNo2.AutoSize = true;
      this.cbxRe2_PgNo2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo2.Location = new System.Drawing.Point(28, 51);
      this.cbxRe2_PgNo2.Name = "cbxRe2_PgNo2";
      this.cbxRe2_PgNo2.Size = new System.Drawing.Size(38, 17);
      this.cbxRe2_PgNo2.TabIndex = 1;
      this.cbxRe2_PgNo2.Text = " 2";
      //
      // cbxRe2_PgNo11
      //
      this.cbxRe2_PgNo11.AutoSize = true;
      this.cbxRe2_PgNo11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo11.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo11.Location = new System.Drawing.Point(109, 51);
      this.cbxRe2_PgNo11.Name = "cbxRe2_PgNo11";
      this.cbxRe2_PgNo11.Size = new System.Drawing.Size(46, 17);
      this.cbxRe2_PgNo11.TabIndex = 10;
      this.cbxRe2_PgNo11.Text = " 11";
      //
      // cbxRe2_PgNo10
      //
      this.cbxRe2_PgNo10.AutoSize = true;
      this.cbxRe2_PgNo10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo10.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo10.Location = new System.Drawing.Point(28, 235);
      this.cbxRe2_PgNo10.Name = "cbxRe2_PgNo10";
      this.cbxRe2_PgNo10.Size = new System.Drawing.Size(46, 17);
      this.cbxRe2_PgNo10.TabIndex = 9;
      this.cbxRe2_PgNo10.Text = " 10";
      //
      // cbxRe2_PgNo9
      //
      this.cbxRe2_PgNo9.AutoSize = true;
      this.cbxRe2_PgNo9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo9.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo9.Location = new System.Drawing.Point(28, 212);
      this.cbxRe2_PgNo9.Name = "cbxRe2_PgNo9";
      this.cbxRe2_PgNo9.Size = new System.Drawing.Size(38, 17);
      this.cbxRe2_PgNo9.TabIndex = 8;
      this.cbxRe2_PgNo9.Text = " 9";
      //
      // cbxRe2_PgNo8
      //
      this.cbxRe2_PgNo8.AutoSize = true;
      this.cbxRe2_PgNo8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo8.Location = new System.Drawing.Point(28, 189);
      this.cbxRe2_PgNo8.Name = "cbxRe2_PgNo8";
      this.cbxRe2_PgNo8.Size = new System.Drawing.Size(38, 17);
      this.cbxRe2_PgNo8.TabIndex = 7;
      this.cbxRe2_PgNo8.Text = " 8";
      //
      // cbxRe2_PgNo7
      //
      this.cbxRe2_PgNo7.AutoSize = true;
      this.cbxRe2_PgNo7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo7.Location = new System.Drawing.Point(28, 166);
      this.cbxRe2_PgNo7.Name = "cbxRe2_PgNo7";
      this.cbxRe2_PgNo7.Size = new System.Drawing.Size(38, 17);
      this.cbxRe2_PgNo7.TabIndex = 6;
      this.cbxRe2_PgNo7.Text = " 7";
      //
      // cbxRe2_PgNo6
      //
      this.cbxRe2_PgNo6.AutoSize = true;
      this.cbxRe2_PgNo6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo6.Location = new System.Drawing.Point(28, 143);
      this.cbxRe2_PgNo6.Name = "cbxRe2_PgNo6";
      this.cbxRe2_PgNo6.Size = new System.Drawing.Size(38, 17);
      this.cbxRe2_PgNo6.TabIndex = 5;
      this.cbxRe2_PgNo6.Text = " 6";
      //
      // cbxRe2_PgNo5
      //
      this.cbxRe2_PgNo5.AutoSize = true;
      this.cbxRe2_PgNo5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo5.Location = new System.Drawing.Point(28, 120);
      this.cbxRe2_PgNo5.Name = "cbxRe2_PgNo5";
      this.cbxRe2_PgNo5.Size = new System.Drawing.Size(38, 17);
      this.cbxRe2_PgNo5.TabIndex = 4;
      this.cbxRe2_PgNo5.Text = " 5";
      //
      // cbxRe2_PgNo4
      //
      this.cbxRe2_PgNo4.AutoSize = true;
      this.cbxRe2_PgNo4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo4.Location = new System.Drawing.Point(28, 97);
      this.cbxRe2_PgNo4.Name = "cbxRe2_PgNo4";
      this.cbxRe2_PgNo4.Size = new System.Drawing.Size(38, 17);
      this.cbxRe2_PgNo4.TabIndex = 3;
      this.cbxRe2_PgNo4.Text = " 4";
      //
      // cbxRe2_PgNo3
      //
      this.cbxRe2_PgNo3.AutoSize = true;
      this.cbxRe2_PgNo3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNo3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNo3.Location = new System.Drawing.Point(28, 74);
      this.cbxRe2_PgNo3.Name = "cbxRe2_PgNo3";
      this.cbxRe2_PgNo3.Size = new System.Drawing.Size(38, 17);
      this.cbxRe2_PgNo3.TabIndex = 2;
      this.cbxRe2_PgNo3.Text = " 3";
      //
      // cbxRe2_PgNoAck
      //
      this.cbxRe2_PgNoAck.AutoSize = true;
      this.cbxRe2_PgNoAck.Checked = true;
      this.cbxRe2_PgNoAck.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbxRe2_PgNoAck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe2_PgNoAck.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe2_PgNoAck.Location = new System.Drawing.Point(28, 28);
      this.cbxRe2_PgNoAck.Name = "cbxRe2_PgNoAck";
      this.cbxRe2_PgNoAck.Size = new System.Drawing.Size(145, 17);
      this.cbxRe2_PgNoAck.TabIndex = 0;
      this.cbxRe2_PgNoAck.Text = "Acknowledgement";
      //
      // gbxRE2_PgOption
      //
      this.gbxRE2_PgOption.BackColor = System.Drawing.Color.Bisque;
      this.gbxRE2_PgOption.Controls.Add(this.rbRe2_PgOptionOdd);
      this.gbxRE2_PgOption.Controls.Add(this.rbRe2_PgOptionEven);
      this.gbxRE2_PgOption.Controls.Add(this.rbRe2_PgOptionAll);
      this.gbxRE2_PgOption.Controls.Add(this.rbRe2_PgOptionMultiple);
      this.gbxRE2_PgOption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxRE2_PgOption.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxRE2_PgOption.Location = new System.Drawing.Point(22, 68);
      this.gbxRE2_PgOption.Name = "gbxRE2_PgOption";
      this.gbxRE2_PgOption.Size = new System.Drawing.Size(133, 152);
      this.gbxRE2_PgOption.TabIndex = 14;
      this.gbxRE2_PgOption.TabStop = false;
      this.gbxRE2_PgOption.Text = "Select";
      //
      // rbRe2_PgOptionOdd
      //
      this.rbRe2_PgOptionOdd.AutoSize = true;
      this.rbRe2_PgOptionOdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbRe2_PgOptionOdd.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbRe2_PgOptionOdd.Location = new System.Drawing.Point(8, 122);
      this.rbRe2_PgOptionOdd.Name = "rbRe2_PgOptionOdd";
      this.rbRe2_PgOptionOdd.Size = new System.Drawing.Size(93, 17);
      this.rbRe2_PgOptionOdd.TabIndex = 3;
      this.rbRe2_PgOptionOdd.Text = "Odd Pages";
      this.rbRe2_PgOptionOdd.CheckedChanged += new System.EventHandler(this.ccRe2_SelectPgOptn);
      //
      // rbRe2_PgOptionEven
      //
      this.rbRe2_PgOptionEven.AutoSize = true;
      this.rbRe2_PgOptionEven.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbRe2_PgOptionEven.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbRe2_PgOptionEven.Location = new System.Drawing.Point(8, 94);
      this.rbRe2_PgOptionEven.Name = "rbRe2_PgOptionEven";
      this.rbRe2_PgOptionEven.Size = new System.Drawing.Size(100, 17);
      this.rbRe2_PgOptionEven.TabIndex = 2;
      this.rbRe2_PgOptionEven.Text = "Even Pages";
      this.rbRe2_PgOptionEven.CheckedChanged += new System.EventHandler(this.ccRe2_SelectPgOptn);
      //
      // rbRe2_PgOptionAll
      //
      this.rbRe2_PgOptionAll.AutoSize = true;
      this.rbRe2_PgOptionAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbRe2_PgOptionAll.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbRe2_PgOptionAll.Location = new System.Drawing.Point(8, 63);
      this.rbRe2_PgOptionAll.Name = "rbRe2_PgOptionAll";
      this.rbRe2_PgOptionAll.Size = new System.Drawing.Size(85, 17);
      this.rbRe2_PgOptionAll.TabIndex = 1;
      this.rbRe2_PgOptionAll.Text = "All Pages";
      this.rbRe2_PgOptionAll.CheckedChanged += new System.EventHandler(this.ccRe2_SelectPgOptn);
      //
      // rbRe2_PgOptionMultiple
      //
      this.rbRe2_PgOptionMultiple.AutoSize = true;
      this.rbRe2_PgOptionMultiple.Checked = true;
      this.rbRe2_PgOptionMultiple.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbRe2_PgOptionMultiple.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbRe2_PgOptionMultiple.Location = new System.Drawing.Point(8, 32);
      this.rbRe2_PgOptionMultiple.Name = "rbRe2_PgOptionMultiple";
      this.rbRe2_PgOptionMultiple.Size = new System.Drawing.Size(119, 17);
      this.rbRe2_PgOptionMultiple.TabIndex = 0;
      this.rbRe2_PgOptionMultiple.TabStop = true;
      this.rbRe2_PgOptionMultiple.Text = "Multiple Pages";
      this.rbRe2_PgOptionMultiple.CheckedChanged += new System.EventHandler(this.ccRe2_SelectPgOptn);
      //
      // tpRetF2D
      //
      this.tpRetF2D.Controls.Add(this.cbxR2D_AnxTotals);
      this.tpRetF2D.Controls.Add(this.gbxR2D_PgNo);
      this.tpRetF2D.Controls.Add(this.gbxR2D_PgOption);
      this.tpRetF2D.Location = new System.Drawing.Point(4, 22);
      this.tpRetF2D.Name = "tpRetF2D";
      this.tpRetF2D.Size = new System.Drawing.Size(388, 282);
      this.tpRetF2D.TabIndex = 25;
      this.tpRetF2D.Text = "Ret-Form # 2D  (Saral)";
      this.tpRetF2D.ToolTipText = "Get Ready to Print Return Form # 2D  (Saral)";
      this.tpRetF2D.UseVisualStyleBackColor = true;
      //
      // cbxR2D_AnxTotals
      //
      this.cbxR2D_AnxTotals.AutoSize = true;
      this.cbxR2D_AnxTotals.Location = new System.Drawing.Point(97, 206);
      this.cbxR2D_AnxTotals.Name = "cbxR2D_AnxTotals";
      this.cbxR2D_AnxTotals.Size = new System.Drawing.Size(208, 17);
      this.cbxR2D_AnxTotals.TabIndex = 3;
      this.cbxR2D_AnxTotals.Text = "Print Original Anex Totals  ?";
      //
      // tpRetF2E
      //
      this.tpRetF2E.Controls.Add(this.gbxR2E_PgNo);
      this.tpRetF2E.Controls.Add(this.gbxR2E_PgOption);
      this.tpRetF2E.Location = new System.Drawing.Point(4, 22);
      this.tpRetF2E.Name = "tpRetF2E";
      this.tpRetF2E.Size = new System.Drawing.Size(388, 282);
      this.tpRetF2E.TabIndex = 29;
      this.tpRetF2E.Text = "Ret-Form # 2E";
      this.tpRetF2E.ToolTipText = "Get Ready to Print Return Form # 2E . . .";
      this.tpRetF2E.UseVisualStyleBackColor = true;
      //
      // gbxR2E_PgOption
      //
      this.gbxR2E_PgOption.BackColor = System.Drawing.Color.Bisque;
      this.gbxR2E_PgOption.Controls.Add(this.rbR2E_PgOptionMultiple);
      this.gbxR2E_PgOption.Controls.Add(this.rbR2E_PgOptionAll);
      this.gbxR2E_PgOption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxR2E_PgOption.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxR2E_PgOption.Location = new System.Drawing.Point(12, 119);
      this.gbxR2E_PgOption.Name = "gbxR2E_PgOption";
      this.gbxR2E_PgOption.Size = new System.Drawing.Size(62, 96);
      this.gbxR2E_PgOption.TabIndex = 2;
      this.gbxR2E_PgOption.TabStop = false;
      this.gbxR2E_PgOption.Text = "Select ?";
      this.gbxR2E_PgOption.Visible = false;
      //
      // rbR2E_PgOptionMultiple
      //
      this.rbR2E_PgOptionMultiple.AutoSize = true;
      this.rbR2E_PgOptionMultiple.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR2E_PgOptionMultiple.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR2E_PgOptionMultiple.Location = new System.Drawing.Point(8, 35);
      this.rbR2E_PgOptionMultiple.Name = "rbR2E_PgOptionMultiple";
      this.rbR2E_PgOptionMultiple.Size = new System.Drawing.Size(119, 17);
      this.rbR2E_PgOptionMultiple.TabIndex = 1;
      this.rbR2E_PgOptionMultiple.Text = "Multiple Pages";
      //
      // tpRetF3
      //
      this.tpRetF3.Controls.Add(this.gbxR3_PgNo);
      this.tpRetF3.Controls.Add(this.gbxR3_PgOption);
      this.tpRetF3.Location = new System.Drawing.Point(4, 22);
      this.tpRetF3.Name = "tpRetF3";
      this.tpRetF3.Size = new System.Drawing.Size(388, 282);
      this.tpRetF3.TabIndex = 27;
      this.tpRetF3.Text = "Ret-Form # 3";
      this.tpRetF3.ToolTipText = "Get Ready to Print Return Form # 1";
      this.tpRetF3.UseVisualStyleBackColor = true;
      //
      // gbxR3_PgNo
      //
      this.gbxR3_PgNo.BackColor = System.Drawing.Color.Linen;
      this.gbxR3_PgNo.Controls.Add(this.cbxR3_PgNo9);
      this.gbxR3_PgNo.Controls.Add(this.cbxR3_PgNo8);
      this.gbxR3_PgNo.Controls.Add(this.cbxR3_PgNo7);
      this.gbxR3_PgNo.Controls.Add(this.cbxR3_PgNo6);
      this.gbxR3_PgNo.Controls.Add(this.cbxR3_PgNo5);
      this.gbxR3_PgNo.Controls.Add(this.cbxR3_PgNo4);
      this.gbxR3_PgNo.Controls.Add(this.cbxR3_PgNo3);
      this.gbxR3_PgNo.Controls.Add(this.cbxR3_PgNoAck);
      this.gbxR3_PgNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxR3_PgNo.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxR3_PgNo.Location = new System.Drawing.Point(183, 16);
      this.gbxR3_PgNo.Name = "gbxR3_PgNo";
      this.gbxR3_PgNo.Size = new System.Drawing.Size(176, 225);
      this.gbxR3_PgNo.TabIndex = 1;
      this.gbxR3_PgNo.TabStop = false;
      this.gbxR3_PgNo.Text = "Page Numbers";
      //
      // cbxR3_PgNoAck
      //
      this.cbxR3_PgNoAck.AutoSize = true;
      this.cbxR3_PgNoAck.Checked = true;
      this.cbxR3_PgNoAck.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbxR3_PgNoAck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3_PgNoAck.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3_PgNoAck.Location = new System.Drawing.Point(16, 29);
      this.cbxR3_PgNoAck.Name = "cbxR3_PgNoAck";
      this.cbxR3_PgNoAck.Size = new System.Drawing.Size(145, 17);
      this.cbxR3_PgNoAck.TabIndex = 0;
      this.cbxR3_PgNoAck.Text = "Acknowledgement";
      //
      // gbxR3_PgOption
      //
      this.gbxR3_PgOption.BackColor = System.Drawing.Color.Bisque;
      this.gbxR3_PgOption.Controls.Add(this.rbR3_PgOptionOdd);
      this.gbxR3_PgOption.Controls.Add(this.rbR3_PgOptionEven);
      this.gbxR3_PgOption.Controls.Add(this.rbR3_PgOptionAll);
      this.gbxR3_PgOption.Controls.Add(this.rbR3_PgOptionMultiple);
      this.gbxR3_PgOption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxR3_PgOption.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxR3_PgOption.Location = new System.Drawing.Point(22, 55);
      this.gbxR3_PgOption.Name = "gbxR3_PgOption";
      this.gbxR3_PgOption.Size = new System.Drawing.Size(128, 152);
      this.gbxR3_PgOption.TabIndex = 0;
      this.gbxR3_PgOption.TabStop = false;
      this.gbxR3_PgOption.Text = "Select";
      //
      // rbR3_PgOptionAll
      //
      this.rbR3_PgOptionAll.AutoSize = true;
      this.rbR3_PgOptionAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR3_PgOptionAll.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR3_PgOptionAll.Location = new System.Drawing.Point(8, 56);
      this.rbR3_PgOptionAll.Name = "rbR3_PgOptionAll";
      this.rbR3_PgOptionAll.Size = new System.Drawing.Size(85, 17);
      this.rbR3_PgOptionAll.TabIndex = 1;
      this.rbR3_PgOptionAll.Text = "All Pages";
      this.rbR3_PgOptionAll.CheckedChanged += new System.EventHandler(this.ccR3_SelectPgOptn);
      //
      // rbR3_PgOptionMultiple
      //
      this.rbR3_PgOptionMultiple.AutoSize = true;
      this.rbR3_PgOptionMultiple.Checked = true;
      this.rbR3_PgOptionMultiple.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbR3_PgOptionMultiple.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbR3_PgOptionMultiple.Location = new System.Drawing.Point(8, 24);
      this.rbR3_PgOptionMultiple.Name = "rbR3_PgOptionMultiple";
      this.rbR3_PgOptionMultiple.Size = new System.Drawing.Size(119, 17);
      this.rbR3_PgOptionMultiple.TabIndex = 0;
      this.rbR3_PgOptionMultiple.TabStop = true;
      this.rbR3_PgOptionMultiple.Text = "Multiple Pages";
      this.rbR3_PgOptionMultiple.CheckedChanged += new System.EventHandler(this.ccR3_SelectPgOptn);
      //
      // tpRetFe3
      //
      this.tpRetFe3.Controls.Add(this.gbxRe3_PgOption);
      this.tpRetFe3.Controls.Add(this.gbxRe3_PgNo);
      this.tpRetFe3.Location = new System.Drawing.Point(4, 22);
      this.tpRetFe3.Name = "tpRetFe3";
      this.tpRetFe3.Size = new System.Drawing.Size(388, 282);
      this.tpRetFe3.TabIndex = 34;
      this.tpRetFe3.Text = "Ret-Form # 3   (New electronic)";
      this.tpRetFe3.UseVisualStyleBackColor = true;
      //
      // gbxRe3_PgOption
      //
      this.gbxRe3_PgOption.BackColor = System.Drawing.Color.Bisque;
      this.gbxRe3_PgOption.Controls.Add(this.rbRe3_PgOptionOdd);
      this.gbxRe3_PgOption.Controls.Add(this.rbRe3_PgOptionEven);
      this.gbxRe3_PgOption.Controls.Add(this.rbRe3_PgOptionAll);
      this.gbxRe3_PgOption.Controls.Add(this.rbRe3_PgOptionMultiple);
      this.gbxRe3_PgOption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxRe3_PgOption.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxRe3_PgOption.Location = new System.Drawing.Point(22, 71);
      this.gbxRe3_PgOption.Name = "gbxRe3_PgOption";
      this.gbxRe3_PgOption.Size = new System.Drawing.Size(128, 152);
      this.gbxRe3_PgOption.TabIndex = 16;
      this.gbxRe3_PgOption.TabStop = false;
      this.gbxRe3_PgOption.Text = "Select";
      //
      // rbRe3_PgOptionOdd
      //
      this.rbRe3_PgOptionOdd.AutoSize = true;
      this.rbRe3_PgOptionOdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbRe3_PgOptionOdd.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbRe3_PgOptionOdd.Location = new System.Drawing.Point(8, 120);
      this.rbRe3_PgOptionOdd.Name = "rbRe3_PgOptionOdd";
      this.rbRe3_PgOptionOdd.Size = new System.Drawing.Size(93, 17);
      this.rbRe3_PgOptionOdd.TabIndex = 3;
      this.rbRe3_PgOptionOdd.Text = "Odd Pages";
      this.rbRe3_PgOptionOdd.CheckedChanged += new System.EventHandler(this.ccRe3_SelectPgOptn);
      //
      // rbRe3_PgOptionEven
      //
      this.rbRe3_PgOptionEven.AutoSize = true;
      this.rbRe3_PgOptionEven.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbRe3_PgOptionEven.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbRe3_PgOptionEven.Location = new System.Drawing.Point(8, 88);
      this.rbRe3_PgOptionEven.Name = "rbRe3_PgOptionEven";
      this.rbRe3_PgOptionEven.Size = new System.Drawing.Size(100, 17);
      this.rbRe3_PgOptionEven.TabIndex = 2;
      this.rbRe3_PgOptionEven.Text = "Even Pages";
      this.rbRe3_PgOptionEven.CheckedChanged += new System.EventHandler(this.ccRe3_SelectPgOptn);
      //
      // rbRe3_PgOptionAll
      //
      this.rbRe3_PgOptionAll.AutoSize = true;
      this.rbRe3_PgOptionAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbRe3_PgOptionAll.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbRe3_PgOptionAll.Location = new System.Drawing.Point(8, 56);
      this.rbRe3_PgOptionAll.Name = "rbRe3_PgOptionAll";
      this.rbRe3_PgOptionAll.Size = new System.Drawing.Size(85, 17);
      this.rbRe3_PgOptionAll.TabIndex = 1;
      this.rbRe3_PgOptionAll.Text = "All Pages";
      this.rbRe3_PgOptionAll.CheckedChanged += new System.EventHandler(this.ccRe3_SelectPgOptn);
      //
      // rbRe3_PgOptionMultiple
      //
      this.rbRe3_PgOptionMultiple.AutoSize = true;
      this.rbRe3_PgOptionMultiple.Checked = true;
      this.rbRe3_PgOptionMultiple.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbRe3_PgOptionMultiple.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rbRe3_PgOptionMultiple.Location = new System.Drawing.Point(8, 24);
      this.rbRe3_PgOptionMultiple.Name = "rbRe3_PgOptionMultiple";
      this.rbRe3_PgOptionMultiple.Size = new System.Drawing.Size(119, 17);
      this.rbRe3_PgOptionMultiple.TabIndex = 0;
      this.rbRe3_PgOptionMultiple.TabStop = true;
      this.rbRe3_PgOptionMultiple.Text = "Multiple Pages";
      this.rbRe3_PgOptionMultiple.CheckedChanged += new System.EventHandler(this.ccRe3_SelectPgOptn);
      //
      // gbxRe3_PgNo
      //
      this.gbxRe3_PgNo.BackColor = System.Drawing.Color.Linen;
      this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo2);
      this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo7);
      this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo6);
      this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo5);
      this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo4);
      this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo3);
      this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNoAck);
      this.gbxRe3_PgNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxRe3_PgNo.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxRe3_PgNo.Location = new System.Drawing.Point(184, 36);
      this.gbxRe3_PgNo.Name = "gbxRe3_PgNo";
      this.gbxRe3_PgNo.Size = new System.Drawing.Size(176, 217);
      this.gbxRe3_PgNo.TabIndex = 15;
      this.gbxRe3_PgNo.TabStop = false;
      this.gbxRe3_PgNo.Text = "Page Numbers";
      //
      // cbxRe3_PgNo2
      //
      this.cbxRe3_PgNo2.AutoSize = true;
      this.cbxRe3_PgNo2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe3_PgNo2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe3_PgNo2.Location = new System.Drawing.Point(28, 65);
      this.cbxRe3_PgNo2.Name = "cbxRe3_PgNo2";
      this.cbxRe3_PgNo2.Size = new System.Drawing.Size(38, 17);
      this.cbxRe3_PgNo2.TabIndex = 1;
      this.cbxRe3_PgNo2.Text = " 2";
      //
      // cbxRe3_PgNo7
      //
      this.cbxRe3_PgNo7.AutoSize = true;
      this.cbxRe3_PgNo7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe3_PgNo7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe3_PgNo7.Location = new System.Drawing.Point(28, 179);
      this.cbxRe3_PgNo7.Name = "cbxRe3_PgNo7";
      this.cbxRe3_PgNo7.Size = new System.Drawing.Size(38, 17);
      this.cbxRe3_PgNo7.TabIndex = 6;
      this.cbxRe3_PgNo7.Text = " 7";
      //
      // cbxRe3_PgNo6
      //
      this.cbxRe3_PgNo6.AutoSize = true;
      this.cbxRe3_PgNo6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe3_PgNo6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe3_PgNo6.Location = new System.Drawing.Point(28, 156);
      this.cbxRe3_PgNo6.Name = "cbxRe3_PgNo6";
      this.cbxRe3_PgNo6.Size = new System.Drawing.Size(38, 17);
      this.cbxRe3_PgNo6.TabIndex = 5;
      this.cbxRe3_PgNo6.Text = " 6";
      //
      // cbxRe3_PgNo5
      //
      this.cbxRe3_PgNo5.AutoSize = true;
      this.cbxRe3_PgNo5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe3_PgNo5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe3_PgNo5.Location = new System.Drawing.Point(28, 134);
      this.cbxRe3_PgNo5.Name = "cbxRe3_PgNo5";
      this.cbxRe3_PgNo5.Size = new System.Drawing.Size(38, 17);
      this.cbxRe3_PgNo5.TabIndex = 4;
      this.cbxRe3_PgNo5.Text = " 5";
      //
      // cbxRe3_PgNo4
      //
      this.cbxRe3_PgNo4.AutoSize = true;
      this.cbxRe3_PgNo4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe3_PgNo4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe3_PgNo4.Location = new System.Drawing.Point(28, 111);
      this.cbxRe3_PgNo4.Name = "cbxRe3_PgNo4";
      this.cbxRe3_PgNo4.Size = new System.Drawing.Size(38, 17);
      this.cbxRe3_PgNo4.TabIndex = 3;
      this.cbxRe3_PgNo4.Text = " 4";
      //
      // cbxRe3_PgNo3
      //
      this.cbxRe3_PgNo3.AutoSize = true;
      this.cbxRe3_PgNo3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe3_PgNo3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe3_PgNo3.Location = new System.Drawing.Point(28, 88);
      this.cbxRe3_PgNo3.Name = "cbxRe3_PgNo3";
      this.cbxRe3_PgNo3.Size = new System.Drawing.Size(38, 17);
      this.cbxRe3_PgNo3.TabIndex = 2;
      this.cbxRe3_PgNo3.Text = " 3";
      //
      // cbxRe3_PgNoAck
      //
      this.cbxRe3_PgNoAck.AutoSize = true;
      this.cbxRe3_PgNoAck.Checked = true;
      this.cbxRe3_PgNoAck.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbxRe3_PgNoAck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxRe3_PgNoAck.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxRe3_PgNoAck.Location = new System.Drawing.Point(28, 41);
      this.cbxRe3_PgNoAck.Name = "cbxRe3_PgNoAck";
      this.cbxRe3_PgNoAck.Size = new System.Drawing.Size(145, 17);
      this.cbxRe3_PgNoAck.TabIndex = 0;
      this.cbxRe3_PgNoAck.Text = "Acknowledgement";
      //
      // tpRetSrvcTax
      //
      this.tpRetSrvcTax.Controls.Add(this.cmbPremises);
      this.tpRetSrvcTax.Controls.Add(this.lblPremise_Ctr);
      this.tpRetSrvcTax.Controls.Add(this.gbxSTxR_Period);
      this.tpRetSrvcTax.Location = new System.Drawing.Point(4, 22);
      this.tpRetSrvcTax.Name = "tpRetSrvcTax";
      this.tpRetSrvcTax.Size = new System.Drawing.Size(388, 282);
      this.tpRetSrvcTax.TabIndex = 31;
      this.tpRetSrvcTax.Text = "Service Tax Return  [ST-3]";
      this.tpRetSrvcTax.UseVisualStyleBackColor = true;
      //
      // cmbPremises
      //
      this.cmbPremises.BackColor = System.Drawing.SystemColors.Info;
      this.cmbPremises.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPremises.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbPremises.FormattingEnabled = true;
      this.cmbPremises.Location = new System.Drawing.Point(171, 197);
      this.cmbPremises.Name = "cmbPremises";
      this.cmbPremises.Size = new System.Drawing.Size(161, 21);
      this.cmbPremises.TabIndex = 43;
      //
      // lblPremise_Ctr
      //
      this.lblPremise_Ctr.BackColor = System.Drawing.Color.Transparent;
      this.lblPremise_Ctr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPremise_Ctr.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      this.lblPremise_Ctr.Location = new System.Drawing.Point(48, 197);
      this.lblPremise_Ctr.Name = "lblPremise_Ctr";
      this.lblPremise_Ctr.Size = new System.Drawing.Size(117, 19);
      this.lblPremise_Ctr.TabIndex = 42;
      this.lblPremise_Ctr.Text = "Select  Premises";
      this.lblPremise_Ctr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // gbxSTxR_Period
      //
      this.gbxSTxR_Period.BackColor = System.Drawing.Color.Bisque;
      this.gbxSTxR_Period.Controls.Add(this.rbSTxR_PeriodSecondHalf);
      this.gbxSTxR_Period.Controls.Add(this.rbSTxR_PeriodFirstHalf);
      this.gbxSTxR_Period.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
      this.gbxSTxR_Period.Location = new System.Drawing.Point(130, 65);
      this.gbxSTxR_Period.Name = "gbxSTxR_Period";
      this.gbxSTxR_Period.Size = new System.Drawing.Size(128, 87);
      this.gbxSTxR_Period.TabIndex = 2;
      this.gbxSTxR_Period.TabStop = false;
      this.gbxSTxR_Period.Text = "Period";
      //
      // rbSTxR_PeriodSecondHalf
      //
      this.rbSTxR_PeriodSecondHalf.AutoSize = true;
      this.rbSTxR_PeriodSecondHalf.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbSTxR_PeriodSecondHalf.Location = new System.Drawing.Point(8, 56);
      this.rbSTxR_PeriodSecondHalf.Name = "rbSTxR_PeriodSecondHalf";
      this.rbSTxR_PeriodSecondHalf.Size = new System.Drawing.Size(102, 17);
      this.rbSTxR_PeriodSecondHalf.TabIndex = 1;
      this.rbSTxR_PeriodSecondHalf.Text = "Second Half";
      //
      // rbSTxR_PeriodFirstHalf
      //
      this.rbSTxR_PeriodFirstHalf.AutoSize = true;
      this.rbSTxR_PeriodFirstHalf.Checked = true;
      this.rbSTxR_PeriodFirstHalf.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.rbSTxR_PeriodFirstHalf.Location = new System.Drawing.Point(8, 24);
      this.rbSTxR_PeriodFirstHalf.Name = "rbSTxR_PeriodFirstHalf";
      this.rbSTxR_PeriodFirstHalf.Size = new System.Drawing.Size(85, 17);
      this.rbSTxR_PeriodFirstHalf.TabIndex = 0;
      this.rbSTxR_PeriodFirstHalf.TabStop = true;
      this.rbSTxR_PeriodFirstHalf.Text = "First Half";
      //
      // tpDefault
      //
      this.tpDefault.AutoScroll = true;
      this.tpDefault.Controls.Add(this.lblNoOptions);
      this.tpDefault.Location = new System.Drawing.Point(4, 22);
      this.tpDefault.Name = "tpDefault";
      this.tpDefault.Size = new System.Drawing.Size(388, 282);
      this.tpDefault.TabIndex = 23;
      this.tpDefault.UseVisualStyleBackColor = true;
      this.tpDefault.Visible = false;
      //
      // tpRetF3B
      //
      this.tpRetF3B.Controls.Add(this.gbxR3B_PgNo);
      this.tpRetF3B.Location = new System.Drawing.Point(4, 22);
      this.tpRetF3B.Name = "tpRetF3B";
      this.tpRetF3B.Size = new System.Drawing.Size(388, 282);
      this.tpRetF3B.TabIndex = 32;
      this.tpRetF3B.Text = "Ret-Form # 3B  (FBT)";
      this.tpRetF3B.UseVisualStyleBackColor = true;
      //
      // gbxR3B_PgNo
      //
      this.gbxR3B_PgNo.BackColor = System.Drawing.Color.Linen;
      this.gbxR3B_PgNo.Controls.Add(this.cbxR3B_PgNo4);
      this.gbxR3B_PgNo.Controls.Add(this.cbxR3B_PgNo3);
      this.gbxR3B_PgNo.Controls.Add(this.cbxR3B_PgNo2);
      this.gbxR3B_PgNo.Controls.Add(this.cbxR3B_PgNoAck);
      this.gbxR3B_PgNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
      this.gbxR3B_PgNo.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxR3B_PgNo.Location = new System.Drawing.Point(115, 72);
      this.gbxR3B_PgNo.Name = "gbxR3B_PgNo";
      this.gbxR3B_PgNo.Size = new System.Drawing.Size(176, 138);
      this.gbxR3B_PgNo.TabIndex = 3;
      this.gbxR3B_PgNo.TabStop = false;
      this.gbxR3B_PgNo.Text = "Page Numbers";
      //
      // cbxR3B_PgNo4
      //
      this.cbxR3B_PgNo4.AutoSize = true;
      this.cbxR3B_PgNo4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3B_PgNo4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3B_PgNo4.Location = new System.Drawing.Point(16, 104);
      this.cbxR3B_PgNo4.Name = "cbxR3B_PgNo4";
      this.cbxR3B_PgNo4.Size = new System.Drawing.Size(38, 17);
      this.cbxR3B_PgNo4.TabIndex = 3;
      this.cbxR3B_PgNo4.Text = " 3";
      //
      // cbxR3B_PgNo3
      //
      this.cbxR3B_PgNo3.AutoSize = true;
      this.cbxR3B_PgNo3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3B_PgNo3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3B_PgNo3.Location = new System.Drawing.Point(16, 79);
      this.cbxR3B_PgNo3.Name = "cbxR3B_PgNo3";
      this.cbxR3B_PgNo3.Size = new System.Drawing.Size(38, 17);
      this.cbxR3B_PgNo3.TabIndex = 2;
      this.cbxR3B_PgNo3.Text = " 2";
      //
      // cbxR3B_PgNo2
      //
      this.cbxR3B_PgNo2.AutoSize = true;
      this.cbxR3B_PgNo2.Checked = true;
      this.cbxR3B_PgNo2.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbxR3B_PgNo2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3B_PgNo2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3B_PgNo2.Location = new System.Drawing.Point(16, 54);
      this.cbxR3B_PgNo2.Name = "cbxR3B_PgNo2";
      this.cbxR3B_PgNo2.Size = new System.Drawing.Size(38, 17);
      this.cbxR3B_PgNo2.TabIndex = 1;
      this.cbxR3B_PgNo2.Text = " 1";
      //
      // cbxR3B_PgNoAck
      //
      this.cbxR3B_PgNoAck.AutoSize = true;
      this.cbxR3B_PgNoAck.Checked = true;
      this.cbxR3B_PgNoAck.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbxR3B_PgNoAck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxR3B_PgNoAck.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbxR3B_PgNoAck.Location = new System.Drawing.Point(16, 29);
      this.cbxR3B_PgNoAck.Name = "cbxR3B_PgNoAck";
      this.cbxR3B_PgNoAck.Size = new System.Drawing.Size(145, 17);
      this.cbxR3B_PgNoAck.TabIndex = 0;
      this.cbxR3B_PgNoAck.Text = "Acknowledgement";
      //
      // btnCancel
      //
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(435, 233);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(78, 26);
      this.btnCancel.TabIndex = 9;
      this.btnCancel.Text = "Cancel";
      //
      // gbxOutputFormat
      //
      this.gbxOutputFormat.BackColor = System.Drawing.Color.Aqua;
      this.gbxOutputFormat.Controls.Add(this.rbOutputFormatExcel_Csv);
      this.gbxOutputFormat.Controls.Add(this.rbOutputFormatText);
      this.gbxOutputFormat.Controls.Add(this.rbOutputFormatODT);
      this.gbxOutputFormat.Controls.Add(this.cbxPrintSpecialCharacters);
      this.gbxOutputFormat.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbxOutputFormat.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.gbxOutputFormat.Location = new System.Drawing.Point(411, 26);
      this.gbxOutputFormat.Name = "gbxOutputFormat";
      this.gbxOutputFormat.Size = new System.Drawing.Size(126, 153);
      this.gbxOutputFormat.TabIndex = 17;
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
      this.cbxPrintSpecialCharacters.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cbxPrintSpecialCharacters.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbxPrintSpecialCharacters.Location = new System.Drawing.Point(5, 106);
      this.cbxPrintSpecialCharacters.Name = "cbxPrintSpecialCharacters";
      this.cbxPrintSpecialCharacters.Size = new System.Drawing.Size(115, 42);
      this.cbxPrintSpecialCharacters.TabIndex = 7;
      this.cbxPrintSpecialCharacters.Text = "Print  Text Formatting Characters";
      this.cbxPrintSpecialCharacters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cbxPrintSpecialCharacters.UseVisualStyleBackColor = false;
      //
      // FrmRepOptsReturn
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
      this.ClientSize = new System.Drawing.Size(545, 318);
      this.Controls.Add(this.gbxOutputFormat);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.tabControl);
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmRepOptsReturn";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = " Income  Tax  Return  Forms";
      this.gbxR2D_PgNo.ResumeLayout(false);
      this.gbxR2D_PgNo.PerformLayout();
      this.gbxR2D_PgOption.ResumeLayout(false);
      this.gbxR2D_PgOption.PerformLayout();
      this.gbxR2E_PgNo.ResumeLayout(false);
      this.gbxR2E_PgNo.PerformLayout();
      this.tpRetF3A.ResumeLayout(false);
      this.gbxR3A_PgNo.ResumeLayout(false);
      this.gbxR3A_PgNo.PerformLayout();
      this.gbxR3A_PgOption.ResumeLayout(false);
      this.gbxR3A_PgOption.PerformLayout();
      this.gbxR2_PgOption.ResumeLayout(false);
      this.gbxR2_PgOption.PerformLayout();
      this.tabControl.ResumeLayout(false);
      this.tpRetF1.ResumeLayout(false);
      this.gbxR1_PgNo.ResumeLayout(false);
      this.gbxR1_PgNo.PerformLayout();
      this.gbxR1_PgOption.ResumeLayout(false);
      this.gbxR1_PgOption.PerformLayout();
      this.tpRetF2.ResumeLayout(false);
      this.gbxR2_PgNo.ResumeLayout(false);
      this.gbxR2_PgNo.PerformLayout();
      this.tpRetFe2.ResumeLayout(false);
      this.gbxRE2_PgNo.ResumeLayout(false);
      this.gbxRE2_PgNo.PerformLayout();
      this.gbxRE2_PgOption.ResumeLayout(false);
      this.gbxRE2_PgOption.PerformLayout();
      this.tpRetF2D.ResumeLayout(false);
      this.tpRetF2D.PerformLayout();
      this.tpRetF2E.ResumeLayout(false);
      this.gbxR2E_PgOption.ResumeLayout(false);
      this.gbxR2E_PgOption.PerformLayout();
      this.tpRetF3.ResumeLayout(false);
      this.gbxR3_PgNo.ResumeLayout(false);
      this.gbxR3_PgNo.PerformLayout();
      this.gbxR3_PgOption.ResumeLayout(false);
      this.gbxR3_PgOption.PerformLayout();
      this.tpRetFe3.ResumeLayout(false);
      this.gbxRe3_PgOption.ResumeLayout(false);
      this.gbxRe3_PgOption.PerformLayout();
      this.gbxRe3_PgNo.ResumeLayout(false);
      this.gbxRe3_PgNo.PerformLayout();
      this.tpRetSrvcTax.ResumeLayout(false);
      this.gbxSTxR_Period.ResumeLayout(false);
      this.gbxSTxR_Period.PerformLayout();
      this.tpDefault.ResumeLayout(false);
      this.tpRetF3B.ResumeLayout(false);
      this.gbxR3B_PgNo.ResumeLayout(false);
      this.gbxR3B_PgNo.PerformLayout();
      this.gbxOutputFormat.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    #region  CustomInit . . .

    /// <summary>
    /// Finishes setup after the designer runs: it sets tooltips, picks the single tab for mModule,
    /// wires the service-tax combo, tags the radios and binds the controls to the options. The Text
    /// check at the end comes after binding, so Text is the checked output format whatever the
    /// bound value selected.
    /// </summary>
    private void CustomInitialize()
    {
      // Styles Ok here; the call near the end of this method styles it again with a different
      // tooltip text.
      mGuiMngr.SetButtonProperties(btnOk, "Process Report with the Selected Options . . .", false, ConstBttn.KlrOk, "btnLoad", Cursors.Hand);

      // One ToolTip instance serves every control given a tip below.
      ToolTip ToltipReportPrefs = new ToolTip();
      ToltipReportPrefs.SetToolTip(rbOutputFormatText, "Prepares the REPORT in TEXT format  &  is suitable for Dot-Matrix Printers . . .");
      ToltipReportPrefs.SetToolTip(cbxPrintSpecialCharacters, "Keeping this Ticked, will take care of PAGE alignments like Condensed, Semicondensed etc. in TEXT Printing . . .");
      ToltipReportPrefs.SetToolTip(rbOutputFormatExcel_Csv, "Prepares the REPORT in 'csv' format  &  is suitable for EXCEL like Spreadsheets . . .");
      ToltipReportPrefs.SetToolTip(rbOutputFormatODT, "Prepares the REPORT in DOCUMENT format  &  is suitable for LASER / INKJET Printers . . .");

      // For  Page_Combos . . .
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo2, "Page - PART A - General");
      // These tips name the content behind each page box on the electronic Form 2 tab; page 2 gets
      // its tip on the line above.
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo3, "Page - Balnce Sheet");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo4, "Page - Profit & Loss A/c");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo5, "Page - Other Information (1)");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo6, "Page - Other Information (2)");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo7, "Page - PART B - Computation of Total Income");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo8, "Page - PART C - Computation of FBT");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo9, "Page - Schedule 1, 2");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo10, "Page - Schedule 3, 4");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo11, "Page - Schedule 5, 6, 7");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo12, "Page - Schedule 8, 9, 10");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo13, "Page - Schedule 11, 12, 13, 14, 15, 16");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo14, "Page - Schedule 17, 18");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo15, "Page - Schedule 19, 20, 21, 22");
      ToltipReportPrefs.SetToolTip(cbxRe2_PgNo16, "Page - Schedule 23, 24, 25");

      // For  Page_Combos . . .
      ToltipReportPrefs.SetToolTip(cbxRe3_PgNo2, "Page - PART A - General");
      ToltipReportPrefs.SetToolTip(cbxRe3_PgNo3, "Page - PART B - Computation of Total Income");
      ToltipReportPrefs.SetToolTip(cbxRe3_PgNo4, "Page - Schedule 1, 2, 3");
      ToltipReportPrefs.SetToolTip(cbxRe3_PgNo5, "Page - Schedule 4, 5, 6, 7");
      ToltipReportPrefs.SetToolTip(cbxRe3_PgNo6, "Page - Schedule 8, 9, 10, 11, 12");
      ToltipReportPrefs.SetToolTip(cbxRe3_PgNo7, "Page - Schedule 13, 14, 15, 16");

      // Fallback: any module not matched below, including the two unused cases, shows tpDefault
      // with its no-options label.
      TabPage lTabPage = tpDefault;

      if (mModule == eModules.RO_SrvcTxRet)
      {
        RoSrvcTxRet lTemp = (RoSrvcTxRet)(object)mRepOptions;
      }
      else
      {
        RoRetForms  lTemp = (RoRetForms)(object)mRepOptions;
      }

      // Maps the module to its tab; only the service-tax case does extra setup.
      switch (mModule)
      {
        case eModules.ITRe1:
          lTabPage = tpRetF1;
          break;
        case eModules.ITR2:
          lTabPage = tpRetF2;
          break;
        case eModules.ITRe2:
          lTabPage = tpRetFe2;
          break;
        case eModules.ITR2D:
          lTabPage = tpRetF2D;
          break;
        case eModules.ITR2E:
          lTabPage = tpRetF2E;
          break;
        case eModules.ITR3:
          lTabPage = tpRetF3;
          break;
        case eModules.ITRe3:
          lTabPage = tpRetFe3;
          break;
        case eModules.ITR3A:
          lTabPage = tpRetF3A;
          break;
        case eModules.RO_SrvcTxRet:
          lTabPage = tpRetSrvcTax;
          // The double cast through object compiles for any options type, but at run time it
          // throws InvalidCastException unless mRepOptions really is an RoSrvcTxRet.
          RoSrvcTxRet  lSrvcTaxRet = (RoSrvcTxRet)(object)mRepOptions;
          // Tags each period radio with an eSrvcTxRetPrd value, so DataEntryValid can read the
          // checked one back with GetCheckedRadioValue and the same "STxR_Period" string.
          WinFormsUtils.AssignRadioTags(this, "STxR_Period", System.Enum.GetNames(typeof(eSrvcTxRetPrd)), System.Enum.GetValues(typeof(eSrvcTxRetPrd)));
          // Binds the combo to the premises list: RegNo_Premise is the text shown, and
          // SelectedValue is Premise_Ctr, which DataEntryValid unboxes as int.
          cmbPremises.DataSource = lSrvcTaxRet.STaxRetInfo.Premises;
          cmbPremises.DisplayMember = "RegNo_Premise";
          cmbPremises.ValueMember = "Premise_Ctr";
          break;
        case eModules.ITR3B:
          lTabPage = tpRetF3B;
          break;

        //--------------
        // not  Utilised
        //--------------
        case eModules.RO_ReturnF1E:
          break;
        case eModules.RO_ReturnF2E2:
          break;
      }

      // Leaves exactly one tab. The designer adds all eleven pages, and clearing before adding
      // hides every form except the chosen one.
      tabControl.TabPages.Clear();        // Clear all Tabpages . . .
      tabControl.TabPages.Add(lTabPage);  //  Add Tabpage as Needed . . .
      // Colours only the tab that remains.
      mGuiMngr.SetTabPgKlr(new TabPage[] { lTabPage }, Constants.KlrScrn_DE, "");
      mGuiMngr.SetButtonProperties(btnOk, "Proceed for Reporting with the Selected Options . . .", false, ConstBttn.KlrOk, "btnLoad", Cursors.Hand);
      mGuiMngr.SetButtonProperties(btnCancel, "Cancel Reporting . . .", false, ConstBttn.KlrCancel, "btnCancel", Cursors.Hand);
      // Tags the three Report Type radios with eReportOutputFormat values, the same pairing
      // ClickBtnOk uses to read the choice back.
      WinFormsUtils.AssignRadioTags(this, "OutputFormat", System.Enum.GetNames(typeof(eReportOutputFormat)), System.Enum.GetValues(typeof(eReportOutputFormat)));
      // Links the controls to the options object once the tab and the radio tags are in place; the
      // lines after it then force Text as the checked format.
      mBindingForm.Bind(this, mRepOptions);
      mBindingForm.SetDataAttributes(this);

      //  Set default checked radios . . .   ( just  to be sure every report has atleast 1 radio checked )
      this.rbOutputFormatText.Checked  = true;
    }

    /// <summary>
    /// Calls EnableDocument(false): Document ends unchecked and disabled, while Text, Csv and the
    /// special-characters box are enabled.
    /// </summary>
    public void DisableDocument()
    {
      EnableDocument(false);
    }

    /// <summary>
    /// Calls EnableDocument(true): Document ends enabled and checked, while Text, Csv and the
    /// special-characters box are disabled.
    /// </summary>
    public void DisableText()
    {
      EnableDocument(true);
    }

    private void EnableDocument(bool pEnable)
    {
      // The chained assignment gives Checked and Enabled the same value; with true, checking
      // Document also clears Text and Csv in the same group.
      rbOutputFormatODT.Enabled = rbOutputFormatODT.Checked = pEnable;
      // The text-only controls always get the opposite of pEnable.
      this.rbOutputFormatText.Enabled = rbOutputFormatExcel_Csv.Enabled = this.cbxPrintSpecialCharacters.Enabled = !pEnable;
    }
    #endregion

    #region  Various  Events . . .

    #region  Button  Events . . .

    /// <summary>
    /// Acts only when validation passes. Otherwise the dialog stays open, and the options hold
    /// nothing new beyond what DataEntryValid already wrote.
    /// </summary>
    private void ClickBtnOk(object sender, EventArgs e)
    {
      if (DataEntryValid())
      {
        //****************************************************
        //  We can  Go ahead with  -  AutoBinding   in   WinForms
        //****************************************************
        mBindingForm.WriteValue(this, mRepOptions);

        // Assigned after WriteValue, so the checked Report Type radio decides OutputFormat
        // whatever the binding copied.
        mRepOptions.OutputFormat = (eReportOutputFormat)WinFormsUtils.GetCheckedRadioValue<eReportOutputFormat>(this, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)));
        // Setting DialogResult on a modal form closes it and hands OK to the caller.
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
    }

    /// <summary>
    /// Besides checking, this writes the service-tax period and premise into the options, before
    /// WriteValue runs in ClickBtnOk. lValid is set false only when the service-tax return has no
    /// premise selected.
    /// </summary>
    private bool DataEntryValid()
    {
      bool lValid = true;

      // Only the service-tax case does any work; every other listed module, and any unlisted one,
      // passes with lValid still true.
      switch (mModule)
      {
        case eModules.RO_ReturnF1:
          break;
        case eModules.RO_ReturnF1E:
          break;
        case eModules.RO_ReturnF2:
          break;
        case eModules.RO_ReturnF2e:
          break;
        case eModules.RO_ReturnF2E2:
          break;
        case eModules.RO_ReturnF3:
          break;
        case eModules.RO_ReturnF3e:
          break;
        case eModules.RO_ReturnF3A:
          break;
        case eModules.RO_SrvcTxRet:
          RoSrvcTxRet lSrvcTaxRet = (RoSrvcTxRet)(object)mRepOptions;
          // The period is written before the premise check, so it is stored even when the entry is
          // refused.
          lSrvcTaxRet.STxR_Period = (eSrvcTxRetPrd)WinFormsUtils.GetCheckedRadioValue<eSrvcTxRetPrd>(this, "STxR_Period", System.Enum.GetNames(typeof(eSrvcTxRetPrd)));
          // Needs a selected premise. With an empty premises list SelectedValue is null, so the
          // entry is refused and the dialog stays open.
          if (cmbPremises.SelectedValue == null)
          {
            MessageBox.Show("Please select a Premise . . .");
            lValid = false;
          }
          else
            lSrvcTaxRet.SelectedPremise = (int)cmbPremises.SelectedValue;
          break;
        case eModules.RO_ReturnF2D:
          break;
        case eModules.RO_ReturnF2E:
          break;
        case eModules.RO_ReturnF3B:
          break;
      }
      return lValid;
    }

    #endregion  Button  Events . . .

    #region  Various  Checked  Events . . .

    #region ReturnForm_1

    /// <summary>
    /// Runs for every radio in the Form 1 Select group. It never tests Checked, so it also runs for
    /// the radio losing its check. Each run first clears all page boxes, so only the last call
    /// decides what stays checked. Example: choosing Even leaves Acknowledgement, 4, 6, 8, 10, 12
    /// and 14 checked and clears 3 through 13.
    /// </summary>
    private void ccR1_SelectPgOptn(Object sender, EventArgs e)
    {
      Control lControl = (Control)sender;
      // Clearing first keeps the choices exclusive; without it, switching from All to Odd would
      // leave the even pages checked.
      this.SetCbxR1All(false);

      // Multiple Pages keeps only Acknowledgement checked and leaves the page choice to the user.
      if (lControl.Equals(this.rbR1_PgOptionMultiple))
      {
        this.cbxR1_PgNoAck.Checked = true;
        return;
      }
      // All is the union of the even and odd sets.
      if (lControl.Equals(this.rbR1_PgOptionAll))
      {
        SetCbxR1Even(true);
        SetCbxR1Odd(true);
        return;
      }
      if (lControl.Equals(this.rbR1_PgOptionEven))
      {
        SetCbxR1Even(true);
        return;
      }

      // The last test needs no return; a sender matching none of the four only clears the boxes.
      if (lControl.Equals(this.rbR1_PgOptionOdd))
        SetCbxR1Odd(true);
    }

    /// <summary>
    /// Clears or sets both sets; Acknowledgement is in each, so it ends with bVal either way.
    /// </summary>
    private void SetCbxR1All(bool bVal)
    {
      SetCbxR1Odd(bVal);
      SetCbxR1Even(bVal);
    }

    /// <summary>
    /// Acknowledgement plus the even pages 4 to 14; this tab has no box for page 2.
    /// </summary>
    private void SetCbxR1Even(bool bVal)
    {
      this.cbxR1_PgNoAck.Checked = bVal;
      this.cbxR1_PgNo4.Checked = bVal;
      this.cbxR1_PgNo6.Checked = bVal;
      this.cbxR1_PgNo8.Checked = bVal;
      this.cbxR1_PgNo10.Checked = bVal;
      this.cbxR1_PgNo12.Checked = bVal;
      this.cbxR1_PgNo14.Checked = bVal;
    }

    /// <summary>
    /// Acknowledgement plus the odd pages 3 to 13.
    /// </summary>
    private void SetCbxR1Odd(bool bVal)
    {
      this.cbxR1_PgNoAck.Checked = bVal;
      this.cbxR1_PgNo3.Checked = bVal;
      this.cbxR1_PgNo5.Checked = bVal;
      this.cbxR1_PgNo7.Checked = bVal;
      this.cbxR1_PgNo9.Checked = bVal;
      this.cbxR1_PgNo11.Checked = bVal;
      this.cbxR1_PgNo13.Checked = bVal;
    }

    #endregion ReturnForm_1

    #region ReturnForm_2

    /// <summary>
    /// Same scheme as Form 1, applied to the Form 2 boxes: Acknowledgement and pages 3 to 11.
    /// </summary>
    private void ccR2_SelectPgOptn(Object sender, EventArgs e)
    {
      Control lControl = (Control)sender;
      this.SetCbxR2All(false);

      if (lControl.Equals(this.rbR2_PgOptionMultiple))
      {
        this.cbxR2_PgNoAck.Checked = true;
        return;
      }
      if (lControl.Equals(this.rbR2_PgOptionAll))
      {
        SetCbxR2Even(true);
        SetCbxR2Odd(true);
        return;
      }
      if (lControl.Equals(this.rbR2_PgOptionEven))
      {
        SetCbxR2Even(true);
        return;
      }

      if (lControl.Equals(this.rbR2_PgOptionOdd))
        SetCbxR2Odd(true);
    }

    private void SetCbxR2All(bool bVal)
    {
      SetCbxR2Odd(bVal);
      SetCbxR2Even(bVal);
    }

    /// <summary>
    /// Even set: Acknowledgement, 4, 6, 8 and 10.
    /// </summary>
    private void SetCbxR2Even(bool bVal)
    {
      this.cbxR2_PgNoAck.Checked = bVal;
      this.cbxR2_PgNo4.Checked = bVal;
      this.cbxR2_PgNo6.Checked = bVal;
      this.cbxR2_PgNo8.Checked = bVal;
      this.cbxR2_PgNo10.Checked = bVal;
    }

    /// <summary>
    /// Odd set: Acknowledgement, 3, 5, 7, 9 and 11.
    /// </summary>
    private void SetCbxR2Odd(bool bVal)
    {
      this.cbxR2_PgNoAck.Checked = bVal;
      this.cbxR2_PgNo3.Checked = bVal;
      this.cbxR2_PgNo5.Checked = bVal;
      this.cbxR2_PgNo7.Checked = bVal;
      this.cbxR2_PgNo9.Checked = bVal;
      this.cbxR2_PgNo11.Checked = bVal;
    }

    #endregion ReturnForm_2

    #region ReturnForm_2e

    /// <summary>
    /// Same scheme for the electronic Form 2 tab, whose boxes run from page 2 to page 16.
    /// </summary>
    private void ccRe2_SelectPgOptn(Object sender, EventArgs e)
    {
      Control lControl = (Control)sender;
      this.SetCbxRe2All(false);

      if (lControl.Equals(this.rbRe2_PgOptionMultiple))
      {
        this.cbxRe2_PgNoAck.Checked = true;
        return;
      }
      if (lControl.Equals(this.rbRe2_PgOptionAll))
      {
        SetCbxRe2Even(true);
        SetCbxRe2Odd(true);
        return;
      }
      if (lControl.Equals(this.rbRe2_PgOptionEven))
      {
        SetCbxRe2Even(true);
        return;
      }

      if (lControl.Equals(this.rbRe2_PgOptionOdd))
        SetCbxRe2Odd(true);
    }

    private void SetCbxRe2All(bool bVal)
    {
      SetCbxRe2Odd(bVal);
      SetCbxRe2Even(bVal);
    }

    /// <summary>
    /// Here page 2 counts as even, so Even checks Acknowledgement and 2, 4 and so on up to 16: nine
    /// boxes in all.
    /// </summary>
    private void SetCbxRe2Even(bool bVal)
    {
      this.cbxRe2_PgNoAck.Checked = bVal;
      this.cbxRe2_PgNo2.Checked = bVal;
      this.cbxRe2_PgNo4.Checked = bVal;
      this.cbxRe2_PgNo6.Checked = bVal;
      this.cbxRe2_PgNo8.Checked = bVal;
      this.cbxRe2_PgNo10.Checked = bVal;
      this.cbxRe2_PgNo12.Checked = bVal;
      this.cbxRe2_PgNo14.Checked = bVal;
      this.cbxRe2_PgNo16.Checked = bVal;
    }

    /// <summary>
    /// Odd set: Acknowledgement and the odd pages 3 to 15, eight boxes in all.
    /// </summary>
    private void SetCbxRe2Odd(bool bVal)
    {
      this.cbxRe2_PgNoAck.Checked = bVal;
      this.cbxRe2_PgNo3.Checked = bVal;
      this.cbxRe2_PgNo5.Checked = bVal;
      this.cbxRe2_PgNo7.Checked = bVal;
      this.cbxRe2_PgNo9.Checked = bVal;
      this.cbxRe2_PgNo11.Checked = bVal;
      this.cbxRe2_PgNo13.Checked = bVal;
      this.cbxRe2_PgNo15.Checked = bVal;
    }
    #endregion ReturnForm_2e

    #region ReturnForm_3

    /// <summary>
    /// Same scheme for Form 3, pages 3 to 9.
    /// </summary>
    private void ccR3_SelectPgOptn(Object sender, EventArgs e)
    {
      Control lControl = (Control)sender;
      this.SetCbxR3All(false);

      if (lControl.Equals(this.rbR3_PgOptionMultiple))
      {
        this.cbxR3_PgNoAck.Checked = true;
        return;
      }
      if (lControl.Equals(this.rbR3_PgOptionAll))
      {
        SetCbxR3Even(true);
        SetCbxR3Odd(true);
        return;
      }
      if (lControl.Equals(this.rbR3_PgOptionEven))
      {
        SetCbxR3Even(true);
        return;
      }

      if (lControl.Equals(this.rbR3_PgOptionOdd))
        SetCbxR3Odd(true);
    }

    private void SetCbxR3All(bool bVal)
    {
      SetCbxR3Odd(bVal);
      SetCbxR3Even(bVal);
    }

    /// <summary>
    /// Even set: Acknowledgement, 4, 6 and 8.
    /// </summary>
    private void SetCbxR3Even(bool bVal)
    {
      this.cbxR3_PgNoAck.Checked = bVal;
      this.cbxR3_PgNo4.Checked = bVal;
      this.cbxR3_PgNo6.Checked = bVal;
      this.cbxR3_PgNo8.Checked = bVal;
    }

    /// <summary>
    /// Odd set: Acknowledgement, 3, 5, 7 and 9; with All, all eight boxes end checked.
    /// </summary>
    private void SetCbxR3Odd(bool bVal)
    {
      this.cbxR3_PgNoAck.Checked = bVal;
      this.cbxR3_PgNo3.Checked = bVal;
      this.cbxR3_PgNo5.Checked = bVal;
      this.cbxR3_PgNo7.Checked = bVal;
      this.cbxR3_PgNo9.Checked = bVal;
    }

    #endregion ReturnForm_3

    #region ReturnForm_3e

    /// <summary>
    /// Same scheme for the electronic Form 3 tab, pages 2 to 7.
    /// </summary>
    private void ccRe3_SelectPgOptn(Object sender, EventArgs e)
    {
      Control lControl = (Control)sender;
      this.SetCbxRe3All(false);

      if (lControl.Equals(this.rbRe3_PgOptionMultiple))
      {
        this.cbxRe3_PgNoAck.Checked = true;
        return;
      }
      if (lControl.Equals(this.rbRe3_PgOptionAll))
      {
        SetCbxRe3Even(true);
        SetCbxRe3Odd(true);
        return;
      }
      if (lControl.Equals(this.rbRe3_PgOptionEven))
      {
        SetCbxRe3Even(true);
        return;
      }

      if (lControl.Equals(this.rbRe3_PgOptionOdd))
        SetCbxRe3Odd(true);
    }

    private void SetCbxRe3All(bool bVal)
    {
      SetCbxRe3Odd(bVal);
      SetCbxRe3Even(bVal);
    }

    /// <summary>
    /// Page 2 is in the even set: Acknowledgement, 2, 4 and 6.
    /// </summary>
    private void SetCbxRe3Even(bool bVal)
    {
      this.cbxRe3_PgNoAck.Checked = bVal;
      this.cbxRe3_PgNo2.Checked = bVal;
      this.cbxRe3_PgNo4.Checked = bVal;
      this.cbxRe3_PgNo6.Checked = bVal;
    }

    /// <summary>
    /// Odd set: Acknowledgement, 3, 5 and 7.
    /// </summary>
    private void SetCbxRe3Odd(bool bVal)
    {
      this.cbxRe3_PgNoAck.Checked = bVal;
      this.cbxRe3_PgNo3.Checked = bVal;
      this.cbxRe3_PgNo5.Checked = bVal;
      this.cbxRe3_PgNo7.Checked = bVal;
    }

    #endregion ReturnForm_3e

    #region ReturnForm_3A

    /// <summary>
    /// Same scheme for Form 3A, pages 3 to 13.
    /// </summary>
    private void ccR3A_SelectPgOptn(Object sender, EventArgs e)
    {
      Control lControl = (Control)sender;
      this.SetCbxR3AAll(false);

      if (lControl.Equals(this.rbR3A_PgOptionMultiple))
      {
        this.cbxR3A_PgNoAck.Checked = true;
        return;
      }
      if (lControl.Equals(this.rbR3A_PgOptionAll))
      {
        SetCbxR3AEven(true);
        SetCbxR3AOdd(true);
        return;
      }
      if (lControl.Equals(this.rbR3A_PgOptionEven))
      {
        SetCbxR3AEven(true);
        return;
      }

      if (lControl.Equals(this.rbR3A_PgOptionOdd))
        SetCbxR3AOdd(true);
    }

    private void SetCbxR3AAll(bool bVal)
    {
      SetCbxR3AOdd(bVal);
      SetCbxR3AEven(bVal);
    }

    /// <summary>
    /// Even set: Acknowledgement and the even pages 4 to 12.
    /// </summary>
    private void SetCbxR3AEven(bool bVal)
    {
      this.cbxR3A_PgNoAck.Checked = bVal;
      this.cbxR3A_PgNo4.Checked = bVal;
      this.cbxR3A_PgNo6.Checked = bVal;
      this.cbxR3A_PgNo8.Checked = bVal;
      this.cbxR3A_PgNo10.Checked = bVal;
      this.cbxR3A_PgNo12.Checked = bVal;
    }

    /// <summary>
    /// Odd set: Acknowledgement and the odd pages 3 to 13; with All, every one of the twelve boxes
    /// ends checked.
    /// </summary>
    private void SetCbxR3AOdd(bool bVal)
    {
      this.cbxR3A_PgNoAck.Checked = bVal;
      this.cbxR3A_PgNo3.Checked = bVal;
      this.cbxR3A_PgNo5.Checked = bVal;
      this.cbxR3A_PgNo7.Checked = bVal;
      this.cbxR3A_PgNo9.Checked = bVal;
      this.cbxR3A_PgNo11.Checked = bVal;
      this.cbxR3A_PgNo13.Checked = bVal;
    }

    #endregion ReturnForm_3A

    #endregion  ckbValueChanged . . .
    #endregion Various  Events . . .
  }

}
#endregion  Class_FrmRepOptsReturn
