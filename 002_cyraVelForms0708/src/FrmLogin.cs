/*
 * Checks the user name locally, then asks the data manager to log in with the trimmed name and the
 * password as typed; on success the GUI manager gets the resulting LoginInfo and the prompt
 * closes. Enter and Esc act as the Login and Cancel buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// The login prompt MdiGuiManager.Login opens: user name and password go to the data manager's
    /// Login; the GUI manager then hears LoginSuccess, or LoginFailure when the server refuses.
    /// An empty user name is refused before the server is asked.
    /// </summary>
    public class FrmLogin : Form
    {
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        private Label lblUser;
        private Label lblPassword;
        private TextBox tbUser;
        private TextBox tbPassword;
        private Button btnOk;
        private Button btnCancel;

        public FrmLogin(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnOk, "Log in", false, ConstBttn.KlrOk, "btnOk", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnCancel, "Close", false, ConstBttn.KlrCancel, "btnCancel", Cursors.Hand);
        }

        private void InitializeComponent()
        {
            lblUser = new Label();
            lblPassword = new Label();
            tbUser = new TextBox();
            tbPassword = new TextBox();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();

            lblUser.Text = "User Name";
            lblUser.Location = new Point(20, 24);
            lblUser.Size = new Size(90, 20);
            tbUser.Name = "tbUser";
            tbUser.Location = new Point(120, 21);
            tbUser.Size = new Size(180, 20);
            tbUser.MaxLength = 20;

            lblPassword.Text = "Password";
            lblPassword.Location = new Point(20, 56);
            lblPassword.Size = new Size(90, 20);
            tbPassword.Name = "tbPassword";
            tbPassword.Location = new Point(120, 53);
            tbPassword.Size = new Size(180, 20);
            tbPassword.UseSystemPasswordChar = true;

            btnOk.Name = "btnOk";
            btnOk.Text = "&Login";
            btnOk.Location = new Point(120, 92);
            btnOk.Size = new Size(85, 26);
            btnOk.Click += new EventHandler(ClickBtnOk);
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "&Cancel";
            btnCancel.Location = new Point(215, 92);
            btnCancel.Size = new Size(85, 26);
            btnCancel.Click += new EventHandler(ClickBtnCancel);

            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(330, 135);
            Controls.AddRange(new Control[] { lblUser, tbUser, lblPassword, tbPassword, btnOk, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmLogin";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Login";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Logs in with what is typed; true when the server took it. A refusal is shown through
        /// the client's HandleException.
        /// </summary>
        public bool DoLogin()
        {
            if (!tbUser.Text.HasContent())
            {
                MessageBox.Show("Enter the USER NAME . . .", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Focus goes back to the name box so the user can type straight away.
                tbUser.Select();
                return false;
            }
            try
            {
                // Only the name is trimmed; the password is sent exactly as typed, spaces
                // included.
                mDataMngr.Login(tbUser.Text.Trim(), tbPassword.Text);
                // LoginInfo is read only after Login returns without throwing, so a refused login
                // never reaches LoginSuccess.
                mGuiMngr.LoginSuccess(mDataMngr.LoginInfo);
                return true;
            }
            catch (Exception lExc)
            {
                mClientInterface.HandleException(lExc);
                // LoginFailure resets the menus and closes the child forms, this prompt too.
                mGuiMngr.LoginFailure();
                return false;
            }
        }

        private void ClickBtnOk(object sender, EventArgs e)
        {
            if (DoLogin())
                Close();
        }

        private void ClickBtnCancel(object sender, EventArgs e)
        {
            // Closes without asking the data manager; nothing is sent to the GUI manager.
            Close();
        }
    }
}
