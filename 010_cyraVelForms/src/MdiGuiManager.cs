using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms
{
    // This class handles the GUI structure of the application. 
    // It exists to house all the Form management code within the Form library.
    public class MdiGuiManager : iClientGuiManager
    {
        private MdiGuiManagerData mMgrData;
        private iClientInterface mClientInterface;

        public MdiGuiManager(iClientInterface pClientInterface, Form pMdiParent)
            : this(pClientInterface, new MdiGuiManagerData(pMdiParent))
        {
        }

        public MdiGuiManager(iClientInterface pClientInterface, MdiGuiManagerData pMgrData)
        {
            this.mClientInterface = pClientInterface;
            this.mMgrData = pMgrData;

            // This starts the window in the logged-out state. Both fields must be set first,
            // because this path reads mMgrData and mClientInterface.DataManager.
            this.LoginFailure();
        }


        //
        // General methods
        //

        public Form MdiParent
        {
            get { return this.mMgrData.MdiParent; }
        }

        /// <summary>
        /// Only one child form is open at a time. The new form is shown only if every existing
        /// child closed, so a child that cancels its close blocks the new form, and the new form is
        /// then never shown.
        /// </summary>
        public void LoadAForm(Form pForm)
        {
            // if a form is loaded we can be sure that the child forms were closed
            // since mdi child forms get closed when the parent form gets closed
            if (this.CloseForms())
            {
                this.mMgrData.SplashScreen.SendToBack();

                pForm.KeyPreview = true;
                pForm.KeyUp += new KeyEventHandler(ChildForm_CloseOnEscape);

                // load splash screen back to top when form is closed
                pForm.FormClosed += new FormClosedEventHandler(LoadSplashScreen);

                // set parent to instance of MainForm
                pForm.MdiParent = this.MdiParent;
                pForm.Show();
            }
        }

        private void ChildForm_CloseOnEscape(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape before the focused control does. A control that
            // already handled Escape keeps it, and Escape with Alt, Ctrl or Shift does not close
            // the form.
            if (!e.Handled && !e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.Escape)
            {
                sLogger.Debug("child form close on escape key event invoked");

                e.Handled = true;
                ((Form)sender).Close();
            }
        }

        /// <summary>
        /// This runs after any child closes, so the splash screen is back on top even when a child
        /// is closed by Escape or its own close button.
        /// </summary>
        private void LoadSplashScreen(object sender, FormClosedEventArgs e)
        {
            // load splash screen back to top
            this.mMgrData.SplashScreen.BringToFront();
        }

        public bool CloseForms()
        {
            // do this in two steps ( childforms.Close deletes the childforms from mdiparent.mdichildren )
            // thus, the loop will break after the first time when ran in one step

            // close child forms
            foreach (Form f in this.MdiParent.MdiChildren)
            {
                f.Close();
            }

            // A child can cancel its own close, so the count may still be above zero. The splash
            // screen comes back only when every child has gone.
            if (this.MdiParent.MdiChildren.Length == 0)
            {
                this.mMgrData.SplashScreen.BringToFront();
            }

            // forms are confirmed closed when number of child forms is zero
            return this.MdiParent.MdiChildren.Length == 0;
        }

        public void SetFormProperties(Form pForm, Color pFormBackKlr, Font pFont, string pImgNme)
        {
            // A null font leaves the form's current font. The background image is always csBgImgC.
            if (pFont != null)
            {
                pForm.Font = pFont;
            }

            pForm.BackColor = pFormBackKlr;
            pForm.BackgroundImage = UtilsIcons.GetBitmap("csBgImgC");
        }


        //
        // Control methods
        //

        public void SetButtonProperties(Button pBtn, string pTipMsg, bool bResize, Color btnBackKlr, string pImgNme, Cursor pCursor)
        {
            pBtn.Font = new Font("Verdana", 8, FontStyle.Bold);
            pBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            pBtn.Cursor = pCursor;

            ToolTip tip = new ToolTip();

            // A null tip message leaves the button without a tooltip, and a null image name keeps
            // its current image.
            if (pTipMsg != null)
            {
                tip.SetToolTip(pBtn, pTipMsg); // Button tip to be displayed within the button
            }

            // The fixed 79 x 29 size applies only when resizing is asked for.
            if (bResize)
            {
                pBtn.Size = new Size(79, 29);
            }

            pBtn.BackColor = btnBackKlr;

            if (pImgNme != null)
            {
                pBtn.Image = UtilsIcons.GetIconAsImage(pImgNme);
            }
        }

        public void SetTabPgKlr(TabPage[] pTPg, Color tPgBackKlr, string pImgFylNm)
        {
            for (int i = 0; i < pTPg.Length; i++)
            {
                pTPg[i].BackColor = tPgBackKlr;
                pTPg[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }


        //
        // Methods to implement iClientGuiManager
        //

        public void Login()
        {
            FrmLogin frmLogin = new FrmLogin(this.mClientInterface);
            this.LoadAForm(frmLogin);
        }

        public bool Logout()
        {
            // If a child refuses to close, the login state and menus are left untouched and this
            // returns false.
            if (this.CloseForms())
            {
                this.LoginFailure();

                return true;
            }

            return false;
        }

        public void LoginSuccess(LoginInfo pLoginInfo)
        {
            this.SetMenuItemsRequiringLogin(true);
            this.SetLoginMenuItemText("Logout");
            this.SetStaffInfo(pLoginInfo.Staff);
            // This must follow SetMenuItemsRequiringLogin, because items in both the login and
            // admin lists end with the admin setting.
            this.SetMenusRequiringAdmin(pLoginInfo.Staff.Staff_Id == 1);
        }

        public void LoginFailure()
        {
            this.CloseForms();

            this.SetStaffInfo(null);
            this.SetClientMenus(null);
            this.SetMenuItemsRequiringClient(false);
            this.SetMenuItemsRequiringLogin(false);
            this.SetLoginMenuItemText("Login");
        }

        public void SetClientMenus(Mst_Cly_Off pClient)
        {
            // FileStatus may be null, and then only the menus change. With Cust_Cd "X1" and
            // Cust_Nm "Shop", the text reads "File: X1 : Shop".
            this.SetMenuItemsRequiringClient(pClient != null);

            if (this.mMgrData.FileStatus != null)
            {
                if (pClient != null)
                    this.mMgrData.FileStatus.Text = "File: " + pClient.Cust_Cd + " : " + pClient.Cust_Nm;
                else
                    this.mMgrData.FileStatus.Text = "File:";
            }
        }

        public void SetStaffInfo(Mst_Staff pStaff)
        {
            // UserStatus is expected to be present. A null staff clears the name but keeps the
            // "User:" label.
            if (pStaff != null)
                this.mMgrData.UserStatus.Text = "User: " + pStaff.Staff_Nm;
            else
                this.mMgrData.UserStatus.Text = "User:";
        }

        private void SetLoginMenuItemText(string pText)
        {
            if (this.mMgrData.LoginMenuItem != null)
            {
                this.mMgrData.LoginMenuItem.Text = pText;
            }
        }

        private void SetMenuItemsRequiringLogin(bool pEnabled)
        {
            foreach (ToolStripMenuItem tsi in this.mMgrData.MenusRequireLogin)
            {
                tsi.Enabled = pEnabled;
            }
        }

        private void SetMenuItemsRequiringClient(bool pEnabled)
        {
            foreach (ToolStripMenuItem tsi in this.mMgrData.MenusRequireClient)
            {
                tsi.Enabled = pEnabled;
            }

            // set license based menus only if logged in
            if (this.mClientInterface.DataManager.LoginInfo != null)
            {
                foreach (ToolStripMenuItem tsi in this.mMgrData.MenusRequireLicenseBasic)
                {
                    tsi.Enabled = pEnabled && this.mClientInterface.DataManager.LoginInfo.License.Valid;
                }

                foreach (ToolStripMenuItem tsi in this.mMgrData.MenusRequireLicenseFa)
                {
                    tsi.Enabled = pEnabled && this.mClientInterface.DataManager.LoginInfo.License.IsModuleLicensed(LicenseModule.CompuFA);
                }

                foreach (ToolStripMenuItem tsi in this.mMgrData.MenusRequireLicenseBillg)
                {
                    tsi.Enabled = pEnabled && this.mClientInterface.DataManager.LoginInfo.License.IsModuleLicensed(LicenseModule.CompuBilling);
                }

                foreach (ToolStripMenuItem tsi in this.mMgrData.MenusRequireLicenseSrvTx)
                {
                    tsi.Enabled = pEnabled && this.mClientInterface.DataManager.LoginInfo.License.IsModuleLicensed(LicenseModule.ServiceTax);
                }

            }
        }

        private void SetMenusRequiringAdmin(bool pEnabled)
        {
            // remove the unfinished menu items always
            foreach (ToolStripMenuItem tsi in mMgrData.MenusNotCompleted)
            {
                // remove only items that are shown as drop down dup menus
                if (tsi.OwnerItem != null)
                {
                    if (tsi.OwnerItem is ToolStripMenuItem)
                    {
                        ToolStripMenuItem ownerTsmi = (ToolStripMenuItem) tsi.OwnerItem;
                        if (ownerTsmi.DropDownItems.Contains(tsi))
                        {
                            ownerTsmi.DropDownItems.Remove(tsi);
                        }
                    }
                }
                else if (tsi.Owner != null && tsi.Owner.Items.Contains(tsi))
                {
                    tsi.Owner.Items.Remove(tsi);
                }
            }

            // remove the multi clients menu items if no such license
            if (! this.mClientInterface.DataManager.LoginInfo.License.IsModuleLicensed(LicenseModule.MultiClient))
            {
                // remove menu item which is shown as drop down menu item
                foreach (ToolStripMenuItem tsi in mMgrData.MultiClyMenus)
                {
                    if (tsi.OwnerItem != null)
                    {
                        if (tsi.OwnerItem is ToolStripMenuItem)
                        {
                            ToolStripMenuItem ownerTsmi = (ToolStripMenuItem) tsi.OwnerItem;
                            if (ownerTsmi.DropDownItems.Contains(tsi))
                            {
                                ownerTsmi.DropDownItems.Remove(tsi);
                            }
                        }
                    }
                    else if (tsi.Owner != null && tsi.Owner.Items.Contains(tsi))
                    {
                        tsi.Owner.Items.Remove(tsi);
                    }
                }
            }

            // enable or disable admin dependent menus
            foreach (ToolStripMenuItem tsi in this.mMgrData.MenusRequireAdmin)
            {
                tsi.Enabled = pEnabled;
            }

            // Do only if data Manager is loggedin and valid license
            // else these would be enabled by the above loop which enables anything if logged in staff is admin
            if (this.mClientInterface.DataManager.LoginInfo != null)
            {
                // enable or disable license dependent menus
                foreach (ToolStripMenuItem tsi in this.mMgrData.MenusRequireLicenseBasic)
                {
                    tsi.Enabled = pEnabled && this.mClientInterface.DataManager.LoginInfo.License.Valid;
                }
            }
        }

        public void DisplayException(ExceptionInfo pInfo)
        {
            // Ok is the neutral value in each choice, so a false flag adds nothing. With
            // ShowDetails true and SendEmail false, the buttons are Ok | Details.
            MessageFormButtons btns = MessageFormButtons.Ok | (pInfo.ShowDetails ? MessageFormButtons.Details : MessageFormButtons.Ok) |
                (pInfo.SendEmail ? MessageFormButtons.Email : MessageFormButtons.Ok);

            MessageForm.Show(pInfo.Message, pInfo.Caption, btns, pInfo.Details);
        }


        // Logger
        private static readonly ILog sLogger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
