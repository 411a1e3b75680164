/*
 * Provides a small dialog for entering two whole-number amounts, agriculture income and AOP
 * income, for the current client. The text boxes are bound to two records fetched from the data
 * manager when the form is first shown. Any edit marks the form dirty and enables Save. Saving
 * writes the boxes back into the records, sends the non-zero ones to the data manager, notifies
 * the report manager and closes. Closing while dirty asks whether to save, and a failed save keeps
 * the form open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;

namespace cyraVel.Forms
{
    public class FrmAnxAopAgri : Form
    {
        private IContainer components;

        private Button btnSave;
        private TextBox tbAopIncm;
        private TextBox tbAgrIncm;
        private TabControl tabControl;
        private Label lblAgrIncm;
        private Label lblAopIncm;
        private TabPage tpAgrAop;

        /// <summary>
        /// Set when loading fails so the Shown handler can close the form once it is on screen.
        /// </summary>
        private bool mCloseThisForm;
        /// <summary>
        /// Dirty flag raised by any text change after loading; it drives the save prompt on closing
        /// and whether DoSave does any work.
        /// </summary>
        private bool mControlsChanged;
        
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        /// <summary>
        /// Bound records whose M_Amt1 property backs the two text boxes; they stay null until
        /// RetrieveData succeeds.
        /// </summary>
        private Anx_Misc_Prm mAgrIncm = null;
        private Anx_Misc_Prm mAopIncm = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tpAgrAop = new System.Windows.Forms.TabPage();
            this.tbAopIncm = new System.Windows.Forms.TextBox();
            this.lblAopIncm = new System.Windows.Forms.Label();
            this.tbAgrIncm = new System.Windows.Forms.TextBox();
            this.lblAgrIncm = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.btnSave = new System.Windows.Forms.Button();
            this.tpAgrAop.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();

            this.tpAgrAop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpAgrAop.Controls.Add(this.tbAopIncm);
            this.tpAgrAop.Controls.Add(this.lblAopIncm);
            this.tpAgrAop.Controls.Add(this.tbAgrIncm);
            this.tpAgrAop.Controls.Add(this.lblAgrIncm);
            this.tpAgrAop.Cursor = System.Windows.Forms.Cursors.Default;
            this.tpAgrAop.Location = new System.Drawing.Point(4, 25);
            this.tpAgrAop.Name = "tpAgrAop";
            this.tpAgrAop.Size = new System.Drawing.Size(765, 366);
            this.tpAgrAop.TabIndex = 0;
            this.tpAgrAop.Text = "Miscellaneous";
            this.tpAgrAop.ToolTipText = "Agriculture Income  &   AOP Income";
            this.tpAgrAop.UseVisualStyleBackColor = true;

            this.tbAopIncm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAopIncm.Location = new System.Drawing.Point(402, 192);
            this.tbAopIncm.MaxLength = 15;
            this.tbAopIncm.Name = "tbAopIncm";
            this.tbAopIncm.Size = new System.Drawing.Size(100, 21);
            this.tbAopIncm.TabIndex = 3;
            this.tbAopIncm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAopIncm.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);

            this.lblAopIncm.Location = new System.Drawing.Point(264, 194);
            this.lblAopIncm.Name = "lblAopIncm";
            this.lblAopIncm.Size = new System.Drawing.Size(102, 13);
            this.lblAopIncm.TabIndex = 2;
            this.lblAopIncm.Text = "A O P   Income";

            this.tbAgrIncm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAgrIncm.Location = new System.Drawing.Point(402, 136);
            this.tbAgrIncm.MaxLength = 15;
            this.tbAgrIncm.Name = "tbAgrIncm";
            this.tbAgrIncm.Size = new System.Drawing.Size(100, 21);
            this.tbAgrIncm.TabIndex = 1;
            this.tbAgrIncm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAgrIncm.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);

            this.lblAgrIncm.Location = new System.Drawing.Point(264, 140);
            this.lblAgrIncm.Name = "lblAgrIncm";
            this.lblAgrIncm.Size = new System.Drawing.Size(137, 14);
            this.lblAgrIncm.TabIndex = 0;
            this.lblAgrIncm.Text = "Agriculture  Income";

            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpAgrAop);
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

            this.btnSave.Location = new System.Drawing.Point(695, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxAopAgri";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agriculture  &  AOP  Income";
            this.Shown += new System.EventHandler(ShownFrmAnxAgriAop);
            this.FormClosing += new FormClosingEventHandler(FrmClosing);
            this.tpAgrAop.ResumeLayout(false);
            this.tpAgrAop.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FrmAnxAopAgri(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            // The managers are read before InitializeComponent because CustomInitialize styles
            // controls through mGuiMngr.
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            InitializeComponent();
            CustomInitialize();
        }

        #region  Initialization

        private void CustomInitialize()
        {
            this.SuspendLayout();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

            mGuiMngr.SetButtonProperties
            (
                btnSave,
                Messages.Gui_ToolTip_BtnSave,
                false, ConstBttn.KlrSave, "btnSave", Cursors.Hand
            );

            mGuiMngr.SetTabPgKlr(new TabPage[] { tpAgrAop }, Constants.KlrScrn_DE, "");

            // The change handlers are attached here, after the designer code has run, so that
            // setting up controls does not mark the form dirty.
            tbAgrIncm.TextChanged += new EventHandler(ControlsChangedHandler);
            tbAopIncm.TextChanged += new EventHandler(ControlsChangedHandler);
           
            this.ResumeLayout(false);
        }

        #endregion

        #region Retrieve Data

        private void RetrieveData()
        {
            try
            {
                AgrAopInfo AgrAopInfo = mDataMngr.AgrAopRetrieve();
                mAgrIncm = AgrAopInfo.AgrIncm;
                mAopIncm = AgrAopInfo.AopIncm;

                // Binding writes the loaded amounts into the boxes, which raises TextChanged and
                // sets the dirty flag. The next two lines undo that so a freshly loaded form shows
                // no changes.
                tbAopIncm.DataBindings.Add("Text", mAopIncm, "M_Amt1");
                tbAgrIncm.DataBindings.Add("Text", mAgrIncm, "M_Amt1");       
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception x)
            {
                // On failure nothing is bound, so the flag makes the Shown handler close the form
                // instead of leaving empty boxes that are not connected to any record.
                mClientInterface.HandleException(x);
                mCloseThisForm = true;
            }
        }

        #endregion

        #region EventHandlers

        private void ShownFrmAnxAgriAop(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm) Close();                   // Close this form if some error occured
            // Cleared again here so the form counts as unchanged once loading has finished.
            mControlsChanged = false;
        }

        #endregion

        #region Ask to save changes, when attempting to close

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set { mControlsChanged = value; }
        }

        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult lrslt = MessageBox.Show
                    (
                        Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1
                    );

                // Choosing Yes cancels the close only when DoSave returns false, so the user stays
                // on the form to correct the problem. Choosing No saves nothing.
                if (lrslt.Equals(DialogResult.Yes))
                    e.Cancel = !DoSave();

                else
                    Dispose(true);
            }
        }

        #endregion

        #region Control Validation

        private void ValidtgInteger(Object sender, CancelEventArgs e)
        {
            Control lCntrl = (Control)sender;

            if (!CommonLib.ValidatingNumeric(lCntrl.Text))
            {
                // Cancelling validation keeps focus in the box until its text passes the numeric
                // check.
                e.Cancel = true;
                return;
            }

            // Accepted text is rewritten in the helper's integer format before the binding reads
            // it.
            lCntrl.Text = FormatHelper.GiveIntAsStr(lCntrl.Text);
        }
                    
        #endregion

        #region Save

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        private bool DoSave()
        {
            bool lSaveStatus = true;
            // If nothing has changed there is nothing to save, and the method returns true so a
            // pending close can go ahead.
            if (ControlsChanged)
            {
                try
                {
                    // Commit all bindings
                    foreach (Object lObj in new Object[] { mAopIncm, mAgrIncm })
                    {
                        // WriteValue pushes each box's current text into its bound record, so
                        // M_Amt1 holds the edited amounts before they are checked below.
                        foreach (Binding lBndg in BindingContext[lObj].Bindings)
                            lBndg.WriteValue();
                    }

                    AgrAopInfo lAgrAopInfo = new AgrAopInfo();

                    // Only non-zero amounts are put into the object that is sent. For example,
                    // agriculture 0 and AOP 5000 sets only AopIncm.
                    if (mAgrIncm.M_Amt1 != 0d) lAgrAopInfo.AgrIncm = mAgrIncm;
                    if (mAopIncm.M_Amt1 != 0d) lAgrAopInfo.AopIncm = mAopIncm;

                    lAgrAopInfo.SetCustIdModule(mClientInterface.CurrentClient.Cust_Id);
                    mDataMngr.AgrAopSave(lAgrAopInfo);

                    string lClientCode = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show
                    (
                        "Module for Client  '" + lClientCode + "'  Saved . . .", Messages.Gen_HdgModuleSaved,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation
                    );
                    // The flag must be cleared first, because Close raises FrmClosing, which would
                    // otherwise ask the user to save again.
                    ControlsChanged = false;               //reset of this needs to happen before closing
                    mClientInterface.RepManager.AgrIncm(false);
                    this.Close();
                }
                catch (Exception x)
                {
                    // Returning false makes FrmClosing cancel the close, so the edits stay on
                    // screen after the error has been reported.
                    lSaveStatus = false;
                    mClientInterface.HandleException(x);
                }
            }
            return lSaveStatus;
        }

        #endregion
    }
}
