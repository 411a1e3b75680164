/*
 * Shows a fixed-size modal message dialog with a message label, a read-only details box and up to
 * three buttons. The constructor itself fills the controls, sizes the window and calls ShowDialog,
 * so constructing the form, and each static Show overload, blocks until the user closes it. Resize
 * fits the client area to the message and to whether details are shown, and the Details button
 * toggles that state. The EMail button hands the message and details to MapiCompose as a mail
 * body.
 */
using System;
using System.Drawing;
using DialogResult = System.Windows.Forms.DialogResult;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace cyraVel.Common
{
	public class MessageForm : Form
	{
		private IContainer components = null;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnEmail;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.TextBox tbDetails;
		private System.Windows.Forms.Panel pnlItems;
		private System.Windows.Forms.Button btnDetails;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Private Methods

		/// <summary>
		/// Places the three buttons and the details box inside pnlItems so Resize can move them as
		/// one block; the panel starts at y=80 with height 160, below the 110-high client area,
		/// which clips the details box until Resize enlarges the form.
		/// </summary>
		private void InitializeComponent() {
			this.btnOk = new System.Windows.Forms.Button();
			this.btnEmail = new System.Windows.Forms.Button();
			this.btnDetails = new System.Windows.Forms.Button();
			this.lblMessage = new System.Windows.Forms.Label();
			this.tbDetails = new System.Windows.Forms.TextBox();
			this.pnlItems = new System.Windows.Forms.Panel();
			this.pnlItems.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(3, 3);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.ClickBtnOk);
			// 
			// btnEmail
			// 
			this.btnEmail.Location = new System.Drawing.Point(84, 3);
			this.btnEmail.Name = "btnEmail";
			this.btnEmail.Size = new System.Drawing.Size(75, 23);
			this.btnEmail.TabIndex = 1;
			this.btnEmail.Text = "EMail";
			this.btnEmail.UseVisualStyleBackColor = true;
			this.btnEmail.Click += new System.EventHandler(this.ClickBtnEmail);
			// 
			// btnDetails
			// 
			this.btnDetails.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnDetails.Location = new System.Drawing.Point(203, 3);
			this.btnDetails.Name = "btnDetails";
			this.btnDetails.Size = new System.Drawing.Size(75, 23);
			this.btnDetails.TabIndex = 2;
			this.btnDetails.Text = "Details";
			this.btnDetails.UseVisualStyleBackColor = true;
			this.btnDetails.Click += new System.EventHandler(this.ClickBtnDetails);
			// 
			// lblMessage
			// 
			this.lblMessage.AutoSize = true;
			this.lblMessage.Location = new System.Drawing.Point(9, 9);
			this.lblMessage.MaximumSize = new System.Drawing.Size(700, 350);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(49, 13);
			this.lblMessage.TabIndex = 3;
			this.lblMessage.Text = "message";
			// 
			// tbDetails
			// 
			this.tbDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbDetails.Location = new System.Drawing.Point(3, 35);
			this.tbDetails.Multiline = true;
			this.tbDetails.Name = "tbDetails";
			this.tbDetails.ReadOnly = true;
			this.tbDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbDetails.Size = new System.Drawing.Size(275, 125);
			this.tbDetails.TabIndex = 4;
			// 
			// pnlItems
			// 
			this.pnlItems.Controls.Add(this.btnOk);
			this.pnlItems.Controls.Add(this.tbDetails);
			this.pnlItems.Controls.Add(this.btnEmail);
			this.pnlItems.Controls.Add(this.btnDetails);
			this.pnlItems.Location = new System.Drawing.Point(12, 80);
			this.pnlItems.Name = "pnlItems";
			this.pnlItems.Size = new System.Drawing.Size(281, 160);
			this.pnlItems.TabIndex = 5;
			// 
			// MessageForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(305, 110);
			this.Controls.Add(this.pnlItems);
			this.Controls.Add(this.lblMessage);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(313, 144);
			this.Name = "MessageForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.pnlItems.ResumeLayout(false);
			this.pnlItems.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private const int ButtonLabelGap = 10;
		private const int EdgeGap = 12;
		private static readonly System.Drawing.Size MinClientSize = new System.Drawing.Size(305, 110);
		/// <summary>
		/// False until Details is first clicked; each click flips it and runs Resize again.
		/// </summary>
		private bool mDetailsVisible;

		#endregion
	    #region Construction and Destruction

		public MessageForm(String pMessage, String pCaption, MessageFormButtons pButtons, String pDetails) {
			InitializeComponent();
			PostInitialisation(pMessage, pCaption, pButtons, pDetails);
		}

		public static void Show(String pMessage) {
			Show(pMessage, string.Empty);
		}

		public static void Show(String pMessage, String pCaption) {
			Show(pMessage, pCaption, MessageFormButtons.Ok);
		}

		public static void Show(String pMessage, String pCaption, MessageFormButtons pButtons) {
			Show(pMessage, pCaption, pButtons, string.Empty);
		}

		public static void Show(String pMessage, String pCaption, MessageFormButtons pButtons, String pDetails) {
			new MessageForm(pMessage, pCaption, pButtons, pDetails);
		}

		#endregion

		#region Private Methods

		private void PostInitialisation(String pMessage, String pCaption, MessageFormButtons pButtons, String pDetails) {
			lblMessage.Text = UtilsString.CorrectNewLineChars(pMessage);
			this.Text = pCaption;
			tbDetails.Text = UtilsString.CorrectNewLineChars(pDetails);
			Resize(false);
			this.SetButtons(pButtons);
			StartPosition = FormStartPosition.CenterParent;
			ShowDialog();
		}

		private void SetButtons(MessageFormButtons pButtons) {
			this.btnDetails.Visible = false;
			this.btnEmail.Visible = false;
			this.btnOk.Visible = false;

			switch(pButtons) {
				case MessageFormButtons.OkEMailDetails:
					this.btnDetails.Visible = true;
					this.btnEmail.Visible = true;
					this.btnOk.Visible = true;
					break;
				case MessageFormButtons.EMail:
				case MessageFormButtons.OkEMail:
					this.btnEmail.Visible = true;
					this.btnOk.Visible = true;
					break;
				case MessageFormButtons.Details:
				case MessageFormButtons.OkDetails:
					this.btnDetails.Visible = true;
					this.btnOk.Visible = true;
					break;
				case MessageFormButtons.Ok:
				default:
					this.btnOk.Visible = true;
					break;
			}
		}

		private void Resize(Boolean pDisplayDetails) {
			// Min and max sizes are cleared so ClientSize can be set freely; they are locked to
			// the new size at the end, so the user cannot resize the dialog.
			this.MinimumSize = this.MaximumSize = new Size(0, 0);
			Size msgSize = lblMessage.Size;

			int newClientWidth;
			int newClientHeight;
			int y;
			int heightDetails;
			int detailsAboveMessage;
			int newLblMessageHeight;

			newClientWidth = MinClientSize.Width;
			// A label wider than 281 pixels (305 minus both edge gaps) widens the form to the
			// label width plus 24 and stretches the panel to the label width.
			if(msgSize.Width > (newClientWidth - EdgeGap - EdgeGap)) {
				newClientWidth = msgSize.Width + EdgeGap + EdgeGap;
				pnlItems.Width = msgSize.Width;
			}

			newClientHeight = MinClientSize.Height;
			y = tbDetails.Location.Y;
			// Worked example with a 13-pixel-high message: heightDetails = 110 - 35 - 10 = 65,
			// detailsAboveMessage = 65, and without details the height is 65 + 35 + 10 = 110, so
			// the form keeps its minimum size; with details it is 65 + 10 + 160 + 12 = 247, and
			// the panel moves to y = 75.
			heightDetails = MinClientSize.Height - y - ButtonLabelGap;
			detailsAboveMessage = Math.Max(heightDetails, msgSize.Height);
			newLblMessageHeight = detailsAboveMessage + y + ButtonLabelGap;
			if(pDisplayDetails) {
				newLblMessageHeight = detailsAboveMessage + ButtonLabelGap + pnlItems.Height + EdgeGap;
			}

			if(newLblMessageHeight > newClientHeight) {
				newClientHeight = newLblMessageHeight;
				pnlItems.Location = new Point(EdgeGap, detailsAboveMessage + ButtonLabelGap);
			}
			ClientSize = new Size(newClientWidth, newClientHeight);
			this.MinimumSize = this.MaximumSize = this.Size;
		}

		private void ClickBtnDetails(object sender, EventArgs e) {
			mDetailsVisible = !mDetailsVisible;
			Resize(mDetailsVisible);
		}

		private void ClickBtnOk(object sender, EventArgs e) {
			Close();
		}

		private void ClickBtnEmail(object sender, EventArgs e) {
			abstraction.tattva.winforms.MapiCompose mapiCompose = new abstraction.tattva.winforms.MapiCompose(this.Handle);
			mapiCompose.AddTo("EXAMPLE SUPPORT", "error@support.example");
			mapiCompose.Subject = "Errors :";
			mapiCompose.Body = lblMessage.Text + "\n\n" + tbDetails.Text;
			mapiCompose.SendDialog();
		}
		#endregion
	}
}
