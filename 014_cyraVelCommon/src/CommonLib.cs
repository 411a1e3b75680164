using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace cyraVel.Common
{
	/// <summary>The input checks the screens run on their amount and code boxes, and the program's
	/// folders and desktop links.</summary>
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

		/// <summary>Makes the program's report folders (each path creates its folder when read).</summary>
		public static void CreatePaths() {
			foreach (string lPath in new string[] { Constants.PathRepo, Constants.PathRepoTemp,
				Constants.PathRepoCommon, Constants.PathRepoXml, Constants.PathRepoTmplte })
				Directory.CreateDirectory(lPath);
		}

		/// <summary>
		/// Puts a link named pName to pTarget on the user's desktop: a .desktop entry where the
		/// desktop is a Unix one, an internet shortcut (.url) on Windows.
		/// </summary>
		public static void CreateDesktopLink(string pTarget, string pName) {
			string lDesktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
			if (!UtilsString.HasContent(lDesktop))
				lDesktop = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Desktop");
			Directory.CreateDirectory(lDesktop);
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				File.WriteAllText(Path.Combine(lDesktop, pName + ".desktop"), "[Desktop Entry]\nType=Application\nName=" + pName +
					"\nExec=" + (pTarget.EndsWith(".exe") ? "mono \"" + pTarget + "\"" : "xdg-open \"" + pTarget + "\"") + "\n");
			else
				File.WriteAllText(Path.Combine(lDesktop, pName + ".url"), "[InternetShortcut]\r\nURL=file:///" + pTarget.Replace('\\', '/') + "\r\n");
		}
	}
}
