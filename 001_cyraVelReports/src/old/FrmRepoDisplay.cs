/*
 * Shows a generated report file, either as editable text in a multiline text box or, for the
 * Text_OpenOffice output format, in an OoControl laid over that text box. The constructors store
 * the client managers and options and build the controls, then PostInitialisation picks the
 * display path from OutputFormat and proposes a save name. The Save, Print and eMail handlers
 * reuse the single file at mOptions.ReportFile. On the text path, Save and Print first overwrite
 * that file with the edited text. On the OpenOffice path, the handlers unload or dispose the
 * control before the file is reused and reload it afterwards. The static constructor prepares the
 * shared temp folder for OpenOffice.
 */
using abstraction.reporting.printing;
using abstraction.tattva.oo;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using System;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace cyraVel.Reports.old {
    public class FrmRepoDisplay : System.Windows.Forms.Form {
        // ------------------------------------------------
        #region (+) Member Variables & Properties
        // ------------------------------------------------

        static byte[] PageBreakByte = new byte[] { 12 };

        /// <summary>
        /// Supplies OutputFormat, ReportFile and ShowBtnSofI. ReportFile is read at startup and
        /// rewritten in place by Save and Print on the text path.
        /// </summary>
        ReportOptionsBasic           mOptions;
        /// <summary>
        /// Created only for Text_OpenOffice and null otherwise, so every use of it sits inside that
        /// format's branch or check.
        /// </summary>
        OoControl                    mOoControl;

        /// <summary>
        /// Assigned once in the constructor. The data and GUI managers below are taken from it
        /// before InitializeComponent runs.
        /// </summary>
        iClientInterface             mClientInterface;
        iClientDataManager           mDataMgr;
        iClientGuiManager            mGuiMngr;

        private System.ComponentModel.IContainer    components;
        private System.Windows.Forms.TextBox tbPTotIncm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblPTotIncm;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TextBox tbPSurChrg;
        private System.Windows.Forms.Label lblPSATax;
        private System.Windows.Forms.Label lblPRebate;
        private System.Windows.Forms.TextBox tbTxtRep;
        private System.Windows.Forms.TextBox tbPTds;
        private System.Windows.Forms.TextBox tbPSATax;
        private System.Windows.Forms.TextBox tbPSec234;
        private System.Windows.Forms.Label lblPRlf89;
        private System.Windows.Forms.TextBox tbPGti;
        private System.Windows.Forms.Label lblPTds;
        private System.Windows.Forms.Button btnPageBreak;
        private System.Windows.Forms.TextBox tbPAdvTax;
        private System.Windows.Forms.TextBox tbFilename;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.Label lblPTxCalctd;
        private System.Windows.Forms.Label lblPSec234;
        private System.Windows.Forms.Label lblPAdvTax;
        private System.Windows.Forms.Panel pnlCalcuTax;
        private System.Windows.Forms.TextBox tbPRlf89;
        private System.Windows.Forms.TextBox tbPTxCalctd;
        private System.Windows.Forms.Label lblPD6a;
        private System.Windows.Forms.TextBox tbPRebate;
        private System.Windows.Forms.TextBox tbPD6a;
        private System.Windows.Forms.CheckBox cbxOverwrite;
        private System.Windows.Forms.Label lblPXmptIncm;
        private System.Windows.Forms.Label lblPSurChrg;
        private System.Windows.Forms.Button btnCalcuTax;
        private System.Windows.Forms.Label lblPGti;
        private System.Windows.Forms.TextBox tbPXmptIncm;
        private System.Windows.Forms.Button btnEMail;

        #endregion
        
        // ------------------------------------------------
        #region (+) Dispose, InitialiseComponent
        // ------------------------------------------------

        protected override void Dispose( bool disposing ) {
            // Releases the designer's component container, if one was created, before the base
            // form disposes its controls.
            if(disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout wires Click for eMail, Pg. Break, Print and Save, plus FormClosing.
        /// The income summary panel starts both hidden and disabled.
        /// </summary>
        private void InitializeComponent() {
            this.btnEMail = new System.Windows.Forms.Button();
            this.tbPXmptIncm = new System.Windows.Forms.TextBox();
            this.lblPGti = new System.Windows.Forms.Label();
            this.btnCalcuTax = new System.Windows.Forms.Button();
            this.lblPSurChrg = new System.Windows.Forms.Label();
            this.lblPXmptIncm = new System.Windows.Forms.Label();
            this.cbxOverwrite = new System.Windows.Forms.CheckBox();
            this.tbPD6a = new System.Windows.Forms.TextBox();
            this.tbPRebate = new System.Windows.Forms.TextBox();
            this.lblPD6a = new System.Windows.Forms.Label();
            this.tbPTxCalctd = new System.Windows.Forms.TextBox();
            this.tbPRlf89 = new System.Windows.Forms.TextBox();
            this.pnlCalcuTax = new System.Windows.Forms.Panel();
            this.tbPGti = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblPSATax = new System.Windows.Forms.Label();
            this.lblPAdvTax = new System.Windows.Forms.Label();
            this.lblPTds = new System.Windows.Forms.Label();
            this.lblPRlf89 = new System.Windows.Forms.Label();
            this.lblPTotIncm = new System.Windows.Forms.Label();
            this.lblPRebate = new System.Windows.Forms.Label();
            this.lblPTxCalctd = new System.Windows.Forms.Label();
            this.tbPTotIncm = new System.Windows.Forms.TextBox();
            this.tbPSurChrg = new System.Windows.Forms.TextBox();
            this.tbPTds = new System.Windows.Forms.TextBox();
            this.tbPAdvTax = new System.Windows.Forms.TextBox();
            this.tbPSATax = new System.Windows.Forms.TextBox();
            this.tbPSec234 = new System.Windows.Forms.TextBox();
            this.lblPSec234 = new System.Windows.Forms.Label();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.tbFilename = new System.Windows.Forms.TextBox();
            this.btnPageBreak = new System.Windows.Forms.Button();
            this.tbTxtRep = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlCalcuTax.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEMail
            // 
            this.btnEMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEMail.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEMail.Location = new System.Drawing.Point(701, 407);
            this.btnEMail.Name = "btnEMail";
            this.btnEMail.Size = new System.Drawing.Size(69, 26);
            this.btnEMail.TabIndex = 2;
            this.btnEMail.Text = "eMail";
            this.btnEMail.Click += new System.EventHandler(this.ClickBtnEmail);
            // 
            // tbPXmptIncm
            // 
            this.tbPXmptIncm.AcceptsReturn = true;
            this.tbPXmptIncm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPXmptIncm.Enabled = false;
            this.tbPXmptIncm.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPXmptIncm.Location = new System.Drawing.Point(169, 311);
            this.tbPXmptIncm.MaxLength = 15;
            this.tbPXmptIncm.Name = "tbPXmptIncm";
            this.tbPXmptIncm.Size = new System.Drawing.Size(128, 21);
            this.tbPXmptIncm.TabIndex = 21;
            this.tbPXmptIncm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPGti
            // 
            this.lblPGti.Location = new System.Drawing.Point(2, 49);
            this.lblPGti.Name = "lblPGti";
            this.lblPGti.Size = new System.Drawing.Size(163, 15);
            this.lblPGti.TabIndex = 0;
            this.lblPGti.Text = "Gross Total Income       :";
            this.lblPGti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCalcuTax
            // 
            this.btnCalcuTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCalcuTax.BackColor = System.Drawing.Color.Silver;
            this.btnCalcuTax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalcuTax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalcuTax.Location = new System.Drawing.Point(7, 407);
            this.btnCalcuTax.Name = "btnCalcuTax";
            this.btnCalcuTax.Size = new System.Drawing.Size(163, 26);
            this.btnCalcuTax.TabIndex = 7;
            this.btnCalcuTax.Text = "Show S of I Summary";
            this.btnCalcuTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCalcuTax.UseVisualStyleBackColor = false;
            // 
            // lblPSurChrg
            // 
            this.lblPSurChrg.Location = new System.Drawing.Point(8, 170);
            this.lblPSurChrg.Name = "lblPSurChrg";
            this.lblPSurChrg.Size = new System.Drawing.Size(154, 15);
            this.lblPSurChrg.TabIndex = 5;
            this.lblPSurChrg.Text = "(+) Surchrg. && Edu.Cs :";
            this.lblPSurChrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPXmptIncm
            // 
            this.lblPXmptIncm.Location = new System.Drawing.Point(2, 315);
            this.lblPXmptIncm.Name = "lblPXmptIncm";
            this.lblPXmptIncm.Size = new System.Drawing.Size(160, 15);
            this.lblPXmptIncm.TabIndex = 10;
            this.lblPXmptIncm.Text = "Exempt Income             :";
            this.lblPXmptIncm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxOverwrite
            // 
            this.cbxOverwrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxOverwrite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxOverwrite.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxOverwrite.Location = new System.Drawing.Point(491, 413);
            this.cbxOverwrite.Name = "cbxOverwrite";
            this.cbxOverwrite.Size = new System.Drawing.Size(91, 15);
            this.cbxOverwrite.TabIndex = 6;
            this.cbxOverwrite.Text = "Overwrite";
            // 
            // tbPD6a
            // 
            this.tbPD6a.AcceptsReturn = true;
            this.tbPD6a.BackColor = System.Drawing.SystemColors.Window;
            this.tbPD6a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPD6a.Enabled = false;
            this.tbPD6a.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPD6a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbPD6a.Location = new System.Drawing.Point(169, 71);
            this.tbPD6a.MaxLength = 15;
            this.tbPD6a.Name = "tbPD6a";
            this.tbPD6a.Size = new System.Drawing.Size(128, 21);
            this.tbPD6a.TabIndex = 12;
            this.tbPD6a.Text = "0";
            this.tbPD6a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPRebate
            // 
            this.tbPRebate.AcceptsReturn = true;
            this.tbPRebate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPRebate.Enabled = false;
            this.tbPRebate.Location = new System.Drawing.Point(169, 143);
            this.tbPRebate.MaxLength = 15;
            this.tbPRebate.Name = "tbPRebate";
            this.tbPRebate.Size = new System.Drawing.Size(128, 21);
            this.tbPRebate.TabIndex = 15;
            this.tbPRebate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPD6a
            // 
            this.lblPD6a.Location = new System.Drawing.Point(2, 73);
            this.lblPD6a.Name = "lblPD6a";
            this.lblPD6a.Size = new System.Drawing.Size(165, 15);
            this.lblPD6a.TabIndex = 1;
            this.lblPD6a.Text = "(-) Deductions u/c VI-A :";
            this.lblPD6a.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPTxCalctd
            // 
            this.tbPTxCalctd.AcceptsReturn = true;
            this.tbPTxCalctd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPTxCalctd.Enabled = false;
            this.tbPTxCalctd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPTxCalctd.Location = new System.Drawing.Point(169, 119);
            this.tbPTxCalctd.MaxLength = 15;
            this.tbPTxCalctd.Name = "tbPTxCalctd";
            this.tbPTxCalctd.Size = new System.Drawing.Size(128, 21);
            this.tbPTxCalctd.TabIndex = 14;
            this.tbPTxCalctd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPRlf89
            // 
            this.tbPRlf89.AcceptsReturn = true;
            this.tbPRlf89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPRlf89.Enabled = false;
            this.tbPRlf89.Location = new System.Drawing.Point(169, 191);
            this.tbPRlf89.MaxLength = 15;
            this.tbPRlf89.Name = "tbPRlf89";
            this.tbPRlf89.Size = new System.Drawing.Size(128, 21);
            this.tbPRlf89.TabIndex = 17;
            this.tbPRlf89.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlCalcuTax
            // 
            this.pnlCalcuTax.BackColor = System.Drawing.Color.LemonChiffon;
            this.pnlCalcuTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCalcuTax.Controls.Add(this.tbPGti);
            this.pnlCalcuTax.Controls.Add(this.label6);
            this.pnlCalcuTax.Controls.Add(this.lblPSATax);
            this.pnlCalcuTax.Controls.Add(this.lblPAdvTax);
            this.pnlCalcuTax.Controls.Add(this.lblPTds);
            this.pnlCalcuTax.Controls.Add(this.lblPRlf89);
            this.pnlCalcuTax.Controls.Add(this.lblPSurChrg);
            this.pnlCalcuTax.Controls.Add(this.lblPTotIncm);
            this.pnlCalcuTax.Controls.Add(this.lblPRebate);
            this.pnlCalcuTax.Controls.Add(this.lblPTxCalctd);
            this.pnlCalcuTax.Controls.Add(this.lblPD6a);
            this.pnlCalcuTax.Controls.Add(this.lblPGti);
            this.pnlCalcuTax.Controls.Add(this.tbPD6a);
            this.pnlCalcuTax.Controls.Add(this.tbPTotIncm);
            this.pnlCalcuTax.Controls.Add(this.tbPTxCalctd);
            this.pnlCalcuTax.Controls.Add(this.tbPRebate);
            this.pnlCalcuTax.Controls.Add(this.tbPSurChrg);
            this.pnlCalcuTax.Controls.Add(this.tbPRlf89);
            this.pnlCalcuTax.Controls.Add(this.tbPTds);
            this.pnlCalcuTax.Controls.Add(this.tbPAdvTax);
            this.pnlCalcuTax.Controls.Add(this.tbPSATax);
            this.pnlCalcuTax.Controls.Add(this.tbPSec234);
            this.pnlCalcuTax.Controls.Add(this.tbPXmptIncm);
            this.pnlCalcuTax.Controls.Add(this.lblPSec234);
            this.pnlCalcuTax.Controls.Add(this.lblPXmptIncm);
            this.pnlCalcuTax.Enabled = false;
            this.pnlCalcuTax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCalcuTax.Location = new System.Drawing.Point(428, 20);
            this.pnlCalcuTax.Name = "pnlCalcuTax";
            this.pnlCalcuTax.Size = new System.Drawing.Size(312, 344);
            this.pnlCalcuTax.TabIndex = 8;
            this.pnlCalcuTax.Visible = false;
            // 
            // tbPGti
            // 
            this.tbPGti.AcceptsReturn = true;
            this.tbPGti.BackColor = System.Drawing.SystemColors.Window;
            this.tbPGti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPGti.Enabled = false;
            this.tbPGti.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbPGti.Location = new System.Drawing.Point(169, 47);
            this.tbPGti.MaxLength = 15;
            this.tbPGti.Name = "tbPGti";
            this.tbPGti.ReadOnly = true;
            this.tbPGti.Size = new System.Drawing.Size(128, 21);
            this.tbPGti.TabIndex = 11;
            this.tbPGti.Text = "0";
            this.tbPGti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Goldenrod;
            this.label6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(1, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(308, 30);
            this.label6.TabIndex = 10;
            this.label6.Text = "Statement  of  Income  Summary";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPSATax
            // 
            this.lblPSATax.Location = new System.Drawing.Point(2, 292);
            this.lblPSATax.Name = "lblPSATax";
            this.lblPSATax.Size = new System.Drawing.Size(159, 15);
            this.lblPSATax.TabIndex = 9;
            this.lblPSATax.Text = "Self Ass.Tax Payable     :";
            this.lblPSATax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPAdvTax
            // 
            this.lblPAdvTax.Location = new System.Drawing.Point(8, 243);
            this.lblPAdvTax.Name = "lblPAdvTax";
            this.lblPAdvTax.Size = new System.Drawing.Size(154, 15);
            this.lblPAdvTax.TabIndex = 8;
            this.lblPAdvTax.Text = "(-)  Advance Tax          :";
            this.lblPAdvTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPTds
            // 
            this.lblPTds.Location = new System.Drawing.Point(8, 219);
            this.lblPTds.Name = "lblPTds";
            this.lblPTds.Size = new System.Drawing.Size(153, 15);
            this.lblPTds.TabIndex = 7;
            this.lblPTds.Text = "(-)  T.D.S.                     :";
            this.lblPTds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPRlf89
            // 
            this.lblPRlf89.Location = new System.Drawing.Point(8, 195);
            this.lblPRlf89.Name = "lblPRlf89";
            this.lblPRlf89.Size = new System.Drawing.Size(153, 15);
            this.lblPRlf89.TabIndex = 6;
            this.lblPRlf89.Text = "(-)  Relief 89                :";
            this.lblPRlf89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPTotIncm
            // 
            this.lblPTotIncm.Location = new System.Drawing.Point(2, 97);
            this.lblPTotIncm.Name = "lblPTotIncm";
            this.lblPTotIncm.Size = new System.Drawing.Size(164, 15);
            this.lblPTotIncm.TabIndex = 4;
            this.lblPTotIncm.Text = "Total  Income u/s 288A :";
            this.lblPTotIncm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPRebate
            // 
            this.lblPRebate.Location = new System.Drawing.Point(8, 146);
            this.lblPRebate.Name = "lblPRebate";
            this.lblPRebate.Size = new System.Drawing.Size(155, 15);
            this.lblPRebate.TabIndex = 3;
            this.lblPRebate.Text = "(-)  Rebates                 :";
            this.lblPRebate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPTxCalctd
            // 
            this.lblPTxCalctd.Location = new System.Drawing.Point(2, 121);
            this.lblPTxCalctd.Name = "lblPTxCalctd";
            this.lblPTxCalctd.Size = new System.Drawing.Size(163, 15);
            this.lblPTxCalctd.TabIndex = 2;
            this.lblPTxCalctd.Text = "Tax  Payable                  :";
            this.lblPTxCalctd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPTotIncm
            // 
            this.tbPTotIncm.AcceptsReturn = true;
            this.tbPTotIncm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPTotIncm.Enabled = false;
            this.tbPTotIncm.Location = new System.Drawing.Point(169, 95);
            this.tbPTotIncm.MaxLength = 15;
            this.tbPTotIncm.Name = "tbPTotIncm";
            this.tbPTotIncm.Size = new System.Drawing.Size(128, 21);
            this.tbPTotIncm.TabIndex = 13;
            this.tbPTotIncm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPSurChrg
            // 
            this.tbPSurChrg.AcceptsReturn = true;
            this.tbPSurChrg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPSurChrg.Enabled = false;
            this.tbPSurChrg.Location = new System.Drawing.Point(169, 167);
            this.tbPSurChrg.MaxLength = 15;
            this.tbPSurChrg.Name = "tbPSurChrg";
            this.tbPSurChrg.Size = new System.Drawing.Size(128, 21);
            this.tbPSurChrg.TabIndex = 16;
            this.tbPSurChrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPTds
            // 
            this.tbPTds.AcceptsReturn = true;
            this.tbPTds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPTds.Enabled = false;
            this.tbPTds.Location = new System.Drawing.Point(169, 215);
            this.tbPTds.MaxLength = 15;
            this.tbPTds.Name = "tbPTds";
            this.tbPTds.Size = new System.Drawing.Size(128, 21);
            this.tbPTds.TabIndex = 18;
            this.tbPTds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPAdvTax
            // 
            this.tbPAdvTax.AcceptsReturn = true;
            this.tbPAdvTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPAdvTax.Enabled = false;
            this.tbPAdvTax.Location = new System.Drawing.Point(169, 239);
            this.tbPAdvTax.MaxLength = 15;
            this.tbPAdvTax.Name = "tbPAdvTax";
            this.tbPAdvTax.Size = new System.Drawing.Size(128, 21);
            this.tbPAdvTax.TabIndex = 19;
            this.tbPAdvTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPSATax
            // 
            this.tbPSATax.AcceptsReturn = true;
            this.tbPSATax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPSATax.Enabled = false;
            this.tbPSATax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPSATax.Location = new System.Drawing.Point(169, 287);
            this.tbPSATax.MaxLength = 15;
            this.tbPSATax.Name = "tbPSATax";
            this.tbPSATax.Size = new System.Drawing.Size(128, 21);
            this.tbPSATax.TabIndex = 20;
            this.tbPSATax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPSec234
            // 
            this.tbPSec234.AcceptsReturn = true;
            this.tbPSec234.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPSec234.Enabled = false;
            this.tbPSec234.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPSec234.Location = new System.Drawing.Point(169, 263);
            this.tbPSec234.MaxLength = 15;
            this.tbPSec234.Name = "tbPSec234";
            this.tbPSec234.Size = new System.Drawing.Size(128, 21);
            this.tbPSec234.TabIndex = 21;
            this.tbPSec234.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPSec234
            // 
            this.lblPSec234.Location = new System.Drawing.Point(8, 267);
            this.lblPSec234.Name = "lblPSec234";
            this.lblPSec234.Size = new System.Drawing.Size(156, 15);
            this.lblPSec234.TabIndex = 9;
            this.lblPSec234.Text = "(+) Section 234            :";
            this.lblPSec234.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printDialog
            // 
            this.printDialog.AllowPrintToFile = false;
            // 
            // tbFilename
            // 
            this.tbFilename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbFilename.Location = new System.Drawing.Point(383, 409);
            this.tbFilename.Name = "tbFilename";
            this.tbFilename.Size = new System.Drawing.Size(100, 21);
            this.tbFilename.TabIndex = 5;
            // 
            // btnPageBreak
            // 
            this.btnPageBreak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPageBreak.BackColor = System.Drawing.Color.Pink;
            this.btnPageBreak.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPageBreak.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPageBreak.Location = new System.Drawing.Point(190, 407);
            this.btnPageBreak.Name = "btnPageBreak";
            this.btnPageBreak.Size = new System.Drawing.Size(77, 26);
            this.btnPageBreak.TabIndex = 9;
            this.btnPageBreak.Text = "Pg. Break";
            this.btnPageBreak.UseVisualStyleBackColor = false;
            this.btnPageBreak.Click += new System.EventHandler(this.ClickBtnPgBreak);
            // 
            // tbTxtRep
            // 
            this.tbTxtRep.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTxtRep.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTxtRep.Location = new System.Drawing.Point(5, 5);
            this.tbTxtRep.MaxLength = 1750000;
            this.tbTxtRep.Multiline = true;
            this.tbTxtRep.Name = "tbTxtRep";
            this.tbTxtRep.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbTxtRep.Size = new System.Drawing.Size(765, 393);
            this.tbTxtRep.TabIndex = 1;
            this.tbTxtRep.WordWrap = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.Gold;
            this.btnPrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(617, 407);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(69, 26);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(275, 407);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(93, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "O/p Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // FrmRepoDisplay
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(10, 0);
            this.AutoScrollMinSize = new System.Drawing.Size(10, 0);
            this.BackColor = System.Drawing.Color.Aqua;
            this.ClientSize = new System.Drawing.Size(781, 444);
            this.Controls.Add(this.btnPageBreak);
            this.Controls.Add(this.pnlCalcuTax);
            this.Controls.Add(this.btnCalcuTax);
            this.Controls.Add(this.cbxOverwrite);
            this.Controls.Add(this.tbFilename);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnEMail);
            this.Controls.Add(this.tbTxtRep);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.Location = new System.Drawing.Point(4, 70);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmRepoDisplay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "   R e p o r t     V i e w";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRepoDispClosing);
            this.pnlCalcuTax.ResumeLayout(false);
            this.pnlCalcuTax.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        // ------------------------------------------------
        #region (i) Constructors
        // ------------------------------------------------

        static FrmRepoDisplay() {
            // Runs once per process, before the first form instance is created.
            DirectoryInfo temp = new DirectoryInfo(Constants.PathRepoTemp);
            // Any failure is swallowed so the form can still open. OoConfig's TempFolder is then
            // assigned only if the folder exists or was just created.
            try {
                if (temp.Exists == false) {
                    Directory.CreateDirectory(temp.FullName);
                }
                OoConfig.Instance.TempFolder = new DirectoryInfo(Constants.PathRepoTemp);
            } catch {
            }
        }

        /// <summary>
        /// The managers and options must be set before PostInitialisation, which reads all of them
        /// and also needs the controls that InitializeComponent creates.
        /// </summary>
        public FrmRepoDisplay(ReportOptionsBasic pOptions, iClientInterface pClientInterface) {
            mClientInterface = pClientInterface;
            mDataMgr = this.mClientInterface.DataManager;
            mGuiMngr = this.mClientInterface.GuiManager;
            mOptions = pOptions;
            InitializeComponent();
            PostInitialisation();
        }

        public FrmRepoDisplay(ReportOptionsBasic pOptions, string pName, iClientInterface pClientInterface)
            : this(pOptions, pClientInterface) {
            // Runs after the chained constructor, so it replaces the name that
            // GenerateLogicalFileName put in tbFilename.
            this.tbFilename.Text = pName;
        }

        #endregion

        // ------------------------------------------------
        #region (i) PostInitialisation
        // ------------------------------------------------

        private string GenerateLogicalFileName() {
            // Builds "<Cust_Cd> - <first locked module><extension of ReportFile>". For example,
            // with Cust_Cd "C1", first locked module M and ReportFile "r.odt", the result is "C1 -
            // M.odt". With no current client the prefix is "All - ", and with no locked modules
            // that part is empty. ReportFile needs a '.', because Substring(-1) throws.
            StringBuilder lSb = new StringBuilder();
            if (mDataMgr.CurrentClient != null) { lSb.Append(mDataMgr.CurrentClient.Cust_Cd + " - "); } else { lSb.Append("All" + " - "); }
            eModules[] lLockedModules = mDataMgr.LoginInfo.LockedModules;
            if ((lLockedModules != null) && (lLockedModules.Length > 0)) { lSb.Append(mDataMgr.LoginInfo.LockedModules[0].ToString()); }
            lSb.Append(mOptions.ReportFile.Substring(mOptions.ReportFile.LastIndexOf('.')));
            return lSb.ToString();
        }

        void PostInitialisation() {
            // The summary button is shown only when the options ask for it.
            btnCalcuTax.Visible = mOptions.ShowBtnSofI;
            mGuiMngr.SetButtonProperties(this.btnEMail, "eMail this File to the respective Client . . .",
                /* Disable */ false, ConstBttn.KlrEmail, "btnEmail", Cursors.Hand);
            mGuiMngr.SetButtonProperties(this.btnSave, "Save this File in the Folder '?://welraRen//I0607//ReportsCommon' of CyraVel Server PC . . .",
                /* Disable */ false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(this.btnPrint, "Print the Report File . . .",
                /* Disable */ false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            tbFilename.Text = GenerateLogicalFileName();
            ToolTip lTTip = new ToolTip();
            lTTip.SetToolTip(this.btnPageBreak, "Put a Page Break character at the Current Cursor Position of the Report  . . .");
            lTTip.SetToolTip(this.btnCalcuTax,  "Present a Summarised Statement of Income with All Available Data . . .");

            // Text_OpenOffice hands the file to an embedded OoControl. Every other format loads
            // the whole file as text into tbTxtRep.
            switch (mOptions.OutputFormat) {
                case eReportOutputFormat.Text_OpenOffice: {
                        CreateOoControl();
                        break;
                    }
                default: {
                        StreamReader lReader = null;
                        btnPrint.Text = "Print";
                        try {
                            lReader = new StreamReader(new FileStream(mOptions.ReportFile, FileMode.Open));
                            tbTxtRep.Text = lReader.ReadToEnd();
                            // Sets an empty selection at position 0, so the caret starts at the
                            // top and no text is selected.
                            tbTxtRep.Select(0, 0);
                        }
                        catch (IOException e) {
                            // Only IOException is wrapped. The exception escapes the constructor,
                            // so the form is never shown.
                            throw new ReportingException("error opening report file:\n" + mOptions.ReportFile, e);
                        }
                        finally {
                            // Closing the reader also closes the FileStream it wraps. Errors
                            // during close are ignored so they cannot hide the original exception.
                            if (lReader != null) { try { lReader.Close(); } catch { } }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// create the ooDocumentControl when entering the form
        /// </summary>
        private void CreateOoControl() {
            // Hides the text-path buttons and the text box, then gives the control the text box's
            // size, position, anchor and tab index so it takes its place. The control stays
            // invisible until ControlLoaded fires.
            mOoControl = new OoControl();

            this.btnPrint.Visible = false;
            this.btnPageBreak.Visible = false;
            this.tbTxtRep.Visible = false;

            mOoControl.Visible = false;
            mOoControl.Size = this.tbTxtRep.Size;
            mOoControl.Location = tbTxtRep.Location;
            mOoControl.Name = "OoControl";
            mOoControl.TabIndex = this.tbTxtRep.TabIndex;
            mOoControl.TabStop = false;
            mOoControl.Anchor = tbTxtRep.Anchor;

            // Subscribed before LoadFile so that the load-completion event cannot be missed.
            mOoControl.ControlLoaded += new EventHandler(OoControl_ControlLoaded);
            Controls.Add(mOoControl);

            mOoControl.LoadFile(new FileInfo(this.mOptions.ReportFile));
        }

        /// <summary>
        /// A one-shot handler. The unsubscribe works with a new delegate because delegate equality
        /// compares the target and method.
        /// </summary>
        private void OoControl_ControlLoaded(object sender, EventArgs e) {
            mOoControl.Visible = true;
            mOoControl.ControlLoaded -= new EventHandler(OoControl_ControlLoaded);
        }

        /// <summary>
        /// the original ooControl (originalFilename) has to be closed to really release the lockFile.
        /// If it's displayed again an exception occurs that no lock can be obtained
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OoControl_SaveOdt(object sender, EventArgs e) {
            // Reached through ControlLoaded after ClickBtnSave navigates the browser to
            // about:blank, by which point the document is unloaded. The handler detaches itself,
            // uploads the file, then reattaches the display handler and reloads the same file.
            mOoControl.ControlLoaded -= new EventHandler(OoControl_SaveOdt);

            this.mDataMgr.SaveFileWithServer(this.tbFilename.Text, this.mOptions.ReportFile, cbxOverwrite.Checked);

            mOoControl.ControlLoaded += new EventHandler(OoControl_ControlLoaded);
            mOoControl.LoadFile(new FileInfo(this.mOptions.ReportFile));
        }

        #endregion

        // ------------------------------------------------
        #region (i) Click Event Handlers
        // ------------------------------------------------

        private void ClickBtnSave(object sender, EventArgs e) {
            // For OpenOffice the upload happens later in OoControl_SaveOdt, so the confirmation
            // message appears before that save has completed.
            string lFileType = string.Empty;
            switch (mOptions.OutputFormat) {
                case eReportOutputFormat.Text_OpenOffice: {
                        lFileType = "Document File ";
                        mOoControl.Visible = false;

                        mOoControl.ControlLoaded += new EventHandler(OoControl_SaveOdt);
                        mOoControl.Browser.Url = new Uri("about:blank");
                        break;
                    }
                default: {
                        lFileType = "Text File ";
                        // Overwrites the report file with the edited text, then uploads it under
                        // the name in tbFilename. The Overwrite checkbox value is passed through
                        // to the server call.
                        StreamWriter lWriter = new StreamWriter(mOptions.ReportFile);
                        lWriter.Write(tbTxtRep.Text);
                        lWriter.Flush();
                        lWriter.Close();
                        this.mDataMgr.SaveFileWithServer(this.tbFilename.Text, this.mOptions.ReportFile, cbxOverwrite.Checked);
                        break;
                    }
            }
            MessageBox.Show(lFileType + "Saved in Folder 'ReportsCommon' . . .", "File Saved !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void ClickBtnPgBreak(object sender, EventArgs e) {
            // Inserts only at a bare caret. If text is selected, nothing happens.
            if (tbTxtRep.SelectionLength == 0) {
                tbTxtRep.SelectedText = FormatHelper.Byte2String(PageBreakByte);
            }
        }

        /// <summary>
        /// print a report. For eReportOutputFormat.Text_OpenOffice nothing is printed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBtnPrint(object sender, EventArgs e) {
            // Plain and default formats write the text box back to ReportFile, truncating it, and
            // then let FormSelectPrinter print that file. Exceptions from the printer dialog go to
            // the client's handler, but errors while writing the file propagate to the caller.
            printDialog.Document = new PrintDocument();
            switch (mOptions.OutputFormat) {
                case eReportOutputFormat.Default:
                case eReportOutputFormat.Text_Plain: {
                        FileStream tStream = new FileStream(mOptions.ReportFile, FileMode.Create);
                        byte[] tByte = FormatHelper.String2Byte(tbTxtRep.Text);
                        tStream.Write(tByte, 0, tByte.Length);
                        tStream.Flush();
                        tStream.Close();
                        FileInfo tRepo = new FileInfo(mOptions.ReportFile);
                        try {
                            FormSelectPrinter lFormSelectPt = new FormSelectPrinter(tRepo);
                            lFormSelectPt.StartPosition = FormStartPosition.CenterParent;
                            lFormSelectPt.ShowDialog();
                        }
                        catch (Exception ex) {
                            mClientInterface.HandleException(ex);
                        }

                        break;
                    }
                case eReportOutputFormat.Text_OpenOffice: {
                        break;
                    }
            }
        }

        private void ClickBtnEmail(object sender, EventArgs e) {
            switch (mOptions.OutputFormat) {
                // The control is removed and disposed before sending, so the document is released
                // while the file is attached. A new control is then built and reloads the file.
                case eReportOutputFormat.Text_OpenOffice: {
                        mOoControl.Visible = false;
                        this.Controls.Remove(mOoControl);
                        mOoControl.Dispose();
                        SendReportAsEmailAttach();
                        CreateOoControl();
                        break;
                    }
                default: {
                        SendReportAsEmailAttach();
                        break;
                    }
            }
        }

        /// <summary>
        /// Detaches itself from ControlLoaded, sends the report, and then rebuilds the control in
        /// the same way as the eMail path.
        /// </summary>
        private void OoControl_EmailOdt(object sender, EventArgs pEvent) {
            mOoControl.ControlLoaded -= new EventHandler(OoControl_EmailOdt);
            SendReportAsEmailAttach();
            CreateOoControl();
        }

        private void SendReportAsEmailAttach() {
            // The form's window handle is passed to the mail composer. Email1 becomes To and
            // Email2 becomes Cc, each only if it has content. Without a current client, no
            // recipients are added.
            MapiCompose lMapi = new MapiCompose(this.Handle);

            if (mDataMgr.CurrentClient != null) {
                if (UtilsString.HasContent(this.mDataMgr.CurrentClient.Email1)) { lMapi.AddTo(this.mDataMgr.CurrentClient.Cust_Nm, this.mDataMgr.CurrentClient.Email1); }
                if (UtilsString.HasContent(this.mDataMgr.CurrentClient.Email2)) { lMapi.AddCc(this.mDataMgr.CurrentClient.Cust_Nm, this.mDataMgr.CurrentClient.Email2); }
            }
            // Attaches ReportFile under the display name from tbFilename.
            lMapi.Add(this.tbFilename.Text, this.mOptions.ReportFile);
            lMapi.SendDialog();
        }

        /// <summary>
        /// unload the odt document when closing, because openoffice always sets the lockFile before loading a document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmRepoDispClosing(object sender, FormClosingEventArgs e) {
            // Navigating the browser to about:blank unloads the document as the form closes. The
            // IsDisposed check skips a browser that has already been torn down.
            if (mOptions.OutputFormat == eReportOutputFormat.Text_OpenOffice) {
                if (!mOoControl.Browser.IsDisposed) {
                    mOoControl.Browser.Url = new Uri("about:blank");
                }
            }
        }
        #endregion
    }
}
