/*
 * A WinForms dialog that loads a client's document counts and three free-text annexure notes
 * through the data manager, shows them on four tab pages, and saves them back. The constructor
 * builds the controls and hooks change events. The Shown event retrieves the data and binds the
 * counts through a BindingForm. Any edit sets a changed flag and enables Save. Saving copies the
 * texts into the note objects, writes the bound values into a DocsInfo, sends it and closes the
 * form; closing with unsaved edits asks first. On the note tabs, a list of master notes can be
 * toggled, and double-clicking an entry adds it to the current tab's text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;

namespace cyraVel.Forms
{
	public class FrmAnxDocsXmptList : Form
	{
		/// <summary>
		/// Set when retrieval throws, so ShownFrmAnxDocs closes the form instead of showing empty
		/// data.
		/// </summary>
		private bool mCloseThisForm = false;
		private bool mControlsChanged = false;
		private iClientInterface mClientInterface;
		private iClientGuiManager mGuiMngr;
		private iClientDataManager mDataMngr;
		/// <summary>
		/// Binding helper for Anx_Doc_Nos: RetrieveData binds it to the form and mDocNos, and
		/// DoSave writes the control values back into mDocNos through it.
		/// </summary>
		private BindingForm mFormDocNo = new BindingForm(typeof(Anx_Doc_Nos));
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox tbS_Of_I;
		private System.Windows.Forms.Label lblForm_16;
		private System.Windows.Forms.TabPage tpDocsAttchd;
		private System.Windows.Forms.Label lblChallns;
		private System.Windows.Forms.TextBox tbAnx_NoteDoc;
		private System.Windows.Forms.TextBox tbChallns;
		private System.Windows.Forms.TextBox tbS_Of_Acc;
		private System.Windows.Forms.TextBox tbTds_Crtfct;
		private System.Windows.Forms.Label lblS_Of_Acc;
		private System.Windows.Forms.TabPage tpNoOfDocs;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TextBox tbAudt_Repo;
		private System.Windows.Forms.TextBox tbForm_16;
		private System.Windows.Forms.TextBox tbAnx_NoteXmpt;
		private System.Windows.Forms.Label lblTds_Crtfct;
		private System.Windows.Forms.Label lblS_Of_I;
		private System.Windows.Forms.TextBox tbOthers;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblAudt_Repo;
		private System.Windows.Forms.TabPage tpXmptList;
		private System.Windows.Forms.Label lblOthers;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tpSofI;
		private System.Windows.Forms.Label lblAnnexList;
		private System.Windows.Forms.Button btnAnnexList;
		private System.Windows.Forms.ListBox lbxAnnexList;
		private System.Windows.Forms.TextBox tbAnx_NoteSi;
		
		/// <summary>
		/// Filled by RetrieveData and reused by DoSave, so saving depends on a prior successful
		/// retrieval.
		/// </summary>
		Anx_Doc_Nos mDocNos;
		Anx_Notes mAnxNoteDoc;
		Anx_Notes mAnxNoteXmpt;
		Anx_Notes mAnxNoteSi;
		
		public FrmAnxDocsXmptList(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;

			// Must come before CustomInitialize, which styles and hooks the controls created here.
			InitializeComponent();
			
			CustomInitialize();
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpNoOfDocs = new System.Windows.Forms.TabPage();
            this.tbChallns = new System.Windows.Forms.TextBox();
            this.lblChallns = new System.Windows.Forms.Label();
            this.tbForm_16 = new System.Windows.Forms.TextBox();
            this.lblForm_16 = new System.Windows.Forms.Label();
            this.tbOthers = new System.Windows.Forms.TextBox();
            this.lblOthers = new System.Windows.Forms.Label();
            this.tbTds_Crtfct = new System.Windows.Forms.TextBox();
            this.lblTds_Crtfct = new System.Windows.Forms.Label();
            this.tbS_Of_Acc = new System.Windows.Forms.TextBox();
            this.lblS_Of_Acc = new System.Windows.Forms.Label();
            this.tbAudt_Repo = new System.Windows.Forms.TextBox();
            this.lblAudt_Repo = new System.Windows.Forms.Label();
            this.tbS_Of_I = new System.Windows.Forms.TextBox();
            this.lblS_Of_I = new System.Windows.Forms.Label();
            this.tpDocsAttchd = new System.Windows.Forms.TabPage();
            this.tbAnx_NoteDoc = new System.Windows.Forms.TextBox();
            this.tpXmptList = new System.Windows.Forms.TabPage();
            this.tbAnx_NoteXmpt = new System.Windows.Forms.TextBox();
            this.tpSofI = new System.Windows.Forms.TabPage();
            this.tbAnx_NoteSi = new System.Windows.Forms.TextBox();
            this.lblAnnexList = new System.Windows.Forms.Label();
            this.btnAnnexList = new System.Windows.Forms.Button();
            this.lbxAnnexList = new System.Windows.Forms.ListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tpNoOfDocs.SuspendLayout();
            this.tpDocsAttchd.SuspendLayout();
            this.tpXmptList.SuspendLayout();
            this.tpSofI.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpNoOfDocs);
            this.tabControl.Controls.Add(this.tpDocsAttchd);
            this.tabControl.Controls.Add(this.tpXmptList);
            this.tabControl.Controls.Add(this.tpSofI);
            this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.sicTabControl);
            // 
            // tpNoOfDocs
            // 
            this.tpNoOfDocs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpNoOfDocs.Controls.Add(this.tbChallns);
            this.tpNoOfDocs.Controls.Add(this.lblChallns);
            this.tpNoOfDocs.Controls.Add(this.tbForm_16);
            this.tpNoOfDocs.Controls.Add(this.lblForm_16);
            this.tpNoOfDocs.Controls.Add(this.tbOthers);
            this.tpNoOfDocs.Controls.Add(this.lblOthers);
            this.tpNoOfDocs.Controls.Add(this.tbTds_Crtfct);
            this.tpNoOfDocs.Controls.Add(this.lblTds_Crtfct);
            this.tpNoOfDocs.Controls.Add(this.tbS_Of_Acc);
            this.tpNoOfDocs.Controls.Add(this.lblS_Of_Acc);
            this.tpNoOfDocs.Controls.Add(this.tbAudt_Repo);
            this.tpNoOfDocs.Controls.Add(this.lblAudt_Repo);
            this.tpNoOfDocs.Controls.Add(this.tbS_Of_I);
            this.tpNoOfDocs.Controls.Add(this.lblS_Of_I);
            this.tpNoOfDocs.Location = new System.Drawing.Point(4, 25);
            this.tpNoOfDocs.Name = "tpNoOfDocs";
            this.tpNoOfDocs.Size = new System.Drawing.Size(765, 366);
            this.tpNoOfDocs.TabIndex = 2;
            this.tpNoOfDocs.Text = "No. of Docs";
            this.tpNoOfDocs.ToolTipText = "To get Printed these Details in RETURN Forms";
            this.tpNoOfDocs.UseVisualStyleBackColor = true;
            // 
            // tbChallns
            // 
            this.tbChallns.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChallns.Location = new System.Drawing.Point(504, 154);
            this.tbChallns.MaxLength = 2;
            this.tbChallns.Name = "tbChallns";
            this.tbChallns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbChallns.Size = new System.Drawing.Size(40, 21);
            this.tbChallns.TabIndex = 3;
            this.tbChallns.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
            // 
            // lblChallns
            // 
            this.lblChallns.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChallns.Location = new System.Drawing.Point(414, 155);
            this.lblChallns.Name = "lblChallns";
            this.lblChallns.Size = new System.Drawing.Size(64, 17);
            this.lblChallns.TabIndex = 10;
            this.lblChallns.Text = "Challans";
            this.lblChallns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbForm_16
            // 
            this.tbForm_16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbForm_16.Location = new System.Drawing.Point(304, 263);
            this.tbForm_16.MaxLength = 2;
            this.tbForm_16.Name = "tbForm_16";
            this.tbForm_16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbForm_16.Size = new System.Drawing.Size(40, 21);
            this.tbForm_16.TabIndex = 6;
            this.tbForm_16.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
            // 
            // lblForm_16
            // 
            this.lblForm_16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForm_16.Location = new System.Drawing.Point(192, 266);
            this.lblForm_16.Name = "lblForm_16";
            this.lblForm_16.Size = new System.Drawing.Size(63, 16);
            this.lblForm_16.TabIndex = 13;
            this.lblForm_16.Text = "Form 16";
            this.lblForm_16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOthers
            // 
            this.tbOthers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOthers.Location = new System.Drawing.Point(504, 208);
            this.tbOthers.MaxLength = 2;
            this.tbOthers.Name = "tbOthers";
            this.tbOthers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbOthers.Size = new System.Drawing.Size(40, 21);
            this.tbOthers.TabIndex = 5;
            this.tbOthers.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
            // 
            // lblOthers
            // 
            this.lblOthers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOthers.Location = new System.Drawing.Point(415, 212);
            this.lblOthers.Name = "lblOthers";
            this.lblOthers.Size = new System.Drawing.Size(51, 13);
            this.lblOthers.TabIndex = 12;
            this.lblOthers.Text = "Others";
            this.lblOthers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTds_Crtfct
            // 
            this.tbTds_Crtfct.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTds_Crtfct.Location = new System.Drawing.Point(304, 205);
            this.tbTds_Crtfct.MaxLength = 2;
            this.tbTds_Crtfct.Name = "tbTds_Crtfct";
            this.tbTds_Crtfct.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbTds_Crtfct.Size = new System.Drawing.Size(40, 21);
            this.tbTds_Crtfct.TabIndex = 4;
            this.tbTds_Crtfct.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
            // 
            // lblTds_Crtfct
            // 
            this.lblTds_Crtfct.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTds_Crtfct.Location = new System.Drawing.Point(188, 208);
            this.lblTds_Crtfct.Name = "lblTds_Crtfct";
            this.lblTds_Crtfct.Size = new System.Drawing.Size(112, 15);
            this.lblTds_Crtfct.TabIndex = 11;
            this.lblTds_Crtfct.Text = "TDS Certificates";
            this.lblTds_Crtfct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbS_Of_Acc
            // 
            this.tbS_Of_Acc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbS_Of_Acc.Location = new System.Drawing.Point(304, 152);
            this.tbS_Of_Acc.MaxLength = 2;
            this.tbS_Of_Acc.Name = "tbS_Of_Acc";
            this.tbS_Of_Acc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbS_Of_Acc.Size = new System.Drawing.Size(40, 21);
            this.tbS_Of_Acc.TabIndex = 2;
            this.tbS_Of_Acc.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
            // 
            // lblS_Of_Acc
            // 
            this.lblS_Of_Acc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS_Of_Acc.Location = new System.Drawing.Point(189, 149);
            this.lblS_Of_Acc.Name = "lblS_Of_Acc";
            this.lblS_Of_Acc.Size = new System.Drawing.Size(82, 28);
            this.lblS_Of_Acc.TabIndex = 9;
            this.lblS_Of_Acc.Text = "Statement of A/cs";
            this.lblS_Of_Acc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAudt_Repo
            // 
            this.tbAudt_Repo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAudt_Repo.Location = new System.Drawing.Point(504, 98);
            this.tbAudt_Repo.MaxLength = 2;
            this.tbAudt_Repo.Name = "tbAudt_Repo";
            this.tbAudt_Repo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbAudt_Repo.Size = new System.Drawing.Size(40, 21);
            this.tbAudt_Repo.TabIndex = 1;
            this.tbAudt_Repo.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
            // 
            // lblAudt_Repo
            // 
            this.lblAudt_Repo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudt_Repo.Location = new System.Drawing.Point(412, 100);
            this.lblAudt_Repo.Name = "lblAudt_Repo";
            this.lblAudt_Repo.Size = new System.Drawing.Size(89, 16);
            this.lblAudt_Repo.TabIndex = 8;
            this.lblAudt_Repo.Text = "Audit Report";
            this.lblAudt_Repo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbS_Of_I
            // 
            this.tbS_Of_I.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbS_Of_I.Location = new System.Drawing.Point(304, 98);
            this.tbS_Of_I.MaxLength = 2;
            this.tbS_Of_I.Name = "tbS_Of_I";
            this.tbS_Of_I.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbS_Of_I.Size = new System.Drawing.Size(40, 21);
            this.tbS_Of_I.TabIndex = 0;
            this.tbS_Of_I.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
            // 
            // lblS_Of_I
            // 
            this.lblS_Of_I.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS_Of_I.Location = new System.Drawing.Point(188, 94);
            this.lblS_Of_I.Name = "lblS_Of_I";
            this.lblS_Of_I.Size = new System.Drawing.Size(112, 28);
            this.lblS_Of_I.TabIndex = 7;
            this.lblS_Of_I.Text = "Statement of Taxable Income";
            this.lblS_Of_I.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpDocsAttchd
            // 
            this.tpDocsAttchd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpDocsAttchd.Controls.Add(this.tbAnx_NoteDoc);
            this.tpDocsAttchd.Location = new System.Drawing.Point(4, 25);
            this.tpDocsAttchd.Name = "tpDocsAttchd";
            this.tpDocsAttchd.Size = new System.Drawing.Size(765, 366);
            this.tpDocsAttchd.TabIndex = 0;
            this.tpDocsAttchd.Text = "Documents Attached";
            this.tpDocsAttchd.ToolTipText = "Documents Attached  to get Printed in RETURN Forms";
            this.tpDocsAttchd.UseVisualStyleBackColor = true;
            // 
            // tbAnx_NoteDoc
            // 
            this.tbAnx_NoteDoc.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_NoteDoc.Location = new System.Drawing.Point(8, 8);
            this.tbAnx_NoteDoc.Multiline = true;
            this.tbAnx_NoteDoc.Name = "tbAnx_NoteDoc";
            this.tbAnx_NoteDoc.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_NoteDoc.Size = new System.Drawing.Size(610, 352);
            this.tbAnx_NoteDoc.TabIndex = 0;
            this.tbAnx_NoteDoc.Enter += new System.EventHandler(this.EnterTbAnnexNote);
            // 
            // tpXmptList
            // 
            this.tpXmptList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpXmptList.Controls.Add(this.tbAnx_NoteXmpt);
            this.tpXmptList.Location = new System.Drawing.Point(4, 25);
            this.tpXmptList.Name = "tpXmptList";
            this.tpXmptList.Size = new System.Drawing.Size(765, 366);
            this.tpXmptList.TabIndex = 1;
            this.tpXmptList.Text = "Exempt Income List";
            this.tpXmptList.ToolTipText = "Exempt Income List to get Printed in RETURN Forms";
            this.tpXmptList.UseVisualStyleBackColor = true;
            // 
            // tbAnx_NoteXmpt
            // 
            this.tbAnx_NoteXmpt.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_NoteXmpt.Location = new System.Drawing.Point(8, 8);
            this.tbAnx_NoteXmpt.Multiline = true;
            this.tbAnx_NoteXmpt.Name = "tbAnx_NoteXmpt";
            this.tbAnx_NoteXmpt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_NoteXmpt.Size = new System.Drawing.Size(610, 352);
            this.tbAnx_NoteXmpt.TabIndex = 0;
            this.tbAnx_NoteXmpt.Enter += new System.EventHandler(this.EnterTbAnnexNote);
            // 
            // tpSofI
            // 
            this.tpSofI.Controls.Add(this.tbAnx_NoteSi);
            this.tpSofI.Location = new System.Drawing.Point(4, 25);
            this.tpSofI.Name = "tpSofI";
            this.tpSofI.Size = new System.Drawing.Size(765, 366);
            this.tpSofI.TabIndex = 3;
            this.tpSofI.Text = "S of I Notes";
            this.tpSofI.UseVisualStyleBackColor = true;
            // 
            // tbAnx_NoteSi
            // 
            this.tbAnx_NoteSi.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_NoteSi.Location = new System.Drawing.Point(8, 8);
            this.tbAnx_NoteSi.Multiline = true;
            this.tbAnx_NoteSi.Name = "tbAnx_NoteSi";
            this.tbAnx_NoteSi.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_NoteSi.Size = new System.Drawing.Size(610, 352);
            this.tbAnx_NoteSi.TabIndex = 4;
            this.tbAnx_NoteSi.Enter += new System.EventHandler(this.EnterTbAnnexNote);
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lblAnnexList.Location = new System.Drawing.Point(4, 408);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new System.Drawing.Size(237, 16);
            this.lblAnnexList.TabIndex = 7;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
            this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;
            this.lblAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnexList.Location = new System.Drawing.Point(576, 401);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new System.Drawing.Size(115, 34);
            this.btnAnnexList.TabIndex = 6;
            this.btnAnnexList.Text = "        Select Anex Notes";
            this.btnAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnnexList.Visible = false;
            this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lbxAnnexList.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.ItemHeight = 12;
            this.lbxAnnexList.Location = new System.Drawing.Point(248, 403);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new System.Drawing.Size(140, 28);
            this.lbxAnnexList.TabIndex = 5;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(697, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(625, 362);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(112, 29);
            this.button2.TabIndex = 2;
            this.button2.Text = "        Select From List";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmAnxDocsXmptList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.lbxAnnexList);
            this.Controls.Add(this.lblAnnexList);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAnnexList);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxDocsXmptList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "M i s c e l l a n e o u s";
            this.Shown += new System.EventHandler(this.ShownFrmAnxDocs);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpNoOfDocs.ResumeLayout(false);
            this.tpNoOfDocs.PerformLayout();
            this.tpDocsAttchd.ResumeLayout(false);
            this.tpDocsAttchd.PerformLayout();
            this.tpXmptList.ResumeLayout(false);
            this.tpXmptList.PerformLayout();
            this.tpSofI.ResumeLayout(false);
            this.tpSofI.PerformLayout();
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Applies the GUI manager's colours and button styles, then routes every change
		/// notification to ControlsChangedHandler.
		/// </summary>
		private void CustomInitialize()
		{
			this.SuspendLayout();

			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave,
				false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			mGuiMngr.SetTabPgKlr(new TabPage[] {tpDocsAttchd, tpNoOfDocs, tpXmptList, tpSofI},
				Constants.KlrScrn_DE, "");
			mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes,
				false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);

			// The three multiline note boxes are hooked directly below; the binding helper
			// registers the other controls.
			mFormDocNo.AddControlsChangedEvent(this, new EventHandler(this.ControlsChangedHandler));
			tbAnx_NoteDoc.TextChanged +=new EventHandler(this.ControlsChangedHandler);
			tbAnx_NoteXmpt.TextChanged +=new EventHandler(this.ControlsChangedHandler);
			tbAnx_NoteSi.TextChanged +=new EventHandler(this.ControlsChangedHandler);
			
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Copies the retrieved DocsInfo into fields and controls, substituting empty Anx_Notes for
		/// any null note so the text reads below do not fail.
		/// </summary>
		private void RetrieveData()
		{
			try
			{
				DocsInfo lDocsInfo = mDataMngr.DocsRetrieve();
				mDocNos = lDocsInfo.DocNos;
				mAnxNoteDoc = lDocsInfo.AnxNoteDoc;
				mAnxNoteXmpt = lDocsInfo.AnxNoteXmpt;
				mAnxNoteSi = lDocsInfo.AnxNoteSi;

				if (mAnxNoteDoc == null)
					mAnxNoteDoc = new Anx_Notes();
				if (mAnxNoteXmpt == null)
					mAnxNoteXmpt = new Anx_Notes();
				if (mAnxNoteSi == null)
					mAnxNoteSi = new Anx_Notes();

				tbAnx_NoteDoc.Text = mAnxNoteDoc.Anx_Note.TextValue;
				tbAnx_NoteXmpt.Text = mAnxNoteXmpt.Anx_Note.TextValue;
				tbAnx_NoteSi.Text = mAnxNoteSi.Anx_Note.TextValue;

				mFormDocNo.Bind(this, mDocNos);
				
				// Display and value members are both Anx_Note, so the list shows and returns the
				// note text itself.
				lbxAnnexList.DataSource = lDocsInfo.MasterAnxNotes;
				lbxAnnexList.DisplayMember = "Anx_Note";
				lbxAnnexList.ValueMember = "Anx_Note";
				
				// Filling the boxes and binding raise change events, so the flag and Save button
				// are reset only after all of them.
				this.ControlsChanged = false;
				btnSave.Enabled = false;
			}
			catch(Exception lX)
			{
				mClientInterface.HandleException(lX);
				mCloseThisForm = true;
			}
		}
		
		private void ShownFrmAnxDocs(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			
			// Retrieval runs only once the form is shown, so a failure can close an already
			// visible window.
			RetrieveData();
			
			if (mCloseThisForm == true)
				this.Close();
			ControlsChanged = false;
		}
		
		/// <summary>
		/// Re-places the list and its caption over the tab area on every click, then toggles both
		/// between hidden and shown.
		/// </summary>
		private void ClickBtnAnnexList(object sender, System.EventArgs e)
		{
			lbxAnnexList.Location = new Point(190, 47);
			lbxAnnexList.Size = new Size(572, 304);
			lblAnnexList.Location = new Point(390, 32);
			lblAnnexList.Size = new Size(237, 16);
			
			lbxAnnexList.Visible = !lbxAnnexList.Visible;
			lblAnnexList.Visible = !lblAnnexList.Visible;
		}

		private void EnterTbAnnexNote(object sender, EventArgs e)
		{
			lbxAnnexList.Visible = false;
			lblAnnexList.Visible = false;
		}
		
		/// <summary>
		/// Adds the chosen master note to the note box of the active tab; on the counts tab nothing
		/// happens.
		/// </summary>
		private void DblClickLbxAnnexList(object sender, System.EventArgs e)
		{
			if (tabControl.SelectedTab == tpDocsAttchd)
				tbAnx_NoteDoc.Text = Utils_Gui.AddAnexNotes(tbAnx_NoteDoc, lbxAnnexList);
			else if (tabControl.SelectedTab == tpXmptList)
				tbAnx_NoteXmpt.Text = Utils_Gui.AddAnexNotes(tbAnx_NoteXmpt, lbxAnnexList);
			else if (tabControl.SelectedTab == tpSofI)
				tbAnx_NoteSi.Text = Utils_Gui.AddAnexNotes(tbAnx_NoteSi, lbxAnnexList);
		}
		
		#region Changes related procedures
		private bool ControlsChanged
		{
			get{return mControlsChanged;}
			set{mControlsChanged = value;}
		}

		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
			btnSave.Enabled = true;
		}
		#endregion Changes related procedures

		#region Validation procedures
		/// <summary>
		/// Text that fails the numeric check cancels validation, keeping focus in the box; text
		/// that passes is rewritten in the integer format (at most two characters because of
		/// MaxLength 2).
		/// </summary>
		private void ValidtgInteger(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Control lCtl= (Control) sender;
			if (CommonLib.ValidatingNumeric(lCtl.Text) == false)
			{
				e.Cancel = true;
				return;
			}
			lCtl.Text = FormatHelper.GiveIntAsStr(lCtl.Text);
		}
		#endregion Validation procedures
		
		#region SAVING the data
		private void ClickBtnSave(object sender, System.EventArgs e)
		{
			DoSave();
		}
		/// <summary>
		/// Returns true when there is nothing to save or the save succeeded, and false only when an
		/// exception was handled.
		/// </summary>
		private bool DoSave()
		{
			bool lReturn = true;
			if (ControlsChanged == true)
			{
				try
				{
		        	mAnxNoteDoc.Anx_Note = tbAnx_NoteDoc.Text;
		        	mAnxNoteXmpt.Anx_Note = tbAnx_NoteXmpt.Text;
		        	mAnxNoteSi.Anx_Note = tbAnx_NoteSi.Text;
					
					DocsInfo lDocsInfo = new DocsInfo();
					
					// Pulls the edited counts from the bound controls into mDocNos before it is
					// packed for saving.
					mFormDocNo.WriteValue(this, mDocNos);
					lDocsInfo.DocNos = mDocNos;
					lDocsInfo.AnxNoteDoc = mAnxNoteDoc;
					lDocsInfo.AnxNoteXmpt = mAnxNoteXmpt;
					lDocsInfo.AnxNoteSi = mAnxNoteSi;

					lDocsInfo.SetCustId_Module(mClientInterface.CurrentClient.Cust_Id);
					mDataMngr.DocsSave(lDocsInfo);
					string lCustCd = mClientInterface.CurrentClient.Cust_Cd;
					MessageBox.Show("Module for Client  '" + lCustCd + "'  Saved . . .", 
						Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// Cleared before Close so FrmClosing does not ask to save again.
					ControlsChanged = false;
					this.Close();
				}
				catch (Exception lX)
				{
					lReturn = false;
					mClientInterface.HandleException(lX);
				}
			}
			return lReturn;
		}
		#endregion
		
		/// <summary>
		/// With unsaved edits, Yes saves and cancels the close only when DoSave fails; No disposes
		/// the form without saving.
		/// </summary>
		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged == true)
			{
				DialogResult lDlgRslt = MessageBox.Show(Messages.Gui_MsgSaveChanges,
					Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
					MessageBoxDefaultButton.Button1);
				if (lDlgRslt.Equals(DialogResult.Yes) == true)
					e.Cancel = !DoSave();
				else
					this.Dispose(true);
			}
		}
		
		/// <summary>
		/// The counts tab hides the annex note picker entirely; every note tab shows its button at
		/// a fixed spot near the bottom right.
		/// </summary>
		private void sicTabControl(object sender, EventArgs e)
		{
			if (tabControl.SelectedTab == tpNoOfDocs)
			{
				btnAnnexList.Visible = false;
				lbxAnnexList.Visible = false;
				lblAnnexList.Visible = false;
			}
			else
			{
				btnAnnexList.Location = new Point(649, 356);
				btnAnnexList.Visible = true;
			}
		}
	}
}
