using System.ComponentModel;
using System.Windows.Forms;

namespace cyraVel.Common
{
	/// <summary>The input checks the screens run on their amount and code boxes.</summary>
	public static class CommonLib
	{
		/// <summary>True when the text is empty or a number.</summary>
		public static bool ValidatingNumeric(string pText) {
			return !UtilsString.HasContent(pText) || UtilsString.IsDouble(pText);
		}

		/// <summary>Validating handler of a code box: only letters and digits are taken.</summary>
		public static void ValidatingAlphaNum(object sender, CancelEventArgs e) {
			Control lCtrl = sender as Control;
			if (lCtrl == null)
				return;
			foreach (char lChar in lCtrl.Text.Trim()) {
				if (!char.IsLetterOrDigit(lChar)) {
					MessageBox.Show("Only letters and digits are allowed: " + lCtrl.Text, "Code");
					e.Cancel = true;
					return;
				}
			}
		}
	}
}
