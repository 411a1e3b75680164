/*
 * Provides a single scratch-pad window whose text is kept in SPad.Txt under Constants.PathAppHome.
 * Callers get the window through GetInstance, which reuses the live form or builds a new one once
 * the old one is disposed. Loading the form reads the file into the multiline text box, and
 * closing it writes the box back. The write is skipped when the read failed on a file that exists.
 */
using System;
using System.Windows.Forms;
using System.IO;

using cyraVel.Common;


namespace cyraVel.Forms
{
	//Notepad opens by itself
	public class FrmNotePad: Form
	{
		#region class level declarations

			/// <summary>
			/// Shared instance handed out by GetInstance; after the window is closed it may still
			/// hold a disposed form.
			/// </summary>
			private static FrmNotePad mSPad;
			/// <summary>
			/// True only when the file exists but could not be read; WriteFile then skips saving so
			/// the unread content is not replaced by the empty box.
			/// </summary>
			private bool mReadFailed;

		#endregion
		
		#region items dragged from control panel
		private System.ComponentModel.IContainer components;
		private Button btnClose;
		private Label lblEsc;
		private TextBox tbSPad;
		#endregion
		
		
		#region always public static method because only one SPad must open
		public static FrmNotePad GetInstance ()
		{
			// A new form is built when none exists yet or the held one has been disposed;
			// otherwise the same object is returned, so repeated calls share one window.
			if (mSPad == null || mSPad.IsDisposed)
				mSPad = new FrmNotePad();
			return mSPad;
		}
		#endregion
		
		#region private constructor because only one SPad must open
		/// <summary>
		/// Private so that instances come only from GetInstance.
		/// </summary>
		private FrmNotePad ()
		{
			InitializeComponent();
		}
		#endregion
		
		
		#region method opens only text files
		private void FormLoad (System.Object sender, System.EventArgs e)
		{
			mReadFailed = false;
			// Any exception lands in the catch. A missing file leaves the box empty and saving
			// allowed, while a file that exists but fails to open or read sets mReadFailed.
			try
			{
				StreamReader reader = new StreamReader(new FileStream(Constants.PathAppHome +"\\SPad.Txt",FileMode.Open));
		
				tbSPad.Text = reader.ReadToEnd(); reader.Close();
				tbSPad.Select(tbSPad.Text.Length,0); // keep cursor at the end of text
			}
			catch{ mReadFailed = File.Exists(Constants.PathAppHome +"\\SPad.Txt"); }
		}
		#endregion 
	
		#region method writes text file in cyraVel folder
		private void WriteFile ()
		{
			if (mReadFailed) return;
			try
			{
				// FileMode.Create truncates an existing file or makes a new one, so the whole box
				// text replaces the previous contents; errors are swallowed and closing goes
				// ahead.
				StreamWriter aStreamWriter = new StreamWriter(new FileStream(Constants.PathAppHome +"\\spad.txt" ,FileMode.Create));

				aStreamWriter.Write(tbSPad.Text);
				aStreamWriter.Close();
			}
			catch{}
		}
		#endregion 
		
		#region method events
		private void FrmClosing (System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Runs on every close, so edits are saved without asking.
			WriteFile();
		}
				
		#endregion
		
		#region methods dragged from control panel
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null)
				{
					components.Dispose();
				}
			base.Dispose(disposing);
		}
		
		#region form general initialization
		private void InitializeComponent ()
		{
			this.tbSPad = new System.Windows.Forms.TextBox();
			this.lblEsc = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			
			// tbSPad
			//
			this.tbSPad.Location = new System.Drawing.Point(17, 6);
			this.tbSPad.Multiline = true;
			this.tbSPad.Name = "tbSPad";
			this.tbSPad.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbSPad.Size = new System.Drawing.Size(746, 405);
			this.tbSPad.TabIndex = 0;
			
			// lblEsc
			//
			this.lblEsc.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEsc.Location = new System.Drawing.Point(14, 417);
			this.lblEsc.Name = "lblEsc";
			this.lblEsc.Size = new System.Drawing.Size(140, 13);
			this.lblEsc.TabIndex = 2;
			this.lblEsc.Text = "Press  Esc  To  Close";
			
			// btnClose
			//
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(456, 304);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "button";
			
			// FrmNotePad
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			// Pressing Esc clicks btnClose, which carries a Cancel dialog result.
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(781, 436);
			this.Controls.Add(this.lblEsc);
			this.Controls.Add(this.tbSPad);
			this.Controls.Add(this.btnClose);
			this.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmNotePad";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " N o t e p a d";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.Load += new System.EventHandler(this.FormLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		#endregion
		}
		#endregion
		
	}
}
