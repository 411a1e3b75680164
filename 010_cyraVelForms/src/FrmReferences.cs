/*
 * Displays reference images picked from a topic drop-down. At most one live instance is kept in a
 * static field, and Form creates a new one only when none exists or the last was disposed. Combo
 * entries come from the "REF" entries of MasterParams. Each entry's P_Option_Desc names a bitmap
 * in the ReferencesTemplates resources. Picking an entry loads that bitmap into a picture box
 * inside an auto-scrolling panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms
{
    public class FrmReferences : Form
    {
        private IContainer components;

        private static FrmReferences sForm = null;

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        private Parameter[] mParams = null;

        private PictureBox pctRefFile;
        private Label lblImages;
        private ComboBox cmbImages;
        private Panel pnlRefFile;

        public static FrmReferences Form(iClientInterface pClient)
        {
            if ((sForm == null) || (sForm.IsDisposed))
            {
                sForm = new FrmReferences(pClient);
            }

            return sForm;
        }

        /// <summary>
        /// Private, so instances come only through Form.
        /// </summary>
        private FrmReferences(iClientInterface pClientInterface)
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr = this.mClientInterface.DataManager;
            this.mGuiMngr = this.mClientInterface.GuiManager;

            this.InitializeComponent();
            this.CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();

            this.mGuiMngr.SetFormProperties(this, Constants.KlrForm);

            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this.cmbImages, "Select the Topic to be Referred . . .");

            this.ResumeLayout(false);

            this.RetrievParams();
        }

        private void RetrievParams()
        {
            // P_Items becomes the visible text and P_Option_Desc the value that LoadImage
            // receives.
            this.mParams = MasterParams.Instance["REF",5];

            this.cmbImages.DisplayMember = "P_Items";
            this.cmbImages.ValueMember = "P_Option_Desc";
            this.cmbImages.DataSource = this.mParams;

            // Setting index 0 raises SelectedIndexChanged, so the first topic's image loads during
            // construction. This needs at least one REF entry, or the assignment throws.
            this.cmbImages.SelectedIndex = 0;
        }

        private void SicCmbImages(Object sender, EventArgs e)
        {
            // -1 means nothing is selected, so no image is loaded.
            if (this.cmbImages.SelectedIndex >= 0)
            {
                this.LoadImage(this.cmbImages.SelectedValue.ToString());
            }
        }

        private void LoadImage(string filename)
        {
            try
            {
                // GetObject returns null for an unknown name, which clears the picture and keeps
                // the old size. A failed cast goes to HandleException.
                this.pctRefFile.Image = (Bitmap)ReferencesTemplates.ResourceManager.GetObject(filename);

                if (this.pctRefFile.Image != null)
                {
                    // Sizing the box to the whole image lets the panel's AutoScroll reach every
                    // part of a large image.
                    this.pctRefFile.ClientSize = new Size(this.pctRefFile.Image.Width, this.pctRefFile.Image.Height);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
            }
        }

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
            this.pnlRefFile = new System.Windows.Forms.Panel();
            this.pctRefFile = new System.Windows.Forms.PictureBox();
            this.cmbImages = new System.Windows.Forms.ComboBox();
            this.lblImages = new System.Windows.Forms.Label();
            this.pnlRefFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctRefFile)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRefFile
            // 
            this.pnlRefFile.AutoScroll = true;
            this.pnlRefFile.AutoScrollMargin = new System.Drawing.Size(10, 10);
            this.pnlRefFile.AutoScrollMinSize = new System.Drawing.Size(10, 10);
            this.pnlRefFile.Controls.Add(this.pctRefFile);
            this.pnlRefFile.Location = new System.Drawing.Point(10, 31);
            this.pnlRefFile.Name = "pnlRefFile";
            this.pnlRefFile.Size = new System.Drawing.Size(756, 400);
            this.pnlRefFile.TabIndex = 6;
            // 
            // pctRefFile
            // 
            this.pctRefFile.BackColor = System.Drawing.SystemColors.Desktop;
            this.pctRefFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pctRefFile.Location = new System.Drawing.Point(8, 0);
            this.pctRefFile.Name = "pctRefFile";
            this.pctRefFile.Size = new System.Drawing.Size(731, 390);
            this.pctRefFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctRefFile.TabIndex = 3;
            this.pctRefFile.TabStop = false;
            // 
            // cmbImages
            // 
            this.cmbImages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImages.Location = new System.Drawing.Point(114, 5);
            this.cmbImages.Name = "cmbImages";
            this.cmbImages.Size = new System.Drawing.Size(368, 21);
            this.cmbImages.TabIndex = 4;
            this.cmbImages.SelectedIndexChanged += new System.EventHandler(this.SicCmbImages);
            // 
            // lblImages
            // 
            this.lblImages.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImages.Location = new System.Drawing.Point(18, 7);
            this.lblImages.Name = "lblImages";
            this.lblImages.Size = new System.Drawing.Size(91, 15);
            this.lblImages.TabIndex = 5;
            this.lblImages.Text = "Select  Topic";
            this.lblImages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmReferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.pnlRefFile);
            this.Controls.Add(this.lblImages);
            this.Controls.Add(this.cmbImages);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.Location = new System.Drawing.Point(4, 70);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmReferences";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " R e f e r e n c e s";
            this.pnlRefFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctRefFile)).EndInit();
            this.ResumeLayout(false);

        }

    }

}
