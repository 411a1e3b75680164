/*
 * Lets the user edit the current client's exempt income entries and the annexure notes printed
 * below them, on two tab pages. The constructor takes the data, GUI and client managers, builds
 * the controls and styles them, and wires change events. Loading waits for the Shown event: the
 * grid, the particulars, the master note list and the notes text are filled from the data manager.
 * Any later edit sets ControlsChanged and enables Save. DoSave drops rows with a zero amount,
 * sends the rest with the notes to the data manager, then asks the report manager to refresh;
 * closing with unsaved edits offers to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using log4net;

using abstraction.tattva.sql;
using abstraction.tattva.winforms;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms
{
    public class FrmAnxXmptIncm : Form
    {
        #region Components

        private Button btnReport;
        private TabControl tabControl;
        private TabPage tpAnxNote;
        private ListBox lbxAnnexList;
        private TextBox tbAnx_Note;
        private TabPage tpXmptIncm;
        private Label lblXmptIncm;
        private NewPrmCtrl npcXmptIncm;
        private Button btnAnnexList;
        private Button btnClear;
        private Button btnSave;
        private Label lblAnnexList;
        private IContainer components;
        #endregion

        #region Members

        private List<Anx_Misc_Prm> mXmptIData = new List<Anx_Misc_Prm>();
        /// <summary>
        /// Binds the fields of an Anx_Notes object to this form's controls and reports control
        /// edits through ControlsChangedHandler.
        /// </summary>
        private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
        private bool mControlsChanged = false;
        private List<string> mParticList = new List<string>();
        /// <summary>
        /// Answers the grid's ValidateData events for Anx_Misc_Prm rows.
        /// </summary>
        private NewPrmCtrlHelper<Anx_Misc_Prm> npch_Xi = new NewPrmCtrlHelper<Anx_Misc_Prm>();
        private static ILog sLogger = LogManager.GetLogger(typeof(FrmAnxXmptIncm).FullName);
        /// <summary>
        /// Set by RetrieveData when loading throws, so the Shown handler closes the form instead of
        /// showing it empty.
        /// </summary>
        private bool mCloseThisForm = false;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        /// <summary>
        /// Parameter set used to clear the grid's amounts; filled once by RetrieveParams.
        /// </summary>
        private Parameter[] mParams;
        /// <summary>
        /// Notes record that DoSave writes the text box contents into; never null after a load that
        /// succeeds.
        /// </summary>
        private Anx_Notes mAnxNotes;

        # endregion

        #region Constructors

        public FrmAnxXmptIncm(iClientInterface pClientInterface)
        {
            // Set client app layer references
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            this.InitializeComponent();

            //Perform Customizations
            this.CustomInitialize();
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; besides placement it wires the grid's ValidateData, the buttons, list
        /// box and text box handlers, and the form's Shown and FormClosing events.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpXmptIncm = new System.Windows.Forms.TabPage();
            this.npcXmptIncm = new NewPrmCtrl();
            this.lblXmptIncm = new System.Windows.Forms.Label();
            this.tpAnxNote = new System.Windows.Forms.TabPage();
            this.lblAnnexList = new System.Windows.Forms.Label();
            this.btnAnnexList = new System.Windows.Forms.Button();
            this.lbxAnnexList = new System.Windows.Forms.ListBox();
            this.tbAnx_Note = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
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
            this.tpXmptIncm.Controls.Add(this.npcXmptIncm);
            this.tpXmptIncm.Controls.Add(this.lblXmptIncm);
            this.tpXmptIncm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpXmptIncm.Location = new System.Drawing.Point(4, 25);
            this.tpXmptIncm.Name = "tpXmptIncm";
            this.tpXmptIncm.Size = new System.Drawing.Size(765, 366);
            this.tpXmptIncm.TabIndex = 0;
            this.tpXmptIncm.Text = "Exempt Income";
            this.tpXmptIncm.ToolTipText = "All the Incomes Claimed as Exempt";
            // 
            // npcXmptIncm
            // 
            this.npcXmptIncm.Location = new System.Drawing.Point(149, 8);
            this.npcXmptIncm.MinimumSize = new System.Drawing.Size(350, 200);
            this.npcXmptIncm.Name = "npcXmptIncm";
            this.npcXmptIncm.ParticConfig = 1;
            this.npcXmptIncm.SectionsColumnVisible = true;
            this.npcXmptIncm.Size = new System.Drawing.Size(482, 344);
            this.npcXmptIncm.TabIndex = 5;
            this.npcXmptIncm.ValidateData += new NewPrmCtrlEventHandler(this.npc_ValidateData);
            // 
            // lblXmptIncm
            // 
            this.lblXmptIncm.BackColor = System.Drawing.Color.Tan;
            this.lblXmptIncm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXmptIncm.Location = new System.Drawing.Point(8, 6);
            this.lblXmptIncm.Name = "lblXmptIncm";
            this.lblXmptIncm.Size = new System.Drawing.Size(532, 0);
            this.lblXmptIncm.TabIndex = 4;
            this.lblXmptIncm.Text = "Income  Claimed  To  Be  Exempt ";
            this.lblXmptIncm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpAnxNote
            // 
            this.tpAnxNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpAnxNote.Controls.Add(this.lblAnnexList);
            this.tpAnxNote.Controls.Add(this.btnAnnexList);
            this.tpAnxNote.Controls.Add(this.lbxAnnexList);
            this.tpAnxNote.Controls.Add(this.tbAnx_Note);
            this.tpAnxNote.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
            this.tpAnxNote.Name = "tpAnxNote";
            this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
            this.tpAnxNote.TabIndex = 1;
            this.tpAnxNote.Text = "Annexure Notes";
            this.tpAnxNote.ToolTipText = "Notes FED in here will be Printed below this Annexure";
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lblAnnexList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnnexList.Location = new System.Drawing.Point(349, 4);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new System.Drawing.Size(265, 16);
            this.lblAnnexList.TabIndex = 3;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
            this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.Location = new System.Drawing.Point(644, 327);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
            this.btnAnnexList.TabIndex = 2;
            this.btnAnnexList.Text = "Select         Anex  Notes";
            this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.Location = new System.Drawing.Point(177, 20);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new System.Drawing.Size(578, 303);
            this.lbxAnnexList.TabIndex = 1;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
            // 
            // tbAnx_Note
            // 
            this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_Note.Location = new System.Drawing.Point(7, 6);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_Note.Size = new System.Drawing.Size(606, 353);
            this.tbAnx_Note.TabIndex = 0;
            this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(588, 402);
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
            this.btnClear.Location = new System.Drawing.Point(484, 402);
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
            this.btnReport.Location = new System.Drawing.Point(693, 402);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 2;
            this.btnReport.Text = "Report";
            this.btnReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // FrmAnxXmptIncm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxXmptIncm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Income  Claimed  Exempt  U/s 10";
            this.Shown += new System.EventHandler(this.ShownFrmAnxXmptIncm);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpXmptIncm.ResumeLayout(false);
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Helper Methods

        private void CustomInitialize()
        {
            this.SuspendLayout();

            // Set Columns Widths
            this.npcXmptIncm.ParamDescCol.Width = 300;
            // Sets the width of the grid's left pane, in pixels.
            this.npcXmptIncm.Splitter.SplitterDistance = 135;

            // Set GUI properties
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false,
                                         ConstBttn.KlrSave, "btnSave", Cursors.Hand);


            mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false,
                                         ConstBttn.KlrClear, "btnClear", Cursors.Hand);

            mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false,
                                         ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);

            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false,
                                         ConstBttn.KlrReport, "btnReport", Cursors.Hand);

            mGuiMngr.SetTabPgKlr(new TabPage[] { tpXmptIncm, tpAnxNote },
                                                Constants.KlrScrn_DE, "");

            //Enabling of save button is based on changes in control.
            mFormAnxNotes.AddControlsChangedEvent(this, ControlsChangedHandler);

            this.RetrieveParams();
            // Edits in the grid also count as changes, alongside the notes controls watched by
            // mFormAnxNotes.
            npcXmptIncm.NpcChanged += new EventHandler(ControlsChangedHandler);

            this.ResumeLayout(false);
        }

        private void RetrieveParams()
        {
            // Reads the fixed parameter set for this module from the MasterParams singleton.
            mParams = MasterParams.Instance["072", FormDesignation.INCOME_I];
        }

        /// <summary>
        /// Fills every control from a single XmptIncmInfo read from the data manager, then clears
        /// the change flag and disables Save. Change handlers are already wired by then, so any
        /// change event raised while binding would set the flag; the reset leaves only real user
        /// edits counted. A failure is passed to the client's exception handler and marks the form
        /// for closing.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                sLogger.Debug("retrieving xmpt income");
                XmptIncmInfo lXmptI = mDataMngr.XmptIncmRetrieve();

                /* Particulars */
                string[] lParticArray =
                    Mst_Partic.GetStringArray(lXmptI.MasterParticNotes);

                // Adds the master particulars to the grid's choice list as plain strings.
                npcXmptIncm.ParticItems.AddRange(lParticArray);
                this.mXmptIData.AddRange(lXmptI.XmptIMn);

                // Both display and value are the note text, so a picked item gives back the note
                // itself.
                lbxAnnexList.DataSource = lXmptI.MasterAnxNotes;
                lbxAnnexList.DisplayMember = "Anx_Note";
                lbxAnnexList.ValueMember = "Anx_Note";

                this.BindXmptIncm(lXmptI);

                mAnxNotes = lXmptI.AnxNotes;
                if (mAnxNotes == null)
                {
                    // A client with no saved notes gets an empty record, so binding and DoSave
                    // always have an object to write into.
                    mAnxNotes = new Anx_Notes();
                }

                mFormAnxNotes.Bind(this, mAnxNotes);

                this.ControlsChanged = false;
                this.btnSave.Enabled = false;
            }
            catch (Exception e)
            {
                mClientInterface.HandleException(e);
                mCloseThisForm = true;
            }
        }

        private void BindXmptIncm(XmptIncmInfo pInfo)
        {
            sLogger.Debug("binding Xmpt Income");
            npcXmptIncm.Bind(mClientInterface, pInfo.XmptIMn, MasterParams.Instance["072", FormDesignation.INCOME_I]);

            this.ControlsChanged = false;
            tabControl.SelectedTab = tpXmptIncm;
        }

        #endregion

        #region Frame Event handlers

        /// <summary>
        /// Loading runs here, not in the constructor, so a failed load can close a form that
        /// already exists.
        /// </summary>
        private void ShownFrmAnxXmptIncm(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(tabControl);
            this.RetrieveData();
            if (mCloseThisForm)
            {
                this.Close();
            }
            this.ControlsChanged = false;
        }

        #endregion

        #region NewPrmCtrl Event handlers

        private void npc_ValidateData(NewPrmCtrlEventArgs pEvent)
        {
            this.npch_Xi.HandleValidateDataEvent(pEvent);
        }

        #endregion

        #region Anexure Notes

        private void ClickBtnAnnexList(object sender, EventArgs e)
        {
            // Label and list start hidden and are toggled together, so they show and hide as a
            // pair.
            lbxAnnexList.Visible = !lbxAnnexList.Visible;
            lblAnnexList.Visible = !lblAnnexList.Visible;
        }

        /// <summary>
        /// Typing in the notes box hides the picker list and its label again.
        /// </summary>
        private void EnterTbAnnexNotes(object sender, EventArgs e)
        {
            lbxAnnexList.Visible = false;
            lblAnnexList.Visible = false;
        }

        private void DblClickLbxAnnexList(object sender, EventArgs e)
        {
            this.AddAnexNotes();
        }

        private void AddAnexNotes()
        {
            // Replaces the box text with what Utils_Gui.AddAnexNotes builds from the box and the
            // list's current selection.
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
        }

        #endregion

        #region Save handling

        /// <summary>
        /// True after any edit since the last load or save; read by DoSave and by FrmClosing.
        /// </summary>
        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set
            {
                mControlsChanged = value;
            }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            this.ControlsChanged = true;
            btnSave.Enabled = true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            this.DoSave();
        }

        /// <summary>
        /// Returns true when there is nothing to save or the save succeeds, and false only when an
        /// exception is caught; FrmClosing uses the result to decide whether the form may close.
        /// </summary>
        private bool DoSave()
        {
            bool lSuccess = true;

            if (this.ControlsChanged)
            {
                try
                {
                    // Set annexure notes
                    mAnxNotes.Anx_Note = (abstraction.tattva.sql.Text)tbAnx_Note.Text;

                    XmptIncmInfo lXmptIInfo = new XmptIncmInfo();
                    lXmptIInfo.AnxNotes = mAnxNotes;
                    lXmptIInfo.XmptIMn = this.FilterBadDataBeforeSaveMn(npcXmptIncm.Data<Anx_Misc_Prm>());
                    // Ties the saved module to the current client's id.
                    lXmptIInfo.SetCustIdModule(mClientInterface.CurrentClient.Cust_Id);

                    // Call data manager fuction
                    mDataMngr.XmptIncmSave(lXmptIInfo);

                    string lCust_Cd = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("Exempt Income Module for Client  '" + lCust_Cd + "'  Saved . . .",
                                    Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    this.ControlsChanged = false;
                    // Goes back to the Exempt Income tab after a save.
                    tabControl.SelectedIndex = 0;

                    // Refreshes the module report with false, where the Report button passes true.
                    mClientInterface.RepManager.XmptIncm(false);
                }
                catch (Exception e)
                {
                    lSuccess = false;
                    mClientInterface.HandleException(e);
                }
            }
            return lSuccess;
        }

        /// <summary>
        /// Removes every row whose M_Amt1 is zero. Matches are gathered first and removed in a
        /// second loop, because removing from a List while enumerating it with foreach throws.
        /// Example: amounts 500, 0, 1200 return an array of the 500 and 1200 rows. The removal also
        /// changes pList itself.
        /// </summary>
        private Anx_Misc_Prm[] FilterBadDataBeforeSaveMn(List<Anx_Misc_Prm> pList)
        {
            List<Anx_Misc_Prm> lList = new List<Anx_Misc_Prm>();
            foreach (Anx_Misc_Prm lParam in pList)
            {
                if (lParam.M_Amt1 == 0)
                {
                    lList.Add(lParam);
                }
            }
            foreach (Anx_Misc_Prm lParam in lList)
            {
                pList.Remove(lParam);
            }
            return pList.ToArray();
        }
        
        private void ClickBtnClear(object sender, EventArgs e)
        {
            // Clears the grid's amounts for the parameters loaded by RetrieveParams.
            this.npcXmptIncm.ClearParamAmounts(mParams);
        }

        #endregion

        #region exit Handling

        /// <summary>
        /// Closes without a prompt when nothing has changed. Otherwise Yes saves and cancels the
        /// close if the save failed, so edits are not lost; No disposes the form and discards the
        /// edits.
        /// </summary>
        private void FrmClosing(Object sender, FormClosingEventArgs e)
        {
            if (this.ControlsChanged)
            {
                DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, 
                    Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (lResult.Equals(DialogResult.Yes))
                {
                    e.Cancel = !this.DoSave();
                }
                else
                {
                    this.Dispose(true);
                }
            }
        }

        #endregion

        /// <summary>
        /// Opens the module report directly, without saving first.
        /// </summary>
        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.XmptIncm(true);
        }
    }
}
