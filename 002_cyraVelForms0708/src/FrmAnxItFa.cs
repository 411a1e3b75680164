/*
 * Edits one year's financial annexure figures for the current client in a tabbed dialog. There are
 * four fixed-row grids: balance sheet, P & L, other info and quantitative details. Three more
 * grids hold free-form trading, raw material and finished goods item rows. When the form is first
 * shown, RetrieveData loads one ItFaInfo into seven List fields, each wrapped by a BindingList
 * that feeds a grid, so grid edits and CSV imports both land in those lists. Cell edits, item-row
 * deletes and imports set a shared dirty flag that enables Save. DoSave then rebuilds an ItFaInfo
 * from the lists, and FrmClosing offers to save while the flag is set. Balance sheet and P & L
 * totals are recomputed from their lists when a row of those grids is validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using abstraction.tattva.csv;
using cyraVel.Common;
using abstraction.tattva.winforms;
using cyraVel.Library;

namespace cyraVel.Forms0708 {

    /// <summary>
    /// The form owns its data lists for its whole lifetime. The constructor only stores the client
    /// interface, its two managers and the year. Data is loaded on the Shown event, not at
    /// construction, so the lists and binding lists stay empty or null until the form is displayed.
    /// </summary>
    public class FrmAnxItFa : Form {
        // Variables
        private Boolean mCloseThisForm = false;
        /// <summary>
        /// Backing field of the ControlsChanged property. True means the lists hold changes not yet
        /// saved, and it gates both DoSave and the save prompt in FrmClosing.
        /// </summary>
        private Boolean mControlsChanged = false;
        /// <summary>
        /// Year key passed to ItFaRetrieve and to the ItFaInfo built on save. The constructor
        /// always overwrites the default of 1.
        /// </summary>
        private Int32 mYear_CN = 1;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        /// <summary>
        /// Backing lists for the four fixed-row grids. DoSave reads only these lists, so a value
        /// reaches the database only if it is in one of them.
        /// </summary>
        private List<Anx_ItFa> mFaBs = new List<Anx_ItFa>();
        private List<Anx_ItFa> mFaPl = new List<Anx_ItFa>();
        private List<Anx_ItFa> mFaOi = new List<Anx_ItFa>();
        private List<Anx_ItFa> mFaQd = new List<Anx_ItFa>();
        /// <summary>
        /// Each BindingList is built over the matching List, so edits made through a grid change
        /// that List directly. They are created in RetrieveData and are null before it runs, so the
        /// import methods depend on a completed load.
        /// </summary>
        private BindingList<Anx_ItFa> mblFaBs;
        private BindingList<Anx_ItFa> mblFaPl;
        private BindingList<Anx_ItFa> mblFaOi;
        private BindingList<Anx_ItFa> mblFaQd;
        /// <summary>
        /// Backing lists for the item grids, whose rows users may add and delete. CSV imports
        /// append to these lists rather than replacing them.
        /// </summary>
        private List<Anx_ItFaQd> mQdTrdg = new List<Anx_ItFaQd>();
        private List<Anx_ItFaQd> mQdRm = new List<Anx_ItFaQd>();
        private List<Anx_ItFaQd> mQdFg = new List<Anx_ItFaQd>();
        private BindingList<Anx_ItFaQd> mBlQdTrdg;
        private BindingList<Anx_ItFaQd> mBlQdRm;
        private BindingList<Anx_ItFaQd> mBlQdFg;
        private IContainer components;
        private TabControl tabControl;
        private TabPage tpBs;
        private Label lblBs;
        private DataGridView dgvFaBs;
        private TabPage tpPl;
        private TabPage tpOi;
        private Label lblPl;
        private DataGridView dgvFaPl;
        private Label lblOi;
        private DataGridView dgvFaOi;
        private Button btnImportCsv;
        private Button btnSave;
        private DataGridViewTextBoxColumn dgvcBsFa_Desc;
        private DataGridViewTextBoxColumn dgvcBsFa_Amt;
        private DataGridViewTextBoxColumn dgvcPlFa_Desc;
        private DataGridViewTextBoxColumn dgvcPlFa_Amt;
        private DataGridViewTextBoxColumn dgvcOiFa_Desc;
        private DataGridViewTextBoxColumn dgvcOiFa_Amt;
        private OpenFileDialog ofdCsvImport;
        private TabPage tpQd;
        private Label lblQd;
        private DataGridView dgvFaQd;
        private DataGridViewTextBoxColumn dgvcQdFa_Desc;
        private DataGridViewTextBoxColumn dgvcQdFa_Amt;
        private TextBox tbAsset;
        private Label lblAsset;
        private TextBox tbLiab;
        private Label lblLiab;
        private TextBox tbPlPbt;
        private Label lblPlPbt;
        private TextBox tbPlDr;
        private Label lblPlDr;
        private TextBox tbPlCr;
        private Label lblPlCr;
        private TabPage tpQdTrdg;
        private TabPage tpQdRm;
        private TabPage tpQdFg;
        private DataGridView dgvQdRm;
        private Label lblQdRm;
        private DataGridView dgvQdTrdg;
        private DataGridViewTextBoxColumn dgvcTgItm_Name;
        private DataGridViewComboBoxColumn dgvcTgItm_Unit;
        private DataGridViewTextBoxColumn dgvcTgOpng_Stk;
        private DataGridViewTextBoxColumn dgvcTgPrchs_Prv;
        private DataGridViewTextBoxColumn dgvcTgSales;
        private DataGridViewTextBoxColumn dgvcTgClsg_Stk;
        private DataGridViewTextBoxColumn dgvcTgShortg_Xcs;
        private Label lblQdTrdg;
        private DataGridView dgvQdFg;
        private Label lblQdFg;
        private Label lblMssg;
        private DataGridViewTextBoxColumn dgvcRmItm_Name;
        private DataGridViewComboBoxColumn dgvcRmItm_Unit;
        private DataGridViewTextBoxColumn dgvcRmOpng_Stk;
        private DataGridViewTextBoxColumn dgvcRmPrchs_Prv;
        private DataGridViewTextBoxColumn dgvcRmPrvs_Cnsmptn;
        private DataGridViewTextBoxColumn dgvcRmSales;
        private DataGridViewTextBoxColumn dgvcRmClsg_Stk;
        private DataGridViewTextBoxColumn dgvcRmYld_Fp;
        private DataGridViewTextBoxColumn dgvcRmYld_Pc;
        private DataGridViewTextBoxColumn dgvcRmShortg_Xcs;
        private DataGridViewTextBoxColumn dgvcFgItm_Name;
        private DataGridViewComboBoxColumn dgvcFgItm_Unit;
        private DataGridViewTextBoxColumn dgvcFgOpng_Stk;
        private DataGridViewTextBoxColumn dgvcFgPrchs_Prv;
        private DataGridViewTextBoxColumn dgvcFgPrvs_Cnsmptn;
        private DataGridViewTextBoxColumn dgvcFgSales;
        private DataGridViewTextBoxColumn dgvcFgClsg_Stk;
        private DataGridViewTextBoxColumn dgvcFgShortg_Xcs;

        // Constructor
        public FrmAnxItFa(
                iClientInterface pClientInterface,
                Int32 pYear_CN) {
            // The managers are read from the client interface once here, and all later calls go
            // through these fields.
            this.mClientInterface = pClientInterface;
            this.mDataMngr = mClientInterface.DataManager;
            this.mGuiMngr = mClientInterface.GuiManager;
            this.mYear_CN = pYear_CN;

            // InitializeComponent must run first because CustomInitialize configures the controls
            // it creates.
            this.InitializeComponent();
            this.CustomInitialize();
        }

        /// <summary>
        /// Applies settings the designer does not hold: manual column binding, shared form and
        /// button styling, unit lists for the three combo columns, tab page styling and a notice
        /// appended to lblMssg. It also hooks RowsRemoved on the three item grids, the only grids
        /// that allow deleting rows, so a delete marks the form dirty. The work runs between
        /// SuspendLayout and ResumeLayout so the layout is redone once at the end.
        /// </summary>
        private void CustomInitialize() {
            // With AutoGenerateColumns off, each grid shows only its designer columns, matched to
            // row properties by DataPropertyName. Left on, every public property of the row types
            // would also get a column.
            SuspendLayout();
            // 01 dgvFaBs
            this.dgvFaBs.AutoGenerateColumns = false;
            // 02 dgvFaPl
            this.dgvFaPl.AutoGenerateColumns = false;
            // 03 dgvFaOi
            this.dgvFaOi.AutoGenerateColumns = false;
            // 04 dgvFaQd
            this.dgvFaQd.AutoGenerateColumns = false;
            // 05 dgvQdTrdg
            this.dgvQdTrdg.AutoGenerateColumns = false;
            // 06 dgvQdRm
            this.dgvQdRm.AutoGenerateColumns = false;
            // 07 dgvQdFg
            this.dgvQdFg.AutoGenerateColumns = false;
            // 08
            this.mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            // btnSave's enabled state is later driven by RetrieveData, which turns it off after
            // loading, and by ControlsChangedHandler, which turns it on.
            this.mGuiMngr.SetButtonProperties(
                this.btnSave,
                Messages.Gui_ToolTip_BtnSave,
                false,
                ConstBttn.KlrSave,
                "btnSave",
                Cursors.Hand
                );
            // The import button gets the same styling call. Which tab it acts on is decided at
            // click time by ClickBtnImport.
            this.mGuiMngr.SetButtonProperties(
                this.btnImportCsv,
                Messages.FrmAnxFbt_TTipErrImportXcelFile,
                false,
                ConstBttn.KlrLoad,
                "btnLoad",
                Cursors.Hand
                );
            // 09
            ListControlItem.AssignListToDgvcCombo(
                 this.dgvcTgItm_Unit,
                 UtilsMain.StringPairs(QdUnits.sDesc, QdUnits.iValue, false)
                 );
            // All three unit combo columns receive the same unit description/value pairs from
            // QdUnits. Imported units pass through QdUnits.GetValidCode in RefineData before they
            // reach these columns.
            ListControlItem.AssignListToDgvcCombo(
                 this.dgvcRmItm_Unit,
                 UtilsMain.StringPairs(QdUnits.sDesc, QdUnits.iValue, false)
                 );
            // A unit value that is not in the combo's list raises the grid's DataError event,
            // which every grid routes to DataErrDgv.
            ListControlItem.AssignListToDgvcCombo(
                 this.dgvcFgItm_Unit,
                 UtilsMain.StringPairs(QdUnits.sDesc, QdUnits.iValue, false)
                 );
            // 10
            this.mGuiMngr.SetTabPgKlr(
                new TabPage[] {
                    tpBs,tpPl,tpOi, tpQd, 
                    tpQdTrdg, tpQdRm, tpQdFg },
                Constants.KlrScrn_DE,
                String.Empty);
            // 11
            lblMssg.Text += "\n\nThis PAGE will be Deleted soon";
            // 12
            foreach (DataGridView dgv in new DataGridView[] { dgvQdFg, dgvQdRm, dgvQdTrdg })
                dgv.RowsRemoved += new DataGridViewRowsRemovedEventHandler(ControlsChangedHandler);
            // 99
            ResumeLayout(false);
        }

        /// <summary>
        /// Loads the year's ItFaInfo and binds each section to its grid. The fixed sections go
        /// through ConstructGridDisplayData with a code prefix ('ItBs', 'ItPl', 'ItOi', 'ItQd');
        /// the item sections are bound as retrieved. The method is meant to run once: AddRange
        /// appends to the lists and the CellValueChanged handlers are added again on each call, so
        /// a second call would duplicate rows and handlers.
        /// </summary>
        private void RetrieveData() {
            // Any exception, in retrieval or in binding, goes to HandleException and marks the
            // form for closing. Sections after the failing step stay unbound.
            try {
                // 01 Balance Sheet
                ItFaInfo itFaInfo = this.mDataMngr.ItFaRetrieve(this.mYear_CN);
                // The balance sheet uses the two-argument overload, while the other three fixed
                // sections pass an empty string array as a third argument.
                Anx_ItFa[] lFaBs = Anx_ItFa.ConstructGridDisplayData(
                    itFaInfo.FaBs,
                    "ItBs");
                // The list is filled before the BindingList wraps it, so the grid sees all rows as
                // soon as DataSource is set.
                this.mFaBs.AddRange(lFaBs);
                this.mblFaBs = new BindingList<Anx_ItFa>(this.mFaBs);
                this.dgvFaBs.DataSource = this.mblFaBs;

                // 02 P & L
                String[] Ps_X = new String[0];
                Anx_ItFa[] lFaPl = Anx_ItFa.ConstructGridDisplayData(
                    ((ItFaInfo)itFaInfo).FaPl,
                    "ItPl",
                    Ps_X);
                this.mFaPl.AddRange(lFaPl);
                this.mblFaPl = new BindingList<Anx_ItFa>(this.mFaPl);
                this.dgvFaPl.DataSource = this.mblFaPl;

                // 03 Other Info
                Anx_ItFa[] lFaOi = Anx_ItFa.ConstructGridDisplayData(
                    ((ItFaInfo)itFaInfo).FaOi,
                    "ItOi",
                    Ps_X);
                this.mFaOi.AddRange(lFaOi);
                this.mblFaOi = new BindingList<Anx_ItFa>(this.mFaOi);
                this.dgvFaOi.DataSource = this.mblFaOi;

                // 04 Q Details
                Anx_ItFa[] lFaQd = Anx_ItFa.ConstructGridDisplayData(
                    ((ItFaInfo)itFaInfo).FaQd,
                    "ItQd",
                    Ps_X);
                this.mFaQd.AddRange(lFaQd);
                this.mblFaQd = new BindingList<Anx_ItFa>(this.mFaQd);
                this.dgvFaQd.DataSource = this.mblFaQd;

                // 05 - Trdg
                this.mQdTrdg.AddRange(
                    ((ItFaInfo)itFaInfo).FaQdTrdg);
                // Item rows are bound as they come from ItFaInfo, with no display-building step,
                // and users may add to and delete them in the grid.
                this.mBlQdTrdg = new BindingList<Anx_ItFaQd>(
                    this.mQdTrdg);
                this.dgvQdTrdg.DataSource = this.mBlQdTrdg;

                // 06 - RM
                this.mQdRm.AddRange(
                    ((ItFaInfo)itFaInfo).FaQdRm);
                this.mBlQdRm = new BindingList<Anx_ItFaQd>(
                    this.mQdRm);
                this.dgvQdRm.DataSource = this.mBlQdRm;

                // 07 - FG
                this.mQdFg.AddRange(
                    ((ItFaInfo)itFaInfo).FaQdFg);
                this.mBlQdFg = new BindingList<Anx_ItFaQd>(
                    this.mQdFg);
                this.dgvQdFg.DataSource = this.mBlQdFg;

                // 99 --------------->
                this.dgvFaBs.CellValueChanged +=
                    new DataGridViewCellEventHandler(ControlsChangedHandler);
                // The CellValueChanged handlers are attached only after every DataSource is set,
                // so values written by binding itself do not mark the form dirty.
                this.dgvFaPl.CellValueChanged +=
                    new DataGridViewCellEventHandler(ControlsChangedHandler);
                this.dgvFaOi.CellValueChanged +=
                    new DataGridViewCellEventHandler(ControlsChangedHandler);
                this.dgvFaQd.CellValueChanged +=
                    new DataGridViewCellEventHandler(ControlsChangedHandler);
                this.dgvQdTrdg.CellValueChanged +=
                    new DataGridViewCellEventHandler(ControlsChangedHandler);
                this.dgvQdRm.CellValueChanged +=
                    new DataGridViewCellEventHandler(ControlsChangedHandler);
                this.dgvQdFg.CellValueChanged +=
                    new DataGridViewCellEventHandler(ControlsChangedHandler);
                // P & L totals are filled from the loaded list right away. The balance sheet boxes
                // are first filled when a balance sheet row is validated.
                this.ShowTot_PL(this.mFaPl.ToArray());
                // Cleared after binding so that any change event raised while loading does not
                // count as a user edit. Save stays off until the first real change.
                this.ControlsChanged = false;
                this.btnSave.Enabled = false;
            }
            catch (Exception e) {
                this.mClientInterface.HandleException(e);
                // ShownFrmAnxItFa reads this flag right after RetrieveData returns and closes the
                // form.
                this.mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Runs once, when the form is first displayed. It cycles through the tab pages, loads
        /// data, then either closes the form when loading failed or leaves it open with a clean
        /// dirty flag.
        /// </summary>
        private void ShownFrmAnxItFa(Object sender, EventArgs e) {
            Utils_Gui.CycleThroughTabPages(this.tabControl);
            this.RetrieveData();
            if (this.mCloseThisForm)
                this.Close();
            // The dirty flag is cleared again after loading, so the form opens with nothing to
            // save.
            this.mControlsChanged = false;
        }

        /// <summary>
        /// Plain wrapper over mControlsChanged. Setting it does not touch btnSave, so callers that
        /// clear the flag leave the button's enabled state as it is.
        /// </summary>
        private Boolean ControlsChanged {
            get { return this.mControlsChanged; }
            set { this.mControlsChanged = value; }
        }

        /// <summary>
        /// Shared by CellValueChanged, RowsRemoved and direct calls from the import methods. Its
        /// EventArgs parameter lets one method serve both grid delegate types. It always marks the
        /// form dirty and enables Save.
        /// </summary>
        private void ControlsChangedHandler(Object pSender, EventArgs pEvent) {
            this.ControlsChanged = true;
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// The result of DoSave is not used here; failures are already reported through
        /// HandleException inside DoSave.
        /// </summary>
        private void ClickBtnSave(object sender, EventArgs e) {
            this.DoSave();
        }

        /// <summary>
        /// Returns true when nothing was changed or the save succeeded, and false only when an
        /// exception was caught. FrmClosing relies on this to keep the form open after a failed
        /// save. A fresh ItFaInfo for the year is filled from all seven lists, each reduced to rows
        /// whose RowHasValue is true, then stamped through SetDefaults with the current client's
        /// Cust_Id before ItFaSave.
        /// </summary>
        private bool DoSave() {
            Boolean returnValue = true;
            if (this.ControlsChanged) {
                try {
                    ItFaInfo itFaInfo = new ItFaInfo(
                        this.mYear_CN);
                    itFaInfo.FaBs = this.FilterBadDataBeforeSaveMn(
                        this.mFaBs);
                    itFaInfo.FaPl = this.FilterBadDataBeforeSaveMn(
                        this.mFaPl);
                    itFaInfo.FaOi = this.FilterBadDataBeforeSaveMn(
                            this.mFaOi);
                    itFaInfo.FaQd = this.FilterBadDataBeforeSaveMn(
                        this.mFaQd);
                    itFaInfo.FaQdTrdg = this.FilterBadDataBeforeSaveMnQd(
                        this.mQdTrdg);
                    itFaInfo.FaQdRm = this.FilterBadDataBeforeSaveMnQd(
                        this.mQdRm);
                    itFaInfo.FaQdFg = this.FilterBadDataBeforeSaveMnQd(
                        this.mQdFg);
                    itFaInfo.SetDefaults(
                        this.mClientInterface.CurrentClient.Cust_Id);
                    // The confirmation, clearing the dirty flag and switching to tab 0 happen only
                    // after ItFaSave returns. If ItFaSave throws, all three are skipped and the
                    // form stays dirty.
                    this.mDataMngr.ItFaSave(itFaInfo);
                    String custCd = this.mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show(
                        "FA Module for Client  '" + custCd + "'  Saved . . .",
                        Messages.Gen_HdgModuleSaved,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    this.ControlsChanged = false;
                    // Index 0 is the Balance Sheet tab, because the designer adds tpBs to the tab
                    // control first.
                    this.tabControl.SelectedIndex = 0;
                }
                catch (Exception e) {
                    returnValue = false;
                    this.mClientInterface.HandleException(e);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Keeps rows whose RowHasValue is true, in their original order, and returns them as a new
        /// array. The backing list itself is unchanged, so blank rows stay visible after saving. An
        /// empty list gives an empty array.
        /// </summary>
        private Anx_ItFa[] FilterBadDataBeforeSaveMn(
            List<Anx_ItFa> pList) {
            List<Anx_ItFa> lList = new List<Anx_ItFa>();
            foreach (Anx_ItFa stkQty in pList)
                if (stkQty.RowHasValue == true)
                    lList.Add(stkQty);
            return lList.ToArray();
        }

        /// <summary>
        /// Same filter for item rows. Unlike RefineData, it leaves Itm_Unit as entered.
        /// </summary>
        private Anx_ItFaQd[] FilterBadDataBeforeSaveMnQd(
            List<Anx_ItFaQd> pList) {
            List<Anx_ItFaQd> lList = new List<Anx_ItFaQd>();
            foreach (Anx_ItFaQd stkQty in pList)
                if (stkQty.RowHasValue == true)
                    lList.Add(stkQty);
            return lList.ToArray();
        }

        /// <summary>
        /// Prompts only while the dirty flag is set; with no changes the form closes without
        /// asking. Yes runs DoSave and cancels closing when it returns false, so edits stay on
        /// screen after a failed save. No calls Dispose(true) and lets closing go ahead without
        /// saving.
        /// </summary>
        private void FrmClosing(
            object sender,
            FormClosingEventArgs e) {
            if (this.ControlsChanged) {
                DialogResult dr = MessageBox.Show(
                    Messages.Gui_MsgSaveChanges,
                    Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);
                if (dr.Equals(DialogResult.Yes))
                    e.Cancel = !DoSave();
                else
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Recomputes the balance sheet totals from the whole backing list, not just the edited
        /// row. The DataBoundItem check skips rows that have no list item behind them.
        /// </summary>
        private void RwVldtgDgv_BS(
            object sender,
            DataGridViewCellCancelEventArgs e) {
            DataGridViewRow row = this.dgvFaBs.Rows[e.RowIndex];
            if (row != null && row.DataBoundItem != null)
                ShowTot_BS(this.mFaBs.ToArray());
        }

        /// <summary>
        /// Sources of funds sum the capital, reserve, loan and deferred tax codes. Application of
        /// funds adds the asset codes and subtracts ItBsFaDpr and the ItBsCl… and ItBsProv… codes,
        /// so those show as deductions from assets rather than as sources. Codes not listed, such
        /// as ItBsCptlAthrsd, the ItBsTot… codes and ItBsCashBal, fall to default and count in
        /// neither total. Example: ItBsFaGross 1000, ItBsFaDpr 200 and ItBsBalBank 300 give assets
        /// 1000 − 200 + 300 = 1100.
        /// </summary>
        private void ShowTot_BS(
            Anx_ItFa[] pBs) {
            Double liabTot = 0.0;
            Double assetTot = 0.0;
            foreach (Anx_ItFa anx in pBs) {
                switch (anx.P_Fix_Cd) {
                    // Liabilities
                    case "ItBsCptl":
                    case "ItBsCptlSAM":
                    case "ItBsRsrvReval":
                    case "ItBsRsrvCaptl":
                    case "ItBsRsrvStatry":
                    case "ItBsRsrvRdmtn":
                    case "ItBsRsrvSecPrm":
                    case "ItBsRsrvDebRdm":
                    case "ItBsRsrvGnrl":
                    case "ItBsRsrvPL":
                    case "ItBsRsrvOthr":
                    case "ItBsSlDeb":
                    case "ItBsSlFc":
                    case "ItBsSlRBnk":
                    case "ItBsSlROthr":
                    case "ItBsUlLtBnk":
                    case "ItBsUlLtOthr":
                    case "ItBsUlStBnk":
                    case "ItBsUlStOthr":
                    case "ItBsDfrdTax":
                        liabTot += anx.Fa_Amt;
                        break;
                    case "ItBsFaDpr":
                    case "ItBsClSndryCr":
                    case "ItBsClLsdAsst":
                    case "ItBsClUnpdDiv":
                    case "ItBsClUnpdMd":
                    case "ItBsClUnpdCm":
                    case "ItBsClIntAccrd":
                    case "ItBsClIntUndue":
                    case "ItBsProvIt":
                    case "ItBsProvFbt":
                    case "ItBsProvWt":
                    case "ItBsProvLSG":
                    case "ItBsProvOthr":
                    case "ItBsProvPDiv":
                    case "ItBsProvTDiv":
                        // These amounts reduce the asset side; they are not added to the liability
                        // total.
                        assetTot -= anx.Fa_Amt;
                        break;
                    case "ItBsFaGross":
                    case "ItBsFaCWinP":

                    case "ItBsIvLiQtd":
                    case "ItBsIvLiUQtd":
                    case "ItBsIvTiEqty":
                    case "ItBsIvTiPrfc":
                    case "ItBsIvTiDeb":
                    case "ItBsStkStore":
                    case "ItBsStkRawM":
                    case "ItBsStkSip":
                    case "ItBsStkFgTg":

                    case "ItBsSDrSix":
                    case "ItBsSDrOthr":
                    case "ItBsBalCash":
                    case "ItBsBalBank":
                    case "ItBsOthrCAsst":

                    case "ItBsAdvSCo":
                    case "ItBsAdvRcvrbl":
                    case "ItBsAdvDepost":
                    case "ItBsAdvRvnuA":

                    case "ItBsMiscExp":
                    case "ItBsDfrdTxA":

                    case "ItBsPLacc":
                        assetTot += anx.Fa_Amt;
                        break;
                    default:
                        break;
                }
            }
            // N2 shows two decimals with group separators under the current culture, while the
            // grid amount columns display N0.
            this.tbLiab.Text = liabTot.ToString("N2");
            this.tbAsset.Text = assetTot.ToString("N2");
        }

        /// <summary>
        /// Same pattern as RwVldtgDgv_BS for the P &amp; L grid: any validated row with a bound
        /// item triggers a full recompute of the credit, debit and profit boxes.
        /// </summary>
        private void RwVldtgDgv_PL(
            object sender,
            DataGridViewCellCancelEventArgs e) {
            DataGridViewRow row = this.dgvFaPl.Rows[e.RowIndex];
            if (row != null && row.DataBoundItem != null)
                ShowTot_PL(this.mFaPl.ToArray());
        }

        /// <summary>
        /// Credits sum sales, receipt-side tax codes, other income and closing stock; debits sum
        /// opening stock, purchases and the expense codes. Profit before tax is credits minus
        /// debits, and a negative result shows as a minus figure. Tax provisions, appropriations,
        /// ItPlBalBfd and the gross and net total codes count in neither side. Example: Sales 5000
        /// and ClsgStk 1000 give credits 6000; OpngStk 800 and Purchase 3000 give debits 3800, so
        /// PBT shows 2,200.00.
        /// </summary>
        private void ShowTot_PL(
            Anx_ItFa[] pPl) {
            Double tot_Cr = 0.0, tot_Dr = 0.0;
            foreach (Anx_ItFa anx in pPl) {
                switch (anx.P_Fix_Cd) {
                    case "ItPlSales":
                    case "ItPlTxRued":
                    case "ItPlTxRstx":
                    case "ItPlTxRvat":
                    case "ItPlTxRothr":
                    case "ItPlOiRent":
                    case "ItPlOiComsn":
                    case "ItPlOiDiv":
                    case "ItPlOiInt":
                    case "ItPlOiPonFa":
                    case "ItPlOiPonSTT":
                    case "ItPlOiPonInv":
                    case "ItPlOiPonCf":
                    case "ItPlOiAgri":
                    case "ItPlOiOthr":
                    case "ItPlClsgStk":
                        tot_Cr += anx.Fa_Amt;
                        break;
                    case "ItPlOpngStk":
                    case "ItPlPurchase":
                    case "ItPlTxPcd":
                    case "ItPlTxPcvd":
                    case "ItPlTxPsad":
                    case "ItPlTxPued":
                    case "ItPlTxPstx":
                    case "ItPlTxPvat":
                    case "ItPlTxPothr":
                    case "ItPlFrghtIn":
                    case "ItPlConsmptnSSP":
                    case "ItPlPower":
                    case "ItPlRent":
                    case "ItPlRepairBldg":
                    case "ItPlRepairMchnry":
                    case "ItPlC2eSalWgs":
                    case "ItPlC2eBonus":
                    case "ItPlC2eRme":
                    case "ItPlC2eLnEncsh":
                    case "ItPlC2eLvTB":
                    case "ItPlC2eAsf":
                    case "ItPlC2eRpf":
                    case "ItPlC2eRgf":
                    case "ItPlC2eOthrF":
                    case "ItPlC2eOthrB":
                    case "ItPlC2eFbt":
                    case "ItPlInsMdcl":
                    case "ItPlInsLife":
                    case "ItPlInsKeym":
                    case "ItPlInsOthr":
                    case "ItPlWSwelfare":
                    case "ItPlEntrtnmt":
                    case "ItPlHsptlty":
                    case "ItPlConfrnc":
                    case "ItPlSalesPromtn":
                    case "ItPlAdvrtsmnt":
                    case "ItPlCommssn":
                    case "ItPlHotel":
                    case "ItPlTavelExp":
                    case "ItPlConvy":
                    case "ItPlTele":
                    case "ItPlGustHs":
                    case "ItPlClub":
                    case "ItPlFstvl":
                    case "ItPlSchlrshp":
                    case "ItPlGift":
                    case "ItPlDonatn":
                    case "ItPlRtPued":
                    case "ItPlRtPstx":
                    case "ItPlRtPvat":
                    case "ItPlRtPcss":
                    case "ItPlRtPothr":
                    case "ItPlAudtFee":
                    case "ItPlOthrExp":
                    case "ItPlBadDebts":
                    case "ItPlProvBadD":
                    case "ItPlOthrProv":
                    case "ItPlInterest":
                    case "ItPlDprctn":
                        tot_Dr += anx.Fa_Amt;
                        break;
                    default:
                        break;
                }
            }
            this.tbPlCr.Text = tot_Cr.ToString("N2");
            this.tbPlDr.Text = tot_Dr.ToString("N2");
            // Derived from the two totals just computed rather than summed separately, so the
            // three boxes always agree.
            this.tbPlPbt.Text = (tot_Cr - tot_Dr).ToString("N2");
        }

        /// <summary>
        /// Every grid routes DataError here, so a bad typed amount or an unlisted unit is handled
        /// by UtilsErrors instead of the grid's default error dialog.
        /// </summary>
        private void DataErrDgv(
            object sender,
            DataGridViewDataErrorEventArgs e) {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Dispatches on the selected tab. The Quantitative Details tab (tpQd) has no branch, so
        /// Import does nothing while it is selected.
        /// </summary>
        private void ClickBtnImport(object sender, EventArgs e) {
            if (this.tabControl.SelectedTab == this.tpBs)
                Bal_Sheet(sender, e);
            else if (this.tabControl.SelectedTab == this.tpPl)
                P_Loss(sender, e);
            else if (this.tabControl.SelectedTab == this.tpOi)
                Other_Info(sender, e);
            else if (this.tabControl.SelectedTab == this.tpQdTrdg)
                QnttvDtls_T(sender, e);
            else if (this.tabControl.SelectedTab == this.tpQdRm)
                QnttvDtls_Rm(sender, e);
            else if (this.tabControl.SelectedTab == this.tpQdFg)
                QnttvDtls_Fg(sender, e);
        }

        /// <summary>
        /// Imports balance sheet amounts from a CSV whose rows carry Fa_Ctr and Fa_Amt. Fa_Ctr
        /// indexes P_Fix_Cds, whose slot 0 is empty so counters start at 1: Fa_Ctr 1 maps to
        /// ItBsCptlAthrsd and 2 to ItBsCptl. Only amounts change; grid rows, descriptions and codes
        /// stay as loaded.
        /// </summary>
        private void Bal_Sheet(object sender, EventArgs e) {
            #region Switch
            // The position of each code in this table defines what each CSV counter means.
            // Inserting or reordering entries changes the mapping for every existing import file.
            String[] P_Fix_Cds = {
                    String.Empty,
                    // 01 - Liabilities
                    "ItBsCptlAthrsd",
                    "ItBsCptl",
                    "ItBsCptlSAM",
                    "ItBsRsrvReval",
                    "ItBsRsrvCaptl",
                    "ItBsRsrvStatry",
                    "ItBsRsrvRdmtn",
                    "ItBsRsrvSecPrm",
                    "ItBsRsrvDebRdm",
                    "ItBsRsrvGnrl",
                    "ItBsRsrvOthr",
                    "ItBsRsrvPL",
                    "ItBsSlDeb",
                    "ItBsSlFc",
                    "ItBsSlRBnk",
                    "ItBsSlROthr",
                    "ItBsUlLtBnk",
                    "ItBsUlLtOthr",
                    "ItBsUlStBnk",
                    "ItBsUlStOthr",
                    "ItBsDfrdTax",
                    // 02 - Assets
                    "ItBsFaGross",
                    "ItBsFaDpr",
                    "ItBsFaCWinP",
                    "ItBsIvLiQtd",
                    "ItBsIvLiUQtd",
                    "ItBsIvTiEqty",
                    "ItBsIvTiPrfc",
                    "ItBsIvTiDeb",
                    "ItBsStkStore",
                    "ItBsStkRawM",
                    "ItBsStkSip",
                    "ItBsStkFgTg",
                    "ItBsSDrSix",
                    "ItBsSDrOthr",
                    "ItBsBalCash",
                    "ItBsBalBank",
                    "ItBsOthrCAsst",
                    "ItBsAdvSCo",
                    "ItBsAdvRcvrbl",
                    "ItBsAdvDepost",
                    "ItBsAdvRvnuA",
                    "ItBsClSndryCr",
                    "ItBsClLsdAsst",
                    "ItBsClUnpdDiv",
                    "ItBsClUnpdMd",
                    "ItBsClUnpdCm",
                    "ItBsClIntAccrd",
                    "ItBsClIntUndue",
                    "ItBsProvIt",
                    "ItBsProvFbt",
                    "ItBsProvWt",
                    "ItBsProvLSG",
                    "ItBsProvOthr",
                    "ItBsProvPDiv",
                    "ItBsProvTDiv",
                    "ItBsMiscExp",
                    "ItBsDfrdTxA",
                    "ItBsPLacc",
                    "ItBsTotSDr",
                    "ItBsTotSCr",
                    "ItBsTotSinT",
                    "ItBsCashBal"
            };
            #endregion Switch
            // Required count plus one for the header, so the file must hold exactly 76 data rows.
            // This number is independent of the table's length, and entries whose Fa_Ctr is past
            // the table's last index (63) pass the count check but are skipped.
            Int32 totItemCnt = 77;
            if (DialogResult.OK == ofdCsvImport.ShowDialog()) {
                CsvSerializer<Anx_ItFa> csr = new CsvSerializer<Anx_ItFa>();
                csr.HeaderLine = true;
                try {
                    Anx_ItFa[] fas;
                    // The using block closes the file before any grid row is touched.
                    using (FileStream fs = new FileStream(this.ofdCsvImport.FileName, FileMode.Open, FileAccess.Read))
                        fas = csr.Deserialize(fs);
                    // The count is shown before the row-count check, so it also appears for files
                    // that are then rejected.
                    MessageBox.Show("FOUND Entries : " + fas.Length,
                        "Imported Entries . . .",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    // A file with any other row count changes nothing and only shows the error
                    // message.
                    if (fas.Length == totItemCnt - 1) {
                        // The form is marked dirty before matching, so Save is enabled even if no
                        // counter matches a grid row.
                        this.ControlsChangedHandler(sender, e);
                        foreach (Anx_ItFa fa in fas) {
                            // check for valid indexes
                            if (fa.Fa_Ctr > 0 && fa.Fa_Ctr < P_Fix_Cds.Length) {
                                // Linear search of the bound rows by code, where the first match
                                // takes the amount. A code with no grid row is ignored, and when
                                // two entries share a counter the later one wins.
                                foreach (Anx_ItFa bsFa in this.mblFaBs) {
                                    if (bsFa.P_Fix_Cd == P_Fix_Cds[fa.Fa_Ctr]) {
                                        bsFa.Fa_Amt = fa.Fa_Amt;
                                        break;
                                    }
                                }
                            }
                        }
                        // ResetBindings makes the grid re-read every row, because the amounts were
                        // set on the items directly rather than through grid cells.
                        this.mblFaBs.ResetBindings();
                    } else
                        MessageBox.Show("Imported Rows Does NOT Tally with CYRAVEL's required Rows (Header+" + (totItemCnt - 1) + ")  !!\n\n" +
                                "Please Recheck all '.csv' File Entries  . . .",
                            "ERROR in Importing Entries . . .",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    
                }
                catch (Exception ex) {
                    // Read, parse and mapping errors all end here. Amounts already copied before
                    // an exception stay in the list.
                    this.mClientInterface.HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Same import scheme as Bal_Sheet, applied to the P &amp; L grid with its own counter
        /// table. Slot 0 is empty and credits come first, so Fa_Ctr 1 maps to ItPlSales.
        /// </summary>
        private void P_Loss(object sender, EventArgs e) {
            #region Switch
            String[] P_Fix_Cds = { 
                     String.Empty
                    // 01 - Credits
                    ,"ItPlSales"
                    ,"ItPlTxRued"
                    ,"ItPlTxRstx"
                    ,"ItPlTxRvat"
                    ,"ItPlTxRothr"
                    ,"ItPlOiRent" 
                    ,"ItPlOiComsn" 
                    ,"ItPlOiDiv" 
                    ,"ItPlOiInt" 
                    ,"ItPlOiPonFa" 
                    ,"ItPlOiPonSTT" 
                    ,"ItPlOiPonInv" 
                    ,"ItPlOiPonCf" 
                    ,"ItPlOiAgri"
                    ,"ItPlOiOthr" 
                    ,"ItPlClsgStk"
                    
                    // 02 - Debits
                    ,"ItPlOpngStk" 
                    ,"ItPlPurchase" 
                    ,"ItPlTxPcd" 
                    ,"ItPlTxPcvd" 
                    ,"ItPlTxPsad" 
                    ,"ItPlTxPued" 
                    ,"ItPlTxPstx" 
                    ,"ItPlTxPvat"
                    ,"ItPlTxPothr"
                    ,"ItPlFrghtIn" 
                    ,"ItPlConsmptnSSP"
                    ,"ItPlPower" 
                    ,"ItPlRent" 
                    ,"ItPlRepairBldg" 
                    ,"ItPlRepairMchnry" 
                    ,"ItPlC2eSalWgs" 
                    ,"ItPlC2eBonus" 
                    ,"ItPlC2eRme" 
                    ,"ItPlC2eLnEncsh" 
                    ,"ItPlC2eLvTB" 
                    ,"ItPlC2eAsf" 
                    ,"ItPlC2eRpf" 
                    ,"ItPlC2eRgf" 
                    ,"ItPlC2eOthrF" 
                    ,"ItPlC2eOthrB" 
                    ,"ItPlC2eFbt" 
                    ,"ItPlInsMdcl" 
                    ,"ItPlInsLife" 
                    ,"ItPlInsKeym" 
                    ,"ItPlInsOthr" 
                    ,"ItPlWSwelfare" 
                    ,"ItPlEntrtnmt" 
                    ,"ItPlHsptlty" 
                    ,"ItPlConfrnc" 
                    ,"ItPlSalesPromtn" 
                    ,"ItPlAdvrtsmnt" 
                    ,"ItPlCommssn" 
                    ,"ItPlHotel" 
                    ,"ItPlTavelExp" 
                    ,"ItPlConvy" 
                    ,"ItPlTele" 
                    ,"ItPlGustHs" 
                    ,"ItPlClub" 
                    ,"ItPlFstvl" 
                    ,"ItPlSchlrshp" 
                    ,"ItPlGift" 
                    ,"ItPlDonatn" 
                    ,"ItPlRtPued" 
                    ,"ItPlRtPstx" 
                    ,"ItPlRtPvat" 
                    ,"ItPlRtPcss"
                    ,"ItPlRtPothr"
                    ,"ItPlAudtFee" 
                    ,"ItPlOthrExp" 
                    ,"ItPlBadDebts" 
                    ,"ItPlProvBadD" 
                    ,"ItPlOthrProv" 
                    ,"ItPlInterest" 
                    ,"ItPlDprctn" 
                    ,"ItPlProvCurTx"
                    ,"ItPlProvFbt"
                    ,"ItPlProvDfrdTx"
                    ,"ItPlBalBfd"
                    ,"ItPlAppRSrpls"
                    ,"ItPlAppPDiv"
                    ,"ItPlAppTxDiv"
                    ,"ItPlAppDivEYr"
                    ,"ItPlGRcpts"
                    ,"ItPlGProfit"
                    ,"ItPlExpns"
                    ,"ItPlNetProfit" 
            };
            #endregion Switch
            // As with the balance sheet, the required count (100 data rows) is a fixed number and
            // not taken from the table, so counters beyond the table's last index pass the count
            // check but are skipped.
            Int32 totItemCnt = 101;
            if (DialogResult.OK == ofdCsvImport.ShowDialog()) {
                CsvSerializer<Anx_ItFa> csr = new CsvSerializer<Anx_ItFa>();
                csr.HeaderLine = true;
                try {
                    Anx_ItFa[] fas;
                    using (FileStream fs = new FileStream(this.ofdCsvImport.FileName, FileMode.Open, FileAccess.Read))
                        fas = csr.Deserialize(fs);
                    MessageBox.Show("FOUND Entries : " + fas.Length,
                            "Imported Entries . . .",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    if (fas.Length == totItemCnt - 1) {
                        // Marked dirty before matching, as in Bal_Sheet.
                        this.ControlsChangedHandler(sender, e);
                        foreach (Anx_ItFa fa in fas) {
                            // check for valid indexes
                            if (fa.Fa_Ctr > 0 && fa.Fa_Ctr < P_Fix_Cds.Length) {
                                foreach (Anx_ItFa plFa in this.mblFaPl) {
                                    if (plFa.P_Fix_Cd == P_Fix_Cds[fa.Fa_Ctr]) {
                                        plFa.Fa_Amt = fa.Fa_Amt;
                                        break;
                                    }
                                }
                            }
                        }
                        // Refreshes the grid; the P & L totals boxes are recomputed by
                        // RwVldtgDgv_PL, not here.
                        this.mblFaPl.ResetBindings();
                    }
                    else
                        MessageBox.Show("Imported Rows Does NOT Tally with CYRAVEL's required Rows (Header+" + (totItemCnt - 1) + ")  !!\n\n" +
                                "Please Recheck all '.csv' File Entries  . . .",
                            "ERROR in Importing Entries . . .",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                }
                catch (Exception ex) {
                    this.mClientInterface.HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Same scheme for the other info grid, except that the required count comes from the table
        /// itself.
        /// </summary>
        private void Other_Info(object sender, EventArgs e) {
            #region Switch
            String[] P_Fix_Cds = {
                    String.Empty
                    ,"ItOiAcgMthd" 
                    ,"ItOiAcgMthdChng" 
                    ,"ItOiPlDvtn" 
                    ,"ItOiClsgStkRM" 
                    ,"ItOiClsgStkFG" 
                    ,"ItOiCSValnChngs" 
                    ,"ItOiPlDvtn2" 
                    ,"ItOiSec28Itms" 
                    ,"ItOiPrfrmaCr" 
                    ,"ItOiEscltnClaim" 
                    ,"ItOiIncmOI" 
                    ,"ItOiCaptlRcpt"
                    ,"ItOiCrUed"
                    ,"ItOiCrStx"
                    ,"ItOiCrVat"
                    ,"ItOiCrOthr"
                    ,"ItOiPG33"
                    ,"ItOiTax41"
                    ,"ItOiIE_DrCr"
            };
            #endregion Switch
            // The table has 19 codes after the empty slot, so the file must hold exactly 19 data
            // rows, and every counter from 1 to 19 maps to a code.
            Int32 totItemCnt = P_Fix_Cds.Length;
            if (DialogResult.OK == ofdCsvImport.ShowDialog()) {
                CsvSerializer<Anx_ItFa> csr = new CsvSerializer<Anx_ItFa>();
                csr.HeaderLine = true;
                try {
                    Anx_ItFa[] fas;
                    using (FileStream fs = new FileStream(this.ofdCsvImport.FileName, FileMode.Open, FileAccess.Read))
                        fas = csr.Deserialize(fs);
                    MessageBox.Show("FOUND Entries : " + fas.Length,
                            "Imported Entries . . .",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    if (fas.Length == totItemCnt - 1) {
                        this.ControlsChangedHandler(sender, e);
                        foreach (Anx_ItFa fa in fas) {
                            // check for valid indexes
                            if (fa.Fa_Ctr > 0 && fa.Fa_Ctr < totItemCnt) {
                                foreach (Anx_ItFa oiFa in this.mblFaOi) {
                                    if (oiFa.P_Fix_Cd == P_Fix_Cds[fa.Fa_Ctr]) {
                                        oiFa.Fa_Amt = fa.Fa_Amt;
                                        break;
                                    }
                                }
                            }
                        }
                        this.mblFaOi.ResetBindings();
                    }
                    else
                        MessageBox.Show("Imported Rows Does NOT Tally with CYRAVEL's required Rows (Header+" + (totItemCnt - 1) + ")  !!\n\n" +
                                "Please Recheck all '.csv' File Entries  . . .",
                            "ERROR in Importing Entries . . .",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                }
                catch (Exception ex) {
                    this.mClientInterface.HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Imports trading item rows. The CSV is parsed as Anx_ItFaQd_T, converted by AllData into
        /// Anx_ItFaQd rows, filtered by RefineData and appended after the rows already in the grid.
        /// There is no fixed row count, and importing the same file twice adds its rows twice. If
        /// nothing survives filtering, the list is left alone and the no-data message is shown.
        /// </summary>
        private void QnttvDtls_T(object sender, EventArgs e) {
            if (DialogResult.OK == ofdCsvImport.ShowDialog()) {
                CsvSerializer<Anx_ItFaQd_T> csr = new CsvSerializer<Anx_ItFaQd_T>();
                csr.HeaderLine = true;
                // Declared outside the try so finally can close it. Exceptions from Close are
                // swallowed so they cannot replace an exception already being handled.
                FileStream fs = null;
                try {
                    fs = new FileStream(this.ofdCsvImport.FileName, FileMode.Open, FileAccess.Read);
                    // The count shown covers all converted rows, before RefineData drops blank
                    // ones.
                    Anx_ItFaQd[] rows = Anx_ItFaQd_T.AllData(csr.Deserialize(fs));
                    MessageBox.Show("FOUND Entries : " + rows.Length,
                            "Imported Entries . . .",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    Anx_ItFaQd[] rowsValid = this.RefineData(rows);
                    if (rowsValid.Length > 0) {
                        // The form is marked dirty only when at least one valid row will be added.
                        this.ControlsChangedHandler(sender, e);
                        this.mQdTrdg.AddRange(rowsValid);
                        this.mBlQdTrdg.ResetBindings();
                    }
                    else
                        MessageBox.Show(Messages.Csv_Msg_NoData,
                                "Imported Entries . . .",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }
                catch (Exception ex) {
                    this.mClientInterface.HandleException(ex);
                }
                finally {
                    if (fs != null)
                        try {
                            fs.Close();
                        }
                        catch { }
                }
            }
        }

        /// <summary>
        /// Same flow as QnttvDtls_T for raw material rows, parsed as Anx_ItFaQd_Rm and appended to
        /// mQdRm.
        /// </summary>
        private void QnttvDtls_Rm(object sender, EventArgs e) {
            if (DialogResult.OK == ofdCsvImport.ShowDialog()) {
                CsvSerializer<Anx_ItFaQd_Rm> csr = new CsvSerializer<Anx_ItFaQd_Rm>();
                csr.HeaderLine = true;
                FileStream fs = null;
                try {
                    fs = new FileStream(this.ofdCsvImport.FileName, FileMode.Open, FileAccess.Read);
                    Anx_ItFaQd[] rows = Anx_ItFaQd_Rm.AllData(csr.Deserialize(fs));
                    MessageBox.Show("FOUND Entries : " + rows.Length,
                            "Imported Entries . . .",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    Anx_ItFaQd[] rowsValid = this.RefineData(rows);
                    if (rowsValid.Length > 0) {
                        this.ControlsChangedHandler(sender, e);
                        this.mQdRm.AddRange(rowsValid);
                        this.mBlQdRm.ResetBindings();
                    }
                    else
                        MessageBox.Show(Messages.Csv_Msg_NoData,
                                "Imported Entries . . .",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }
                catch (Exception ex) {
                    this.mClientInterface.HandleException(ex);
                }
                finally {
                    if (fs != null)
                        try {
                            fs.Close();
                        }
                        catch { }
                }
            }
        }

        /// <summary>
        /// Same flow as QnttvDtls_T for finished goods rows, parsed as Anx_ItFaQd_Fg and appended
        /// to mQdFg.
        /// </summary>
        private void QnttvDtls_Fg(object sender, EventArgs e) {
            if (DialogResult.OK == ofdCsvImport.ShowDialog()) {
                CsvSerializer<Anx_ItFaQd_Fg> csr = new CsvSerializer<Anx_ItFaQd_Fg>();
                csr.HeaderLine = true;
                FileStream fs = null;
                try {
                    fs = new FileStream(this.ofdCsvImport.FileName, FileMode.Open, FileAccess.Read);
                    Anx_ItFaQd[] rows = Anx_ItFaQd_Fg.AllData(csr.Deserialize(fs));
                    MessageBox.Show("FOUND Entries : " + rows.Length,
                            "Imported Entries . . .",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    Anx_ItFaQd[] rowsValid = this.RefineData(rows);
                    if (rowsValid.Length > 0) {
                        this.ControlsChangedHandler(sender, e);
                        this.mQdFg.AddRange(rowsValid);
                        this.mBlQdFg.ResetBindings();
                    }
                    else
                        MessageBox.Show(Messages.Csv_Msg_NoData,
                                "Imported Entries . . .",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }
                catch (Exception ex) {
                    this.mClientInterface.HandleException(ex);
                }
                finally {
                    if (fs != null)
                        try {
                            fs.Close();
                        }
                        catch { }
                }
            }
        }

        /// <summary>
        /// Drops rows whose RowHasValue is false and replaces each kept row's Itm_Unit with
        /// QdUnits.GetValidCode of that value, changing the imported objects in place. Returns a
        /// new array in input order. All-blank input gives an empty array, which the import methods
        /// report as no data.
        /// </summary>
        private Anx_ItFaQd[] RefineData(Anx_ItFaQd[] pImportedRows) {
            List<Anx_ItFaQd> validRows = new List<Anx_ItFaQd>();
            foreach (Anx_ItFaQd row in pImportedRows) {
                if (row.RowHasValue) {
                    row.Itm_Unit = QdUnits.GetValidCode(row.Itm_Unit);
                    validRows.Add(row);
                }
            }
            return validRows.ToArray();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is never assigned in this form, so the null check keeps Dispose from
            // calling through a null reference.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls. Tabs are added in the order Balance Sheet, P &amp; L, Other Info,
        /// the three item tabs, then Quantitative Details. The four fixed-row grids forbid adding
        /// and deleting rows; the item grids allow both. Only the balance sheet and P &amp; L grids
        /// handle RowValidating, and all grids route DataError to DataErrDgv. Amount columns
        /// display N0 and cap input at 13 characters, item quantities at 14, and the yield percent
        /// column uses N2. Shown and FormClosing are wired here, which start loading and the save
        /// prompt.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            this.tabControl = new TabControl();
            this.tpBs = new TabPage();
            this.tbAsset = new TextBox();
            this.lblAsset = new Label();
            this.tbLiab = new TextBox();
            this.lblLiab = new Label();
            this.lblBs = new Label();
            this.dgvFaBs = new DataGridView();
            this.dgvcBsFa_Desc = new DataGridViewTextBoxColumn();
            this.dgvcBsFa_Amt = new DataGridViewTextBoxColumn();
            this.tpPl = new TabPage();
            this.tbPlPbt = new TextBox();
            this.lblPlPbt = new Label();
            this.tbPlDr = new TextBox();
            this.lblPlDr = new Label();
            this.tbPlCr = new TextBox();
            this.lblPlCr = new Label();
            this.lblPl = new Label();
            this.dgvFaPl = new DataGridView();
            this.dgvcPlFa_Desc = new DataGridViewTextBoxColumn();
            this.dgvcPlFa_Amt = new DataGridViewTextBoxColumn();
            this.tpOi = new TabPage();
            this.lblOi = new Label();
            this.dgvFaOi = new DataGridView();
            this.dgvcOiFa_Desc = new DataGridViewTextBoxColumn();
            this.dgvcOiFa_Amt = new DataGridViewTextBoxColumn();
            this.tpQdTrdg = new TabPage();
            this.dgvQdTrdg = new DataGridView();
            this.dgvcTgItm_Name = new DataGridViewTextBoxColumn();
            this.dgvcTgItm_Unit = new DataGridViewComboBoxColumn();
            this.dgvcTgOpng_Stk = new DataGridViewTextBoxColumn();
            this.dgvcTgPrchs_Prv = new DataGridViewTextBoxColumn();
            this.dgvcTgSales = new DataGridViewTextBoxColumn();
            this.dgvcTgClsg_Stk = new DataGridViewTextBoxColumn();
            this.dgvcTgShortg_Xcs = new DataGridViewTextBoxColumn();
            this.lblQdTrdg = new Label();
            this.tpQdRm = new TabPage();
            this.dgvQdRm = new DataGridView();
            this.lblQdRm = new Label();
            this.tpQdFg = new TabPage();
            this.dgvQdFg = new DataGridView();
            this.lblQdFg = new Label();
            this.tpQd = new System.Windows.Forms.TabPage();
            this.lblMssg = new Label();
            this.lblQd = new Label();
            this.dgvFaQd = new DataGridView();
            this.dgvcQdFa_Desc = new DataGridViewTextBoxColumn();
            this.dgvcQdFa_Amt = new DataGridViewTextBoxColumn();
            this.btnImportCsv = new Button();
            this.btnSave = new Button();
            this.ofdCsvImport = new OpenFileDialog();
            this.dgvcRmItm_Name = new DataGridViewTextBoxColumn();
            this.dgvcRmItm_Unit = new DataGridViewComboBoxColumn();
            this.dgvcRmOpng_Stk = new DataGridViewTextBoxColumn();
            this.dgvcRmPrchs_Prv = new DataGridViewTextBoxColumn();
            this.dgvcRmPrvs_Cnsmptn = new DataGridViewTextBoxColumn();
            this.dgvcRmSales = new DataGridViewTextBoxColumn();
            this.dgvcRmClsg_Stk = new DataGridViewTextBoxColumn();
            this.dgvcRmYld_Fp = new DataGridViewTextBoxColumn();
            this.dgvcRmYld_Pc = new DataGridViewTextBoxColumn();
            this.dgvcRmShortg_Xcs = new DataGridViewTextBoxColumn();
            this.dgvcFgItm_Name = new DataGridViewTextBoxColumn();
            this.dgvcFgItm_Unit = new DataGridViewComboBoxColumn();
            this.dgvcFgOpng_Stk = new DataGridViewTextBoxColumn();
            this.dgvcFgPrchs_Prv = new DataGridViewTextBoxColumn();
            this.dgvcFgPrvs_Cnsmptn = new DataGridViewTextBoxColumn();
            this.dgvcFgSales = new DataGridViewTextBoxColumn();
            this.dgvcFgClsg_Stk = new DataGridViewTextBoxColumn();
            this.dgvcFgShortg_Xcs = new DataGridViewTextBoxColumn();
            this.tabControl.SuspendLayout();
            this.tpBs.SuspendLayout();
            ((ISupportInitialize)(this.dgvFaBs)).BeginInit();
            this.tpPl.SuspendLayout();
            ((ISupportInitialize)(this.dgvFaPl)).BeginInit();
            this.tpOi.SuspendLayout();
            ((ISupportInitialize)(this.dgvFaOi)).BeginInit();
            this.tpQdTrdg.SuspendLayout();
            ((ISupportInitialize)(this.dgvQdTrdg)).BeginInit();
            this.tpQdRm.SuspendLayout();
            ((ISupportInitialize)(this.dgvQdRm)).BeginInit();
            this.tpQdFg.SuspendLayout();
            ((ISupportInitialize)(this.dgvQdFg)).BeginInit();
            this.tpQd.SuspendLayout();
            ((ISupportInitialize)(this.dgvFaQd)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpBs);
            this.tabControl.Controls.Add(this.tpPl);
            this.tabControl.Controls.Add(this.tpOi);
            this.tabControl.Controls.Add(this.tpQdTrdg);
            this.tabControl.Controls.Add(this.tpQdRm);
            this.tabControl.Controls.Add(this.tpQdFg);
            this.tabControl.Controls.Add(this.tpQd);
            this.tabControl.Cursor = Cursors.Hand;
            this.tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 2;
            this.tabControl.TabStop = false;
            // 
            // tpBs
            // 
            this.tpBs.Controls.Add(this.tbAsset);
            this.tpBs.Controls.Add(this.lblAsset);
            this.tpBs.Controls.Add(this.tbLiab);
            this.tpBs.Controls.Add(this.lblLiab);
            this.tpBs.Controls.Add(this.lblBs);
            this.tpBs.Controls.Add(this.dgvFaBs);
            this.tpBs.Location = new System.Drawing.Point(4, 25);
            this.tpBs.Name = "tpBs";
            this.tpBs.Size = new System.Drawing.Size(765, 366);
            this.tpBs.TabIndex = 0;
            this.tpBs.Text = "Balance Sheet";
            this.tpBs.ToolTipText = "Enter All Incomes for Calculating Advance Tax";
            this.tpBs.UseVisualStyleBackColor = true;
            // 
            // tbAsset
            // 
            this.tbAsset.Location = new System.Drawing.Point(650, 265);
            this.tbAsset.Name = "tbAsset";
            this.tbAsset.ReadOnly = true;
            this.tbAsset.Size = new System.Drawing.Size(108, 21);
            this.tbAsset.TabIndex = 7;
            this.tbAsset.TextAlign = HorizontalAlignment.Right;
            // 
            // lblAsset
            // 
            this.lblAsset.Location = new System.Drawing.Point(655, 230);
            this.lblAsset.Name = "lblAsset";
            this.lblAsset.Size = new System.Drawing.Size(100, 32);
            this.lblAsset.TabIndex = 6;
            this.lblAsset.Text = "Application of Funds";
            this.lblAsset.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbLiab
            // 
            this.tbLiab.Location = new System.Drawing.Point(650, 115);
            this.tbLiab.Name = "tbLiab";
            this.tbLiab.ReadOnly = true;
            this.tbLiab.Size = new System.Drawing.Size(108, 21);
            this.tbLiab.TabIndex = 5;
            this.tbLiab.TextAlign = HorizontalAlignment.Right;
            // 
            // lblLiab
            // 
            this.lblLiab.Location = new System.Drawing.Point(654, 84);
            this.lblLiab.Name = "lblLiab";
            this.lblLiab.Size = new System.Drawing.Size(100, 28);
            this.lblLiab.TabIndex = 4;
            this.lblLiab.Text = "Sources  of Funds";
            this.lblLiab.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBs
            // 
            this.lblBs.BackColor = System.Drawing.Color.Tan;
            this.lblBs.Location = new System.Drawing.Point(13, 11);
            this.lblBs.Name = "lblBs";
            this.lblBs.Size = new System.Drawing.Size(631, 16);
            this.lblBs.TabIndex = 3;
            this.lblBs.Text = "Balance  Sheet  Items ";
            this.lblBs.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvFaBs
            // 
            this.dgvFaBs.AllowUserToAddRows = false;
            this.dgvFaBs.AllowUserToDeleteRows = false;
            this.dgvFaBs.AllowUserToResizeColumns = false;
            this.dgvFaBs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFaBs.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcBsFa_Desc,
            this.dgvcBsFa_Amt});
            this.dgvFaBs.Location = new System.Drawing.Point(13, 28);
            this.dgvFaBs.Name = "dgvFaBs";
            this.dgvFaBs.RowHeadersVisible = false;
            this.dgvFaBs.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgvFaBs.RowTemplate.Height = 18;
            this.dgvFaBs.Size = new System.Drawing.Size(631, 331);
            this.dgvFaBs.TabIndex = 2;
            this.dgvFaBs.RowValidating += new DataGridViewCellCancelEventHandler(this.RwVldtgDgv_BS);
            this.dgvFaBs.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcBsFa_Desc
            // 
            this.dgvcBsFa_Desc.DataPropertyName = "Fa_Desc";
            this.dgvcBsFa_Desc.Frozen = true;
            this.dgvcBsFa_Desc.HeaderText = " P a r t i c u l a r s";
            this.dgvcBsFa_Desc.Name = "dgvcBsFa_Desc";
            this.dgvcBsFa_Desc.ReadOnly = true;
            this.dgvcBsFa_Desc.Width = 500;
            // 
            // dgvcBsFa_Amt
            // 
            this.dgvcBsFa_Amt.DataPropertyName = "Fa_Amt";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcBsFa_Amt.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcBsFa_Amt.HeaderText = " A m o u n t";
            this.dgvcBsFa_Amt.MaxInputLength = 13;
            this.dgvcBsFa_Amt.Name = "dgvcBsFa_Amt";
            this.dgvcBsFa_Amt.Width = 110;
            // 
            // tpPl
            // 
            this.tpPl.Controls.Add(this.tbPlPbt);
            this.tpPl.Controls.Add(this.lblPlPbt);
            this.tpPl.Controls.Add(this.tbPlDr);
            this.tpPl.Controls.Add(this.lblPlDr);
            this.tpPl.Controls.Add(this.tbPlCr);
            this.tpPl.Controls.Add(this.lblPlCr);
            this.tpPl.Controls.Add(this.lblPl);
            this.tpPl.Controls.Add(this.dgvFaPl);
            this.tpPl.Location = new System.Drawing.Point(4, 25);
            this.tpPl.Name = "tpPl";
            this.tpPl.Size = new System.Drawing.Size(765, 366);
            this.tpPl.TabIndex = 1;
            this.tpPl.Text = "P & L A/c";
            this.tpPl.UseVisualStyleBackColor = true;
            // 
            // tbPlPbt
            // 
            this.tbPlPbt.Location = new System.Drawing.Point(652, 289);
            this.tbPlPbt.Name = "tbPlPbt";
            this.tbPlPbt.ReadOnly = true;
            this.tbPlPbt.Size = new System.Drawing.Size(106, 21);
            this.tbPlPbt.TabIndex = 11;
            this.tbPlPbt.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPlPbt
            // 
            this.lblPlPbt.Location = new System.Drawing.Point(656, 257);
            this.lblPlPbt.Name = "lblPlPbt";
            this.lblPlPbt.Size = new System.Drawing.Size(100, 29);
            this.lblPlPbt.TabIndex = 10;
            this.lblPlPbt.Text = "Profit Before Tax";
            this.lblPlPbt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbPlDr
            // 
            this.tbPlDr.Location = new System.Drawing.Point(652, 191);
            this.tbPlDr.Name = "tbPlDr";
            this.tbPlDr.ReadOnly = true;
            this.tbPlDr.Size = new System.Drawing.Size(106, 21);
            this.tbPlDr.TabIndex = 9;
            this.tbPlDr.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPlDr
            // 
            this.lblPlDr.Location = new System.Drawing.Point(672, 158);
            this.lblPlDr.Name = "lblPlDr";
            this.lblPlDr.Size = new System.Drawing.Size(69, 30);
            this.lblPlDr.TabIndex = 8;
            this.lblPlDr.Text = "Total  Of Debits";
            this.lblPlDr.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbPlCr
            // 
            this.tbPlCr.Location = new System.Drawing.Point(652, 98);
            this.tbPlCr.Name = "tbPlCr";
            this.tbPlCr.ReadOnly = true;
            this.tbPlCr.Size = new System.Drawing.Size(106, 21);
            this.tbPlCr.TabIndex = 7;
            this.tbPlCr.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPlCr
            // 
            this.lblPlCr.Location = new System.Drawing.Point(671, 65);
            this.lblPlCr.Name = "lblPlCr";
            this.lblPlCr.Size = new System.Drawing.Size(70, 30);
            this.lblPlCr.TabIndex = 6;
            this.lblPlCr.Text = "Total  of Credits";
            this.lblPlCr.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPl
            // 
            this.lblPl.BackColor = System.Drawing.Color.Tan;
            this.lblPl.Location = new System.Drawing.Point(13, 11);
            this.lblPl.Name = "lblPl";
            this.lblPl.Size = new System.Drawing.Size(631, 16);
            this.lblPl.TabIndex = 5;
            this.lblPl.Text = "P  &&  L  Account  Items ";
            this.lblPl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvFaPl
            // 
            this.dgvFaPl.AllowUserToAddRows = false;
            this.dgvFaPl.AllowUserToDeleteRows = false;
            this.dgvFaPl.AllowUserToResizeColumns = false;
            this.dgvFaPl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFaPl.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcPlFa_Desc,
            this.dgvcPlFa_Amt});
            this.dgvFaPl.Location = new System.Drawing.Point(13, 28);
            this.dgvFaPl.Name = "dgvFaPl";
            this.dgvFaPl.RowHeadersVisible = false;
            this.dgvFaPl.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgvFaPl.RowTemplate.Height = 18;
            this.dgvFaPl.Size = new System.Drawing.Size(631, 331);
            this.dgvFaPl.TabIndex = 4;
            this.dgvFaPl.RowValidating += new DataGridViewCellCancelEventHandler(this.RwVldtgDgv_PL);
            this.dgvFaPl.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcPlFa_Desc
            // 
            this.dgvcPlFa_Desc.DataPropertyName = "Fa_Desc";
            this.dgvcPlFa_Desc.Frozen = true;
            this.dgvcPlFa_Desc.HeaderText = " P a r t i c u l a r s";
            this.dgvcPlFa_Desc.Name = "dgvcPlFa_Desc";
            this.dgvcPlFa_Desc.ReadOnly = true;
            this.dgvcPlFa_Desc.Width = 500;
            // 
            // dgvcPlFa_Amt
            // 
            this.dgvcPlFa_Amt.DataPropertyName = "Fa_Amt";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcPlFa_Amt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcPlFa_Amt.HeaderText = " A m o u n t";
            this.dgvcPlFa_Amt.MaxInputLength = 13;
            this.dgvcPlFa_Amt.Name = "dgvcPlFa_Amt";
            this.dgvcPlFa_Amt.Width = 110;
            // 
            // tpOi
            // 
            this.tpOi.Controls.Add(this.lblOi);
            this.tpOi.Controls.Add(this.dgvFaOi);
            this.tpOi.Location = new System.Drawing.Point(4, 25);
            this.tpOi.Name = "tpOi";
            this.tpOi.Size = new System.Drawing.Size(765, 366);
            this.tpOi.TabIndex = 2;
            this.tpOi.Text = "Other Info";
            this.tpOi.UseVisualStyleBackColor = true;
            // 
            // lblOi
            // 
            this.lblOi.BackColor = System.Drawing.Color.Tan;
            this.lblOi.Location = new System.Drawing.Point(66, 11);
            this.lblOi.Name = "lblOi";
            this.lblOi.Size = new System.Drawing.Size(631, 16);
            this.lblOi.TabIndex = 7;
            this.lblOi.Text = "Other  Informations";
            this.lblOi.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvFaOi
            // 
            this.dgvFaOi.AllowUserToAddRows = false;
            this.dgvFaOi.AllowUserToDeleteRows = false;
            this.dgvFaOi.AllowUserToResizeColumns = false;
            this.dgvFaOi.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFaOi.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcOiFa_Desc,
            this.dgvcOiFa_Amt});
            this.dgvFaOi.Location = new System.Drawing.Point(66, 28);
            this.dgvFaOi.Name = "dgvFaOi";
            this.dgvFaOi.RowHeadersVisible = false;
            this.dgvFaOi.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgvFaOi.RowTemplate.Height = 18;
            this.dgvFaOi.Size = new System.Drawing.Size(631, 331);
            this.dgvFaOi.TabIndex = 6;
            this.dgvFaOi.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcOiFa_Desc
            // 
            this.dgvcOiFa_Desc.DataPropertyName = "Fa_Desc";
            this.dgvcOiFa_Desc.Frozen = true;
            this.dgvcOiFa_Desc.HeaderText = " P a r t i c u l a r s";
            this.dgvcOiFa_Desc.Name = "dgvcOiFa_Desc";
            this.dgvcOiFa_Desc.ReadOnly = true;
            this.dgvcOiFa_Desc.Width = 500;
            // 
            // dgvcOiFa_Amt
            // 
            this.dgvcOiFa_Amt.DataPropertyName = "Fa_Amt";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcOiFa_Amt.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcOiFa_Amt.HeaderText = " A m o u n t";
            this.dgvcOiFa_Amt.MaxInputLength = 13;
            this.dgvcOiFa_Amt.Name = "dgvcOiFa_Amt";
            this.dgvcOiFa_Amt.Width = 110;
            // 
            // tpQdTrdg
            // 
            this.tpQdTrdg.Controls.Add(this.dgvQdTrdg);
            this.tpQdTrdg.Controls.Add(this.lblQdTrdg);
            this.tpQdTrdg.Location = new System.Drawing.Point(4, 25);
            this.tpQdTrdg.Name = "tpQdTrdg";
            this.tpQdTrdg.Size = new System.Drawing.Size(765, 366);
            this.tpQdTrdg.TabIndex = 5;
            this.tpQdTrdg.Text = "QD - Trading";
            this.tpQdTrdg.UseVisualStyleBackColor = true;
            // 
            // dgvQdTrdg
            // 
            this.dgvQdTrdg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQdTrdg.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcTgItm_Name,
            this.dgvcTgItm_Unit,
            this.dgvcTgOpng_Stk,
            this.dgvcTgPrchs_Prv,
            this.dgvcTgSales,
            this.dgvcTgClsg_Stk,
            this.dgvcTgShortg_Xcs});
            this.dgvQdTrdg.Location = new System.Drawing.Point(8, 34);
            this.dgvQdTrdg.Name = "dgvQdTrdg";
            this.dgvQdTrdg.RowHeadersWidth = 30;
            dataGridViewCellStyle4.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgvQdTrdg.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvQdTrdg.RowTemplate.Height = 18;
            this.dgvQdTrdg.Size = new System.Drawing.Size(749, 315);
            this.dgvQdTrdg.TabIndex = 17;
            this.dgvQdTrdg.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcTgItm_Name
            // 
            this.dgvcTgItm_Name.DataPropertyName = "Itm_Name";
            this.dgvcTgItm_Name.Frozen = true;
            this.dgvcTgItm_Name.HeaderText = "Item Name";
            this.dgvcTgItm_Name.MaxInputLength = 25;
            this.dgvcTgItm_Name.Name = "dgvcTgItm_Name";
            this.dgvcTgItm_Name.Width = 175;
            // 
            // dgvcTgItm_Unit
            // 
            this.dgvcTgItm_Unit.DataPropertyName = "Itm_Unit";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.Format = "N0";
            this.dgvcTgItm_Unit.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcTgItm_Unit.DisplayStyleForCurrentCellOnly = true;
            this.dgvcTgItm_Unit.DropDownWidth = 125;
            this.dgvcTgItm_Unit.HeaderText = "Unit";
            this.dgvcTgItm_Unit.MaxDropDownItems = 10;
            this.dgvcTgItm_Unit.Name = "dgvcTgItm_Unit";
            this.dgvcTgItm_Unit.Resizable = DataGridViewTriState.True;
            this.dgvcTgItm_Unit.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvcTgItm_Unit.Width = 80;
            // 
            // dgvcTgOpng_Stk
            // 
            this.dgvcTgOpng_Stk.DataPropertyName = "Opng_Stk";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.Format = "N0";
            this.dgvcTgOpng_Stk.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcTgOpng_Stk.HeaderText = "Opening Stock";
            this.dgvcTgOpng_Stk.MaxInputLength = 14;
            this.dgvcTgOpng_Stk.Name = "dgvcTgOpng_Stk";
            this.dgvcTgOpng_Stk.Width = 80;
            // 
            // dgvcTgPrchs_Prv
            // 
            this.dgvcTgPrchs_Prv.DataPropertyName = "Prchs_Prv";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.Format = "N0";
            this.dgvcTgPrchs_Prv.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcTgPrchs_Prv.HeaderText = "Purchases";
            this.dgvcTgPrchs_Prv.MaxInputLength = 14;
            this.dgvcTgPrchs_Prv.Name = "dgvcTgPrchs_Prv";
            this.dgvcTgPrchs_Prv.Width = 80;
            // 
            // dgvcTgSales
            // 
            this.dgvcTgSales.DataPropertyName = "Sales";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.Format = "N0";
            this.dgvcTgSales.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcTgSales.HeaderText = "Sales";
            this.dgvcTgSales.MaxInputLength = 14;
            this.dgvcTgSales.Name = "dgvcTgSales";
            // 
            // dgvcTgClsg_Stk
            // 
            this.dgvcTgClsg_Stk.DataPropertyName = "Clsg_Stk";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.Format = "N0";
            this.dgvcTgClsg_Stk.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcTgClsg_Stk.HeaderText = "Closing Stock";
            this.dgvcTgClsg_Stk.MaxInputLength = 14;
            this.dgvcTgClsg_Stk.Name = "dgvcTgClsg_Stk";
            // 
            // dgvcTgShortg_Xcs
            // 
            this.dgvcTgShortg_Xcs.DataPropertyName = "Shortg_Xcs";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle10.Format = "N0";
            this.dgvcTgShortg_Xcs.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcTgShortg_Xcs.HeaderText = "Shortage/ Excess";
            this.dgvcTgShortg_Xcs.MaxInputLength = 14;
            this.dgvcTgShortg_Xcs.Name = "dgvcTgShortg_Xcs";
            // 
            // lblQdTrdg
            // 
            this.lblQdTrdg.AllowDrop = true;
            this.lblQdTrdg.BackColor = System.Drawing.Color.Tan;
            this.lblQdTrdg.Location = new System.Drawing.Point(8, 17);
            this.lblQdTrdg.Name = "lblQdTrdg";
            this.lblQdTrdg.Size = new System.Drawing.Size(749, 15);
            this.lblQdTrdg.TabIndex = 16;
            this.lblQdTrdg.Text = "Quantitative Details - Trading";
            this.lblQdTrdg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tpQdRm
            // 
            this.tpQdRm.Controls.Add(this.dgvQdRm);
            this.tpQdRm.Controls.Add(this.lblQdRm);
            this.tpQdRm.Location = new System.Drawing.Point(4, 25);
            this.tpQdRm.Name = "tpQdRm";
            this.tpQdRm.Size = new System.Drawing.Size(765, 366);
            this.tpQdRm.TabIndex = 6;
            this.tpQdRm.Text = "QD - RM";
            this.tpQdRm.UseVisualStyleBackColor = true;
            // 
            // dgvQdRm
            // 
            this.dgvQdRm.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQdRm.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcRmItm_Name,
            this.dgvcRmItm_Unit,
            this.dgvcRmOpng_Stk,
            this.dgvcRmPrchs_Prv,
            this.dgvcRmPrvs_Cnsmptn,
            this.dgvcRmSales,
            this.dgvcRmClsg_Stk,
            this.dgvcRmYld_Fp,
            this.dgvcRmYld_Pc,
            this.dgvcRmShortg_Xcs});
            this.dgvQdRm.Location = new System.Drawing.Point(7, 31);
            this.dgvQdRm.Name = "dgvQdRm";
            this.dgvQdRm.RowHeadersWidth = 30;
            dataGridViewCellStyle11.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgvQdRm.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvQdRm.RowTemplate.Height = 18;
            this.dgvQdRm.Size = new System.Drawing.Size(751, 315);
            this.dgvQdRm.TabIndex = 13;
            this.dgvQdRm.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // lblQdRm
            // 
            this.lblQdRm.AllowDrop = true;
            this.lblQdRm.BackColor = System.Drawing.Color.Tan;
            this.lblQdRm.Location = new System.Drawing.Point(7, 14);
            this.lblQdRm.Name = "lblQdRm";
            this.lblQdRm.Size = new System.Drawing.Size(751, 15);
            this.lblQdRm.TabIndex = 12;
            this.lblQdRm.Text = "Quantitative Details - Raw Materials";
            this.lblQdRm.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tpQdFg
            // 
            this.tpQdFg.Controls.Add(this.dgvQdFg);
            this.tpQdFg.Controls.Add(this.lblQdFg);
            this.tpQdFg.Location = new System.Drawing.Point(4, 25);
            this.tpQdFg.Name = "tpQdFg";
            this.tpQdFg.Size = new System.Drawing.Size(765, 366);
            this.tpQdFg.TabIndex = 7;
            this.tpQdFg.Text = "QD - FG";
            this.tpQdFg.UseVisualStyleBackColor = true;
            // 
            // dgvQdFg
            // 
            this.dgvQdFg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQdFg.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcFgItm_Name,
            this.dgvcFgItm_Unit,
            this.dgvcFgOpng_Stk,
            this.dgvcFgPrchs_Prv,
            this.dgvcFgPrvs_Cnsmptn,
            this.dgvcFgSales,
            this.dgvcFgClsg_Stk,
            this.dgvcFgShortg_Xcs});
            this.dgvQdFg.Location = new System.Drawing.Point(8, 34);
            this.dgvQdFg.Name = "dgvQdFg";
            this.dgvQdFg.RowHeadersWidth = 30;
            dataGridViewCellStyle12.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgvQdFg.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvQdFg.RowTemplate.Height = 18;
            this.dgvQdFg.Size = new System.Drawing.Size(749, 315);
            this.dgvQdFg.TabIndex = 21;
            this.dgvQdFg.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // lblQdFg
            // 
            this.lblQdFg.AllowDrop = true;
            this.lblQdFg.BackColor = System.Drawing.Color.Tan;
            this.lblQdFg.Location = new System.Drawing.Point(8, 17);
            this.lblQdFg.Name = "lblQdFg";
            this.lblQdFg.Size = new System.Drawing.Size(749, 15);
            this.lblQdFg.TabIndex = 20;
            this.lblQdFg.Text = "Quantitative Details - Finished Goods";
            this.lblQdFg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tpQd
            // 
            this.tpQd.Controls.Add(this.lblMssg);
            this.tpQd.Controls.Add(this.lblQd);
            this.tpQd.Controls.Add(this.dgvFaQd);
            this.tpQd.Location = new System.Drawing.Point(4, 25);
            this.tpQd.Name = "tpQd";
            this.tpQd.Size = new System.Drawing.Size(765, 366);
            this.tpQd.TabIndex = 4;
            this.tpQd.Text = "Quantitative Details";
            this.tpQd.UseVisualStyleBackColor = true;
            // 
            // lblMssg
            // 
            this.lblMssg.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMssg.ForeColor = SystemColors.ActiveCaption;
            this.lblMssg.Location = new System.Drawing.Point(192, 302);
            this.lblMssg.Name = "lblMssg";
            this.lblMssg.Size = new System.Drawing.Size(395, 56);
            this.lblMssg.TabIndex = 12;
            this.lblMssg.Text = "Users are requested to transfer the DATA of this Page to the respective new Tab-p" +
                "ages  (Trading / RM / FG)";
            this.lblMssg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblQd
            // 
            this.lblQd.BackColor = System.Drawing.Color.Tan;
            this.lblQd.Location = new System.Drawing.Point(67, 9);
            this.lblQd.Name = "lblQd";
            this.lblQd.Size = new System.Drawing.Size(631, 16);
            this.lblQd.TabIndex = 11;
            this.lblQd.Text = "Quantitative  Details";
            this.lblQd.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvFaQd
            // 
            this.dgvFaQd.AllowUserToAddRows = false;
            this.dgvFaQd.AllowUserToDeleteRows = false;
            this.dgvFaQd.AllowUserToResizeColumns = false;
            this.dgvFaQd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFaQd.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcQdFa_Desc,
            this.dgvcQdFa_Amt});
            this.dgvFaQd.Location = new System.Drawing.Point(67, 26);
            this.dgvFaQd.Name = "dgvFaQd";
            this.dgvFaQd.RowHeadersVisible = false;
            this.dgvFaQd.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgvFaQd.RowTemplate.Height = 18;
            this.dgvFaQd.Size = new System.Drawing.Size(631, 268);
            this.dgvFaQd.TabIndex = 10;
            this.dgvFaQd.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcQdFa_Desc
            // 
            this.dgvcQdFa_Desc.DataPropertyName = "Fa_Desc";
            this.dgvcQdFa_Desc.Frozen = true;
            this.dgvcQdFa_Desc.HeaderText = " P a r t i c u l a r s";
            this.dgvcQdFa_Desc.Name = "dgvcQdFa_Desc";
            this.dgvcQdFa_Desc.ReadOnly = true;
            this.dgvcQdFa_Desc.Width = 500;
            // 
            // dgvcQdFa_Amt
            // 
            this.dgvcQdFa_Amt.DataPropertyName = "Fa_Amt";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.dgvcQdFa_Amt.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcQdFa_Amt.HeaderText = " A m o u n t";
            this.dgvcQdFa_Amt.MaxInputLength = 13;
            this.dgvcQdFa_Amt.Name = "dgvcQdFa_Amt";
            this.dgvcQdFa_Amt.Width = 110;
            // 
            // btnImportCsv
            // 
            this.btnImportCsv.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnImportCsv.Location = new System.Drawing.Point(10, 400);
            this.btnImportCsv.Name = "btnImportCsv";
            this.btnImportCsv.Size = new System.Drawing.Size(120, 26);
            this.btnImportCsv.TabIndex = 12;
            this.btnImportCsv.Text = "Import  '*.csv'";
            this.btnImportCsv.Click += new EventHandler(this.ClickBtnImport);
            // 
            // btnSave
            // 
            this.btnSave.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(697, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            // 
            // ofdCsvImport
            // 
            this.ofdCsvImport.Filter = "CSV Files|*.csv";
            this.ofdCsvImport.Title = "Import CSV File";
            // 
            // dgvcRmItm_Name
            // 
            this.dgvcRmItm_Name.DataPropertyName = "Itm_Name";
            this.dgvcRmItm_Name.Frozen = true;
            this.dgvcRmItm_Name.HeaderText = "Item Name";
            this.dgvcRmItm_Name.MaxInputLength = 25;
            this.dgvcRmItm_Name.Name = "dgvcRmItm_Name";
            this.dgvcRmItm_Name.Width = 200;
            // 
            // dgvcRmItm_Unit
            // 
            this.dgvcRmItm_Unit.DataPropertyName = "Itm_Unit";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle14.Format = "N0";
            this.dgvcRmItm_Unit.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcRmItm_Unit.DisplayStyleForCurrentCellOnly = true;
            this.dgvcRmItm_Unit.DropDownWidth = 125;
            this.dgvcRmItm_Unit.HeaderText = "Unit";
            this.dgvcRmItm_Unit.MaxDropDownItems = 10;
            this.dgvcRmItm_Unit.Name = "dgvcRmItm_Unit";
            this.dgvcRmItm_Unit.Resizable = DataGridViewTriState.True;
            this.dgvcRmItm_Unit.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvcRmItm_Unit.Width = 80;
            // 
            // dgvcRmOpng_Stk
            // 
            this.dgvcRmOpng_Stk.DataPropertyName = "Opng_Stk";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle15.Format = "N0";
            this.dgvcRmOpng_Stk.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcRmOpng_Stk.HeaderText = "Opening Stock";
            this.dgvcRmOpng_Stk.MaxInputLength = 14;
            this.dgvcRmOpng_Stk.Name = "dgvcRmOpng_Stk";
            this.dgvcRmOpng_Stk.Width = 80;
            // 
            // dgvcRmPrchs_Prv
            // 
            this.dgvcRmPrchs_Prv.DataPropertyName = "Prchs_Prv";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle16.Format = "N0";
            this.dgvcRmPrchs_Prv.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcRmPrchs_Prv.HeaderText = "Purchases";
            this.dgvcRmPrchs_Prv.MaxInputLength = 14;
            this.dgvcRmPrchs_Prv.Name = "dgvcRmPrchs_Prv";
            this.dgvcRmPrchs_Prv.Width = 80;
            // 
            // dgvcRmPrvs_Cnsmptn
            // 
            this.dgvcRmPrvs_Cnsmptn.DataPropertyName = "Prvs_Cnsmptn";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle17.Format = "N0";
            this.dgvcRmPrvs_Cnsmptn.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcRmPrvs_Cnsmptn.HeaderText = "Consumption";
            this.dgvcRmPrvs_Cnsmptn.MaxInputLength = 14;
            this.dgvcRmPrvs_Cnsmptn.Name = "dgvcRmPrvs_Cnsmptn";
            // 
            // dgvcRmSales
            // 
            this.dgvcRmSales.DataPropertyName = "Sales";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle18.Format = "N0";
            this.dgvcRmSales.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcRmSales.HeaderText = "Sales";
            this.dgvcRmSales.MaxInputLength = 14;
            this.dgvcRmSales.Name = "dgvcRmSales";
            // 
            // dgvcRmClsg_Stk
            // 
            this.dgvcRmClsg_Stk.DataPropertyName = "Clsg_Stk";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle19.Format = "N0";
            this.dgvcRmClsg_Stk.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcRmClsg_Stk.HeaderText = "Closing Stock";
            this.dgvcRmClsg_Stk.MaxInputLength = 14;
            this.dgvcRmClsg_Stk.Name = "dgvcRmClsg_Stk";
            // 
            // dgvcRmYld_Fp
            // 
            this.dgvcRmYld_Fp.DataPropertyName = "Yld_Fp";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle20.Format = "N0";
            this.dgvcRmYld_Fp.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcRmYld_Fp.HeaderText = "Yield FP";
            this.dgvcRmYld_Fp.MaxInputLength = 14;
            this.dgvcRmYld_Fp.Name = "dgvcRmYld_Fp";
            // 
            // dgvcRmYld_Pc
            // 
            this.dgvcRmYld_Pc.DataPropertyName = "Yld_Pc";
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle21.Format = "N2";
            this.dgvcRmYld_Pc.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcRmYld_Pc.HeaderText = "Yield %";
            this.dgvcRmYld_Pc.MaxInputLength = 10;
            this.dgvcRmYld_Pc.Name = "dgvcRmYld_Pc";
            // 
            // dgvcRmShortg_Xcs
            // 
            this.dgvcRmShortg_Xcs.DataPropertyName = "Shortg_Xcs";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle22.Format = "N0";
            this.dgvcRmShortg_Xcs.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcRmShortg_Xcs.HeaderText = "Shortage/Excess";
            this.dgvcRmShortg_Xcs.MaxInputLength = 14;
            this.dgvcRmShortg_Xcs.Name = "dgvcRmShortg_Xcs";
            // 
            // dgvcFgItm_Name
            // 
            this.dgvcFgItm_Name.DataPropertyName = "Itm_Name";
            this.dgvcFgItm_Name.Frozen = true;
            this.dgvcFgItm_Name.HeaderText = "Item Name";
            this.dgvcFgItm_Name.MaxInputLength = 25;
            this.dgvcFgItm_Name.Name = "dgvcFgItm_Name";
            this.dgvcFgItm_Name.Width = 175;
            // 
            // dgvcFgItm_Unit
            // 
            this.dgvcFgItm_Unit.DataPropertyName = "Itm_Unit";
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle23.Format = "N0";
            this.dgvcFgItm_Unit.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcFgItm_Unit.DisplayStyleForCurrentCellOnly = true;
            this.dgvcFgItm_Unit.DropDownWidth = 125;
            this.dgvcFgItm_Unit.HeaderText = "Unit";
            this.dgvcFgItm_Unit.MaxDropDownItems = 10;
            this.dgvcFgItm_Unit.Name = "dgvcFgItm_Unit";
            this.dgvcFgItm_Unit.Resizable = DataGridViewTriState.True;
            this.dgvcFgItm_Unit.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvcFgItm_Unit.Width = 80;
            // 
            // dgvcFgOpng_Stk
            // 
            this.dgvcFgOpng_Stk.DataPropertyName = "Opng_Stk";
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle24.Format = "N0";
            this.dgvcFgOpng_Stk.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcFgOpng_Stk.HeaderText = "Opening Stock";
            this.dgvcFgOpng_Stk.MaxInputLength = 14;
            this.dgvcFgOpng_Stk.Name = "dgvcFgOpng_Stk";
            this.dgvcFgOpng_Stk.Width = 80;
            // 
            // dgvcFgPrchs_Prv
            // 
            this.dgvcFgPrchs_Prv.DataPropertyName = "Prchs_Prv";
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle25.Format = "N0";
            this.dgvcFgPrchs_Prv.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvcFgPrchs_Prv.HeaderText = "Purchases";
            this.dgvcFgPrchs_Prv.MaxInputLength = 14;
            this.dgvcFgPrchs_Prv.Name = "dgvcFgPrchs_Prv";
            this.dgvcFgPrchs_Prv.Width = 80;
            // 
            // dgvcFgPrvs_Cnsmptn
            // 
            this.dgvcFgPrvs_Cnsmptn.DataPropertyName = "Prvs_Cnsmptn";
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle26.Format = "N0";
            this.dgvcFgPrvs_Cnsmptn.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcFgPrvs_Cnsmptn.HeaderText = "F-Goods Manufactured";
            this.dgvcFgPrvs_Cnsmptn.MaxInputLength = 14;
            this.dgvcFgPrvs_Cnsmptn.Name = "dgvcFgPrvs_Cnsmptn";
            // 
            // dgvcFgSales
            // 
            this.dgvcFgSales.DataPropertyName = "Sales";
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle27.Format = "N0";
            this.dgvcFgSales.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcFgSales.HeaderText = "Sales";
            this.dgvcFgSales.MaxInputLength = 14;
            this.dgvcFgSales.Name = "dgvcFgSales";
            // 
            // dgvcFgClsg_Stk
            // 
            this.dgvcFgClsg_Stk.DataPropertyName = "Clsg_Stk";
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle28.Format = "N0";
            this.dgvcFgClsg_Stk.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcFgClsg_Stk.HeaderText = "Closing Stock";
            this.dgvcFgClsg_Stk.MaxInputLength = 14;
            this.dgvcFgClsg_Stk.Name = "dgvcFgClsg_Stk";
            // 
            // dgvcFgShortg_Xcs
            // 
            this.dgvcFgShortg_Xcs.DataPropertyName = "Shortg_Xcs";
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle29.Format = "N0";
            this.dgvcFgShortg_Xcs.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvcFgShortg_Xcs.HeaderText = "Shortage/ Excess";
            this.dgvcFgShortg_Xcs.MaxInputLength = 14;
            this.dgvcFgShortg_Xcs.Name = "dgvcFgShortg_Xcs";
            // 
            // FrmAnxItFa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnImportCsv);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAnxItFa";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "  Fa  Entries";
            this.Shown += new EventHandler(this.ShownFrmAnxItFa);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpBs.ResumeLayout(false);
            this.tpBs.PerformLayout();
            ((ISupportInitialize)(this.dgvFaBs)).EndInit();
            this.tpPl.ResumeLayout(false);
            this.tpPl.PerformLayout();
            ((ISupportInitialize)(this.dgvFaPl)).EndInit();
            this.tpOi.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvFaOi)).EndInit();
            this.tpQdTrdg.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvQdTrdg)).EndInit();
            this.tpQdRm.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvQdRm)).EndInit();
            this.tpQdFg.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvQdFg)).EndInit();
            this.tpQd.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvFaQd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
