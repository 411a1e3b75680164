/*
 * Shows a fixed-size dialog where the current client's agriculture, AOP and Chapter VII income
 * amounts are edited. The constructor keeps the client, data and GUI managers, and the Shown
 * handler loads the three Anx_Misc_Prm objects and binds each text box to its M_Amt1 property.
 * TextChanged events set a shared dirty flag that enables Save and makes closing ask about unsaved
 * edits. Saving pushes the bindings back into the objects, stores the non-zero amounts for the
 * current customer, refreshes the cached report and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


using cyraVel.Common;
using cyraVel.Reports;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    public class FrmAnxAopAgri : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private Button btnSave;

        private TextBox tbAopIncm;
        private TextBox tbAgrIncm;
        private TabControl tabControl;
        private Label lblAgrIncm;
        private Label lblAopIncm;
        private TabPage tpAgrAop;
        private TextBox tbChp7Incm;
        private Label lblChp7Incm;

        /// <summary>
        /// Set when RetrieveData fails, so the Shown handler knows to close the form.
        /// </summary>
        private bool mCloseThisForm;
        /// <summary>
        /// True once any of the three text boxes changed after loading or the last save; it drives
        /// the Save button and the prompt on closing.
        /// </summary>
        private bool mControlsChanged;

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        /// <summary>
        /// Filled by RetrieveData. The text boxes bind to their M_Amt1 values, and DoSave reads
        /// those values after writing the bindings back.
        /// </summary>
        private Anx_Misc_Prm mAgrIncm;
        private Anx_Misc_Prm mAopIncm;
        private Anx_Misc_Prm mChp7Incm;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #region WinFrm Generated Code

        //    --------------------------------   
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tpAgrAop = new System.Windows.Forms.TabPage();
            this.tbChp7Incm = new System.Windows.Forms.TextBox();
            this.lblChp7Incm = new System.Windows.Forms.Label();
            this.tbAopIncm = new System.Windows.Forms.TextBox();
            this.lblAopIncm = new System.Windows.Forms.Label();
            this.tbAgrIncm = new System.Windows.Forms.TextBox();
            this.lblAgrIncm = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.btnSave = new System.Windows.Forms.Button();
            this.tpAgrAop.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpAgrAop
            // 
            this.tpAgrAop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpAgrAop.Controls.Add(this.tbChp7Incm);
            this.tpAgrAop.Controls.Add(this.lblChp7Incm);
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
            // 
            // tbChp7Incm
            // 
            this.tbChp7Incm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChp7Incm.Location = new System.Drawing.Point(402, 249);
            this.tbChp7Incm.MaxLength = 15;
            this.tbChp7Incm.Name = "tbChp7Incm";
            this.tbChp7Incm.Size = new System.Drawing.Size(100, 21);
            this.tbChp7Incm.TabIndex = 5;
            this.tbChp7Incm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblChp7Incm
            // 
            this.lblChp7Incm.Location = new System.Drawing.Point(213, 252);
            this.lblChp7Incm.Name = "lblChp7Incm";
            this.lblChp7Incm.Size = new System.Drawing.Size(185, 13);
            this.lblChp7Incm.TabIndex = 4;
            this.lblChp7Incm.Text = "Any  Chapter VII  Income";
            this.lblChp7Incm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAopIncm
            // 
            this.tbAopIncm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAopIncm.Location = new System.Drawing.Point(402, 192);
            this.tbAopIncm.MaxLength = 15;
            this.tbAopIncm.Name = "tbAopIncm";
            this.tbAopIncm.Size = new System.Drawing.Size(100, 21);
            this.tbAopIncm.TabIndex = 3;
            this.tbAopIncm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAopIncm.Validating += new CancelEventHandler(ValidtgInteger);
            // 
            // lblAopIncm
            // 
            this.lblAopIncm.Location = new System.Drawing.Point(296, 195);
            this.lblAopIncm.Name = "lblAopIncm";
            this.lblAopIncm.Size = new System.Drawing.Size(102, 13);
            this.lblAopIncm.TabIndex = 2;
            this.lblAopIncm.Text = "A O P   Income";
            this.lblAopIncm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAgrIncm
            // 
            this.tbAgrIncm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAgrIncm.Location = new System.Drawing.Point(402, 136);
            this.tbAgrIncm.MaxLength = 15;
            this.tbAgrIncm.Name = "tbAgrIncm";
            this.tbAgrIncm.Size = new System.Drawing.Size(100, 21);
            this.tbAgrIncm.TabIndex = 1;
            this.tbAgrIncm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAgrIncm.Validating += new CancelEventHandler(ValidtgInteger);
            // 
            // lblAgrIncm
            // 
            this.lblAgrIncm.Location = new System.Drawing.Point(261, 139);
            this.lblAgrIncm.Name = "lblAgrIncm";
            this.lblAgrIncm.Size = new System.Drawing.Size(137, 14);
            this.lblAgrIncm.TabIndex = 0;
            this.lblAgrIncm.Text = "Agriculture  Income";
            this.lblAgrIncm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl
            // 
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
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(695, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(ClickBtnSave);
            // 
            // FrmAnxAopAgri
            // 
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
            this.Text = " Agriculture ,  AOP   &  Chapter VII Income";
            this.Shown += new System.EventHandler(this.ShownFrmAnxAgriAop);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tpAgrAop.ResumeLayout(false);
            this.tpAgrAop.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion

        //  --------------------------------
        public FrmAnxAopAgri(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;       // store the reference
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;    // store the reference

            InitializeComponent();
            // Must run after InitializeComponent, because it styles and hooks events on controls
            // created there.
            CustomInitialize();
        }

        //     -----------------------------------
        private void CustomInitialize()
        {
            SuspendLayout();

            // set the form properties
            mGuiMngr.SetFormProperties((Form)this, Constants.KlrForm, null, null);

            // set the buttons properties
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave,
                                             false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);

            // set the TabPages colors
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpAgrAop },
                                     Constants.KlrScrn_DE, "");

            // handle the data changed event 
            tbAgrIncm.TextChanged += new EventHandler(ControlsChangedHandler);
            tbAopIncm.TextChanged += new EventHandler(ControlsChangedHandler);
            tbChp7Incm.TextChanged += new EventHandler(ControlsChangedHandler);

            ResumeLayout(false);
        }

        //  ------------------------
        private void RetrieveData()
        {
            try
            {
                // Runs from the Shown handler rather than the constructor, so a failure can be
                // reported and the already visible form closed.
                AgrAopInfo pAgrAopInfo = mDataMngr.AgrAopRetrieve();
                mAgrIncm = pAgrAopInfo.AgrIncm;
                mAopIncm = pAgrAopInfo.AopIncm;
                mChp7Incm = pAgrAopInfo.Chp7Incm;

                // bind the controls to their corresponding properties
                tbAopIncm.DataBindings.Add("Text", mAopIncm, "M_Amt1");
                tbAgrIncm.DataBindings.Add("Text", mAgrIncm, "M_Amt1");
                tbChp7Incm.DataBindings.Add("Text", mChp7Incm, "M_Amt1");

                // reset mControlsChanged as the 'Changed' events of controls will trigger
                ControlsChanged = false;
                // Save stays disabled until ControlsChangedHandler sees the first edit.
                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                // The form is not closed here; the Shown handler checks this flag after the call
                // returns.
                mCloseThisForm = true;
            }
        }

        //   ----------------------------------------------------
        private void ShownFrmAnxAgriAop(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm)    // if an error occured during  RetrieveData()
                Close();           // since we are already in the 'Shown'

            // Clears the flag on the failure path as well, where RetrieveData never reached its
            // own reset.
            mControlsChanged = false;
        }

        //   -------------------------
        private bool ControlsChanged
        {
            set { mControlsChanged = value; }
            get { return mControlsChanged; }
        }

        //   --------------------------------------------------
        private void ControlsChangedHandler(Object pSender,
                                               EventArgs pEvent)
        {
            // Any TextChanged on a bound box counts as an edit, including text rewritten by
            // ValidtgInteger when the formatted text differs.
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        //          ----------------------------------------------------
        private void FrmClosing(object sender,
                                    FormClosingEventArgs e)
        {
            // With no edits the close goes ahead silently. On Yes, a failed save sets Cancel and
            // keeps the form open. On No, the form is disposed and the edits are dropped.
            if (ControlsChanged)
            {
                DialogResult resultDlg =
                MessageBox.Show(Messages.Gui_MsgSaveChanges,
                                Messages.Gui_HdgSaveChanges,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1);
                if (resultDlg.Equals(DialogResult.Yes))
                    e.Cancel = !DoSave();
                else Dispose(true);
            }
        }

        //       ------------------------------------------------
        private void ValidtgInteger(Object sender,
                                        CancelEventArgs e)
        {
            // Shared by the agriculture and AOP boxes. Non-numeric text cancels validation and
            // keeps focus in the box; otherwise the text is replaced by its integer formatting.
            Control mbox = (Control)sender;
            if (!(CommonLib.ValidatingNumeric(mbox.Text)))
            {
                e.Cancel = true;
                return;
            }
            mbox.Text = FormatHelper.GiveIntAsStr(mbox.Text);
        }



        #region Saving
        //                -------------------------------------------------
        private void ClickBtnSave(Object sender,
                                      EventArgs e)
        {
            // The result is ignored here, because DoSave reports its own failures through
            // HandleException.
            DoSave();
        }

        //          --------------------
        private bool DoSave()
        {
            // Stays true when nothing changed, so a close triggered through FrmClosing is never
            // cancelled in that case.
            bool result = true;

            if (ControlsChanged)
            {
                try
                {
                    // update the data model with the data in UI controls (for all binding elements on the form)
                    foreach (Object someBindable in new Object[] { mAopIncm, mAgrIncm, mChp7Incm })
                        foreach (Binding aBinding in BindingContext[someBindable].Bindings)
                            aBinding.WriteValue();

                    // Only non-zero amounts are attached. For example, with AOP income 0 the
                    // AopIncm member keeps whatever a new AgrAopInfo holds.
                    AgrAopInfo pAgrAopInfo = new AgrAopInfo();
                    if (mAgrIncm.M_Amt1 != 0) pAgrAopInfo.AgrIncm = mAgrIncm;
                    if (mAopIncm.M_Amt1 != 0) pAgrAopInfo.AopIncm = mAopIncm;
                    if (mChp7Incm.M_Amt1 != 0) pAgrAopInfo.Chp7Incm = mChp7Incm;

                    // The customer id is set before AgrAopSave, which receives only this object.
                    pAgrAopInfo.SetCustIdModule(mClientInterface.CurrentClient.Cust_Id);
                    mDataMngr.AgrAopSave(pAgrAopInfo);

                    string pm = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("Module for Client  '" + pm +
                              "'  Saved . . .",
                              Messages.Gen_HdgModuleSaved,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Warning);
                    // Cleared before Close, so FrmClosing does not ask a second time about changes
                    // that were just saved.
                    ControlsChanged = false;

                    // refresh the cached report
                    mClientInterface.RepManager.AgrIncm(false);
                    Close();
                    // didn't use Dispose () as the form._ShouldSerializeSize remain false, 
                    // therefore the Size does not gets serialized.
                }
                catch (Exception ex)
                {
                    // When reached from FrmClosing, this false sets e.Cancel, so the form stays
                    // open with the user's edits.
                    result = false;
                    mClientInterface.HandleException(ex);
                }
            }
            return result;
        }
        #endregion
    }
}
