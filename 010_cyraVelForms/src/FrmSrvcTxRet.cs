/*
 * Lets a user fill in a service tax return (ST-3) one registered premise at a time. When the form
 * is first shown it loads the premises into a combo box. The selected premise's blank-category
 * fields and its four credit grids are bound to controls, and the category combo picks which
 * category's two payment grids are bound. Before any rebinding, the grid rows are written back
 * into the premise and category objects, keeping only rows whose Tot_Amt is above zero. Save sends
 * every premise held by the premise combo to the data manager, and the ControlsChanged flag drives
 * the save prompt on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;
namespace cyraVel.Forms {
	/// <summary>
	/// Form for Serivce Tax Return Module.
	/// Inherits from System.Windows.Forms.Form
	/// </summary>
	public class FrmSrvcTxRet : System.Windows.Forms.Form {
        #region Class variables
		
        BindingList<SrvcTax_Ret_Mn>
			mblReturns = new BindingList<SrvcTax_Ret_Mn>();
		
        BindingForm
			mFormReturn = new BindingForm(typeof(SrvcTax_Ret_Mn));
		
        /// <summary>
        /// Binds the form's controls to the current premise's BlankCategory. WriteValue copies the
        /// control values back on save, and UnBind detaches them when the premise changes.
        /// </summary>
        BindingForm bfBlankCategory = new BindingForm(typeof(SrvcTax_Ret_Mn));
		/// <summary>
		/// Place read from the user parameters in RetrieveData, used as the default Place when a
		/// premise has no BlankCategory yet.
		/// </summary>
		private string mPlace = string.Empty;

        bool mFireSicCmbCoSelEvent = true;
		/// <summary>
		/// Set when there are no premises or retrieval throws; the Shown handler then closes the
		/// form.
		/// </summary>
		bool mCloseThisForm;
		SrvcTax_Ret_Mn mCurrRet;
		private iClientInterface
			mClientInterface;

		iClientGuiManager
			mGuiMngr;
		iClientDataManager
			mDataMngr;
		private TabControl
			tabControl;
		private TabPage
			tpMain;
		private Button
			btnSave;
		private Button
			btnReport;
		private GroupBox 
			gbxClause6C;
		private Button
			btnDelete;
		private TabPage
			tpClause4;
		private TabControl
			tcClause4;
		private TabPage
			tpCrCenvat;
		private Label
			lblCrCenvat;
		private DataGridView
			dgvCrCenvat;
		private TabPage
			tpCrEduCess;
		private Label
			lblCrEdCss;
		private DataGridView
			dgvCrEdCss;
		private TabPage
			tpCrISD;
		private Label
			lblCrIsd;
		private TabPage
			tpEduCessRcvd;
		private Label
			lblEdCsRcvd;
		private DataGridView
			dgvCrIsd;
		private DataGridView
			dgvEdCsRcvd;
		private ComboBox
			cmbPremises;
		private Label
			lblPremise;
		private TabPage
			tpClause4a;
		private Label
			lblPymntMn;
		private TabPage
			tpClause4b;
		private Label
			lblPymntOthr;
		private DataGridView
			dgvPyMn;
		private DataGridView
			dgvPyOthr;
		private GroupBox
			groupBox1;
		private Label
			lblDisplayCategories;
		private TextBox
			tbDisplayCategories;
		private DataGridViewTextBoxColumn
			dgvcCrEdCssr_Month;
		private DataGridViewTextBoxColumn
			dgvcCrEdCssR_Amt1;
		private DataGridViewTextBoxColumn
			dgvcCrEdCssR_Amt2;
		private DataGridViewTextBoxColumn
			dgvcCrEdCssR_Amt3;
		private DataGridViewTextBoxColumn
			dgvcCrEdCssR_Amt4;
		private DataGridViewTextBoxColumn
			dgvcCrEdCssR_Amt5;
		private DataGridViewTextBoxColumn
			dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn
			dgvcPyOthrR_Amt1;
		private DataGridViewTextBoxColumn
			dgvcPyOthrR_Str1;
		private DataGridViewTextBoxColumn
			dgvcPyOthrR_Date1_Str;
		private DataGridViewTextBoxColumn
			dgvcPyOthrR_Amt2;
		private DataGridViewTextBoxColumn
			dgvcPyOthrR_Str2;
		private DataGridViewTextBoxColumn
			dgvcCrCnvtMonth;
		private DataGridViewTextBoxColumn
			dgvcCrCnvtR_Amt1;
		private DataGridViewTextBoxColumn
			dgvcCrCnvtR_Amt2;
		private DataGridViewTextBoxColumn
			dgvcCrCnvtR_Amt3;
		private DataGridViewTextBoxColumn
			dgvcCrCnvtR_Amt4;
		private DataGridViewTextBoxColumn
			dgvcCrCnvtR_Amt5;
		private DataGridViewTextBoxColumn
			dgvcCrCnvtR_Amt6;
		private DataGridViewTextBoxColumn
			dgvcCrCnvtR_Amt7;
		private DataGridViewTextBoxColumn
			dgvcCrCnvtR_Amt8;
		private DataGridViewTextBoxColumn
			dgvcCrIsd_Month;
		private DataGridViewTextBoxColumn
			dgvcCrIsdR_Amt1;
		private DataGridViewTextBoxColumn
			dgvcCrIsdR_Amt2;
		private DataGridViewTextBoxColumn
			dgvcCrIsdR_Amt3;
		private DataGridViewTextBoxColumn
			dgvcCrIsdR_Amt4;
		private DataGridViewTextBoxColumn
			dgvcCrIsdR_Amt5;
		private DataGridViewTextBoxColumn
			dgvcEdCsRcvd_Month;
		private DataGridViewTextBoxColumn
			dgvcEdCsRcvdR_Amt1;
		private DataGridViewTextBoxColumn
			dgvcEdCsRcvdR_Amt2;
		private DataGridViewTextBoxColumn
			dgvcEdCsRcvdR_Amt3;
		private DataGridViewTextBoxColumn
			dgvcEdCsRcvdR_Amt4;
		private DataGridViewTextBoxColumn
			dgvcEdCsRcvdR_Amt5;
		private TextBox
			tbNotPd_Dtls;
		private TextBox
			tbI_Srvc_Cr;
		private DataGridViewTextBoxColumn
			dgvcPyMnMonth;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt1;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt2;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt3;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt4;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt5;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt6;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt7;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Str1;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Str2;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Str3;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt8;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt9;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt10;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Str4;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Date1_Str;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt11;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt12;
		private DataGridViewTextBoxColumn
			dgvcPyMnR_Amt13;
		private ComboBox
			cmbCategory;
		private Label
			lblCategory;
		private TextBox
			tbReturn_Dt_Str;
		private Label
			lblReturn_Dt_Str;
		private TextBox
			tbPlace;
		private Label
			lblPlace;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        #region CONSTRUCTORS
        /// <summary> Creates new FrmSrvcTxRet object.</summary>
		public FrmSrvcTxRet(iClientInterface pClientInterface) {
			// The managers must be assigned before CustomInitialize, which calls mGuiMngr.
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;

			InitializeComponent();

			CustomInitialize();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
		#endregion Constructors

		#region WINFORMS DESIGNER INITIALIZED COMPONENT
        /// <summary> Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.</summary>
		void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpMain = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tbNotPd_Dtls = new System.Windows.Forms.TextBox();
			this.gbxClause6C = new System.Windows.Forms.GroupBox();
			this.tbI_Srvc_Cr = new System.Windows.Forms.TextBox();
			this.tbDisplayCategories = new System.Windows.Forms.TextBox();
			this.lblDisplayCategories = new System.Windows.Forms.Label();
			this.lblReturn_Dt_Str = new System.Windows.Forms.Label();
			this.lblPlace = new System.Windows.Forms.Label();
			this.tbReturn_Dt_Str = new System.Windows.Forms.TextBox();
			this.tbPlace = new System.Windows.Forms.TextBox();
			this.tpClause4 = new System.Windows.Forms.TabPage();
			this.tcClause4 = new System.Windows.Forms.TabControl();
			this.tpClause4a = new System.Windows.Forms.TabPage();
			this.lblPymntMn = new System.Windows.Forms.Label();
			this.dgvPyMn = new System.Windows.Forms.DataGridView();
			this.dgvcPyMnMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Str1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Str2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Str3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Str4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Date1_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyMnR_Amt13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tpClause4b = new System.Windows.Forms.TabPage();
			this.lblPymntOthr = new System.Windows.Forms.Label();
			this.dgvPyOthr = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyOthrR_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyOthrR_Str1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyOthrR_Date1_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyOthrR_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPyOthrR_Str2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblCategory = new System.Windows.Forms.Label();
			this.cmbCategory = new System.Windows.Forms.ComboBox();
			this.tpCrCenvat = new System.Windows.Forms.TabPage();
			this.lblCrCenvat = new System.Windows.Forms.Label();
			this.dgvCrCenvat = new System.Windows.Forms.DataGridView();
			this.dgvcCrCnvtMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrCnvtR_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrCnvtR_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrCnvtR_Amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrCnvtR_Amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrCnvtR_Amt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrCnvtR_Amt6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrCnvtR_Amt7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrCnvtR_Amt8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tpCrEduCess = new System.Windows.Forms.TabPage();
			this.lblCrEdCss = new System.Windows.Forms.Label();
			this.dgvCrEdCss = new System.Windows.Forms.DataGridView();
			this.dgvcCrEdCssr_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrEdCssR_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrEdCssR_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrEdCssR_Amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrEdCssR_Amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrEdCssR_Amt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tpCrISD = new System.Windows.Forms.TabPage();
			this.lblCrIsd = new System.Windows.Forms.Label();
			this.dgvCrIsd = new System.Windows.Forms.DataGridView();
			this.dgvcCrIsd_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrIsdR_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrIsdR_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrIsdR_Amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrIsdR_Amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCrIsdR_Amt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tpEduCessRcvd = new System.Windows.Forms.TabPage();
			this.lblEdCsRcvd = new System.Windows.Forms.Label();
			this.dgvEdCsRcvd = new System.Windows.Forms.DataGridView();
			this.dgvcEdCsRcvd_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcEdCsRcvdR_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcEdCsRcvdR_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcEdCsRcvdR_Amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcEdCsRcvdR_Amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcEdCsRcvdR_Amt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnReport = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.cmbPremises = new System.Windows.Forms.ComboBox();
			this.lblPremise = new System.Windows.Forms.Label();
			this.tabControl.SuspendLayout();
			this.tpMain.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.gbxClause6C.SuspendLayout();
			this.tpClause4.SuspendLayout();
			this.tcClause4.SuspendLayout();
			this.tpClause4a.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPyMn)).BeginInit();
			this.tpClause4b.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPyOthr)).BeginInit();
			this.tpCrCenvat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvCrCenvat)).BeginInit();
			this.tpCrEduCess.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvCrEdCss)).BeginInit();
			this.tpCrISD.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvCrIsd)).BeginInit();
			this.tpEduCessRcvd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvEdCsRcvd)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tpMain);
			this.tabControl.Controls.Add(this.tpClause4);
			this.tabControl.Controls.Add(this.tpCrCenvat);
			this.tabControl.Controls.Add(this.tpCrEduCess);
			this.tabControl.Controls.Add(this.tpCrISD);
			this.tabControl.Controls.Add(this.tpEduCessRcvd);
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.Location = new System.Drawing.Point(1, 1);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(781, 397);
			this.tabControl.TabIndex = 0;
			// 
			// tpMain
			// 
			this.tpMain.Controls.Add(this.groupBox1);
			this.tpMain.Controls.Add(this.gbxClause6C);
			this.tpMain.Controls.Add(this.tbDisplayCategories);
			this.tpMain.Controls.Add(this.lblDisplayCategories);
			this.tpMain.Controls.Add(this.lblReturn_Dt_Str);
			this.tpMain.Controls.Add(this.lblPlace);
			this.tpMain.Controls.Add(this.tbReturn_Dt_Str);
			this.tpMain.Controls.Add(this.tbPlace);
			this.tpMain.Location = new System.Drawing.Point(4, 22);
			this.tpMain.Name = "tpMain";
			this.tpMain.Size = new System.Drawing.Size(773, 371);
			this.tpMain.TabIndex = 6;
			this.tpMain.Text = "Main";
			this.tpMain.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbNotPd_Dtls);
			this.groupBox1.Location = new System.Drawing.Point(7, 130);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(388, 100);
			this.groupBox1.TabIndex = 53;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Clause 7 :   Amount Payable, Not Paid - Details";
			// 
			// tbNotPd_Dtls
			// 
			this.tbNotPd_Dtls.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbNotPd_Dtls.Location = new System.Drawing.Point(16, 20);
			this.tbNotPd_Dtls.MaxLength = 140;
			this.tbNotPd_Dtls.Multiline = true;
			this.tbNotPd_Dtls.Name = "tbNotPd_Dtls";
			this.tbNotPd_Dtls.Size = new System.Drawing.Size(355, 66);
			this.tbNotPd_Dtls.TabIndex = 41;
			// 
			// gbxClause6C
			// 
			this.gbxClause6C.Controls.Add(this.tbI_Srvc_Cr);
			this.gbxClause6C.Location = new System.Drawing.Point(10, 24);
			this.gbxClause6C.Name = "gbxClause6C";
			this.gbxClause6C.Size = new System.Drawing.Size(388, 100);
			this.gbxClause6C.TabIndex = 52;
			this.gbxClause6C.TabStop = false;
			this.gbxClause6C.Text = "Clause 6C :  Input Service Credit details";
			// 
			// tbI_Srvc_Cr
			// 
			this.tbI_Srvc_Cr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbI_Srvc_Cr.Location = new System.Drawing.Point(13, 20);
			this.tbI_Srvc_Cr.MaxLength = 140;
			this.tbI_Srvc_Cr.Multiline = true;
			this.tbI_Srvc_Cr.Name = "tbI_Srvc_Cr";
			this.tbI_Srvc_Cr.Size = new System.Drawing.Size(355, 66);
			this.tbI_Srvc_Cr.TabIndex = 40;
			// 
			// tbDisplayCategories
			// 
			this.tbDisplayCategories.Location = new System.Drawing.Point(443, 41);
			this.tbDisplayCategories.Multiline = true;
			this.tbDisplayCategories.Name = "tbDisplayCategories";
			this.tbDisplayCategories.ReadOnly = true;
			this.tbDisplayCategories.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbDisplayCategories.Size = new System.Drawing.Size(319, 313);
			this.tbDisplayCategories.TabIndex = 51;
			// 
			// lblDisplayCategories
			// 
			this.lblDisplayCategories.BackColor = System.Drawing.Color.Tan;
			this.lblDisplayCategories.Location = new System.Drawing.Point(443, 24);
			this.lblDisplayCategories.Name = "lblDisplayCategories";
			this.lblDisplayCategories.Size = new System.Drawing.Size(319, 16);
			this.lblDisplayCategories.TabIndex = 50;
			this.lblDisplayCategories.Text = "Categories  Used  for  Selected  Premises :";
			// 
			// lblReturn_Dt_Str
			// 
			this.lblReturn_Dt_Str.Location = new System.Drawing.Point(17, 301);
			this.lblReturn_Dt_Str.Name = "lblReturn_Dt_Str";
			this.lblReturn_Dt_Str.Size = new System.Drawing.Size(53, 14);
			this.lblReturn_Dt_Str.TabIndex = 47;
			this.lblReturn_Dt_Str.Text = "D a t e";
			// 
			// lblPlace
			// 
			this.lblPlace.Location = new System.Drawing.Point(17, 264);
			this.lblPlace.Name = "lblPlace";
			this.lblPlace.Size = new System.Drawing.Size(62, 15);
			this.lblPlace.TabIndex = 46;
			this.lblPlace.Text = "P l a c e";
			// 
			// tbReturn_Dt_Str
			// 
			this.tbReturn_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbReturn_Dt_Str.Location = new System.Drawing.Point(85, 299);
			this.tbReturn_Dt_Str.Name = "tbReturn_Dt_Str";
			this.tbReturn_Dt_Str.Size = new System.Drawing.Size(90, 21);
			this.tbReturn_Dt_Str.TabIndex = 43;
			this.tbReturn_Dt_Str.Text = "dd/mm/yyyy";
			this.tbReturn_Dt_Str.Enter += new System.EventHandler(this.EnterDate);
			this.tbReturn_Dt_Str.Leave += new System.EventHandler(this.LeaveDate);
			this.tbReturn_Dt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate);
			// 
			// tbPlace
			// 
			this.tbPlace.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPlace.Location = new System.Drawing.Point(85, 260);
			this.tbPlace.Name = "tbPlace";
			this.tbPlace.Size = new System.Drawing.Size(164, 21);
			this.tbPlace.TabIndex = 6;
			// 
			// tpClause4
			// 
			this.tpClause4.Controls.Add(this.tcClause4);
			this.tpClause4.Controls.Add(this.lblCategory);
			this.tpClause4.Controls.Add(this.cmbCategory);
			this.tpClause4.Location = new System.Drawing.Point(4, 22);
			this.tpClause4.Name = "tpClause4";
			this.tpClause4.Padding = new System.Windows.Forms.Padding(3);
			this.tpClause4.Size = new System.Drawing.Size(773, 371);
			this.tpClause4.TabIndex = 7;
			this.tpClause4.Text = "Clause 4";
			this.tpClause4.UseVisualStyleBackColor = true;
			// 
			// tcClause4
			// 
			this.tcClause4.Controls.Add(this.tpClause4a);
			this.tcClause4.Controls.Add(this.tpClause4b);
			this.tcClause4.Location = new System.Drawing.Point(9, 33);
			this.tcClause4.Name = "tcClause4";
			this.tcClause4.SelectedIndex = 0;
			this.tcClause4.Size = new System.Drawing.Size(758, 332);
			this.tcClause4.TabIndex = 2;
			// 
			// tpClause4a
			// 
			this.tpClause4a.Controls.Add(this.lblPymntMn);
			this.tpClause4a.Controls.Add(this.dgvPyMn);
			this.tpClause4a.Location = new System.Drawing.Point(4, 22);
			this.tpClause4a.Name = "tpClause4a";
			this.tpClause4a.Padding = new System.Windows.Forms.Padding(3);
			this.tpClause4a.Size = new System.Drawing.Size(750, 306);
			this.tpClause4a.TabIndex = 0;
			this.tpClause4a.Text = "Clause 4A";
			this.tpClause4a.UseVisualStyleBackColor = true;
			// 
			// lblPymntMn
			// 
			this.lblPymntMn.BackColor = System.Drawing.Color.Tan;
			this.lblPymntMn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPymntMn.Location = new System.Drawing.Point(6, 3);
			this.lblPymntMn.Name = "lblPymntMn";
			this.lblPymntMn.Size = new System.Drawing.Size(738, 16);
			this.lblPymntMn.TabIndex = 3;
			this.lblPymntMn.Text = "[ 4A ]  Payment Details";
			this.lblPymntMn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvPyMn
			// 
			this.dgvPyMn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPyMn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcPyMnMonth,
            this.dgvcPyMnR_Amt1,
            this.dgvcPyMnR_Amt2,
            this.dgvcPyMnR_Amt3,
            this.dgvcPyMnR_Amt4,
            this.dgvcPyMnR_Amt5,
            this.dgvcPyMnR_Amt6,
            this.dgvcPyMnR_Amt7,
            this.dgvcPyMnR_Str1,
            this.dgvcPyMnR_Str2,
            this.dgvcPyMnR_Str3,
            this.dgvcPyMnR_Amt8,
            this.dgvcPyMnR_Amt9,
            this.dgvcPyMnR_Amt10,
            this.dgvcPyMnR_Str4,
            this.dgvcPyMnR_Date1_Str,
            this.dgvcPyMnR_Amt11,
            this.dgvcPyMnR_Amt12,
            this.dgvcPyMnR_Amt13});
			this.dgvPyMn.Location = new System.Drawing.Point(6, 20);
			this.dgvPyMn.Name = "dgvPyMn";
			this.dgvPyMn.RowHeadersWidth = 25;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvPyMn.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvPyMn.Size = new System.Drawing.Size(738, 280);
			this.dgvPyMn.TabIndex = 2;
			this.dgvPyMn.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcPyMnMonth
			// 
			this.dgvcPyMnMonth.DataPropertyName = "MonthStr";
			this.dgvcPyMnMonth.Frozen = true;
			this.dgvcPyMnMonth.HeaderText = "Month";
			this.dgvcPyMnMonth.Name = "dgvcPyMnMonth";
			this.dgvcPyMnMonth.Width = 80;
			// 
			// dgvcPyMnR_Amt1
			// 
			this.dgvcPyMnR_Amt1.DataPropertyName = "R_Amt1";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.Format = "N0";
			dataGridViewCellStyle5.NullValue = null;
			this.dgvcPyMnR_Amt1.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcPyMnR_Amt1.HeaderText = "Amount received towards taxable service(s) provided";
			this.dgvcPyMnR_Amt1.Name = "dgvcPyMnR_Amt1";
			this.dgvcPyMnR_Amt1.Width = 140;
			// 
			// dgvcPyMnR_Amt2
			// 
			this.dgvcPyMnR_Amt2.DataPropertyName = "R_Amt2";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N0";
			dataGridViewCellStyle6.NullValue = null;
			this.dgvcPyMnR_Amt2.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcPyMnR_Amt2.HeaderText = "Amount received in advance towards taxable service(s) to be provided";
			this.dgvcPyMnR_Amt2.Name = "dgvcPyMnR_Amt2";
			this.dgvcPyMnR_Amt2.Width = 140;
			// 
			// dgvcPyMnR_Amt3
			// 
			this.dgvcPyMnR_Amt3.DataPropertyName = "R_Amt3";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N0";
			dataGridViewCellStyle7.NullValue = null;
			this.dgvcPyMnR_Amt3.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcPyMnR_Amt3.HeaderText = "Amount Billed Gross";
			this.dgvcPyMnR_Amt3.Name = "dgvcPyMnR_Amt3";
			this.dgvcPyMnR_Amt3.Width = 80;
			// 
			// dgvcPyMnR_Amt4
			// 
			this.dgvcPyMnR_Amt4.DataPropertyName = "R_Amt4";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N0";
			this.dgvcPyMnR_Amt4.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcPyMnR_Amt4.HeaderText = "Amount Billed for exempted Services other than Export";
			this.dgvcPyMnR_Amt4.Name = "dgvcPyMnR_Amt4";
			// 
			// dgvcPyMnR_Amt5
			// 
			this.dgvcPyMnR_Amt5.DataPropertyName = "R_Amt5";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N0";
			this.dgvcPyMnR_Amt5.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvcPyMnR_Amt5.HeaderText = "Amount Billed for Exported Sevices, without payment of Tax";
			this.dgvcPyMnR_Amt5.Name = "dgvcPyMnR_Amt5";
			this.dgvcPyMnR_Amt5.Width = 150;
			// 
			// dgvcPyMnR_Amt6
			// 
			this.dgvcPyMnR_Amt6.DataPropertyName = "R_Amt6";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N0";
			this.dgvcPyMnR_Amt6.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvcPyMnR_Amt6.HeaderText = "Amount Billed for Services on which tax is to be paid";
			this.dgvcPyMnR_Amt6.Name = "dgvcPyMnR_Amt6";
			// 
			// dgvcPyMnR_Amt7
			// 
			this.dgvcPyMnR_Amt7.DataPropertyName = "R_Amt7";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N0";
			this.dgvcPyMnR_Amt7.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgvcPyMnR_Amt7.HeaderText = "Abatement claimed - Value";
			this.dgvcPyMnR_Amt7.Name = "dgvcPyMnR_Amt7";
			// 
			// dgvcPyMnR_Str1
			// 
			this.dgvcPyMnR_Str1.DataPropertyName = "R_Str1";
			this.dgvcPyMnR_Str1.HeaderText = "Notification number of Abatement";
			this.dgvcPyMnR_Str1.Name = "dgvcPyMnR_Str1";
			// 
			// dgvcPyMnR_Str2
			// 
			this.dgvcPyMnR_Str2.DataPropertyName = "R_Str2";
			this.dgvcPyMnR_Str2.HeaderText = "Notification number of Exemption";
			this.dgvcPyMnR_Str2.Name = "dgvcPyMnR_Str2";
			// 
			// dgvcPyMnR_Str3
			// 
			this.dgvcPyMnR_Str3.DataPropertyName = "R_Str3";
			this.dgvcPyMnR_Str3.HeaderText = "Provisional Assessment Order No.";
			this.dgvcPyMnR_Str3.Name = "dgvcPyMnR_Str3";
			// 
			// dgvcPyMnR_Amt8
			// 
			this.dgvcPyMnR_Amt8.DataPropertyName = "R_Amt8";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "N0";
			this.dgvcPyMnR_Amt8.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgvcPyMnR_Amt8.HeaderText = "Service Tax payable";
			this.dgvcPyMnR_Amt8.Name = "dgvcPyMnR_Amt8";
			this.dgvcPyMnR_Amt8.Width = 80;
			// 
			// dgvcPyMnR_Amt9
			// 
			this.dgvcPyMnR_Amt9.DataPropertyName = "R_Amt9";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Format = "N0";
			this.dgvcPyMnR_Amt9.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgvcPyMnR_Amt9.HeaderText = "Education Cess payable";
			this.dgvcPyMnR_Amt9.Name = "dgvcPyMnR_Amt9";
			this.dgvcPyMnR_Amt9.Width = 80;
			// 
			// dgvcPyMnR_Amt10
			// 
			this.dgvcPyMnR_Amt10.DataPropertyName = "R_Amt10";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Format = "N0";
			this.dgvcPyMnR_Amt10.DefaultCellStyle = dataGridViewCellStyle14;
			this.dgvcPyMnR_Amt10.HeaderText = "Service Tax paid in Cash";
			this.dgvcPyMnR_Amt10.Name = "dgvcPyMnR_Amt10";
			this.dgvcPyMnR_Amt10.Width = 80;
			// 
			// dgvcPyMnR_Str4
			// 
			this.dgvcPyMnR_Str4.DataPropertyName = "R_Str4";
			this.dgvcPyMnR_Str4.HeaderText = "Challan No.";
			this.dgvcPyMnR_Str4.Name = "dgvcPyMnR_Str4";
			// 
			// dgvcPyMnR_Date1_Str
			// 
			this.dgvcPyMnR_Date1_Str.DataPropertyName = "R_Date1_Str";
			dataGridViewCellStyle15.Format = "d";
			dataGridViewCellStyle15.NullValue = "dd/mm/yyyy";
			this.dgvcPyMnR_Date1_Str.DefaultCellStyle = dataGridViewCellStyle15;
			this.dgvcPyMnR_Date1_Str.HeaderText = "Challan Date";
			this.dgvcPyMnR_Date1_Str.Name = "dgvcPyMnR_Date1_Str";
			// 
			// dgvcPyMnR_Amt11
			// 
			this.dgvcPyMnR_Amt11.DataPropertyName = "R_Amt11";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Format = "N0";
			this.dgvcPyMnR_Amt11.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgvcPyMnR_Amt11.HeaderText = "Service Tax paid through Cenvat Credit";
			this.dgvcPyMnR_Amt11.Name = "dgvcPyMnR_Amt11";
			// 
			// dgvcPyMnR_Amt12
			// 
			this.dgvcPyMnR_Amt12.DataPropertyName = "R_Amt12";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.Format = "N0";
			this.dgvcPyMnR_Amt12.DefaultCellStyle = dataGridViewCellStyle17;
			this.dgvcPyMnR_Amt12.HeaderText = "Education cess paid in Cash";
			this.dgvcPyMnR_Amt12.Name = "dgvcPyMnR_Amt12";
			// 
			// dgvcPyMnR_Amt13
			// 
			this.dgvcPyMnR_Amt13.DataPropertyName = "R_Amt13";
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.Format = "N0";
			this.dgvcPyMnR_Amt13.DefaultCellStyle = dataGridViewCellStyle18;
			this.dgvcPyMnR_Amt13.HeaderText = "Education cess paid through Education cess Credit";
			this.dgvcPyMnR_Amt13.Name = "dgvcPyMnR_Amt13";
			this.dgvcPyMnR_Amt13.Width = 150;
			// 
			// tpClause4b
			// 
			this.tpClause4b.Controls.Add(this.lblPymntOthr);
			this.tpClause4b.Controls.Add(this.dgvPyOthr);
			this.tpClause4b.Location = new System.Drawing.Point(4, 22);
			this.tpClause4b.Name = "tpClause4b";
			this.tpClause4b.Padding = new System.Windows.Forms.Padding(3);
			this.tpClause4b.Size = new System.Drawing.Size(750, 306);
			this.tpClause4b.TabIndex = 1;
			this.tpClause4b.Text = "Clause 4B";
			this.tpClause4b.UseVisualStyleBackColor = true;
			// 
			// lblPymntOthr
			// 
			this.lblPymntOthr.BackColor = System.Drawing.Color.Tan;
			this.lblPymntOthr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPymntOthr.Location = new System.Drawing.Point(6, 3);
			this.lblPymntOthr.Name = "lblPymntOthr";
			this.lblPymntOthr.Size = new System.Drawing.Size(738, 16);
			this.lblPymntOthr.TabIndex = 7;
			this.lblPymntOthr.Text = "[ 4B ]  Details of Other Payments";
			this.lblPymntOthr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvPyOthr
			// 
			this.dgvPyOthr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPyOthr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dgvcPyOthrR_Amt1,
            this.dgvcPyOthrR_Str1,
            this.dgvcPyOthrR_Date1_Str,
            this.dgvcPyOthrR_Amt2,
            this.dgvcPyOthrR_Str2});
			this.dgvPyOthr.Location = new System.Drawing.Point(6, 20);
			this.dgvPyOthr.Name = "dgvPyOthr";
			this.dgvPyOthr.RowHeadersWidth = 25;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvPyOthr.RowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvPyOthr.Size = new System.Drawing.Size(738, 281);
			this.dgvPyOthr.TabIndex = 6;
			this.dgvPyOthr.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "Clause4BStr";
			this.dataGridViewTextBoxColumn1.HeaderText = "P a r t i c u l a r s";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 250;
			// 
			// dgvcPyOthrR_Amt1
			// 
			this.dgvcPyOthrR_Amt1.DataPropertyName = "R_Amt1";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N0";
			dataGridViewCellStyle3.NullValue = null;
			this.dgvcPyOthrR_Amt1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcPyOthrR_Amt1.HeaderText = "Cash";
			this.dgvcPyOthrR_Amt1.Name = "dgvcPyOthrR_Amt1";
			this.dgvcPyOthrR_Amt1.Width = 80;
			// 
			// dgvcPyOthrR_Str1
			// 
			this.dgvcPyOthrR_Str1.DataPropertyName = "R_Str1";
			dataGridViewCellStyle4.NullValue = null;
			this.dgvcPyOthrR_Str1.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcPyOthrR_Str1.HeaderText = "Challan\u00A0No.";
			this.dgvcPyOthrR_Str1.Name = "dgvcPyOthrR_Str1";
			this.dgvcPyOthrR_Str1.Width = 110;
			// 
			// dgvcPyOthrR_Date1_Str
			// 
			this.dgvcPyOthrR_Date1_Str.DataPropertyName = "R_Date1_Str";
			dataGridViewCellStyle19.Format = "d";
			dataGridViewCellStyle19.NullValue = "dd/mm/yyyy";
			this.dgvcPyOthrR_Date1_Str.DefaultCellStyle = dataGridViewCellStyle19;
			this.dgvcPyOthrR_Date1_Str.HeaderText = "D a t e";
			this.dgvcPyOthrR_Date1_Str.Name = "dgvcPyOthrR_Date1_Str";
			this.dgvcPyOthrR_Date1_Str.Width = 80;
			// 
			// dgvcPyOthrR_Amt2
			// 
			this.dgvcPyOthrR_Amt2.DataPropertyName = "R_Amt2";
			dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle47.Format = "N0";
			this.dgvcPyOthrR_Amt2.DefaultCellStyle = dataGridViewCellStyle47;
			this.dgvcPyOthrR_Amt2.HeaderText = "Amount\u00A0Cr.";
			this.dgvcPyOthrR_Amt2.Name = "dgvcPyOthrR_Amt2";
			this.dgvcPyOthrR_Amt2.Width = 80;
			// 
			// dgvcPyOthrR_Str2
			// 
			this.dgvcPyOthrR_Str2.DataPropertyName = "R_Str2";
			this.dgvcPyOthrR_Str2.HeaderText = "Source\u00A0Doc\u00A0#";
			this.dgvcPyOthrR_Str2.Name = "dgvcPyOthrR_Str2";
			this.dgvcPyOthrR_Str2.Width = 110;
			// 
			// lblCategory
			// 
			this.lblCategory.BackColor = System.Drawing.Color.Transparent;
			this.lblCategory.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblCategory.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblCategory.Location = new System.Drawing.Point(9, 8);
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Size = new System.Drawing.Size(129, 16);
			this.lblCategory.TabIndex = 1;
			this.lblCategory.Text = "Select  Category :";
			// 
			// cmbCategory
			// 
			this.cmbCategory.BackColor = System.Drawing.SystemColors.Info;
			this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCategory.FormattingEnabled = true;
			this.cmbCategory.Location = new System.Drawing.Point(143, 6);
			this.cmbCategory.Name = "cmbCategory";
			this.cmbCategory.Size = new System.Drawing.Size(347, 21);
			this.cmbCategory.TabIndex = 0;
			// 
			// tpCrCenvat
			// 
			this.tpCrCenvat.Controls.Add(this.lblCrCenvat);
			this.tpCrCenvat.Controls.Add(this.dgvCrCenvat);
			this.tpCrCenvat.Location = new System.Drawing.Point(4, 22);
			this.tpCrCenvat.Name = "tpCrCenvat";
			this.tpCrCenvat.Size = new System.Drawing.Size(773, 371);
			this.tpCrCenvat.TabIndex = 2;
			this.tpCrCenvat.Text = "Clause 5A";
			this.tpCrCenvat.UseVisualStyleBackColor = true;
			// 
			// lblCrCenvat
			// 
			this.lblCrCenvat.BackColor = System.Drawing.Color.Tan;
			this.lblCrCenvat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCrCenvat.Location = new System.Drawing.Point(10, 10);
			this.lblCrCenvat.Name = "lblCrCenvat";
			this.lblCrCenvat.Size = new System.Drawing.Size(745, 16);
			this.lblCrCenvat.TabIndex = 5;
			this.lblCrCenvat.Text = "[ 5A ]  Cenvat  Credit  Details";
			this.lblCrCenvat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvCrCenvat
			// 
			this.dgvCrCenvat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCrCenvat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCrCnvtMonth,
            this.dgvcCrCnvtR_Amt1,
            this.dgvcCrCnvtR_Amt2,
            this.dgvcCrCnvtR_Amt3,
            this.dgvcCrCnvtR_Amt4,
            this.dgvcCrCnvtR_Amt5,
            this.dgvcCrCnvtR_Amt6,
            this.dgvcCrCnvtR_Amt7,
            this.dgvcCrCnvtR_Amt8});
			this.dgvCrCenvat.Location = new System.Drawing.Point(11, 27);
			this.dgvCrCenvat.Name = "dgvCrCenvat";
			this.dgvCrCenvat.RowHeadersWidth = 25;
			dataGridViewCellStyle20.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvCrCenvat.RowsDefaultCellStyle = dataGridViewCellStyle20;
			this.dgvCrCenvat.Size = new System.Drawing.Size(744, 332);
			this.dgvCrCenvat.TabIndex = 4;
			this.dgvCrCenvat.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcCrCnvtMonth
			// 
			this.dgvcCrCnvtMonth.DataPropertyName = "MonthStr";
			this.dgvcCrCnvtMonth.Frozen = true;
			this.dgvcCrCnvtMonth.HeaderText = "Month";
			this.dgvcCrCnvtMonth.Name = "dgvcCrCnvtMonth";
			this.dgvcCrCnvtMonth.ReadOnly = true;
			this.dgvcCrCnvtMonth.Width = 80;
			// 
			// dgvcCrCnvtR_Amt1
			// 
			this.dgvcCrCnvtR_Amt1.DataPropertyName = "R_Amt1";
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle21.Format = "N0";
			this.dgvcCrCnvtR_Amt1.DefaultCellStyle = dataGridViewCellStyle21;
			this.dgvcCrCnvtR_Amt1.Frozen = true;
			this.dgvcCrCnvtR_Amt1.HeaderText = "Opening Balance";
			this.dgvcCrCnvtR_Amt1.Name = "dgvcCrCnvtR_Amt1";
			this.dgvcCrCnvtR_Amt1.Width = 80;
			// 
			// dgvcCrCnvtR_Amt2
			// 
			this.dgvcCrCnvtR_Amt2.DataPropertyName = "R_Amt2";
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle22.Format = "N0";
			dataGridViewCellStyle22.NullValue = null;
			this.dgvcCrCnvtR_Amt2.DefaultCellStyle = dataGridViewCellStyle22;
			this.dgvcCrCnvtR_Amt2.HeaderText = "Credit availed on Inputs";
			this.dgvcCrCnvtR_Amt2.Name = "dgvcCrCnvtR_Amt2";
			this.dgvcCrCnvtR_Amt2.Width = 80;
			// 
			// dgvcCrCnvtR_Amt3
			// 
			this.dgvcCrCnvtR_Amt3.DataPropertyName = "R_Amt3";
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle23.Format = "N0";
			dataGridViewCellStyle23.NullValue = null;
			this.dgvcCrCnvtR_Amt3.DefaultCellStyle = dataGridViewCellStyle23;
			this.dgvcCrCnvtR_Amt3.HeaderText = "Credit availed on Capital Goods";
			this.dgvcCrCnvtR_Amt3.Name = "dgvcCrCnvtR_Amt3";
			// 
			// dgvcCrCnvtR_Amt4
			// 
			this.dgvcCrCnvtR_Amt4.DataPropertyName = "R_Amt4";
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle24.Format = "N0";
			dataGridViewCellStyle24.NullValue = null;
			this.dgvcCrCnvtR_Amt4.DefaultCellStyle = dataGridViewCellStyle24;
			this.dgvcCrCnvtR_Amt4.HeaderText = "Credit availed on Input Services";
			this.dgvcCrCnvtR_Amt4.Name = "dgvcCrCnvtR_Amt4";
			// 
			// dgvcCrCnvtR_Amt5
			// 
			this.dgvcCrCnvtR_Amt5.DataPropertyName = "R_Amt5";
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle25.Format = "N0";
			this.dgvcCrCnvtR_Amt5.DefaultCellStyle = dataGridViewCellStyle25;
			this.dgvcCrCnvtR_Amt5.HeaderText = "Credit Rcvd.from Inputs Service Distriburor";
			this.dgvcCrCnvtR_Amt5.Name = "dgvcCrCnvtR_Amt5";
			this.dgvcCrCnvtR_Amt5.Width = 95;
			// 
			// dgvcCrCnvtR_Amt6
			// 
			this.dgvcCrCnvtR_Amt6.DataPropertyName = "R_Amt6";
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle26.Format = "N0";
			this.dgvcCrCnvtR_Amt6.DefaultCellStyle = dataGridViewCellStyle26;
			this.dgvcCrCnvtR_Amt6.HeaderText = "Total Credit availed";
			this.dgvcCrCnvtR_Amt6.Name = "dgvcCrCnvtR_Amt6";
			this.dgvcCrCnvtR_Amt6.Width = 80;
			// 
			// dgvcCrCnvtR_Amt7
			// 
			this.dgvcCrCnvtR_Amt7.DataPropertyName = "R_Amt7";
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle27.Format = "N0";
			this.dgvcCrCnvtR_Amt7.DefaultCellStyle = dataGridViewCellStyle27;
			this.dgvcCrCnvtR_Amt7.HeaderText = "Credit utilized towards payment of Service Tax";
			this.dgvcCrCnvtR_Amt7.Name = "dgvcCrCnvtR_Amt7";
			this.dgvcCrCnvtR_Amt7.Width = 110;
			// 
			// dgvcCrCnvtR_Amt8
			// 
			this.dgvcCrCnvtR_Amt8.DataPropertyName = "R_Amt8";
			dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle28.Format = "N0";
			this.dgvcCrCnvtR_Amt8.DefaultCellStyle = dataGridViewCellStyle28;
			this.dgvcCrCnvtR_Amt8.HeaderText = "Closing Balance";
			this.dgvcCrCnvtR_Amt8.Name = "dgvcCrCnvtR_Amt8";
			this.dgvcCrCnvtR_Amt8.Width = 80;
			// 
			// tpCrEduCess
			// 
			this.tpCrEduCess.Controls.Add(this.lblCrEdCss);
			this.tpCrEduCess.Controls.Add(this.dgvCrEdCss);
			this.tpCrEduCess.Location = new System.Drawing.Point(4, 22);
			this.tpCrEduCess.Name = "tpCrEduCess";
			this.tpCrEduCess.Size = new System.Drawing.Size(773, 371);
			this.tpCrEduCess.TabIndex = 3;
			this.tpCrEduCess.Text = "Clause 5B";
			this.tpCrEduCess.UseVisualStyleBackColor = true;
			// 
			// lblCrEdCss
			// 
			this.lblCrEdCss.BackColor = System.Drawing.Color.Tan;
			this.lblCrEdCss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCrEdCss.Location = new System.Drawing.Point(10, 10);
			this.lblCrEdCss.Name = "lblCrEdCss";
			this.lblCrEdCss.Size = new System.Drawing.Size(745, 16);
			this.lblCrEdCss.TabIndex = 5;
			this.lblCrEdCss.Text = "[ 5B ]  Education  Cess  Credit  Details";
			this.lblCrEdCss.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvCrEdCss
			// 
			this.dgvCrEdCss.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCrEdCss.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCrEdCssr_Month,
            this.dgvcCrEdCssR_Amt1,
            this.dgvcCrEdCssR_Amt2,
            this.dgvcCrEdCssR_Amt3,
            this.dgvcCrEdCssR_Amt4,
            this.dgvcCrEdCssR_Amt5});
			this.dgvCrEdCss.Location = new System.Drawing.Point(11, 27);
			this.dgvCrEdCss.Name = "dgvCrEdCss";
			this.dgvCrEdCss.RowHeadersWidth = 25;
			dataGridViewCellStyle29.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvCrEdCss.RowsDefaultCellStyle = dataGridViewCellStyle29;
			this.dgvCrEdCss.Size = new System.Drawing.Size(744, 332);
			this.dgvCrEdCss.TabIndex = 4;
			this.dgvCrEdCss.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcCrEdCssr_Month
			// 
			this.dgvcCrEdCssr_Month.DataPropertyName = "MonthStr";
			this.dgvcCrEdCssr_Month.Frozen = true;
			this.dgvcCrEdCssr_Month.HeaderText = "Month";
			this.dgvcCrEdCssr_Month.Name = "dgvcCrEdCssr_Month";
			this.dgvcCrEdCssr_Month.ReadOnly = true;
			// 
			// dgvcCrEdCssR_Amt1
			// 
			this.dgvcCrEdCssR_Amt1.DataPropertyName = "R_Amt1";
			dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle30.Format = "N0";
			this.dgvcCrEdCssR_Amt1.DefaultCellStyle = dataGridViewCellStyle30;
			this.dgvcCrEdCssR_Amt1.Frozen = true;
			this.dgvcCrEdCssR_Amt1.HeaderText = "Opening Balance";
			this.dgvcCrEdCssR_Amt1.Name = "dgvcCrEdCssR_Amt1";
			this.dgvcCrEdCssR_Amt1.Width = 90;
			// 
			// dgvcCrEdCssR_Amt2
			// 
			this.dgvcCrEdCssR_Amt2.DataPropertyName = "R_Amt2";
			dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle31.Format = "N0";
			dataGridViewCellStyle31.NullValue = null;
			this.dgvcCrEdCssR_Amt2.DefaultCellStyle = dataGridViewCellStyle31;
			this.dgvcCrEdCssR_Amt2.HeaderText = "Credit of Education Cess availed on Goods";
			this.dgvcCrEdCssR_Amt2.Name = "dgvcCrEdCssR_Amt2";
			this.dgvcCrEdCssR_Amt2.Width = 175;
			// 
			// dgvcCrEdCssR_Amt3
			// 
			this.dgvcCrEdCssR_Amt3.DataPropertyName = "R_Amt3";
			dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle32.Format = "N0";
			dataGridViewCellStyle32.NullValue = null;
			this.dgvcCrEdCssR_Amt3.DefaultCellStyle = dataGridViewCellStyle32;
			this.dgvcCrEdCssR_Amt3.HeaderText = "Credit of Education Cess availed on Services";
			this.dgvcCrEdCssR_Amt3.Name = "dgvcCrEdCssR_Amt3";
			this.dgvcCrEdCssR_Amt3.Width = 175;
			// 
			// dgvcCrEdCssR_Amt4
			// 
			this.dgvcCrEdCssR_Amt4.DataPropertyName = "R_Amt4";
			dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle33.Format = "N0";
			this.dgvcCrEdCssR_Amt4.DefaultCellStyle = dataGridViewCellStyle33;
			this.dgvcCrEdCssR_Amt4.HeaderText = "Credit of Education Cess utilized for Payment of Service Tax";
			this.dgvcCrEdCssR_Amt4.Name = "dgvcCrEdCssR_Amt4";
			this.dgvcCrEdCssR_Amt4.Width = 175;
			// 
			// dgvcCrEdCssR_Amt5
			// 
			this.dgvcCrEdCssR_Amt5.DataPropertyName = "R_Amt5";
			dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle34.Format = "N0";
			this.dgvcCrEdCssR_Amt5.DefaultCellStyle = dataGridViewCellStyle34;
			this.dgvcCrEdCssR_Amt5.HeaderText = "Closing Balance";
			this.dgvcCrEdCssR_Amt5.Name = "dgvcCrEdCssR_Amt5";
			// 
			// tpCrISD
			// 
			this.tpCrISD.Controls.Add(this.lblCrIsd);
			this.tpCrISD.Controls.Add(this.dgvCrIsd);
			this.tpCrISD.Location = new System.Drawing.Point(4, 22);
			this.tpCrISD.Name = "tpCrISD";
			this.tpCrISD.Size = new System.Drawing.Size(773, 371);
			this.tpCrISD.TabIndex = 4;
			this.tpCrISD.Text = "Clause 6A";
			this.tpCrISD.UseVisualStyleBackColor = true;
			// 
			// lblCrIsd
			// 
			this.lblCrIsd.BackColor = System.Drawing.Color.Tan;
			this.lblCrIsd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCrIsd.Location = new System.Drawing.Point(10, 10);
			this.lblCrIsd.Name = "lblCrIsd";
			this.lblCrIsd.Size = new System.Drawing.Size(745, 16);
			this.lblCrIsd.TabIndex = 5;
			this.lblCrIsd.Text = "[ 6A ]  Details  of  Cenvat  Credit  Received  &&  Distributed";
			this.lblCrIsd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvCrIsd
			// 
			this.dgvCrIsd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCrIsd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCrIsd_Month,
            this.dgvcCrIsdR_Amt1,
            this.dgvcCrIsdR_Amt2,
            this.dgvcCrIsdR_Amt3,
            this.dgvcCrIsdR_Amt4,
            this.dgvcCrIsdR_Amt5});
			this.dgvCrIsd.Location = new System.Drawing.Point(11, 27);
			this.dgvCrIsd.Name = "dgvCrIsd";
			this.dgvCrIsd.RowHeadersWidth = 25;
			dataGridViewCellStyle35.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvCrIsd.RowsDefaultCellStyle = dataGridViewCellStyle35;
			this.dgvCrIsd.Size = new System.Drawing.Size(744, 332);
			this.dgvCrIsd.TabIndex = 4;
			this.dgvCrIsd.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcCrIsd_Month
			// 
			this.dgvcCrIsd_Month.DataPropertyName = "MonthStr";
			this.dgvcCrIsd_Month.Frozen = true;
			this.dgvcCrIsd_Month.HeaderText = "Month";
			this.dgvcCrIsd_Month.Name = "dgvcCrIsd_Month";
			this.dgvcCrIsd_Month.ReadOnly = true;
			this.dgvcCrIsd_Month.Width = 80;
			// 
			// dgvcCrIsdR_Amt1
			// 
			this.dgvcCrIsdR_Amt1.DataPropertyName = "R_Amt1";
			dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle36.Format = "N0";
			this.dgvcCrIsdR_Amt1.DefaultCellStyle = dataGridViewCellStyle36;
			this.dgvcCrIsdR_Amt1.Frozen = true;
			this.dgvcCrIsdR_Amt1.HeaderText = "Opening Balance";
			this.dgvcCrIsdR_Amt1.Name = "dgvcCrIsdR_Amt1";
			// 
			// dgvcCrIsdR_Amt2
			// 
			this.dgvcCrIsdR_Amt2.DataPropertyName = "R_Amt2";
			dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle37.Format = "N0";
			dataGridViewCellStyle37.NullValue = null;
			this.dgvcCrIsdR_Amt2.DefaultCellStyle = dataGridViewCellStyle37;
			this.dgvcCrIsdR_Amt2.HeaderText = "Credit of Service Tax received";
			this.dgvcCrIsdR_Amt2.Name = "dgvcCrIsdR_Amt2";
			this.dgvcCrIsdR_Amt2.Width = 150;
			// 
			// dgvcCrIsdR_Amt3
			// 
			this.dgvcCrIsdR_Amt3.DataPropertyName = "R_Amt3";
			dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle38.Format = "N0";
			dataGridViewCellStyle38.NullValue = null;
			this.dgvcCrIsdR_Amt3.DefaultCellStyle = dataGridViewCellStyle38;
			this.dgvcCrIsdR_Amt3.HeaderText = "Credit of Service Tax distributed";
			this.dgvcCrIsdR_Amt3.Name = "dgvcCrIsdR_Amt3";
			this.dgvcCrIsdR_Amt3.Width = 150;
			// 
			// dgvcCrIsdR_Amt4
			// 
			this.dgvcCrIsdR_Amt4.DataPropertyName = "R_Amt4";
			dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle39.Format = "N0";
			this.dgvcCrIsdR_Amt4.DefaultCellStyle = dataGridViewCellStyle39;
			this.dgvcCrIsdR_Amt4.HeaderText = "Credit of Service Tax not eligible to be distributed*";
			this.dgvcCrIsdR_Amt4.Name = "dgvcCrIsdR_Amt4";
			this.dgvcCrIsdR_Amt4.Width = 215;
			// 
			// dgvcCrIsdR_Amt5
			// 
			this.dgvcCrIsdR_Amt5.DataPropertyName = "R_Amt5";
			dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle40.Format = "N0";
			this.dgvcCrIsdR_Amt5.DefaultCellStyle = dataGridViewCellStyle40;
			this.dgvcCrIsdR_Amt5.HeaderText = "Closing Balance";
			this.dgvcCrIsdR_Amt5.Name = "dgvcCrIsdR_Amt5";
			// 
			// tpEduCessRcvd
			// 
			this.tpEduCessRcvd.Controls.Add(this.lblEdCsRcvd);
			this.tpEduCessRcvd.Controls.Add(this.dgvEdCsRcvd);
			this.tpEduCessRcvd.Location = new System.Drawing.Point(4, 22);
			this.tpEduCessRcvd.Name = "tpEduCessRcvd";
			this.tpEduCessRcvd.Size = new System.Drawing.Size(773, 371);
			this.tpEduCessRcvd.TabIndex = 5;
			this.tpEduCessRcvd.Text = "Clause 6B";
			this.tpEduCessRcvd.UseVisualStyleBackColor = true;
			// 
			// lblEdCsRcvd
			// 
			this.lblEdCsRcvd.BackColor = System.Drawing.Color.Tan;
			this.lblEdCsRcvd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEdCsRcvd.Location = new System.Drawing.Point(10, 10);
			this.lblEdCsRcvd.Name = "lblEdCsRcvd";
			this.lblEdCsRcvd.Size = new System.Drawing.Size(745, 16);
			this.lblEdCsRcvd.TabIndex = 5;
			this.lblEdCsRcvd.Text = "[ 6B ]  Details  of  Education  Cess  Received  &&  Distributed";
			this.lblEdCsRcvd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvEdCsRcvd
			// 
			this.dgvEdCsRcvd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvEdCsRcvd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcEdCsRcvd_Month,
            this.dgvcEdCsRcvdR_Amt1,
            this.dgvcEdCsRcvdR_Amt2,
            this.dgvcEdCsRcvdR_Amt3,
            this.dgvcEdCsRcvdR_Amt4,
            this.dgvcEdCsRcvdR_Amt5});
			this.dgvEdCsRcvd.Location = new System.Drawing.Point(11, 27);
			this.dgvEdCsRcvd.Name = "dgvEdCsRcvd";
			this.dgvEdCsRcvd.RowHeadersWidth = 25;
			dataGridViewCellStyle41.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvEdCsRcvd.RowsDefaultCellStyle = dataGridViewCellStyle41;
			this.dgvEdCsRcvd.Size = new System.Drawing.Size(744, 332);
			this.dgvEdCsRcvd.TabIndex = 4;
			this.dgvEdCsRcvd.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcEdCsRcvd_Month
			// 
			this.dgvcEdCsRcvd_Month.DataPropertyName = "MonthStr";
			this.dgvcEdCsRcvd_Month.Frozen = true;
			this.dgvcEdCsRcvd_Month.HeaderText = "Month";
			this.dgvcEdCsRcvd_Month.Name = "dgvcEdCsRcvd_Month";
			this.dgvcEdCsRcvd_Month.ReadOnly = true;
			this.dgvcEdCsRcvd_Month.Width = 80;
			// 
			// dgvcEdCsRcvdR_Amt1
			// 
			this.dgvcEdCsRcvdR_Amt1.DataPropertyName = "R_Amt1";
			dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle42.Format = "N0";
			this.dgvcEdCsRcvdR_Amt1.DefaultCellStyle = dataGridViewCellStyle42;
			this.dgvcEdCsRcvdR_Amt1.Frozen = true;
			this.dgvcEdCsRcvdR_Amt1.HeaderText = "Opening Balance";
			this.dgvcEdCsRcvdR_Amt1.Name = "dgvcEdCsRcvdR_Amt1";
			this.dgvcEdCsRcvdR_Amt1.Width = 90;
			// 
			// dgvcEdCsRcvdR_Amt2
			// 
			this.dgvcEdCsRcvdR_Amt2.DataPropertyName = "R_Amt2";
			dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle43.Format = "N0";
			dataGridViewCellStyle43.NullValue = null;
			this.dgvcEdCsRcvdR_Amt2.DefaultCellStyle = dataGridViewCellStyle43;
			this.dgvcEdCsRcvdR_Amt2.HeaderText = "Credit of Education Cess received";
			this.dgvcEdCsRcvdR_Amt2.Name = "dgvcEdCsRcvdR_Amt2";
			this.dgvcEdCsRcvdR_Amt2.Width = 160;
			// 
			// dgvcEdCsRcvdR_Amt3
			// 
			this.dgvcEdCsRcvdR_Amt3.DataPropertyName = "R_Amt3";
			dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle44.Format = "N0";
			dataGridViewCellStyle44.NullValue = null;
			this.dgvcEdCsRcvdR_Amt3.DefaultCellStyle = dataGridViewCellStyle44;
			this.dgvcEdCsRcvdR_Amt3.HeaderText = "Credit of Education Cess distributed";
			this.dgvcEdCsRcvdR_Amt3.Name = "dgvcEdCsRcvdR_Amt3";
			this.dgvcEdCsRcvdR_Amt3.Width = 160;
			// 
			// dgvcEdCsRcvdR_Amt4
			// 
			this.dgvcEdCsRcvdR_Amt4.DataPropertyName = "R_Amt4";
			dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle45.Format = "N0";
			this.dgvcEdCsRcvdR_Amt4.DefaultCellStyle = dataGridViewCellStyle45;
			this.dgvcEdCsRcvdR_Amt4.HeaderText = "Credit of Education Cess not eligible to be distributed*";
			this.dgvcEdCsRcvdR_Amt4.Name = "dgvcEdCsRcvdR_Amt4";
			this.dgvcEdCsRcvdR_Amt4.Width = 215;
			// 
			// dgvcEdCsRcvdR_Amt5
			// 
			this.dgvcEdCsRcvdR_Amt5.DataPropertyName = "R_Amt5";
			dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle46.Format = "N0";
			this.dgvcEdCsRcvdR_Amt5.DefaultCellStyle = dataGridViewCellStyle46;
			this.dgvcEdCsRcvdR_Amt5.HeaderText = "Closing Balance";
			this.dgvcEdCsRcvdR_Amt5.Name = "dgvcEdCsRcvdR_Amt5";
			this.dgvcEdCsRcvdR_Amt5.Width = 90;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(596, 404);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSaveModule);
			// 
			// btnReport
			// 
			this.btnReport.Location = new System.Drawing.Point(697, 404);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(75, 23);
			this.btnReport.TabIndex = 2;
			this.btnReport.Text = "Print";
			this.btnReport.UseVisualStyleBackColor = true;
			this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(491, 404);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 3;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Visible = false;
			// 
			// cmbPremises
			// 
			this.cmbPremises.BackColor = System.Drawing.SystemColors.Info;
			this.cmbPremises.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPremises.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbPremises.FormattingEnabled = true;
			this.cmbPremises.Location = new System.Drawing.Point(144, 402);
			this.cmbPremises.Name = "cmbPremises";
			this.cmbPremises.Size = new System.Drawing.Size(158, 21);
			this.cmbPremises.TabIndex = 4;
			// 
			// lblPremise
			// 
			this.lblPremise.AutoSize = true;
			this.lblPremise.BackColor = System.Drawing.Color.Transparent;
			this.lblPremise.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPremise.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblPremise.Location = new System.Drawing.Point(22, 405);
			this.lblPremise.Name = "lblPremise";
			this.lblPremise.Size = new System.Drawing.Size(116, 13);
			this.lblPremise.TabIndex = 5;
			this.lblPremise.Text = "Select a Premise";
			// 
			// FrmSrvcTxRet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.lblPremise);
			this.Controls.Add(this.cmbPremises);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tabControl);
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSrvcTxRet";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Service  Tax  Return   [ ST - 3 ]";
			this.Shown += new System.EventHandler(this.ShownFrmSTxRet);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.tabControl.ResumeLayout(false);
			this.tpMain.ResumeLayout(false);
			this.tpMain.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.gbxClause6C.ResumeLayout(false);
			this.gbxClause6C.PerformLayout();
			this.tpClause4.ResumeLayout(false);
			this.tcClause4.ResumeLayout(false);
			this.tpClause4a.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPyMn)).EndInit();
			this.tpClause4b.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPyOthr)).EndInit();
			this.tpCrCenvat.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvCrCenvat)).EndInit();
			this.tpCrEduCess.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvCrEdCss)).EndInit();
			this.tpCrISD.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvCrIsd)).EndInit();
			this.tpEduCessRcvd.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvEdCsRcvd)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Class methods

		/// <summary>
		/// Stores a local copy of the selected Premised for Serivce Tax towards this Service Tax-Return.
		/// </summary>
		SrvcTax_Mst mCurrentPremise;

		/// <summary>
		/// Stores the state of the return when it has been saved.
		/// When this value is true it means that the data has been changed after the last save.
		/// </summary>
		bool mControlsChanged;
		/// <summary>
		/// Categories of the current premise only, looked up by P_Fix_Cd. It is cleared on every
		/// premise switch and reseeded from the premise's saved STxRetMn.
		/// </summary>
		SrvcTaxRetMnColl mCategories = new SrvcTaxRetMnColl();
		SrvcTax_Ret_Mn mCurrentCategory;
		/// <summary>
		/// customized initialization for this form.
		/// This helps to maintain the readability of the InitializeComponent method 
		/// as it teeters around a 100 lines...
		/// </summary>
		private void CustomInitialize() {
			// With auto-generation off, only the designer columns appear, matched to item
			// properties through their DataPropertyName.
			dgvCrCenvat.AutoGenerateColumns = dgvCrEdCss.AutoGenerateColumns = dgvCrIsd.AutoGenerateColumns
				= dgvEdCsRcvd.AutoGenerateColumns = dgvPyMn.AutoGenerateColumns = dgvPyOthr.AutoGenerateColumns
				= false;
			// Any cell edit in the six grids marks the form as changed and enables Save.
			dgvCrCenvat.CellValueChanged += ControlsChangedHandler;
			dgvCrEdCss.CellValueChanged += ControlsChangedHandler;
			dgvCrIsd.CellValueChanged += ControlsChangedHandler;
			dgvEdCsRcvd.CellValueChanged += ControlsChangedHandler;
			dgvPyMn.CellValueChanged += ControlsChangedHandler;
			dgvPyOthr.CellValueChanged += ControlsChangedHandler;

			/// Form properties
			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

			/// The tab control's Button Save / Print / Delete properties and event handling
			mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnDelete, "Delete the Return For Selected Premises . . .", false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

			/// Tool tip for main  tab ctrls.
			ToolTip lToolTip = new ToolTip();
			lToolTip.SetToolTip(cmbPremises, "Select the Premises to work with . . .");
			lToolTip.SetToolTip(cmbCategory, "Pick-up the Selected Premises Category . . .");

			/// Set Backcolor and watermark for all tab pages & tab controls
			/// assigned to Data Entry screens.
			mGuiMngr.SetTabPgKlr(new TabPage[]{tpMain, tpClause4a, tpClause4b, tpCrCenvat, tpCrEduCess, tpCrISD, tpEduCessRcvd},
				Constants.KlrScrn_DE, "");

            ///Associate the form with the controls for data binding
            mFormReturn.SetDataAttributes(this);
            // The category list comes from the master parameters under the "STxCd" code, skipping
            // fix code "100". The display text is P_Items and the value is P_Fix_Cd, which
            // LoadCategory reads back as a string from SelectedValue.
            List<ListControlItem> liItems = new List<ListControlItem>();
            string tareaCode = "STxCd";
            foreach (Parameter lPrm in MasterParams.Instance[tareaCode, tareaCode.Length + 2]) {
                if (!lPrm.P_Fix_Cd.Equals("100")) {
                    liItems.Add(new ListControlItem(lPrm.P_Items, lPrm.P_Fix_Cd));
                }
            }
            ListControlItem.AssignListToListControl(cmbCategory, liItems);
		}

		/// <summary>
		/// Event handler for Form's Shown event.
		/// Supports cyclic navigation between tab pages using CTRL + TAB.
		/// </summary>
		private void ShownFrmSTxRet(object sender, EventArgs e) {
			Utils_Gui.CycleThroughTabPages(tabControl);

			// Data is loaded on Shown rather than in the constructor, so a failed load or an empty
			// premise list can close the form after it appears.
			RetrieveData();
			if (mCloseThisForm) this.Close();
			// Clears the flag after the initial binding, so loading alone does not count as an
			// edit.
			mControlsChanged = false;
		}

		/// <summary>
		///  Called when ever the form is to be shown, updates the table
		///  with current records from the database for the selected co. / year.
		/// </summary>
		void RetrieveData() {
			try {
				UserParams lUserMasterParams = new UserParams();
				lUserMasterParams.AddRange(mDataMngr.UserParamRetrieve().UserPrm);
				mPlace = lUserMasterParams.GetByPFixCd("UpFi_Place").U_Value;

				SrvcTaxRetInfo lSrvcTaxRet = mDataMngr.SrvcTaxRetRetrieve();
				// A null or empty premise list means nothing can be entered, so the form is
				// flagged to close.
				if (lSrvcTaxRet.Premises == null || lSrvcTaxRet.Premises.Length == 0) {
					mCloseThisForm = true;
					MessageBox.Show("Create a Registered Premise from Service Tax Master & Proceeed . . .",
						"No Registered Premises Found !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else {
					cmbPremises.DataSource = lSrvcTaxRet.Premises;
					cmbPremises.DisplayMember = "RegNo_Premise";
					// The handler is attached after DataSource is set. Setting the index to -1 and
					// then 0 forces a real change, so SicCmbPremises binds the first premise even
					// when index 0 was already selected.
					cmbPremises.SelectedIndexChanged += SicCmbPremises;
					cmbPremises.SelectedIndex = -1;
					cmbPremises.SelectedIndex = 0;
				}
				// Save stays disabled until ControlsChangedHandler sees an edit.
				ControlsChanged = false;
				btnSave.Enabled = false;
			} catch(Exception ex) {
				// Any failure while loading is reported and the form is flagged to close.
				mClientInterface.HandleException(ex);
				mCloseThisForm = true;
			}
		}

		private void SicCmbPremises(object sender, EventArgs e) {
			// No ValueMember is set, so SelectedValue is the premise object itself; index -1 (from
			// the reset in RetrieveData) is ignored.
			if (cmbPremises.SelectedIndex != -1) {
				CurrentPremise = (SrvcTax_Mst)cmbPremises.SelectedValue;
			}
		}

		/// <summary>
		///  property to set and get the current premise.
		/// </summary>
		public SrvcTax_Mst CurrentPremise {
			get {
				return mCurrentPremise;
			}
			set {
				// The outgoing premise is written back into its own object before the new one is
				// bound, so edits survive switching premises.
				if (UnbindPremise()) {
					BindPremise(value);
				}
			}
		}

		/// <summary>
		///  property to set and get the current Premise-Category for data entry.
		/// </summary>
		public SrvcTax_Ret_Mn CurrentCategory {
			get {
				return mCurrentCategory;
			}
			set {
				if (UnbindCategory()) {
					BindCategory(value);
				}
			}
		}
		
        /// <summary>
        /// A null value is ignored. The monthly payment grid gets 12 rows through the shorter
        /// overload, and the other-payments grid gets 6.
        /// </summary>
        private void BindCategory(SrvcTax_Ret_Mn value) {
			if (value != null) {
				mCurrentCategory = value;
				BindOthrInGrid(dgvPyMn, mCurrentCategory.OthrPymntMn);
				BindOthrInGrid(dgvPyOthr, mCurrentCategory.OthrPymntOthr, 6);
			}
		}

		/// <summary>
		/// Writes the grid rows into the category and updates mCategories before the grids are
		/// detached. Both branches return true.
		/// </summary>
		private bool UnbindCategory() {
			bool lAllowUnbinding = false;
			if (CurrentCategory != null) {
				SaveCurrentCategory();
				dgvPyMn.DataSource = null;
				dgvPyOthr.DataSource = null;
				lAllowUnbinding = true;
				mCurrentCategory = null;
			}
			else {
				lAllowUnbinding = true;
			}

			return lAllowUnbinding;
		}

		/// <summary>
		/// The category is saved before the premise, so SaveCurrentPremise captures its rows in
		/// mCategories. The category handler is removed before clearing, so later changes to the
		/// combo index cannot call LoadCategory while no premise is bound.
		/// </summary>
		private bool UnbindPremise() {
			bool lAllowUnbinding = false;
			if (CurrentPremise != null) {
				UnbindCategory();
				lAllowUnbinding = SaveCurrentPremise();
				/// Unbind and clear all Premise Controls
				bfBlankCategory.UnBind(this);
				cmbCategory.SelectedIndexChanged -= SicCmbCategory;
				mCategories.Clear();
				dgvCrCenvat.DataSource = dgvCrEdCss.DataSource = dgvCrIsd.DataSource = dgvEdCsRcvd.DataSource
					= dgvPyMn.DataSource = dgvPyOthr.DataSource = null;
			}
			else {
				lAllowUnbinding = true;
			}

			return lAllowUnbinding;
		}

		/// <summary>
		/// Called both when leaving a premise and from DoSave. When called from DoSave, the
		/// category is still bound, so the SaveCurrentCategory call here is what captures its rows.
		/// </summary>
		private bool SaveCurrentPremise() {
			bool success = true;
            SaveCurrentCategory();
            CurrentPremise.STxRetMn = mCategories.ToArray();
            bfBlankCategory.WriteValue(this, CurrentPremise.BlankCategory);
            CurrentPremise.OthrCrCenvat = SaveOthrFromGrid(dgvCrCenvat);
            CurrentPremise.OthrCrEdCess = SaveOthrFromGrid(dgvCrEdCss);
            CurrentPremise.OthrCrIsd = SaveOthrFromGrid(dgvCrIsd);
            CurrentPremise.OthrEdCessRcvd = SaveOthrFromGrid(dgvEdCsRcvd);
			return success;
		}

		private void SaveCurrentCategory() {
			SrvcTax_Ret_Mn lCategory = CurrentCategory;
			if (lCategory != null) {
				lCategory.OthrPymntMn = SaveOthrFromGrid(dgvPyMn);
				lCategory.OthrPymntOthr = SaveOthrFromGrid(dgvPyOthr);

				// A category with no row above zero is dropped so it is not saved or listed.
				// Otherwise it is added once, and the Contains check prevents duplicates.
				if (lCategory.OthrPymntMn.Length == 0 && lCategory.OthrPymntOthr.Length == 0) {
					mCategories.Remove(lCategory);
				}
				else {
					if (!mCategories.Contains(lCategory)) {
						mCategories.Add(lCategory);
					}
				}
			}
		}

		/// <summary>
		/// Expects the grid's DataSource to be the BindingList set by BindOthrInGrid; a null source
		/// yields an empty array. Each item keeps its Ctr, so 12 month rows with amounts only in
		/// March (Ctr 3) and July (Ctr 7) give a two-item array that rebinds at indices 2 and 6.
		/// </summary>
		private SrvcTax_Ret_Othr[] SaveOthrFromGrid(DataGridView dgv) {
			BindingList<SrvcTax_Ret_Othr> blItems = (BindingList<SrvcTax_Ret_Othr>)dgv.DataSource;
			SrvcTaxRetOthrColl lColumnData = new SrvcTaxRetOthrColl();
			if (blItems != null) {
				foreach (SrvcTax_Ret_Othr lItm in blItems) {
					if (lItm.Tot_Amt > 0) {
						lColumnData.Add(lItm);
					}
				}
			}
			return lColumnData.ToArray();
		}

		/// <summary>
		/// Binds the controls with the master object.
		/// </summary>
		/// <param name="value"></param>
		private void BindPremise(SrvcTax_Mst value) {
			// The field is set directly rather than through CurrentPremise, whose setter would
			// unbind and rebind again.
			mCurrentPremise = value;
			StatePremiseCategories();
            // A premise without saved blank-category data gets a new one with the user's default
            // place.
            if(mCurrentPremise.BlankCategory == null) {
                mCurrentPremise.BlankCategory = new SrvcTax_Ret_Mn();
				mCurrentPremise.BlankCategory.Place = mPlace;
            }
			bfBlankCategory.Bind(this, mCurrentPremise.BlankCategory);
            bfBlankCategory.AddControlsChangedEvent(this, ControlsChangedHandler);

            BindOthrInGrid(dgvCrCenvat, mCurrentPremise.OthrCrCenvat);
            BindOthrInGrid(dgvCrEdCss, mCurrentPremise.OthrCrEdCess);
            BindOthrInGrid(dgvCrIsd, mCurrentPremise.OthrCrIsd);
            BindOthrInGrid(dgvEdCsRcvd, mCurrentPremise.OthrEdCessRcvd);

			// The combo index is reset before its handler is attached, so that reset does not load
			// a category. LoadCategory is then called once, directly.
			mCategories.AddRange(mCurrentPremise.STxRetMn);
			cmbCategory.SelectedIndex = 0;
			cmbCategory.SelectedIndexChanged += SicCmbCategory;
			LoadCategory();
		}

		private void SicCmbCategory(object sender, EventArgs e) {
			if(cmbCategory.SelectedIndex != -1)LoadCategory();
		}

		private void LoadCategory() {
			// LoadCategory finds the saved category for the selected fix code. If there is none,
			// it creates an empty one with that code, which joins mCategories only if
			// SaveCurrentCategory later finds rows in it.
			string priFixCd = (string)cmbCategory.SelectedValue;
			SrvcTax_Ret_Mn lCategory = mCategories[priFixCd];
			if (lCategory == null) {
				lCategory = new SrvcTax_Ret_Mn();
				lCategory.P_Fix_Cd = priFixCd;
			}
			CurrentCategory = lCategory;
		}

		private void BindOthrInGrid(DataGridView dgv, SrvcTax_Ret_Othr[] lSavedItems) {
			BindOthrInGrid(dgv, lSavedItems, 12);
		}

		/// <summary>
		/// Builds a fixed-length list where a saved item with Ctr k sits at index k-1. Ctr must lie
		/// between 1 and lItemCount, the saved array must not be null, and a later duplicate Ctr
		/// replaces an earlier one. Gaps get fresh items numbered by position; for example, saved
		/// Ctr 2 of 6 leaves new items with Ctr 1, 3, 4, 5 and 6.
		/// </summary>
		private void BindOthrInGrid(DataGridView dgv, SrvcTax_Ret_Othr[] lSavedMonths, int lItemCount) {
			dgv.DataSource = null;
			SrvcTax_Ret_Othr[] lItems = new SrvcTax_Ret_Othr[lItemCount];
			foreach (SrvcTax_Ret_Othr lItem in lSavedMonths) {
				lItems[lItem.Ctr - 1] = lItem;
			}
			for(int ii = 0; ii < lItemCount; ii++) {
				if(lItems[ii] == null) {
					SrvcTax_Ret_Othr lItm = new SrvcTax_Ret_Othr();
					lItm.Ctr = ii + 1;
					lItems[ii] = lItm;
				}
			}
			BindingList<SrvcTax_Ret_Othr> lOthrInfos = new BindingList<SrvcTax_Ret_Othr>(lItems);
			// The grid cannot add or delete rows, which keeps each row's position in step with its
			// Ctr.
			lOthrInfos.AllowNew = false;
			lOthrInfos.AllowRemove = false;
			dgv.DataSource = lOthrInfos;
		}

		/// <summary>
		/// Lists the display names of the premise's saved categories, each preceded by CRLF, so the
		/// text starts with a blank line. It reads STxRetMn as it was at bind time, not
		/// mCategories.
		/// </summary>
		private void StatePremiseCategories() {
			string seperator = "\r\n";
			StringBuilder sb = new StringBuilder();
			Parameter lPrm;
			foreach (var category in mCurrentPremise.STxRetMn) {
				lPrm = MasterParams.Instance.GetByPFixCd(category.P_Fix_Cd);
				sb.Append(seperator);
				sb.Append(lPrm.P_Items);
			}
			tbDisplayCategories.Text = sb.ToString();
		}
		#endregion Class methods

		#region Properties
		
        bool ControlsChanged {
			get { return mControlsChanged; }
			set { mControlsChanged = value; }
		}
		#endregion Properties
		
        #region Event handling members

		/// <summary> Changes the value of the variable to indicate that the value has changed since the last save.</summary>
		void ControlsChangedHandler(object pSender, EventArgs pEvent) {
			// Only a successful DoSave clears this flag, which FrmClosing checks.
			ControlsChanged = true;
			btnSave.Enabled = true;
		}

		void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
			// All six grids share this handler and pass their binding errors on to the common
			// utility.
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}

		/// <summary> Validating event to check if date is correct.</summary>
		void ValidatingDate(object sender, CancelEventArgs e) { UtilsDate.ValidatingDate(sender, e); }

		/// <summary> To Enter the start of the date as today when it is not already set.</summary>
		void EnterDate(object sender, EventArgs e) { UtilsDate.EnterDate(sender, e); }

		/// <summary> LEAVE event to reset to the format field.</summary>
		void LeaveDate(object sender, EventArgs e) { UtilsDate.LeaveDate(sender, e); }

		void ClickBtnSaveCo(object sender, EventArgs e) {
		}

		bool IsDataEntryValid() {
			bool lIsDataEntryValid = true;
			StringBuilder sbValidations = new StringBuilder("Validation Errors :\n\n");
			if(!lIsDataEntryValid) { MessageBox.Show(sbValidations.ToString(), Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error); }
			return lIsDataEntryValid;
		}

		void ClickBtnSaveModule(object sender, EventArgs e) {
			DoSave();
		}

		/// <summary>
		/// SaveCurrentPremise writes the visible premise back first. Premises left earlier were
		/// already written back when the user switched away, so the combo's DataSource array holds
		/// every edit. Numbering is assigned from the client id before the save call.
		/// </summary>
		bool DoSave() {
			bool breturn = true;
			bool success = SaveCurrentPremise();
			if (success) {
				try {
					/// Get all returns from the data grid view
                    SrvcTaxRetInfo lSrvcTaxRetInfo = new SrvcTaxRetInfo();
					// The DataSource is the Premises array assigned in RetrieveData, so the cast
					// to an array is valid.
					lSrvcTaxRetInfo.Premises = (SrvcTax_Mst[])cmbPremises.DataSource;
					lSrvcTaxRetInfo.SetNumbering(mDataMngr.CurrentClient.Cust_Id);

                    mDataMngr.SrvcTaxRetSave(lSrvcTaxRetInfo);

					string lCoName = mClientInterface.CurrentClient.Cust_Cd;
					MessageBox.Show("SERVICE TAX RETURN Module for Client  '" + lCoName + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// The dirty flag is cleared only after a successful save. On an exception,
					// DoSave returns false, which keeps the form open when saving from FrmClosing.
					ControlsChanged = false;
					tabControl.SelectedIndex = 0;
				}
				catch(Exception ex) {
					mClientInterface.HandleException(ex);
					breturn = false;
				}
			}
			else {
				breturn = false;
			}
			return breturn;
		}

		void FrmClosing(object sender, FormClosingEventArgs e) {
			// The prompt appears only when there are unsaved edits. Choosing Yes cancels the close
			// if saving fails, and choosing No disposes the form without saving.
			if(ControlsChanged) {
				DialogResult lDialogResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if(lDialogResult.Equals(DialogResult.Yes)) {
					e.Cancel = !DoSave();
				}
				else {
					Dispose(true);
				}
			}
		}

		void ClickBtnReport(object sender, EventArgs e) {
			// Report output is handed to the report manager; the form's own data is not passed in
			// the call.
			mClientInterface.RepManager.STxRet();
		}
		#endregion Event handling members
	}
}
