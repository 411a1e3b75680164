/*
 * Shows the help page in a browser docked to fill the window, through one shared instance from
 * Form(). The private constructor makes Form() the only way to get this window.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using log4net;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.EnterpriseClient0708 {
	public class FrmHelp : System.Windows.Forms.Form {
		private static FrmHelp sForm = null;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.WebBrowser browser;
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.browser = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.browser.Location = new System.Drawing.Point(0, 0);
			this.browser.MinimumSize = new System.Drawing.Size(20, 20);
			this.browser.Name = "browser";
			this.browser.Size = new System.Drawing.Size(779, 434);
			this.browser.TabIndex = 0;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.browser);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmHelp";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " CyraVel HELP for Assessment Year 2006-07";
			this.ResumeLayout(false);
		}
		#endregion

		#region Properties . . .

		#endregion

		// Public methods . . .

		public static FrmHelp Form() {
			// Rebuilds the form once it has been closed and disposed.
			if(sForm == null || sForm.IsDisposed) {
				sForm = new FrmHelp();
			}
			return sForm;
		}

		// private methods . . .

		private FrmHelp() {
			InitializeComponent();
			PostInitialisation();
		}
		private void PostInitialisation() {
			// Loads csHelp0708.htm from the directory in Constants.PathAppHome, joined with the
			// platform's path separator.
			browser.Url = new System.Uri(Constants.PathAppHome + Path.DirectorySeparatorChar + 
				"csHelp0708.htm");
		}
	}
}
