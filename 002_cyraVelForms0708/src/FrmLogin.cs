using System;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// The login prompt MdiGuiManager.Login opens: the data manager logs the user in, then the GUI
    /// manager sets the menus for the result.
    /// </summary>
    public partial class FrmLogin : Form
    {
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        public FrmLogin(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnLogin, null, false, ConstBttn.KlrOk, "btnOk", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnCancel, Messages.Gui_ToolTip_BtnCancel, false, ConstBttn.KlrCancel, "btnCancel", Cursors.Hand);
            this.ResumeLayout(false);
        }

        private void ClickBtnLogin(object sender, EventArgs e)
        {
            // An empty user name is refused here, before the server is asked.
            if (!UtilsString.HasContent(tbUserName.Text))
            {
                MessageBox.Show("User Name can Not be Empty !!", "Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbUserName.Focus();
                return;
            }
            try
            {
                mDataMngr.Login(tbUserName.Text, tbPassword.Text);
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
            // The data manager returns without a login when the server cannot be reached.
            if (mDataMngr.IsLoggedIn)
            {
                mGuiMngr.LoginSuccess(mDataMngr.LoginInfo);
                Close();
            }
            else
            {
                mGuiMngr.LoginFailure();
            }
        }

        private void ClickBtnCancel(object sender, EventArgs e)
        {
            Close();
        }
    }
}
