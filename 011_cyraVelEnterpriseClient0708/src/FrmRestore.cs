/*
 * Lets the user tick which backed-up modules to restore, pick a backup file, and send its bytes
 * with those choices to the data manager. The form is bound to mRestoreOptions once in
 * CustomInitialize, and the click handler passes that same object on. A restore that finishes is
 * followed by a logout.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using static cyraVel.Library.Utils_Gui;

namespace cyraVel.EnterpriseClient0708 {
	public class FrmRestore : System.Windows.Forms.Form {
		private iClientInterface mClientInterface = null;
		private iClientGuiManager mGuiMngr = null;
		private RestoreOptions mRestoreOptions = new RestoreOptions();
		/// <summary>
		/// Built for the RestoreOptions type and bound to mRestoreOptions in CustomInitialize.
		/// </summary>
		private BindingForm mBindForm = new BindingForm(typeof(RestoreOptions));

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox cbxRestoreReports;
		private System.Windows.Forms.CheckBox cbxRestoreBilling;
		private System.Windows.Forms.CheckBox cbxRestoreTax;
		private System.Windows.Forms.OpenFileDialog openFileDialogRestore;
		private System.Windows.Forms.Button btnRestore;
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbxRestoreReports = new System.Windows.Forms.CheckBox();
			this.cbxRestoreBilling = new System.Windows.Forms.CheckBox();
			this.cbxRestoreTax = new System.Windows.Forms.CheckBox();
			this.openFileDialogRestore = new System.Windows.Forms.OpenFileDialog();
			this.btnRestore = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.cbxRestoreReports);
			this.groupBox1.Controls.Add(this.cbxRestoreBilling);
			this.groupBox1.Controls.Add(this.cbxRestoreTax);
			this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(111, 45);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(257, 154);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " Modules  To  Restore ";
			//
			// cbxRestoreReports
			//
			this.cbxRestoreReports.AutoSize = true;
			this.cbxRestoreReports.Location = new System.Drawing.Point(22, 117);
			this.cbxRestoreReports.Name = "cbxRestoreReports";
			this.cbxRestoreReports.Size = new System.Drawing.Size(148, 17);
			this.cbxRestoreReports.TabIndex = 2;
			this.cbxRestoreReports.Text = "Output Files Saved";
			this.cbxRestoreReports.UseVisualStyleBackColor = true;
			//
			// cbxRestoreBilling
			//
			this.cbxRestoreBilling.AutoSize = true;
			this.cbxRestoreBilling.Location = new System.Drawing.Point(22, 82);
			this.cbxRestoreBilling.Name = "cbxRestoreBilling";
			this.cbxRestoreBilling.Size = new System.Drawing.Size(100, 17);
			this.cbxRestoreBilling.TabIndex = 1;
			this.cbxRestoreBilling.Text = "Billing Data";
			this.cbxRestoreBilling.UseVisualStyleBackColor = true;
			//
			// cbxRestoreTax
			//
			this.cbxRestoreTax.AutoSize = true;
			this.cbxRestoreTax.Location = new System.Drawing.Point(22, 46);
			this.cbxRestoreTax.Name = "cbxRestoreTax";
			this.cbxRestoreTax.Size = new System.Drawing.Size(183, 17);
			this.cbxRestoreTax.TabIndex = 0;
			this.cbxRestoreTax.Text = "Income Tax  &&  Fa  Data";
			this.cbxRestoreTax.UseVisualStyleBackColor = true;
			//
			// openFileDialogRestore
			//
			this.openFileDialogRestore.FileName = "openFileDialog1";
			this.openFileDialogRestore.Title = "Select the Backed-up File for Restoration";
			//
			// btnRestore
			//
			this.btnRestore.Location = new System.Drawing.Point(111, 216);
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.Size = new System.Drawing.Size(257, 23);
			this.btnRestore.TabIndex = 1;
			this.btnRestore.Text = "R E S T O R E";
			this.btnRestore.UseVisualStyleBackColor = true;
			this.btnRestore.Click += new System.EventHandler(this.ClickBtnRestore);
			//
			// FrmRestore
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(479, 266);
			this.Controls.Add(this.btnRestore);
			this.Controls.Add(this.groupBox1);
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmRestore";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Restore  Data";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		// Public methods . . .
		public FrmRestore(iClientInterface pClient) {
			mClientInterface= pClient;
			// The GUI manager is fetched before InitializeComponent because CustomInitialize needs
			// it straight after.
			mGuiMngr = mClientInterface.GuiManager;

			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize() {
			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

			this.mBindForm.Bind(this, this.mRestoreOptions);
			ToolTip vTip = new ToolTip();
			vTip.SetToolTip(
				this.cbxRestoreTax,
				"Restore All Income-Tax Data & Fa Data from the Saved Back-up . . ."
				);
			vTip.SetToolTip(
				this.cbxRestoreBilling,
				"Restore All Billing Data from the Saved Back-up . . ."
				);
			vTip.SetToolTip(
				this.cbxRestoreReports,
				"Restore All Saved Output Files . . ."
				);
		}

		private void ClickBtnRestore(object sender, System.EventArgs e) {	
			// Cancelling the dialog leaves the handler with nothing done.
			if(this.openFileDialogRestore.ShowDialog() == DialogResult.OK) {
				FileInfo vFileInfo = new FileInfo(this.openFileDialogRestore.FileName);
				// The buffer is sized to the whole file, so the backup is held in memory as one
				// array.
				byte[] vFileBytes = new byte[vFileInfo.Length];
				FileStream vdzFileStream = null;
				bool vBreakSucceeded = false;
				try {
					vdzFileStream = vFileInfo.OpenRead();
					vdzFileStream.Read(vFileBytes, 0, vFileBytes.Length);
					// Set only after the read returns, so a failure to open or read skips the
					// restore step.
					vBreakSucceeded = true;
				} catch (System.Exception eEx) {
					MessageBox.Show("The Backup File could not be Read !!\n\n" + eEx.ToString());
				} finally {
					// Errors while closing are ignored so that they cannot replace the read
					// result.
					if(vdzFileStream != null) { try { vdzFileStream.Close();} catch {} }
				}
				if(vBreakSucceeded) {
					try {
						this.mClientInterface.DataManager.Restore(mRestoreOptions, vFileBytes);	
						MessageBox.Show("Done !!");
						// Restore, the message and the logout run in that order, and an exception
						// from any of them goes to HandleException and stops the later steps.
						this.mClientInterface.Logout();
					} catch (Exception eEx) {
						this.mClientInterface.HandleException(eEx);
					}
				}
			}
		}
	}
}
