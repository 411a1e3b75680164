/*
 * Edits the module for income exempt under section 11 for the current client: a parameter grid of
 * amounts plus a free-text annexure note. Construction styles the form and loads parameter
 * definitions, but data is fetched only once the form is Shown, through the client data manager; a
 * failed fetch closes the form. Edits from the grid or the note raise ControlsChangedHandler,
 * which sets the changed flag and enables Save. DoSave sends back the note and the rows with a
 * non-zero amount, and closing with unsaved changes asks whether to save first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using abstraction.tattva.winforms;

using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;
using cyraVel.Common;

namespace cyraVel.Forms {
   /// <summary>
   /// Summary description for FrmAnxXmpt_11.
   /// </summary>
   public class FrmAnxXmpt_11 : Form {
      private bool mControlsChanged = false;
      /// <summary>
      /// Set when RetrieveData fails, so the Shown handler closes the form right after loading.
      /// </summary>
      private bool mCloseThisForm = false;
      private List<Anx_Misc_Prm> mXmptData = new List<Anx_Misc_Prm>();
      private iClientInterface mClientInterface;
      private iClientGuiManager mGuiMngr;
      private iClientDataManager mDataMngr;
      private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
      private Anx_Notes mAnxNotes;
      /// <summary>
      /// Parameter definitions loaded by RetrievParams and reused by Clear to reset amounts.
      /// </summary>
      private Parameter[] mParams;
      private List<string> mParticList = new List<string>();
      private ParamControlHelper<Anx_Misc_Prm> mPrmCtrlHelper;
      private NewPrmCtrlHelper<Anx_Misc_Prm> npch_Xi11 = new NewPrmCtrlHelper<Anx_Misc_Prm>();
      private System.ComponentModel.IContainer components;
      private TabPage tpAnxNote;
      private ListBox lbxAnnexList;
      private Button btnReport;
      private TextBox tbAnx_Note;
      private TabPage tpXmptIncm;
      private Button btnAnnexList;
      private Button btnClear;
      private Label lblAnnexList;
      private Button btnSave;
      private TabControl tabControl;
      private Label lblXI_11;
      private NewPrmCtrl npcXI_11;

      /// <summary>
      /// Initializes a new instance of the <see cref="FrmAnxXmpt_11"/> class.
      /// </summary>
      /// <param name="pClientInterface">The client interface.</param>
      public FrmAnxXmpt_11(iClientInterface pClientInterface) {
         mClientInterface = pClientInterface;
         mDataMngr = mClientInterface.DataManager;
         mGuiMngr = mClientInterface.GuiManager;
         InitializeComponent();
         CustomInitialize();
      }
		
      private void CustomInitialize() {
         SuspendLayout();

         //-------- dimensions
         npcXI_11.ParamDescCol.Width = 370;
         npcXI_11.Splitter.SplitterDistance = 120;

         //-------- appearance
         mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

         //-------- controls
         mGuiMngr.SetButtonProperties(
               btnSave,Messages.Gui_ToolTip_BtnSave,false,ConstBttn.KlrSave,"btnSave",Cursors.Hand);
         mGuiMngr.SetButtonProperties(
               btnClear,Messages.Gui_ToolTip_BtnClear,false,ConstBttn.KlrClear,"btnClear",Cursors.Hand);
         mGuiMngr.SetButtonProperties(btnAnnexList,Messages.Gui_ToolTip_BtnPickAnxNotes,
            false, ConstBttn.KlrAnxNList,"btnAxNotes",Cursors.Hand);
         mGuiMngr.SetButtonProperties(
               btnReport,Messages.Gui_ToolTip_BtnReport,false,ConstBttn.KlrReport,"btnReport",Cursors.Hand);
			
         mGuiMngr.SetTabPgKlr(
               new TabPage[] { tpXmptIncm, tpAnxNote },
               Constants.KlrScrn_DE,
               "");

         //-------- events
         mFormAnxNotes.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));

         //-------- initialize data
         RetrievParams();

         // An edit in the parameter grid marks the form changed and enables Save, as note edits
         // wired above do.
         npcXI_11.NpcChanged += new EventHandler(ControlsChangedHandler);

         ResumeLayout(false);
      }

      private void RetrievParams() {
         // BindXmpt11 fetches the same parameter set again to bind the control.
         mParams = ((ParamColl)MasterParams.Instance)["073", 6];
      }

      private void RetrieveData() {
         try {
            Xmpt11Info xi = mDataMngr.Xmpt11Retrieve();

            //--------- populate control
            string[] particlArr = Mst_Partic.GetStringArray(xi.MasterParticNotes);
            npcXI_11.ParticItems.AddRange(particlArr);
            mXmptData.AddRange(xi.XmptMn);

            lbxAnnexList.DataSource = xi.MasterAnxNotes;
            lbxAnnexList.DisplayMember = "Anx_Note";
            lbxAnnexList.ValueMember = "Anx_Note";

            BindXmpt11(xi);

            mAnxNotes = xi.AnxNotes;

            // A client with no saved note gets a fresh one, so the binding and DoSave have an
            // object to write into.
            if (mAnxNotes == null)
               mAnxNotes = new Anx_Notes();
            mFormAnxNotes.Bind(this, mAnxNotes);

            // Loading ends in the unchanged state with Save disabled, so opening the form does not
            // by itself prompt to save on close.
            ControlsChanged = false;
            btnSave.Enabled = false;

         } catch (Exception pX) {
            // Errors are reported through the client interface rather than thrown, and the form is
            // flagged so Shown closes it.
            mClientInterface.HandleException(pX);
            mCloseThisForm = true;
         }
      }

      /// <summary>
      /// Binds the xmpt 11.
      /// </summary>
      /// <param name="pInfo">The p info.</param>
      private void BindXmpt11(Xmpt11Info pInfo) {
         npcXI_11.Bind(mClientInterface,pInfo.XmptMn,((ParamColl)MasterParams.Instance)["073", 6]);

         ControlsChanged = false;
         tabControl.SelectedTab = tpXmptIncm;
      }

      private void ShownFrmAnxXmpt11(object sender, EventArgs e) {
         Utils_Gui.CycleThroughTabPages(tabControl);
         RetrieveData();

         if (mCloseThisForm)
            Close();

         // Reset again after loading, so only a later edit marks the form changed.
         ControlsChanged = false;
      }

      private void npc_ValidateData(NewPrmCtrlEventArgs pEvent) {
         npch_Xi11.HandleValidateDataEvent(pEvent);
      }

      private void ClickBtnAnnexList(object sender, EventArgs e) {
         // Toggles the stock-notes list and its caption together; entering the note box hides both
         // again.
         lbxAnnexList.Visible = !lbxAnnexList.Visible;
         lblAnnexList.Visible = !lblAnnexList.Visible;
      }

      private void EnterTbAnnexNotes(object sender, EventArgs e) {
         lbxAnnexList.Visible = false;
         lblAnnexList.Visible = false;
      }

      private void DblClickLbxAnnexList(object sender, EventArgs e) {
         AddAnexNotes();
      }

      private void AddAnexNotes() {
         // The helper's return value replaces the whole note text.
         tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note,lbxAnnexList);
      }

      private bool ControlsChanged {
         get {
            return mControlsChanged;
         }
         set {
            mControlsChanged = value;
         }
      }

      private void ControlsChangedHandler(object pSender, EventArgs pEvent) {
         ControlsChanged = true;
         btnSave.Enabled = true;
      }

      private void ClickBtnSave(object sender, EventArgs e) {
         DoSave();
      }

      /// <summary>
      /// perform save to database
      /// </summary>
      /// <returns>success</returns>
      private bool DoSave() {
         // Starts true, so a save with nothing changed counts as success; only an exception turns
         // it false, and FrmClosing uses that to cancel the close.
         bool retFlag = true;

         if (ControlsChanged) {
            try {
               mAnxNotes.Anx_Note = tbAnx_Note.Text;

               Xmpt11Info x = new Xmpt11Info();
               x.AnxNotes = mAnxNotes;
               // Rows with a zero amount are dropped here, so they are not stored.
               x.XmptMn = FilterBadDataBeforeSaveMn(npcXI_11.Data<Anx_Misc_Prm>());
               x.SetCustIdModule(mClientInterface.CurrentClient.Cust_Id);

               mDataMngr.Xmpt11Save(x);

               String cCode = mClientInterface.CurrentClient.Cust_Cd;
               MessageBox.Show(
                  "Exempt Income  u/s 11 Module for Client  '" + cCode + "'  Saved . . .",
                  Messages.Gen_HdgModuleSaved,
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Warning);

               // After a successful save the flag is cleared, the first tab is shown and the
               // report manager is called with false; the Report button calls the same method with
               // true.
               ControlsChanged = false;
               tabControl.SelectedIndex = 0;
               mClientInterface.RepManager.Xmpt_11(false);

            } catch (Exception pX) {
               retFlag = false;
               mClientInterface.HandleException(pX);
            }
         }

         return retFlag;
      }

      /// <summary>
      /// Remove rows whose amount is zero before saving.
      /// </summary>
      /// <param name="pList">The p list.</param>
      /// <returns></returns>
      private Anx_Misc_Prm[] FilterBadDataBeforeSaveMn(
         List<Anx_Misc_Prm> pList) {
         // Rows are collected first and removed in a second loop, because removing from a List<T>
         // while a foreach walks it throws InvalidOperationException. Example: amounts 500, 0,
         // 1200 give a two-element array holding the 500 and 1200 rows, and the zero row is also
         // removed from pList itself. The test is exact equality with 0.
         List<Anx_Misc_Prm> badRows = new List<Anx_Misc_Prm>();

         foreach (Anx_Misc_Prm row in pList) {
            double dM_Amt1 = row.M_Amt1;
            if (dM_Amt1 == 0) {
               badRows.Add(row);
            }
         }

         // clear list of bad stuff
         foreach (Anx_Misc_Prm row in badRows) {
            pList.Remove(row);
         }

         return pList.ToArray();
      }
      
      private void ClickBtnClear(object sender, EventArgs e) {
         // Resets the amounts through the control using the stored definitions, then marks the
         // form changed directly, so Save is enabled and closing will prompt.
         npcXI_11.ClearParamAmounts(mParams);
         ControlsChangedHandler(sender, e);
      }

      private void FrmClosing(object sender, FormClosingEventArgs e) {
         // Only a form with unsaved changes prompts. Yes saves and keeps the form open if DoSave
         // fails; No lets the close go ahead without saving.
         if (ControlsChanged) {
            DialogResult dr = MessageBox.Show(Messages.Gui_MsgSaveChanges,
               Messages.Gui_HdgSaveChanges,
               MessageBoxButtons.YesNo, MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button1);

            if (dr.Equals(DialogResult.Yes)) {
               e.Cancel = !DoSave();
            } else {
               Dispose(true);
            }
         }
      }

      private void ClickBtnReport(object sender, EventArgs e) {
         mClientInterface.RepManager.Xmpt_11(true);
      }

      #region Component Designer generated code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && components != null) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.tabControl = new System.Windows.Forms.TabControl();
         this.tpXmptIncm = new System.Windows.Forms.TabPage();
         this.lblXI_11 = new System.Windows.Forms.Label();
         this.tpAnxNote = new System.Windows.Forms.TabPage();
         this.lblAnnexList = new System.Windows.Forms.Label();
         this.lbxAnnexList = new System.Windows.Forms.ListBox();
         this.btnAnnexList = new System.Windows.Forms.Button();
         this.tbAnx_Note = new System.Windows.Forms.TextBox();
         this.btnSave = new System.Windows.Forms.Button();
         this.btnClear = new System.Windows.Forms.Button();
         this.btnReport = new System.Windows.Forms.Button();
         this.npcXI_11 = new NewPrmCtrl();
         this.tabControl.SuspendLayout();
         this.tpXmptIncm.SuspendLayout();
         this.tpAnxNote.SuspendLayout();
         this.SuspendLayout();
         // 
         // tabControl
         // 
         this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
         this.tabControl.Controls.Add(this.tpXmptIncm);
         this.tabControl.Controls.Add(this.tpAnxNote);
         this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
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
         // 
         // lblXI_11
         // 
         this.lblXI_11.BackColor = System.Drawing.Color.Tan;
         this.lblXI_11.Location = new System.Drawing.Point(138, 9);
         this.lblXI_11.Name = "lblXI_11";
         this.lblXI_11.Size = new System.Drawing.Size(474, 17);
         this.lblXI_11.TabIndex = 2;
         this.lblXI_11.Text = "Exempt  Claimed  u/s  11";
         this.lblXI_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
         this.lbxAnnexList.Font = new System.Drawing.Font("Andale Mono", 8.25F);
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
         this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F);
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
         this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F);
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
         this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F);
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
         this.btnClear.Font = new System.Drawing.Font("Verdana", 8.25F);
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
         this.btnReport.Font = new System.Drawing.Font("Verdana", 8.25F);
         this.btnReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnReport.Location = new System.Drawing.Point(699, 403);
         this.btnReport.Name = "btnReport";
         this.btnReport.Size = new System.Drawing.Size(75, 26);
         this.btnReport.TabIndex = 2;
         this.btnReport.Text = "Report";
         this.btnReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
         // 
         // npcXI_11
         // 
         this.npcXI_11.Location = new System.Drawing.Point(134, 26);
         this.npcXI_11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.npcXI_11.MinimumSize = new System.Drawing.Size(400, 200);
         this.npcXI_11.Name = "npcXI_11";
         this.npcXI_11.SectionsColumnVisible = false;
         this.npcXI_11.Size = new System.Drawing.Size(483, 316);
         this.npcXI_11.TabIndex = 3;
         this.npcXI_11.ValidateData += new NewPrmCtrlEventHandler(this.npc_ValidateData);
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
         this.Font = new System.Drawing.Font("Verdana", 8.25F);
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
         this.tpAnxNote.ResumeLayout(false);
         this.tpAnxNote.PerformLayout();
         this.ResumeLayout(false);

      }
		#endregion
   }
}
