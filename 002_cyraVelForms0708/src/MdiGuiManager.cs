using System;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using cyraVel.Common;
using cyraVel.Library;


namespace cyraVel.Forms0708
{

    /// <summary>
    /// Every array starts empty, so loops over a group that the caller never fills run zero times.
    /// The manager keeps its own copy of this struct, so later changes to the caller's copy are not
    /// seen.
    /// </summary>
    public struct MdiGuiManagerData
    {
        public ToolStripMenuItem[] MenusRequireLogin;
        public ToolStripMenuItem[] MenusRequireClient;
        public ToolStripMenuItem[] MenusRequireAdmin;
        public ToolStripMenuItem[] MenusRequireLicenseBasic;
        public ToolStripMenuItem[] MenusRequireLicenseFa;
        public ToolStripMenuItem[] MenusRequireLicenseEtds;
        public ToolStripMenuItem[] MenusRequireLicenseBillg;
        public ToolStripMenuItem[] MenusRequireLicenseSrvTx;
        public ToolStripMenuItem[] MultiClyMenus;
        public ToolStripMenuItem[] MenusNotCompleted;

        public Form MdiParent;
        public ToolStripMenuItem LoginMenuItem;
        public ToolStripStatusLabel UserStatus;
        public ToolStripStatusLabel FileStatus;
        public ToolStripStatusLabel GenStatus;
        public Panel SplashScreen;

        public MdiGuiManagerData(Form pMdiForm)
        {
            MenusRequireLogin = new ToolStripMenuItem[0];
            MenusRequireClient = new ToolStripMenuItem[0];
            MenusRequireAdmin = new ToolStripMenuItem[0];
            MenusRequireLicenseBasic = new ToolStripMenuItem[0];
            MenusRequireLicenseFa = new ToolStripMenuItem[0];
            MenusRequireLicenseEtds = new ToolStripMenuItem[0];
            MenusRequireLicenseBillg = new ToolStripMenuItem[0];
            MenusRequireLicenseSrvTx = new ToolStripMenuItem[0];
            MultiClyMenus = new ToolStripMenuItem[0];
            MenusNotCompleted = new ToolStripMenuItem[0];

            MdiParent = pMdiForm;
            UserStatus = FileStatus = GenStatus = null;
            LoginMenuItem = null;
            SplashScreen = null;
        }
    }

    /// <summary>
    /// MDI GUI Manager
    /// Responsible for setting application menus and status bar labels
    /// </summary>
    public class MdiGuiManager : iClientGuiManager
    {
        private MdiGuiManagerData mMgrData;
        private iClientInterface mClientInterface;

        private static ILog sLogger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public MdiGuiManager(iClientInterface pClientInterface, MdiGuiManagerData pMgrData)
        {
            mClientInterface = pClientInterface;
            mMgrData = pMgrData;
            // Run as the first step so every menu starts disabled, the labels read "User:" and
            // "File:", and the login item reads "Login". SplashScreen and UserStatus are used here
            // without a null check.
            LoginFailure(); // initialize forms, menus, etc and login failure is first case
        }

        //----------------------------------------------------------
        // iGuiManager interface implementation
        //----------------------------------------------------------
        /// <summary>
        /// Get MDI Parent
        /// </summary>
        public Form MdiParent { get { return mMgrData.MdiParent; } }
        /// <summary>
        /// Load a child form (in this app, MDI form)
        /// </summary>
        /// <param name="pForm"></param>
        public void LoadAForm(Form pForm)
        {
            // If a child form stays open (for example, it cancels its closing), the new form is
            // not shown.
            if (CloseForms())
            {
                // The splash panel goes behind the child. LoadSplashScreen brings it back when the
                // child closes.
                mMgrData.SplashScreen.SendToBack();

                // KeyPreview lets the form see Escape before the focused control, so it works
                // whichever control has focus.
                pForm.KeyPreview = true;

                pForm.KeyUp += new KeyEventHandler(ChildForm_CloseOnEscape);
                pForm.FormClosed += new FormClosedEventHandler(LoadSplashScreen);
                UtilsGrid.Prepare(pForm);
                if (UtilsGrid.IsMono) pForm.WindowTarget = new ClosingValidatesActiveControl(pForm);

                // Set the Parent Form of the Child window.
                pForm.MdiParent = MdiParent;

                // Display the new form.
                pForm.Show();
            }
        }
        /// <summary>
        /// Only a bare Escape that no control has handled closes the child. Any modifier key leaves
        /// the form open.
        /// </summary>
        private void ChildForm_CloseOnEscape(object sender, KeyEventArgs e)
        {
            if ((e.Handled != true) &&
                (e.Alt == false) &&
                (e.Control == false) &&
                (e.Shift == false) &&
                (e.KeyCode == Keys.Escape))
            {
                sLogger.Debug("child form close on escape key event invoked");

                // Marked handled so no later handler acts on the same key.
                e.Handled = true;
                ((Form)sender).Close();
            }
        }
        private void LoadSplashScreen(object sender, FormClosedEventArgs e)
        {
            mMgrData.SplashScreen.BringToFront();
        }

        /// <summary>
        /// Close all child forms in MDI parent if any opened forms after confirmation
        /// </summary>
        /// <returns></returns>
        public bool CloseForms()
        {
            // Switch all Child Forms closed
            foreach (Form child in MdiParent.MdiChildren)
                child.Close();
            
            // because we are back at mdi parent form, make sure splash screen is brought to front
            if (MdiParent.MdiChildren.Length == 0) { mMgrData.SplashScreen.BringToFront(); }

            // True only when every child closed. One child that cancels its closing makes this
            // false.
            return MdiParent.MdiChildren.Length == 0;
        }

        /// <summary>
        /// Set form font, back color and background image
        /// </summary>
        /// <param name="pForm"></param>
        public void SetFormProperties(Form pForm, Color pFormBackKlr, Font pFont, string pImgNme)
        {
            // A null font keeps the form's current font.
            if (pFont != null)
            {
                pForm.Font = pFont;
            }
            pForm.BackColor = pFormBackKlr;
            pForm.BackgroundImage = UtilsIcons.GetBitmap("csBgImgC"); ;
        }
        public void SetButtonProperties(Button pBtn, string pTipMsg, bool bResize, Color btnBackKlr, string pImgNme, Cursor pCursor)
        {
            pBtn.Font = new System.Drawing.Font("Verdana", 8, FontStyle.Bold);

            pBtn.ImageAlign = ContentAlignment.MiddleLeft;
            pBtn.TextAlign = ContentAlignment.MiddleRight;
            pBtn.Cursor = pCursor;

            ToolTip ToolTip1 = new ToolTip();
            // A null tip message leaves the button without a tooltip.
            if (pTipMsg != null)
                ToolTip1.SetToolTip(pBtn, pTipMsg);

            // When requested, the size is fixed at 79 x 29 pixels.
            if (bResize) pBtn.Size = new Size(79, 29);
            pBtn.BackColor = btnBackKlr;

            // A null image name keeps the button's existing image.
            if (pImgNme != null) pBtn.Image = UtilsIcons.GetIconAsImage(pImgNme);
        }
        public void SetTabPgKlr(TabPage[] pTPg, Color tPgBackKlr, string pImgFylNm)
        {
            for (int i = 0; i < pTPg.Length; i++)
            {
                pTPg[i].BackColor = tPgBackKlr;
                pTPg[i].BorderStyle = BorderStyle.FixedSingle;
            }
        }
        
        //----------------------------------------------------------
        // iClientGuiManager interface implementation
        //----------------------------------------------------------
        // Show login prompt
        public void Login()
        {
            Form lFrmLgn = new FrmLogin(mClientInterface);
            LoadAForm(lFrmLgn);
        }

        // Prompt for logout if there are any open child forms
        public bool Logout()
        {
            // False when a child form stays open. Login state and menus are then left unchanged.
            bool bSuccess = false;
            if (CloseForms())
            {
                LoginFailure();
                bSuccess = true;
            }
            return bSuccess;
        }

        // Set the login menu item and user menus according to login info
        public void LoginSuccess(LoginInfo pLoginInfo)
        {
            // Client-dependent menus stay disabled from LoginFailure until a client is selected.
            // The licence-gated top menus (Billing, Fa) need login too: the login list enables
            // them, so they are gated again until a client is selected, as the licence allows.
            SetMenuItemsRequiringLogin(true);
            SetMenuItemsRequiringClient(false);
            SetLoginMenuItemText("Logout");
            SetStaffInfo(pLoginInfo.Staff);
            // Admin rights belong only to staff id 1.
            SetMenusRequiringAdmin(pLoginInfo.Staff.Staff_Id == 1);
        }

        // Set the login menu item and user menus, invoked by 
        // 1. MdiGuiManager constructor
        // 2. Logout
        public void LoginFailure()
        {
            // The result is ignored, so menus and labels are reset even if a child form refused to
            // close.
            CloseForms();

            SetStaffInfo(null);
            SetClientMenus(null);
            SetMenuItemsRequiringClient(false);
            SetMenuItemsRequiringLogin(false);
            SetLoginMenuItemText("Login");
        }

        // Set client menus and file status
        public void SetClientMenus(Mst_Cly_Off pClient)
        {
            // License-gated items also need a selected client, so clearing the client disables
            // them as well.
            SetMenuItemsRequiringClient(pClient != null);
            if (mMgrData.FileStatus != null)
                if (pClient != null)
                    mMgrData.FileStatus.Text = "File: " + pClient.Cust_Cd + " : " + pClient.Cust_Nm;
                else
                    mMgrData.FileStatus.Text = "File:";
        }

        // Set staff info in status strip
        public void SetStaffInfo(Mst_Staff pStaff)
        {
            // A null staff shows just "User:".
            mMgrData.UserStatus.Text = (pStaff != null ? "User: " + pStaff.Staff_Nm : "User:");
        }

        // Set login menu item text
        private void SetLoginMenuItemText(string pText)
        {
            if (mMgrData.LoginMenuItem != null)
                mMgrData.LoginMenuItem.Text = pText;
        }
        // Enable menu items based on whether someone is logged in
        private void SetMenuItemsRequiringLogin(bool pEnabled)
        {
            foreach (ToolStripMenuItem item in mMgrData.MenusRequireLogin)
                item.Enabled = pEnabled;
        }
        // Enable menu items based on whether a client is selected
        private void SetMenuItemsRequiringClient(bool pEnabled)
        {
            foreach (ToolStripMenuItem item in mMgrData.MenusRequireClient)
                item.Enabled = pEnabled;
            // Without login info, the license-gated items keep whatever Enabled state they already
            // had.
            if (mClientInterface.DataManager.LoginInfo != null)
            {
                foreach (ToolStripMenuItem item in mMgrData.MenusRequireLicenseBasic)
                    item.Enabled = pEnabled && mClientInterface.DataManager.LoginInfo.License.Valid;
                foreach (ToolStripMenuItem item in mMgrData.MenusRequireLicenseFa)
                    item.Enabled = pEnabled && mClientInterface.DataManager.LoginInfo.License.IsModuleLicensed(LicenseModule.FA);
                foreach (ToolStripMenuItem item in mMgrData.MenusRequireLicenseBillg)
                    item.Enabled = pEnabled && mClientInterface.DataManager.LoginInfo.License.IsModuleLicensed(LicenseModule.Billing);
                foreach (ToolStripMenuItem item in mMgrData.MenusRequireLicenseSrvTx)
                    item.Enabled = pEnabled && mClientInterface.DataManager.LoginInfo.License.IsModuleLicensed(LicenseModule.ServiceTax);
            }            
        }
        // Enable admin menus based on if admin is logged in
        private void SetMenusRequiringAdmin(bool pEnabled)
        {
            // Items are removed from the menu, not disabled. The Contains checks make a repeat
            // call do nothing for items already removed.
            foreach (ToolStripMenuItem item in mMgrData.MenusNotCompleted)
            {
                // A sub item is removed from its parent's DropDownItems. A top item is removed
                // from its owning strip.
                if (item.OwnerItem != null)          // Sub menu items
                {
                    if (item.OwnerItem is ToolStripMenuItem)
                    {
                        ToolStripMenuItem menuItemOwner = (ToolStripMenuItem)item.OwnerItem;
                        if (menuItemOwner.DropDownItems.Contains(item)) { menuItemOwner.DropDownItems.Remove(item); }
                    }
                }
                else if ((item.Owner != null) && (item.Owner.Items.Contains(item))) { item.Owner.Items.Remove(item); }   // Top menu items
            }
            // When MultiLicnse is not licensed, multi-client menus are removed from their owners
            // rather than disabled. They do not return for the rest of the session.
            if (!mClientInterface.DataManager.LoginInfo.License.IsModuleLicensed(LicenseModule.MultiLicnse)) // remove the multi clients menus when not licensed
            {
                foreach (ToolStripMenuItem item in mMgrData.MultiClyMenus)
                {
                    if (item.OwnerItem != null)
                    {
                        if (item.OwnerItem is ToolStripMenuItem)
                        {
                            ToolStripMenuItem menuItemOwner = (ToolStripMenuItem)item.OwnerItem;
                            if (menuItemOwner.DropDownItems.Contains(item)) { menuItemOwner.DropDownItems.Remove(item); }
                        }
                    }
                    else if ((item.Owner != null) && (item.Owner.Items.Contains(item))) { item.Owner.Items.Remove(item); }
                }
            }//end if

            foreach (ToolStripMenuItem item in mMgrData.MenusRequireAdmin)
                item.Enabled = pEnabled;
            // Basic-license items are set again here using the admin flag. This replaces the value
            // set from client selection, so only staff id 1 with a valid licence gets them after
            // login.
            if (mClientInterface.DataManager.LoginInfo != null)
                foreach (ToolStripMenuItem item in mMgrData.MenusRequireLicenseBasic)
                    item.Enabled = pEnabled && mClientInterface.DataManager.LoginInfo.License.Valid;
        }

        //---------------------
        // display an exception (GUI code in this assembly)
        public void DisplayException(ExceptionInfo pInfo)
        {
            // OK is always present. The other flags are added only when requested, and OR-ing OK
            // again changes nothing. Example: ShowDetails true and SendEmail false gives OK |
            // ShowDetails.
            MessageFormButtons lBtns =
                MessageFormButtons.Ok |
                (pInfo.ShowDetails ? MessageFormButtons.Details : MessageFormButtons.Ok) |
                (pInfo.SendEmail ? MessageFormButtons.EMail : MessageFormButtons.Ok);
                MessageForm.Show(pInfo.Message, pInfo.Caption, lBtns, pInfo.Details);
        }

        /// <summary>
        /// A form that closes validates its active control (and the controls holding it), as on
        /// Windows: Mono validates every control of the form, so a box never entered, such as an
        /// empty date box, is checked as if it were left. The others are kept out of the
        /// validation while the close message is handled.
        /// </summary>
        private class ClosingValidatesActiveControl : IWindowTarget
        {
            private const int cWmClose = 0x0010;
            private readonly Form mForm;
            private readonly IWindowTarget mTarget;

            public ClosingValidatesActiveControl(Form pForm)
            {
                mForm = pForm;
                mTarget = pForm.WindowTarget;
            }

            public void OnHandleChange(IntPtr pHandle) { mTarget.OnHandleChange(pHandle); }

            public void OnMessage(ref Message m)
            {
                List<Control> lLeftOut = new List<Control>();
                if (m.Msg == cWmClose)
                {
                    Control lActive = mForm.ActiveControl;
                    while (lActive is ContainerControl && ((ContainerControl)lActive).ActiveControl != null)
                        lActive = ((ContainerControl)lActive).ActiveControl;
                    LeaveOut(mForm, lActive, lLeftOut);
                }
                try { mTarget.OnMessage(ref m); }
                finally { foreach (Control lControl in lLeftOut) lControl.CausesValidation = true; }
            }

            private static void LeaveOut(Control pParent, Control pActive, List<Control> pLeftOut)
            {
                foreach (Control lControl in pParent.Controls)
                {
                    if (lControl.CausesValidation && lControl != pActive && !lControl.Contains(pActive))
                    {
                        lControl.CausesValidation = false;
                        pLeftOut.Add(lControl);
                    }
                    LeaveOut(lControl, pActive, pLeftOut);
                }
            }
        }
    }
}
