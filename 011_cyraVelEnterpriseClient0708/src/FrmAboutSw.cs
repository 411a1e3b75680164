/*
 * Shows a read-only rich-text window filled from the Messages.csAboutSw string, and Form() hands
 * out one shared instance.
 */
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using log4net;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.EnterpriseClient0708 {
	public class FrmAboutSw : System.Windows.Forms.Form {
		private static FrmAboutSw sForm = null;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.RichTextBox rtbTxtLicense;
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
			this.rtbTxtLicense = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			//
			// rtbTxtLicense
			//
			this.rtbTxtLicense.Location = new System.Drawing.Point(23, 14);
			this.rtbTxtLicense.Name = "rtbTxtLicense";
			this.rtbTxtLicense.ReadOnly = true;
			this.rtbTxtLicense.Size = new System.Drawing.Size(733, 398);
			this.rtbTxtLicense.TabIndex = 0;
			this.rtbTxtLicense.Text = "";
			//
			// FrmLcnsAgrmnt
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.rtbTxtLicense);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmLcnsAgrmnt";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FrmLicnsAgrmnt";
			this.ResumeLayout(false);
		}
		#endregion

		#region Properties . . .

		#endregion

		// Public methods . . .

		public static FrmAboutSw Form() {
			// A closed non-modal form is disposed, so a new one is built rather than returning the
			// dead instance.
			if(sForm == null || sForm.IsDisposed) {
				sForm = new FrmAboutSw();
			}
			return sForm;
		}

		public FrmAboutSw() {
			InitializeComponent();
			DisplayFile();
		}

		private void DisplayFile() {
			StreamWriter vSW = new StreamWriter(new MemoryStream());
			// The string must be RTF markup, because LoadFile below reads the stream as RichText
			// and rejects other formats.
			vSW.Write(Messages.csAboutSw);
			vSW.Flush();
			Stream vStream = vSW.BaseStream;
			// Flush pushed the bytes in and left the position at the end, so rewinding lets
			// LoadFile read from the start.
			vStream.Position = 0;
			this.rtbTxtLicense.LoadFile(vStream, RichTextBoxStreamType.RichText);
		}
	}
}
