/*
 * Shows one shared scratch-pad window whose text is loaded from SPad.Txt in the application home
 * folder and written back on close. GetInstance creates a new form only when none exists or the
 * previous one has been closed and disposed. FormLoad notes whether reading an existing file
 * failed, and in that case WriteFile skips the write. Otherwise closing overwrites the file, and
 * if that fails the user chooses between keeping the window open and losing the text.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace cyraVel.Forms0708
{
    public class FrmNotePad : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblEsc;
        private System.Windows.Forms.TextBox tbSPad;
        /// <summary>
        /// The constructor is private, so GetInstance is the only way to get a form.
        /// </summary>
        private static FrmNotePad mSPad;
        private bool mReadFailed;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbSPad = new System.Windows.Forms.TextBox();
            this.lblEsc = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbSPad
            // 
            this.tbSPad.Location = new System.Drawing.Point(17, 6);
            this.tbSPad.Multiline = true;
            this.tbSPad.Name = "tbSPad";
            this.tbSPad.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbSPad.Size = new System.Drawing.Size(746, 405);
            this.tbSPad.TabIndex = 0;
            // 
            // lblEsc
            // 
            this.lblEsc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEsc.Location = new System.Drawing.Point(14, 417);
            this.lblEsc.Name = "lblEsc";
            this.lblEsc.Size = new System.Drawing.Size(140, 13);
            this.lblEsc.TabIndex = 2;
            this.lblEsc.Text = "Press  Esc  To  Close";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(456, 304);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "button";
            // 
            // FrmNotePad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(781, 436);
            this.Controls.Add(this.lblEsc);
            this.Controls.Add(this.tbSPad);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
        }

        public static FrmNotePad GetInstance()
        {
            //NB: IsDisposed returns TRUE only when the form has been closed 
            //    by a previous call to Form.Close ()
            if ((mSPad == null) || (mSPad.IsDisposed))
            {
                mSPad = new FrmNotePad();
            }
            return mSPad;
        }

        private FrmNotePad()
        {
            InitializeComponent();
        }

        private void FormLoad(Object sender, EventArgs e)
        {
            // A missing file leaves this false, so closing creates the file. An existing file that
            // cannot be read sets it, so its content is not replaced by the box's text.
            mReadFailed = false;
            try 
            {
                StreamReader spadFile = new StreamReader (new FileStream
                    (Common.Constants.PathAppHome + "\\SPad.Txt", FileMode.Open));
                tbSPad.Text = spadFile.ReadToEnd();
                spadFile.Close();
                tbSPad.Select(tbSPad.Text.Length, 0);   // reset cursor at end                    
            }            
            catch { mReadFailed = File.Exists(Common.Constants.PathAppHome + "\\SPad.Txt"); }
        }

        private void WriteFile()
        {
            if (mReadFailed) return;
            try 
            {
                StreamWriter spadFile = new StreamWriter (new FileStream
                    (Common.Constants.PathAppHome + "\\spad.txt", FileMode.Create));
                spadFile.Write(tbSPad.Text);
                spadFile.Close();
            }
            catch { throw; }    // reported to the user by the caller
        }

        private void FrmClosing(Object sender, FormClosingEventArgs e)
        {
            try
            {
                WriteFile();
            }
            catch (Exception ex)
            {
                // Answering No cancels the close and keeps the text; Yes lets the form close
                // unsaved.
                e.Cancel = MessageBox.Show(this, "The notes could not be saved: " + ex.Message
                    + "\r\n\r\nClose anyway and lose the changes?", Text, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.No;
            }
        }
    }
}
