using System.Windows.Forms;
using System.Drawing;
namespace cyraVel.Forms0708
{
	partial class FrmAnxBpSpf
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) { components.Dispose(); }
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
          DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
          this.tabControl = new TabControl();
          this.tpSpf = new TabPage();
          this.lblSpf = new Label();
          this.dgvSpf = new DataGridView();
          this.btnLoadDbInfo = new Button();
          this.tpSpfDed = new TabPage();
          this.dgvSpfDed = new DataGridView();
          this.dgvcO_Desc = new DataGridViewTextBoxColumn();
          this.dgvcO_Amt = new DataGridViewTextBoxColumn();
          this.lblSpfDed = new Label();
          this.tpAnxNote = new TabPage();
          this.lbxAnnexList = new ListBox();
          this.btnAnnexList = new Button();
          this.lblAnnexList = new Label();
          this.tbAnx_Note = new TextBox();
          this.btnSave = new Button();
          this.btnReport = new Button();
          this.btnClear = new Button();
          this.dgvcDescrptn = new DataGridViewTextBoxColumn();
          this.dgvcProf_Amt = new DataGridViewTextBoxColumn();
          this.dgvcInt_Amt = new DataGridViewTextBoxColumn();
          this.dgvcSal_Rem_Amt = new DataGridViewTextBoxColumn();
          this.dgvcProf_Pc = new DataGridViewTextBoxColumn();
          this.dgvcCapital_Bal = new DataGridViewTextBoxColumn();
          this.dgvcPAN = new DataGridViewTextBoxColumn();
          this.tabControl.SuspendLayout();
          this.tpSpf.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.dgvSpf)).BeginInit();
          this.tpSpfDed.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.dgvSpfDed)).BeginInit();
          this.tpAnxNote.SuspendLayout();
          this.SuspendLayout();
          // 
          // tabControl
          // 
          this.tabControl.Appearance = TabAppearance.Buttons;
          this.tabControl.Controls.Add(this.tpSpf);
          this.tabControl.Controls.Add(this.tpSpfDed);
          this.tabControl.Controls.Add(this.tpAnxNote);
          this.tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
          this.tabControl.HotTrack = true;
          this.tabControl.Location = new Point(3, 3);
          this.tabControl.Name = "tabControl";
          this.tabControl.SelectedIndex = 0;
          this.tabControl.ShowToolTips = true;
          this.tabControl.Size = new Size(773, 395);
          this.tabControl.TabIndex = 0;
          this.tabControl.TabStop = false;
          // 
          // tpSpf
          // 
          this.tpSpf.BorderStyle = BorderStyle.FixedSingle;
          this.tpSpf.Controls.Add(this.lblSpf);
          this.tpSpf.Controls.Add(this.dgvSpf);
          this.tpSpf.Controls.Add(this.btnLoadDbInfo);
          this.tpSpf.Location = new Point(4, 25);
          this.tpSpf.Name = "tpSpf";
          this.tpSpf.Size = new Size(765, 366);
          this.tpSpf.TabIndex = 0;
          this.tpSpf.Text = "Share Profits";
          this.tpSpf.ToolTipText = "Share Received from Various Firms";
          this.tpSpf.UseVisualStyleBackColor = true;
          // 
          // lblSpf
          // 
          this.lblSpf.BackColor = Color.Tan;
          this.lblSpf.Location = new Point(20, 33);
          this.lblSpf.Name = "lblSpf";
          this.lblSpf.Size = new Size(619, 17);
          this.lblSpf.TabIndex = 3;
          this.lblSpf.Text = "Share  Profit  of  Firms";
          this.lblSpf.TextAlign = ContentAlignment.MiddleCenter;
          // 
          // dgvSpf
          // 
          this.dgvSpf.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
          this.dgvSpf.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcDescrptn,
            this.dgvcProf_Amt,
            this.dgvcInt_Amt,
            this.dgvcSal_Rem_Amt,
            this.dgvcProf_Pc,
            this.dgvcCapital_Bal,
            this.dgvcPAN});
          this.dgvSpf.Location = new Point(20, 51);
          this.dgvSpf.Name = "dgvSpf";
          this.dgvSpf.RowHeadersWidth = 25;
          this.dgvSpf.Size = new Size(619, 246);
          this.dgvSpf.TabIndex = 2;
          this.dgvSpf.UserDeletingRow += UsrDeletgRowDgv;
          this.dgvSpf.Validated += VldtdDgvSpfMn;
          this.dgvSpf.DataError += DataErrDgv;
          // 
          // btnLoadDbInfo
          // 
          this.btnLoadDbInfo.Location = new Point(668, 262);
          this.btnLoadDbInfo.Name = "btnLoadDbInfo";
          this.btnLoadDbInfo.Size = new Size(74, 35);
          this.btnLoadDbInfo.TabIndex = 1;
          this.btnLoadDbInfo.Text = "    Load Data";
          this.btnLoadDbInfo.TextAlign = ContentAlignment.MiddleRight;
          this.btnLoadDbInfo.Click += ClickBtnLoad;
          // 
          // tpSpfDed
          // 
          this.tpSpfDed.BorderStyle = BorderStyle.FixedSingle;
          this.tpSpfDed.Controls.Add(this.dgvSpfDed);
          this.tpSpfDed.Controls.Add(this.lblSpfDed);
          this.tpSpfDed.Location = new Point(4, 25);
          this.tpSpfDed.Name = "tpSpfDed";
          this.tpSpfDed.Size = new Size(765, 366);
          this.tpSpfDed.TabIndex = 1;
          this.tpSpfDed.Text = "Deductions";
          this.tpSpfDed.ToolTipText = "Deductions for this Module";
          this.tpSpfDed.UseVisualStyleBackColor = true;
          // 
          // dgvSpfDed
          // 
          this.dgvSpfDed.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
          this.dgvSpfDed.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcO_Desc,
            this.dgvcO_Amt});
          this.dgvSpfDed.Location = new Point(169, 47);
          this.dgvSpfDed.Name = "dgvSpfDed";
          this.dgvSpfDed.Size = new Size(443, 225);
          this.dgvSpfDed.TabIndex = 3;
          this.dgvSpfDed.UserDeletingRow += UsrDeletgRowDgv;
          this.dgvSpfDed.CellValidated += CllVldtdDgvDed;
          this.dgvSpfDed.CellValueChanged += CvcDgvDedn;
          this.dgvSpfDed.DataError += DataErrDgv;
          this.dgvSpfDed.EditingControlShowing += EcsDgvDedn;
          // 
          // dgvcO_Desc
          // 
          this.dgvcO_Desc.DataPropertyName = "O_Desc";
          this.dgvcO_Desc.HeaderText = "P a r t i c u l a r s";
          this.dgvcO_Desc.Name = "dgvcO_Desc";
          this.dgvcO_Desc.Width = 300;
          // 
          // dgvcO_Amt
          // 
          this.dgvcO_Amt.DataPropertyName = "O_Amt";
          this.dgvcO_Amt.HeaderText = "Amount";
          this.dgvcO_Amt.Name = "dgvcO_Amt";
          // 
          // lblSpfDed
          // 
          this.lblSpfDed.BackColor = Color.Tan;
          this.lblSpfDed.Location = new Point(169, 28);
          this.lblSpfDed.Name = "lblSpfDed";
          this.lblSpfDed.Size = new Size(444, 18);
          this.lblSpfDed.TabIndex = 2;
          this.lblSpfDed.Text = "Deductions";
          this.lblSpfDed.TextAlign = ContentAlignment.MiddleCenter;
          // 
          // tpAnxNote
          // 
          this.tpAnxNote.BorderStyle = BorderStyle.FixedSingle;
          this.tpAnxNote.Controls.Add(this.lbxAnnexList);
          this.tpAnxNote.Controls.Add(this.btnAnnexList);
          this.tpAnxNote.Controls.Add(this.lblAnnexList);
          this.tpAnxNote.Controls.Add(this.tbAnx_Note);
          this.tpAnxNote.Location = new Point(4, 25);
          this.tpAnxNote.Name = "tpAnxNote";
          this.tpAnxNote.Size = new Size(765, 366);
          this.tpAnxNote.TabIndex = 2;
          this.tpAnxNote.Text = "Annexure Notes";
          this.tpAnxNote.ToolTipText = "Notes FED in here  will be Printed bleow this Annexure";
          this.tpAnxNote.UseVisualStyleBackColor = true;
          // 
          // lbxAnnexList
          // 
          this.lbxAnnexList.BackColor = Color.Silver;
          this.lbxAnnexList.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
          this.lbxAnnexList.HorizontalScrollbar = true;
          this.lbxAnnexList.Location = new Point(182, 20);
          this.lbxAnnexList.Name = "lbxAnnexList";
          this.lbxAnnexList.Size = new Size(571, 303);
          this.lbxAnnexList.TabIndex = 1;
          this.lbxAnnexList.Visible = false;
          this.lbxAnnexList.DoubleClick += DblClickLbxAnnexList;
          // 
          // btnAnnexList
          // 
          this.btnAnnexList.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
          this.btnAnnexList.Location = new Point(641, 328);
          this.btnAnnexList.Name = "btnAnnexList";
          this.btnAnnexList.Size = new Size(112, 34);
          this.btnAnnexList.TabIndex = 2;
          this.btnAnnexList.Text = "Select  Anex  Notes ";
          this.btnAnnexList.Click += ClickBtnAnnexList;
          // 
          // lblAnnexList
          // 
          this.lblAnnexList.BackColor = Color.Silver;
          this.lblAnnexList.Location = new Point(389, 4);
          this.lblAnnexList.Name = "lblAnnexList";
          this.lblAnnexList.Size = new Size(229, 16);
          this.lblAnnexList.TabIndex = 3;
          this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
          this.lblAnnexList.TextAlign = ContentAlignment.MiddleCenter;
          this.lblAnnexList.Visible = false;
          // 
          // tbAnx_Note
          // 
          this.tbAnx_Note.Font = new Font("Andale Mono", 9F);
          this.tbAnx_Note.Location = new Point(8, 7);
          this.tbAnx_Note.Multiline = true;
          this.tbAnx_Note.Name = "tbAnx_Note";
          this.tbAnx_Note.ScrollBars = ScrollBars.Both;
          this.tbAnx_Note.Size = new Size(576, 352);
          this.tbAnx_Note.TabIndex = 2;
          this.tbAnx_Note.Enter += EnterTbAnnexNotes;
          // 
          // btnSave
          // 
          this.btnSave.Location = new Point(605, 402);
          this.btnSave.Name = "btnSave";
          this.btnSave.Size = new Size(72, 26);
          this.btnSave.TabIndex = 2;
          this.btnSave.Text = "Save";
          this.btnSave.Click += ClickBtnSave;
          // 
          // btnReport
          // 
          this.btnReport.Location = new Point(698, 402);
          this.btnReport.Name = "btnReport";
          this.btnReport.Size = new Size(72, 26);
          this.btnReport.TabIndex = 4;
          this.btnReport.Text = "Report";
          this.btnReport.Click += ClickBtnReport;
          // 
          // btnClear
          // 
          this.btnClear.Location = new Point(508, 402);
          this.btnClear.Name = "btnClear";
          this.btnClear.Size = new Size(72, 26);
          this.btnClear.TabIndex = 3;
          this.btnClear.Text = "Clear";
          this.btnClear.Click += ClickBtnClear;
          // 
          // dgvcDescrptn
          // 
          this.dgvcDescrptn.DataPropertyName = "Descrptn";
          this.dgvcDescrptn.HeaderText = "P a r t i c u l a r s";
          this.dgvcDescrptn.Name = "dgvcDescrptn";
          this.dgvcDescrptn.Width = 275;
          // 
          // dgvcProf_Amt
          // 
          this.dgvcProf_Amt.DataPropertyName = "Prof_Amt";
          dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle1.Font = new Font("Andale Mono", 8.25F);
          dataGridViewCellStyle1.Format = "N0";
          this.dgvcProf_Amt.DefaultCellStyle = dataGridViewCellStyle1;
          this.dgvcProf_Amt.HeaderText = "Profit";
          this.dgvcProf_Amt.MaxInputLength = 15;
          this.dgvcProf_Amt.Name = "dgvcProf_Amt";
          // 
          // dgvcInt_Amt
          // 
          this.dgvcInt_Amt.DataPropertyName = "Int_Amt";
          dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle2.Font = new Font("Andale Mono", 8.25F);
          dataGridViewCellStyle2.Format = "N0";
          this.dgvcInt_Amt.DefaultCellStyle = dataGridViewCellStyle2;
          this.dgvcInt_Amt.HeaderText = "Interest";
          this.dgvcInt_Amt.MaxInputLength = 15;
          this.dgvcInt_Amt.Name = "dgvcInt_Amt";
          // 
          // dgvcSal_Rem_Amt
          // 
          this.dgvcSal_Rem_Amt.DataPropertyName = "Sal_Rem_Amt";
          dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle3.Font = new Font("Andale Mono", 8.25F);
          dataGridViewCellStyle3.Format = "N0";
          this.dgvcSal_Rem_Amt.DefaultCellStyle = dataGridViewCellStyle3;
          this.dgvcSal_Rem_Amt.HeaderText = "Sal/Remnrtn.";
          this.dgvcSal_Rem_Amt.MaxInputLength = 15;
          this.dgvcSal_Rem_Amt.Name = "dgvcSal_Rem_Amt";
          // 
          // dgvcProf_Pc
          // 
          this.dgvcProf_Pc.DataPropertyName = "Prof_Pc";
          dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle4.Font = new Font("Andale Mono", 8.25F);
          dataGridViewCellStyle4.Format = "N2";
          this.dgvcProf_Pc.DefaultCellStyle = dataGridViewCellStyle4;
          this.dgvcProf_Pc.HeaderText = "Profit Share\u00A0%";
          this.dgvcProf_Pc.MaxInputLength = 6;
          this.dgvcProf_Pc.Name = "dgvcProf_Pc";
          // 
          // dgvcCapital_Bal
          // 
          this.dgvcCapital_Bal.DataPropertyName = "Capital_Bal";
          dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle5.Font = new Font("Andale Mono", 8.25F);
          dataGridViewCellStyle5.Format = "N0";
          this.dgvcCapital_Bal.DefaultCellStyle = dataGridViewCellStyle5;
          this.dgvcCapital_Bal.HeaderText = "Capital\u00A0Balance on 31st";
          this.dgvcCapital_Bal.MaxInputLength = 15;
          this.dgvcCapital_Bal.Name = "dgvcCapital_Bal";
          this.dgvcCapital_Bal.Width = 120;
          // 
          // dgvcPAN
          // 
          this.dgvcPAN.DataPropertyName = "PAN";
          dataGridViewCellStyle6.Font = new Font("Verdana", 8.25F);
          this.dgvcPAN.DefaultCellStyle = dataGridViewCellStyle6;
          this.dgvcPAN.HeaderText = "PAN #";
          this.dgvcPAN.MaxInputLength = 10;
          this.dgvcPAN.Name = "dgvcPAN";
          // 
          // FrmAnxBpSpf
          // 
          this.AutoScaleDimensions = new SizeF(7F, 13F);
          this.AutoScaleMode = AutoScaleMode.Font;
          this.ClientSize = new Size(779, 434);
          this.Controls.Add(this.btnReport);
          this.Controls.Add(this.btnClear);
          this.Controls.Add(this.btnSave);
          this.Controls.Add(this.tabControl);
          this.Font = new Font("Verdana", 8.25F);
          this.HelpButton = true;
          this.MaximizeBox = false;
          this.MaximumSize = new Size(787, 468);
          this.MinimizeBox = false;
          this.MinimumSize = new Size(787, 468);
          this.Name = "FrmAnxBpSpf";
          this.ShowIcon = false;
          this.ShowInTaskbar = false;
          this.StartPosition = FormStartPosition.CenterScreen;
          this.Text = "Share  Profit  Of  Firms     [ B & P ]";
          this.Shown += ShownFrmAnxSpf;
          this.FormClosing += FrmClosing;
          this.tabControl.ResumeLayout(false);
          this.tpSpf.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.dgvSpf)).EndInit();
          this.tpSpfDed.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.dgvSpfDed)).EndInit();
          this.tpAnxNote.ResumeLayout(false);
          this.tpAnxNote.PerformLayout();
          this.ResumeLayout(false);

		}
		TabControl tabControl;
		TabPage tpSpfDed;
		ListBox lbxAnnexList;
		Button btnLoadDbInfo;
		Label lblAnnexList;
		TextBox tbAnx_Note;
		Button btnAnnexList;
		Button btnReport;
		Button btnClear;
		TabPage tpSpf;
		Button btnSave;
		Label lblSpf;
		private DataGridView dgvSpf;
		private TabPage tpAnxNote;
		private DataGridView dgvSpfDed;
		private Label lblSpfDed;
		private DataGridViewTextBoxColumn dgvcO_Desc;
		private DataGridViewTextBoxColumn dgvcO_Amt;
		private DataGridViewTextBoxColumn dgvcDescrptn;
		private DataGridViewTextBoxColumn dgvcProf_Amt;
		private DataGridViewTextBoxColumn dgvcInt_Amt;
		private DataGridViewTextBoxColumn dgvcSal_Rem_Amt;
		private DataGridViewTextBoxColumn dgvcProf_Pc;
		private DataGridViewTextBoxColumn dgvcCapital_Bal;
		private DataGridViewTextBoxColumn dgvcPAN;
	} // partial class FrmAnxBpSpf : Form
} // namespace cyraVel.Forms0708
