/*
 * Edits one client's exempt income rows and a free-text annexure note in a two-tab Windows form.
 * The constructor gets the client managers, builds the controls and loads a master parameter set.
 * Data loads only when the form is first shown: the rows are bound into the NewPrmCtrl, and the
 * note is bound through a BindingForm. Any edit in either one sets the changed flag and enables
 * Save. Saving drops rows whose M_Amt1 is zero, sends the rows and the note through the data
 * manager, and then calls the report manager.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using ixdeVo.Library;
using log4net;
#endregion


namespace cyraVel.Forms0708
{
   public class FrmAnxXmptIncm: Form
   {
      private static ILog sLogger = LogManager.GetLogger(typeof(FrmAnxXmptIncm).FullName);

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
            components.Dispose();
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      private IContainer components;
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
      private Label lblXmptIncm;
      private NewPrmCtrl npcXmptIncm;
      /// <summary>
      /// Set by ControlsChangedHandler and cleared after loading and after a successful save. Both
      /// DoSave and the closing prompt check it.
      /// </summary>
      private bool mControlsChanged;
      /// <summary>
      /// Set when loading throws, so that the Shown handler closes the form straight after the
      /// failed load.
      /// </summary>
      private bool mCloseThisForm;
      private iClientInterface mClientInterface;
      private iClientGuiManager mGuiMngr;
      private iClientDataManager mDataMngr;
      /// <summary>
      /// Parameter rows keyed by "072" and 5 in the master collection. Clear uses them to reset the
      /// amounts.
      /// </summary>
      private Parameter[] mParams;
      private Anx_Notes mAnxNotes;
      private List<Anx_Misc_Prm> mXmptIData = new List<Anx_Misc_Prm>();
      /// <summary>
      /// Binds the Anx_Notes object to this form's controls and reports their edits to
      /// ControlsChangedHandler.
      /// </summary>
      private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
      private List<string> mParticList = new List<string>();
      /// <summary>
      /// Handles the grid's ValidateData events for the exempt income rows.
      /// </summary>
      private NewPrmCtrlHelper<Anx_Misc_Prm> npch_Xi = new NewPrmCtrlHelper<Anx_Misc_Prm>();

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         //--------------------------------------------------------------------------------
         tabControl = new TabControl();
         tpXmptIncm = new TabPage();
         npcXmptIncm = new NewPrmCtrl();
         lblXmptIncm = new Label();
         tpAnxNote = new TabPage();
         lblAnnexList = new Label();
         btnAnnexList = new Button();
         lbxAnnexList = new ListBox();
         tbAnx_Note = new TextBox();
         btnSave = new Button();
         btnClear = new Button();
         btnReport = new Button();
         tabControl.SuspendLayout();
         tpXmptIncm.SuspendLayout();
         tpAnxNote.SuspendLayout();
         SuspendLayout();
         //--------------------------------------------------------------------------------
         //tabControl
         //--------------------------------------------------------------------------------
         tabControl.Controls.AddRange(new Control[] {tpXmptIncm, tpAnxNote});
         tabControl.Appearance = TabAppearance.Buttons;
         tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         tabControl.HotTrack = true;
         tabControl.Location = new Point(3, 3);
         tabControl.Name = "tabControl";
         tabControl.SelectedIndex = 0;
         tabControl.ShowToolTips = true;
         tabControl.Size = new Size(773, 395);
         tabControl.TabIndex = 0;
         tabControl.TabStop = false;
         //--------------------------------------------------------------------------------
         //tpXmptIncm
         //--------------------------------------------------------------------------------
         tpXmptIncm.Controls.AddRange(new Control[] {npcXmptIncm, lblXmptIncm});
         tpXmptIncm.BorderStyle = BorderStyle.FixedSingle;
         tpXmptIncm.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         tpXmptIncm.Location = new Point(4, 25);
         tpXmptIncm.Name = "tpXmptIncm";
         tpXmptIncm.Size = new Size(765, 366);
         tpXmptIncm.TabIndex = 0;
         tpXmptIncm.Text = "Exempt Income";
         tpXmptIncm.ToolTipText = "All the Incomes Claimed as Exempt";
         //--------------------------------------------------------------------------------
         //npcXmptIncm
         //--------------------------------------------------------------------------------
         npcXmptIncm.Location = new Point(149, 8);
         npcXmptIncm.MinimumSize = new Size(350, 200);
         npcXmptIncm.Name = "npcXmptIncm";
         npcXmptIncm.ParticConfig = 1;
         npcXmptIncm.SectionsColumnVisible = true;
         npcXmptIncm.Size = new Size(482, 344);
         npcXmptIncm.TabIndex = 5;
         npcXmptIncm.ValidateData += npc_ValidateData;
         //--------------------------------------------------------------------------------
         //lblXmptIncm
         //--------------------------------------------------------------------------------
         lblXmptIncm.BackColor = Color.Tan;
         lblXmptIncm.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         lblXmptIncm.Location = new Point(8, 6);
         lblXmptIncm.Name = "lblXmptIncm";
         lblXmptIncm.Size = new Size(532, 0);
         lblXmptIncm.TabIndex = 4;
         lblXmptIncm.Text = "Income  Claimed  To  Be  Exempt ";
         lblXmptIncm.TextAlign = ContentAlignment.MiddleCenter;
         //--------------------------------------------------------------------------------
         //tpAnxNote
         //--------------------------------------------------------------------------------
         tpAnxNote.Controls.AddRange(new Control[] {lblAnnexList, btnAnnexList, lbxAnnexList, tbAnx_Note});
         tpAnxNote.BorderStyle = BorderStyle.FixedSingle;
         tpAnxNote.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         tpAnxNote.Location = new Point(4, 25);
         tpAnxNote.Name = "tpAnxNote";
         tpAnxNote.Size = new Size(765, 366);
         tpAnxNote.TabIndex = 1;
         tpAnxNote.Text = "Annexure Notes";
         tpAnxNote.ToolTipText = "Notes FED in here will be Printed below this Annexure";
         //--------------------------------------------------------------------------------
         //lblAnnexList
         //--------------------------------------------------------------------------------
         lblAnnexList.BackColor = Color.Silver;
         lblAnnexList.BorderStyle = BorderStyle.FixedSingle;
         lblAnnexList.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         lblAnnexList.Location = new Point(349, 4);
         lblAnnexList.Name = "lblAnnexList";
         lblAnnexList.Size = new Size(265, 16);
         lblAnnexList.TabIndex = 3;
         lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
         lblAnnexList.TextAlign = ContentAlignment.MiddleCenter;
         lblAnnexList.Visible = false;
         //--------------------------------------------------------------------------------
         //btnAnnexList
         //--------------------------------------------------------------------------------
         btnAnnexList.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         btnAnnexList.Location = new Point(644, 327);
         btnAnnexList.Name = "btnAnnexList";
         btnAnnexList.Size = new Size(112, 34);
         btnAnnexList.TabIndex = 2;
         btnAnnexList.Text = "Select         Anex  Notes";
         btnAnnexList.Click += ClickBtnAnnexList;
         //--------------------------------------------------------------------------------
         //lbxAnnexList
         //--------------------------------------------------------------------------------
         lbxAnnexList.BackColor = Color.Silver;
         lbxAnnexList.HorizontalScrollbar = true;
         lbxAnnexList.Location = new Point(177, 20);
         lbxAnnexList.Name = "lbxAnnexList";
         lbxAnnexList.Size = new Size(578, 303);
         lbxAnnexList.TabIndex = 1;
         lbxAnnexList.Visible = false;
         lbxAnnexList.DoubleClick += DblClickLbxAnnexList;
         //--------------------------------------------------------------------------------
         //tbAnx_Note
         //--------------------------------------------------------------------------------
         tbAnx_Note.Font = new Font("Andale Mono", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         tbAnx_Note.Location = new Point(7, 6);
         tbAnx_Note.Multiline = true;
         tbAnx_Note.Name = "tbAnx_Note";
         tbAnx_Note.ScrollBars = ScrollBars.Both;
         tbAnx_Note.Size = new Size(606, 353);
         tbAnx_Note.TabIndex = 0;
         tbAnx_Note.Enter += EnterTbAnnexNotes;
         //--------------------------------------------------------------------------------
         //btnSave
         //--------------------------------------------------------------------------------
         btnSave.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         btnSave.ImageAlign = ContentAlignment.MiddleLeft;
         btnSave.Location = new Point(588, 402);
         btnSave.Name = "btnSave";
         btnSave.Size = new Size(75, 26);
         btnSave.TabIndex = 4;
         btnSave.Text = "Save";
         btnSave.TextAlign = ContentAlignment.MiddleRight;
         btnSave.Click += ClickBtnSave;
         //--------------------------------------------------------------------------------
         //btnClear
         //--------------------------------------------------------------------------------
         btnClear.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         btnClear.ImageAlign = ContentAlignment.MiddleLeft;
         btnClear.Location = new Point(484, 402);
         btnClear.Name = "btnClear";
         btnClear.Size = new Size(75, 26);
         btnClear.TabIndex = 3;
         btnClear.Text = "Clear";
         btnClear.TextAlign = ContentAlignment.MiddleRight;
         btnClear.Click += ClickBtnClear;
         //--------------------------------------------------------------------------------
         //btnReport
         //--------------------------------------------------------------------------------
         btnReport.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         btnReport.ImageAlign = ContentAlignment.MiddleLeft;
         btnReport.Location = new Point(693, 402);
         btnReport.Name = "btnReport";
         btnReport.Size = new Size(75, 26);
         btnReport.TabIndex = 2;
         btnReport.Text = "Report";
         btnReport.TextAlign = ContentAlignment.MiddleRight;
         btnReport.Click += ClickBtnReport;
         //--------------------------------------------------------------------------------
         //FrmAnxXmptIncm
         //--------------------------------------------------------------------------------
         AutoScaleDimensions = new SizeF(7F, 13F);
         AutoScaleMode = AutoScaleMode.Font;
         ClientSize = new Size(779, 434);
         Controls.Add(tabControl);
         Controls.Add(btnReport);
         Controls.Add(btnClear);
         Controls.Add(btnSave);
         Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         HelpButton = true;
         MaximizeBox = false;
         MaximumSize = new Size(787, 468);
         MinimizeBox = false;
         MinimumSize = new Size(787, 468);
         Name = "FrmAnxXmptIncm";
         ShowIcon = false;
         StartPosition = FormStartPosition.CenterScreen;
         Text = "Income  Claimed  Exempt  U/s 10";
         Shown += ShownFrmAnxXmptIncm;
         FormClosing += FrmClosing;
         tabControl.ResumeLayout(false);
         tpXmptIncm.ResumeLayout(false);
         tpAnxNote.ResumeLayout(false);
         tpAnxNote.PerformLayout();
         ResumeLayout(false);
      }
      #endregion

      /// <summary>
      /// The managers are taken from the client interface before CustomInitialize runs, because
      /// CustomInitialize styles the form and buttons through mGuiMngr.
      /// </summary>
      public FrmAnxXmptIncm(iClientInterface pClientInterface)
      {
         mClientInterface = pClientInterface;
         mDataMngr = mClientInterface.DataManager;
         mGuiMngr = mClientInterface.GuiManager;

         InitializeComponent();
         CustomInitialize();
      }

      private void CustomInitialize()
      {
         SuspendLayout();
         //-----------------------------------------------------------
         //set the controls' parameters and properties 
         npcXmptIncm.ParamDescCol.Width = 300;
         npcXmptIncm.Splitter.SplitterDistance = 135;
         mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
         mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
         mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
         mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
         mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
         mGuiMngr.SetTabPgKlr(new TabPage[] {tpXmptIncm, tpAnxNote}, Constants.KlrScrn_DE, "");
         //-----------------------------------------------------------
         mFormAnxNotes.AddControlsChangedEvent(this, ControlsChangedHandler);
         RetrieveParams();
         // Both change sources are hooked before any data is bound. The load paths therefore reset
         // the flag afterwards, so that binding does not look like an edit.
         npcXmptIncm.NpcChanged += ControlsChangedHandler;

         ResumeLayout(false);
      }

      private void RetrieveParams()
      {
         mParams = ((ParamColl)MasterParams.Instance)["072", 5];
      }

      private void RetrieveData()
      {
         try
         {
            sLogger.Debug("retrieving xmpt income");
            // An exception in any step of this load goes to HandleException and marks the form to
            // close.
            XmptIncmInfo xmptIInfo = mDataMngr.XmptIncmRetrieve();

            string[] particArray = Mst_Partic.GetStringArray(xmptIInfo.MasterParticNotes);
            npcXmptIncm.ParticItems.AddRange(particArray);
            mXmptIData.AddRange(xmptIInfo.XmptIMn);

            lbxAnnexList.DataSource = xmptIInfo.MasterAnxNotes;
            lbxAnnexList.DisplayMember = "Anx_Note";
            lbxAnnexList.ValueMember = "Anx_Note";

            BindXmptIncm(xmptIInfo);
            mAnxNotes = xmptIInfo.AnxNotes;
            // A client with no saved note gets a new empty Anx_Notes. DoSave then always has an
            // object on which to set Anx_Note.
            if (mAnxNotes == null)
            {
               mAnxNotes = new Anx_Notes();
            }
            mFormAnxNotes.Bind(this, mAnxNotes);
            // Binding above can fire the change handlers. Resetting the flag and disabling Save
            // makes a freshly loaded form count as unedited.
            ControlsChanged = false;
            btnSave.Enabled = false;
         }
         catch (Exception ex)
         {
            mClientInterface.HandleException(ex);
            mCloseThisForm = true;
         }
      }
      private void BindXmptIncm(XmptIncmInfo pInfo)
      {
         sLogger.Debug("binding Xmpt Income");
         // The grid is bound to the retrieved rows with the same "072"/5 parameter set that
         // RetrieveParams stores in mParams.
         npcXmptIncm.Bind<Anx_Misc_Prm>(mClientInterface, pInfo.XmptIMn, ((ParamColl)MasterParams.Instance)["072", 5]);
         ControlsChanged = false;
         tabControl.SelectedTab = tpXmptIncm;
      }
      private void ShownFrmAnxXmptIncm(object sender, EventArgs e)
      {
         Utils_Gui.CycleThroughTabPages(tabControl);
         RetrieveData();
         // After a failed load the form closes from its own Shown event.
         if (mCloseThisForm)
         {
            Close();
         }
         ControlsChanged = false;
      }

      private void npc_ValidateData(NewPrmCtrlEventArgs pEvent)
      {
         npch_Xi.HandleValidateDataEvent(pEvent);
      }

      private void ClickBtnAnnexList(object sender, EventArgs e)
      {
         // The list and its heading are both hidden at design time, and they are toggled together
         // so they stay in step.
         lbxAnnexList.Visible = !lbxAnnexList.Visible;
         lblAnnexList.Visible = !lblAnnexList.Visible;
      }

      private void EnterTbAnnexNotes(object sender, EventArgs e)
      {
         lbxAnnexList.Visible = false;
         lblAnnexList.Visible = false;
      }

      private void DblClickLbxAnnexList(object sender, EventArgs e)
      {
         AddAnexNotes();
      }

      private void AddAnexNotes()
      {
         // Utils_Gui.AddAnexNotes builds the new note text from the text box and the list box, and
         // its result replaces the box's text.
         tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
      }

      private bool ControlsChanged
      {
         get {return mControlsChanged;}
         set {mControlsChanged = value;}
      }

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
      /// Returns true when nothing changed or when the save went through, and false only when an
      /// exception was caught. FrmClosing relies on this result to decide whether to cancel.
      /// </summary>
      private bool DoSave()
      {
         bool success = true;

         if (ControlsChanged)
         {
            try
            {
               mAnxNotes.Anx_Note = tbAnx_Note.Text;
               XmptIncmInfo xmptIDInfo = new XmptIncmInfo();
               xmptIDInfo.AnxNotes = mAnxNotes;
               // Rows with a zero amount are dropped before the data is sent to the data manager.
               xmptIDInfo.XmptIMn = FilterBadDataBeforeSaveMn(npcXmptIncm.Data<Anx_Misc_Prm> ());
               xmptIDInfo.SetCustIdModule(mClientInterface.CurrentClient.Cust_Id);

               mDataMngr.XmptIncmSave(xmptIDInfo);
               //--------------------------------------------------------------------
               string custCd = mClientInterface.CurrentClient.Cust_Cd;
               MessageBox.Show("Exempt Income Module for Client  '" + custCd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

               ControlsChanged = false;
               tabControl.SelectedIndex = 0; //this is only for aesthetics purpose
               // The save path calls XmptIncm with false, while the Report button passes true.
               mClientInterface.RepManager.XmptIncm(false);
            }
            catch (Exception ex)
            {
               success = false;
               mClientInterface.HandleException(ex);
            }
         }
         return success;
      }

      /// <summary>
      /// Matches are gathered first and removed in a second loop, because removing items while
      /// enumerating the same List would throw. The list passed in is changed in place. For
      /// example, amounts 500, 0 and 1200 give an array of two rows: 500 and 1200.
      /// </summary>
      private Anx_Misc_Prm[] FilterBadDataBeforeSaveMn(List<Anx_Misc_Prm> pList)
      {
         List<Anx_Misc_Prm> toRemoveList = new List<Anx_Misc_Prm>();
         foreach (Anx_Misc_Prm anx_Misc_Prm in pList)
         {
            if (anx_Misc_Prm.M_Amt1 == 0d)
            {
               toRemoveList.Add(anx_Misc_Prm);
            }
         }

         foreach (Anx_Misc_Prm anx_Misc_Prm in toRemoveList)
         {
            pList.Remove(anx_Misc_Prm);
         }
         return pList.ToArray ();
      }


      private void ClickBtnClear(object sender, EventArgs e)
      {
         // Amounts are zeroed for the mParams rows, and then the change handler is called directly
         // so that Save becomes enabled. On save, those zeroed rows would be filtered out.
         npcXmptIncm.ClearParamAmounts(mParams);
         ControlsChangedHandler(sender, e);
      }

      private void FrmClosing(object sender, FormClosingEventArgs e)
      {
         if (ControlsChanged)
         {
            DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result.Equals(DialogResult.Yes))
            {
               // Answering Yes keeps the form open if the save fails, so the edits are not lost.
               e.Cancel = !DoSave();
            }
            else
            {
               // Answering No disposes the form here without saving, and closing then proceeds.
               Dispose(true);
            }
         }
      }

      private void ClickBtnReport(object sender, EventArgs e)
      {
         mClientInterface.RepManager.XmptIncm(true);
      }
   }
}
