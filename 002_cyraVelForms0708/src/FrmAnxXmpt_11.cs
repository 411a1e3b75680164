/*
 * Loads, edits and saves the exempt and deemed-income parameter rows and an annexure note for the
 * current client. When the form is first shown, it fetches an Xmpt11Info from the data manager and
 * binds it to the two NewPrmCtrl grids, the notes list box and the note text box. It then clears
 * the changed flag. Any edit in the grids or the notes marks the form dirty and enables Save.
 * DoSave drops rows whose M_Amt1 is zero, stores everything through the data manager and then
 * requests the report. Closing with unsaved changes asks whether to save first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
	/// <summary>
	/// To Display & Save Exempt Income u/s 11 [Charitable Trust -Balance]
	/// </summary>
	public class FrmAnxXmpt_11 : Form
	{
		/// <summary>
		/// Dirty flag checked by DoSave and FrmClosing. ControlsChangedHandler sets it, and it is
		/// cleared after loading and after a successful save.
		/// </summary>
		private bool                         mControlsChanged;
		/// <summary>
		/// Set only when loading fails, so that ShownFrmAnxXmpt11 closes the form once RetrieveData
		/// returns.
		/// </summary>
		private bool                         mCloseThisForm;
		private iClientInterface             mClientInterface;
		private iClientGuiManager            mGuiMngr;
		private iClientDataManager           mDataMngr;
		/// <summary>
		/// Holds the same "073", 6 parameter set that BindXmpt11 binds to npcXI_11, so Clear resets
		/// that grid against it.
		/// </summary>
		private Parameter[]                  mParams;
		private Anx_Notes                    mAnxNotes;
		private List<Anx_Misc_Prm>           mXmptData = new List<Anx_Misc_Prm>();
		private List<Anx_Misc_Prm>           mXmptDmdI = new List<Anx_Misc_Prm>();
		private BindingForm                  mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
		private List<string>                 mParticList   = new List<string>();
		/// <summary>
		/// Handles the ValidateData events of both grids, since the designer wires both to
		/// npc_ValidateData.
		/// </summary>
		private NewPrmCtrlHelper<Anx_Misc_Prm> npch_Xi11 = new NewPrmCtrlHelper<Anx_Misc_Prm>();

		#region InitializeComponent

		/// constructor
		public FrmAnxXmpt_11(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr        = mClientInterface.DataManager;
			mGuiMngr         = mClientInterface.GuiManager;

			InitializeComponent();
			// Must run after InitializeComponent, because it configures the controls created
			// there.
			CustomInitialize();
		}

		void CustomInitialize()
		{
			this.SuspendLayout();

			npcXI_11.ParamDescCol.Width  = 365;
			npcXI_11.Splitter.SplitterDistance = 180;
			npcXI_DmdI.ParamDescCol.Width = 370;
			npcXI_DmdI.Splitter.SplitterDistance = 110;

			// GUI properties of the frm, button & cursors
			mGuiMngr.SetFormProperties(this,    Constants.KlrForm,       null, null);
			mGuiMngr.SetButtonProperties(btnSave,    Messages.Gui_ToolTip_BtnSave,    false, ConstBttn.KlrSave,    "btnSave",    Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnClear,   Messages.Gui_ToolTip_BtnClear,   false, ConstBttn.KlrClear,   "btnClear",   Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnAnnexList,Messages.Gui_ToolTip_BtnPickAnxNotes,false, ConstBttn.KlrAnxNList,"btnAxNotes" ,Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnReport,  Messages.Gui_ToolTip_BtnReport,  false, ConstBttn.KlrReport,  "btnReport",  Cursors.Hand);
			// tabpage colour
			mGuiMngr.SetTabPgKlr(new TabPage[] {tpXmptIncm, tpDmdIncm, tpAnxNote}, Constants.KlrScrn_DE,"");

			// Edits to the controls bound to Anx_Notes also reach ControlsChangedHandler, so note
			// changes enable Save.
			mFormAnxNotes.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));

			RetrievParams();

			// want to trigger handler after client selects  NpcPrmRow
			npcXI_11.NpcChanged   += new EventHandler(ControlsChangedHandler);
			npcXI_DmdI.NpcChanged += new EventHandler(ControlsChangedHandler);

			this.ResumeLayout(false);
		}
		private void RetrievParams()
		{
			mParams = MasterParams.Instance["073", 6];
		}

		#endregion InitializeComponent

		#region Form Handlers

		/// database requests
		private void RetrieveData()
		{
			try
			{
				Xmpt11Info  info = mDataMngr.Xmpt11Retrieve();

				string[] sList = Mst_Partic.GetStringArray(info.MasterParticNotes);
				npcXI_11.ParticItems.AddRange (sList );

				mXmptData.AddRange(info.XmptMn);
				mXmptDmdI.AddRange(info.DmdIncm);

				// bind the anx notes listbox
				lbxAnnexList.DataSource    = info.MasterAnxNotes;
				lbxAnnexList.DisplayMember = "Anx_Note";
				lbxAnnexList.ValueMember   = "Anx_Note";

				// data binding
				BindXmpt11(info);

				// bind + clear  Notes
				mAnxNotes  = info.AnxNotes;
				// A client with no stored notes gets an empty Anx_Notes, so binding and DoSave's
				// assignment to Anx_Note always have an object.
				if (mAnxNotes == null)    mAnxNotes = new Anx_Notes();
				mFormAnxNotes.Bind(this, mAnxNotes);

				// Binding raises change events, so the flag is reset here to keep freshly loaded
				// data from counting as an edit.
				ControlsChanged = false;
				btnSave.Enabled = false;
			}
			catch (Exception ex)
			{
				// Errors go to the client's exception handler instead of propagating, and the form
				// is marked for closing.
				mClientInterface.HandleException(ex);
				mCloseThisForm = true;
			}
		}
		private void BindXmpt11(Xmpt11Info pInfo)
		{
			npcXI_11.Bind<Anx_Misc_Prm>(   mClientInterface, pInfo.XmptMn, MasterParams.Instance["073", 6]);
			npcXI_DmdI.Bind<Anx_Misc_Prm>( mClientInterface, pInfo.DmdIncm, MasterParams.Instance["074", 6]);
			//NOTE: must be *after*  binding complete [ControlsChanged reset automatically]
			ControlsChanged = false;

			// Leaves the first tab selected after loading.
			tabControl.SelectedTab = tpXmptIncm;
		}

		private void ShownFrmAnxXmpt11(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();

			if (mCloseThisForm) Close();
			ControlsChanged = false;
		}
		private void npc_ValidateData(NewPrmCtrlEventArgs pEvent)
			{ npch_Xi11.HandleValidateDataEvent(pEvent); }
		private void ClickBtnAnnexList(object sender, EventArgs e)
		{
			// The list and its label start hidden in the designer and are toggled together.
			lbxAnnexList.Visible = !lbxAnnexList.Visible;
			lblAnnexList.Visible = !lblAnnexList.Visible;
		}
		private void EnterTbAnnexNotes(object sender, EventArgs e)
		{
			lbxAnnexList.Visible = false;
			lblAnnexList.Visible = false;
		}
		private void DblClickLbxAnnexList(object sender, EventArgs e)
			{ AddAnexNotes(); }

		// helper to avoid multiple calls to form.
		private void AddAnexNotes()
		{ tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList); }

		#endregion Form Handlers

		private bool ControlsChanged
		{
			get { return mControlsChanged; }
			set { mControlsChanged = value;}
		}
		/// <summary>
		/// Receives grid NpcChanged events and note-binding changes, and ClickBtnClear calls it
		/// directly.
		/// </summary>
		private void ControlsChangedHandler(object pSender, EventArgs pEvent) 
		{
			ControlsChanged = true;
			btnSave.Enabled = true;
		}

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Returns true when nothing changed or the save succeeded. It returns false only when an
		/// exception was caught, which FrmClosing uses to cancel the close.
		/// </summary>
		private bool DoSave()
		{
			bool flag = true;
			if (ControlsChanged)
			{
				try
				{
					// The note is copied from the text box explicitly before saving.
					mAnxNotes.Anx_Note  = tbAnx_Note.Text;
					Xmpt11Info info = new Xmpt11Info();

					// save Notes, mXmpt 
					info.AnxNotes  = mAnxNotes;

					// no zero Amounts
					info.XmptMn    = this.FilterBadDataBeforeSaveMn(npcXI_11.Data<Anx_Misc_Prm>());
					info.DmdIncm   = this.FilterBadDataBeforeSaveMn(npcXI_DmdI.Data<Anx_Misc_Prm>());

					// save the Info
					info.SetCustIdModule(mClientInterface.CurrentClient.Cust_Id);
					mDataMngr.Xmpt11Save(info);

					string sCust_Cd = mClientInterface.CurrentClient.Cust_Cd;
					MessageBox.Show("Exempt Income  u/s 11 Module for Client  '" + sCust_Cd + "'  Saved . . .",
									Messages.Gen_HdgModuleSaved,
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation );
					// Reached only after Xmpt11Save returns, so a failed save leaves the form
					// dirty.
					ControlsChanged = false;
					tabControl.SelectedIndex = 0;

					// After saving, the report is generated with false; the Report button passes
					// true instead.
					mClientInterface.RepManager.Xmpt_11(false);					// generate Report
                }
				catch (Exception ex)
				{
					flag = false;
					mClientInterface.HandleException(ex);
				}
			}
			return flag;
		}

		/// <summary>
		/// Removes zero-amount rows from the list it is given, then returns the rest as an array.
		/// For example, rows with M_Amt1 of 500, 0 and 200 yield a two-row array holding 500 and
		/// 200. Rows are collected first and removed afterwards, because removing from a List
		/// during foreach throws.
		/// </summary>
		private Anx_Misc_Prm[] FilterBadDataBeforeSaveMn(List<Anx_Misc_Prm> pList)
		{
			List<Anx_Misc_Prm> delList = new List<Anx_Misc_Prm>();
			foreach (Anx_Misc_Prm prm in pList)
				if (prm.M_Amt1 == 0)    delList.Add(prm);

			foreach (Anx_Misc_Prm prm in delList)
				pList.Remove(prm);
			return pList.ToArray();
		}
		private void ClickBtnClear(object sender, EventArgs e)
		{
			// The exempt grid is cleared against the stored mParams, while the deemed grid uses a
			// fresh "074", 6 lookup.
			npcXI_11.ClearParamAmounts(mParams);
			npcXI_DmdI.ClearParamAmounts(MasterParams.Instance["074", 6]);
			// Marks the form dirty so the cleared amounts can be saved.
			ControlsChangedHandler(sender, e);
		}

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{		
			if (ControlsChanged)
			{
				DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                                                      Messages.Gui_HdgSaveChanges,
                                                      MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Question, 
                                                      MessageBoxDefaultButton.Button1);
				// On Yes, the close is cancelled if DoSave fails. On No, the form disposes itself
				// and the close goes ahead.
				if (result.Equals(DialogResult.Yes))
					e.Cancel = !DoSave();
				else Dispose (true);
			}
		}
		private void ClickBtnReport(object sender, EventArgs e)
			{ mClientInterface.RepManager.Xmpt_11(true); }

		#region * * *   W i n d o w s   C o d e   * * * 

		/// <summary>
		/// Releases the designer component container before the base Form cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null))
				components.Dispose();

			base.Dispose( disposing );
		}
		
		#region -------------  Windows Form Designer generated code  -------------

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabPage tpAnxNote;
		private System.Windows.Forms.ListBox lbxAnnexList;
		private System.Windows.Forms.Button btnReport;
		private System.Windows.Forms.TextBox tbAnx_Note;
		private System.Windows.Forms.TabPage tpXmptIncm;
		private System.Windows.Forms.Button btnAnnexList;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Label lblAnnexList;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.Label lblXI_11;
        private NewPrmCtrl npcXI_11;
        private System.Windows.Forms.TabPage tpDmdIncm;
        private NewPrmCtrl npcXI_DmdI;
        private System.Windows.Forms.Label lblXI_DmdI;

		/// <summary>
		/// Designer layout. It hooks both grids' ValidateData to npc_ValidateData and wires the
		/// Shown and FormClosing handlers that drive loading and the unsaved-changes prompt.
		/// </summary>
		private void InitializeComponent()
		{
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpXmptIncm = new System.Windows.Forms.TabPage();
            this.npcXI_11 = new cyraVel.Forms0708.NewPrmCtrl();
            this.lblXI_11 = new System.Windows.Forms.Label();
            this.tpDmdIncm = new System.Windows.Forms.TabPage();
            this.lblXI_DmdI = new System.Windows.Forms.Label();
            this.npcXI_DmdI = new cyraVel.Forms0708.NewPrmCtrl();
            this.tpAnxNote = new System.Windows.Forms.TabPage();
            this.lblAnnexList = new System.Windows.Forms.Label();
            this.lbxAnnexList = new System.Windows.Forms.ListBox();
            this.btnAnnexList = new System.Windows.Forms.Button();
            this.tbAnx_Note = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tpXmptIncm.SuspendLayout();
            this.tpDmdIncm.SuspendLayout();
            this.tpAnxNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpXmptIncm);
            this.tabControl.Controls.Add(this.tpDmdIncm);
            this.tabControl.Controls.Add(this.tpAnxNote);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // tpXmptIncm
            // 
            this.tpXmptIncm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpXmptIncm.Controls.Add(this.npcXI_11);
            this.tpXmptIncm.Controls.Add(this.lblXI_11);
            this.tpXmptIncm.Location = new System.Drawing.Point(4, 25);
            this.tpXmptIncm.Name = "tpXmptIncm";
            this.tpXmptIncm.Size = new System.Drawing.Size(765, 366);
            this.tpXmptIncm.TabIndex = 0;
            this.tpXmptIncm.Text = "Exempt u/s 11";
            this.tpXmptIncm.UseVisualStyleBackColor = true;
            // 
            // npcXI_11
            // 
            this.npcXI_11.Location = new System.Drawing.Point(134, 32);
            this.npcXI_11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.npcXI_11.MinimumSize = new System.Drawing.Size(400, 200);
            this.npcXI_11.Name = "npcXI_11";
            this.npcXI_11.ParticConfig = cyraVel.Forms0708.PrmConfigFlag.ParticOnly;
            this.npcXI_11.SectionsColumnVisible = false;
            this.npcXI_11.Size = new System.Drawing.Size(495, 316);
            this.npcXI_11.TabIndex = 3;
            this.npcXI_11.ValidateData += new cyraVel.Forms0708.NewPrmCtrlEventHandler(this.npc_ValidateData);
            // 
            // lblXI_11
            // 
            this.lblXI_11.BackColor = System.Drawing.Color.Tan;
            this.lblXI_11.Location = new System.Drawing.Point(138, 15);
            this.lblXI_11.Name = "lblXI_11";
            this.lblXI_11.Size = new System.Drawing.Size(487, 17);
            this.lblXI_11.TabIndex = 2;
            this.lblXI_11.Text = "Exempt  Claimed  u/s  11";
            this.lblXI_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpDmdIncm
            // 
            this.tpDmdIncm.Controls.Add(this.lblXI_DmdI);
            this.tpDmdIncm.Controls.Add(this.npcXI_DmdI);
            this.tpDmdIncm.Location = new System.Drawing.Point(4, 25);
            this.tpDmdIncm.Name = "tpDmdIncm";
            this.tpDmdIncm.Size = new System.Drawing.Size(765, 366);
            this.tpDmdIncm.TabIndex = 2;
            this.tpDmdIncm.Text = "Deemed Income u/s 11";
            this.tpDmdIncm.UseVisualStyleBackColor = true;
            // 
            // lblXI_DmdI
            // 
            this.lblXI_DmdI.BackColor = System.Drawing.Color.Tan;
            this.lblXI_DmdI.Location = new System.Drawing.Point(145, 15);
            this.lblXI_DmdI.Name = "lblXI_DmdI";
            this.lblXI_DmdI.Size = new System.Drawing.Size(475, 17);
            this.lblXI_DmdI.TabIndex = 3;
            this.lblXI_DmdI.Text = "Deemed Income  u/s  11";
            this.lblXI_DmdI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // npcXI_DmdI
            // 
            this.npcXI_DmdI.Location = new System.Drawing.Point(142, 31);
            this.npcXI_DmdI.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.npcXI_DmdI.MinimumSize = new System.Drawing.Size(400, 200);
            this.npcXI_DmdI.Name = "npcXI_DmdI";
            this.npcXI_DmdI.ParticConfig = cyraVel.Forms0708.PrmConfigFlag.ParticOnly;
            this.npcXI_DmdI.SectionsColumnVisible = false;
            this.npcXI_DmdI.Size = new System.Drawing.Size(482, 316);
            this.npcXI_DmdI.TabIndex = 0;
            this.npcXI_DmdI.ValidateData += new cyraVel.Forms0708.NewPrmCtrlEventHandler(this.npc_ValidateData);
            // 
            // tpAnxNote
            // 
            this.tpAnxNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpAnxNote.Controls.Add(this.lblAnnexList);
            this.tpAnxNote.Controls.Add(this.lbxAnnexList);
            this.tpAnxNote.Controls.Add(this.btnAnnexList);
            this.tpAnxNote.Controls.Add(this.tbAnx_Note);
            this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
            this.tpAnxNote.Name = "tpAnxNote";
            this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
            this.tpAnxNote.TabIndex = 1;
            this.tpAnxNote.Text = "Annexure Notes";
            this.tpAnxNote.ToolTipText = "Notes for this Annexure";
            this.tpAnxNote.UseVisualStyleBackColor = true;
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lblAnnexList.Location = new System.Drawing.Point(336, 4);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new System.Drawing.Size(280, 16);
            this.lblAnnexList.TabIndex = 3;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t";
            this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lbxAnnexList.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.ItemHeight = 12;
            this.lbxAnnexList.Location = new System.Drawing.Point(177, 20);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new System.Drawing.Size(575, 304);
            this.lbxAnnexList.TabIndex = 1;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnexList.Location = new System.Drawing.Point(641, 328);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
            this.btnAnnexList.TabIndex = 2;
            this.btnAnnexList.Text = "Select  Anex  Notes ";
            this.btnAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // tbAnx_Note
            // 
            this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_Note.Location = new System.Drawing.Point(7, 6);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_Note.Size = new System.Drawing.Size(609, 354);
            this.tbAnx_Note.TabIndex = 0;
            this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(606, 403);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(515, 403);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 26);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // btnReport
            // 
            this.btnReport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReport.Location = new System.Drawing.Point(699, 403);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 2;
            this.btnReport.Text = "Report";
            this.btnReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // FrmAnxXmpt_11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxXmpt_11";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exempt  Claimed  U/s  11   [Charitable Trust]";
            this.Shown += new System.EventHandler(this.ShownFrmAnxXmpt11);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpXmptIncm.ResumeLayout(false);
            this.tpDmdIncm.ResumeLayout(false);
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion -------------  Windows Form Designer generated code  -------------
		
		#endregion * * *   W i n d o w s   C o d e   * * * 

	}
}
