using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Edits the client's settings (server addresses and the rest) in place. The grid changes the
    /// ClientProps it is handed; the client saves that same instance when it closes.
    /// </summary>
    public partial class FrmSettings : Form
    {
        private ClientProps mClientProps;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;

        public FrmSettings(ClientProps pClientProps, iClientInterface pClientInterface)
        {
            mClientProps = pClientProps;
            mClientInterface = pClientInterface;
            mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnOk, null, false, ConstBttn.KlrOk, "btnOk", Cursors.Hand);
            pgClientProps.SelectedObject = mClientProps;
            this.ResumeLayout(false);
        }
    }
}
