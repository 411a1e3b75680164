/*
 * Shows the settings object it is given in a property grid, so each edit changes that same object
 * at once; no copy is kept, nothing here writes it anywhere, and Close only ends the dialog with
 * an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Utilities > Settings & Options: the ClientProps it is handed (server addresses, the office
    /// program's folder) edited in place in a property grid; the client saves them on exit.
    /// </summary>
    public class FrmSettings : Form
    {
        private PropertyGrid pgSettings;
        private Button btnClose;

        public FrmSettings(ClientProps pProps, iClientInterface pClientInterface)
        {
            InitializeComponent();
            pgSettings.SelectedObject = pProps;
            pClientInterface.GuiManager.SetFormProperties(this, Constants.KlrForm, null, null);
            pClientInterface.GuiManager.SetButtonProperties(btnClose, "Close", false, ConstBttn.KlrOk, "btnOk", Cursors.Hand);
        }

        private void InitializeComponent()
        {
            pgSettings = new PropertyGrid();
            btnClose = new Button();
            SuspendLayout();
            pgSettings.Name = "pgSettings";
            pgSettings.Location = new Point(10, 10);
            pgSettings.Size = new Size(420, 260);
            pgSettings.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pgSettings.ToolbarVisible = false;
            btnClose.Name = "btnClose";
            btnClose.Text = "&Close";
            btnClose.Location = new Point(340, 280);
            btnClose.Size = new Size(90, 26);
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.OK;
            Controls.AddRange(new Control[] { pgSettings, btnClose });
            AcceptButton = btnClose;
            ClientSize = new Size(440, 315);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "FrmSettings";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Settings  &  Options";
            ResumeLayout(false);
        }
    }
}
