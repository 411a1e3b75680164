// Stand-in for the framework's one-line input dialog (abstraction.tattva.winforms): a text box
// and an OK button; Input is the text entered.
using System.Windows.Forms;

namespace abstraction.tattva.winforms
{
	public class InputForm : Form
	{
		private readonly TextBox mTextBox = new TextBox();

		public InputForm() {
			Button lOk = new Button();
			lOk.Text = "OK";
			lOk.DialogResult = DialogResult.OK;
			lOk.Dock = DockStyle.Bottom;
			mTextBox.Dock = DockStyle.Top;
			Controls.Add(mTextBox);
			Controls.Add(lOk);
			AcceptButton = lOk;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(260, 50);
		}

		public TextBox TextBox { get { return mTextBox; } }

		public string Input { get { return mTextBox.Text; } }
	}
}
