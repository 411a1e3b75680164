using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using cyraVel.Library;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.winforms;
using abstraction.tattva.sql;

namespace cyraVel.Forms0708
{
    public partial class FrmAnxCgDeemdI : Form
    {
        #region ATTRIBUTES
        private System.ComponentModel.IContainer    // need a container for components used
            components = null;


        // Private Attributes --------------------------------------------------------------
        private TabPage tpAnxNote;
        private ListBox lbxAnnexList;
        private TabPage tpDeemdIncm;
        private Button btnReport;
        private TextBox tbAnx_Note;
        private Button btnAnnexList;
        private Button btnSave;
        private Label lblAnnexList;
        private Button btnReLoad;
        private TabControl tabControl;
        private DataGridView dgvDeemdIncm;
        private DataGridViewTextBoxColumn dgvcDi_Desc;
        private DataGridViewTextBoxColumn dgvcDi_SV_Amt;
        private DataGridViewTextBoxColumn dgvcDi_WDV_Amt;

        #endregion
        #region COMPONENT DESIGNER GENERATED CODE

        /// <summary>
        /// Performs Visual COMPONENT/this-class designer generated
        /// initialization of the Class Attributes 
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new TabControl();
            this.tpDeemdIncm = new TabPage();
            this.btnReLoad = new Button();
            this.dgvDeemdIncm = new DataGridView();
            this.dgvcDi_Desc = new DataGridViewTextBoxColumn();
            this.dgvcDi_SV_Amt = new DataGridViewTextBoxColumn();
            this.dgvcDi_WDV_Amt = new DataGridViewTextBoxColumn();
            this.tpAnxNote = new TabPage();
            this.lblAnnexList = new Label();
            this.btnAnnexList = new Button();
            this.lbxAnnexList = new ListBox();
            this.tbAnx_Note = new TextBox();
            this.btnSave = new Button();
            this.btnReport = new Button();

            tabControl.SuspendLayout();
            tpDeemdIncm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeemdIncm)).BeginInit();
            tpAnxNote.SuspendLayout();
            this.SuspendLayout();

            // TabControl __________________________________________
            this.tabControl.Appearance = TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpDeemdIncm);
            this.tabControl.Controls.Add(this.tpAnxNote);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F,
                                    FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;

            // DEEMED INCOME Form Tab Page _________________________
            this.tpDeemdIncm.Controls.Add(this.btnReLoad);
            this.tpDeemdIncm.Controls.Add(this.dgvDeemdIncm);
            this.tpDeemdIncm.Cursor = Cursors.Default;
            this.tpDeemdIncm.Location = new Point(4, 25);
            this.tpDeemdIncm.Name = "tpDeemdIncm";
            this.tpDeemdIncm.Size = new Size(765, 366);
            this.tpDeemdIncm.TabIndex = 0;
            this.tpDeemdIncm.Text = "Deemed Income";

            // BTN RELOAD __________________________________________
            this.btnReLoad.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnReLoad.Cursor = Cursors.Hand;
            this.btnReLoad.Location = new Point(134, 288);
            this.btnReLoad.Name = "btnReLoad";
            this.btnReLoad.Size = new Size(152, 34);
            this.btnReLoad.TabIndex = 1;
            this.btnReLoad.Text = "ReLoad Depreciation Values";
            this.btnReLoad.UseVisualStyleBackColor = false;
            this.btnReLoad.Visible = false;
            this.btnReLoad.Click += new System.EventHandler(this.ClickBtnReloadDprctn);

            // DGV DEEMED INCOME __________________________________
            this.dgvDeemdIncm.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeemdIncm.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcDi_Desc,
            this.dgvcDi_SV_Amt,
            this.dgvcDi_WDV_Amt});

            this.dgvDeemdIncm.Location = new Point(134, 32);
            this.dgvDeemdIncm.Name = "dgvDeemdIncm";
            this.dgvDeemdIncm.Size = new Size(512, 208);
            this.dgvDeemdIncm.TabIndex = 2;
            this.dgvDeemdIncm.UserDeletingRow += 
                new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvDeemdIncm.DataError +=
                new DataGridViewDataErrorEventHandler(this.DataErrDgv);

            // DGVC DESC
            this.dgvcDi_Desc.DataPropertyName = "Di_Desc";
            this.dgvcDi_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcDi_Desc.MaxInputLength = 50;
            this.dgvcDi_Desc.Name = "dgvcDi_Desc";
            this.dgvcDi_Desc.Width = 250;

            // DGVC SV_AMT
            this.dgvcDi_SV_Amt.DataPropertyName = "Di_SV_Amt";
            DataGridViewCellStyle Dgvcs1 = new DataGridViewCellStyle();
            Dgvcs1.Alignment = DataGridViewContentAlignment.MiddleRight;
            Dgvcs1.Font = new Font("Andale Mono", 8.25F,
                                    FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Dgvcs1.Format = "N0";
            Dgvcs1.NullValue = null;
            this.dgvcDi_SV_Amt.DefaultCellStyle = Dgvcs1;
            this.dgvcDi_SV_Amt.HeaderText = "Sale-Amount";
            this.dgvcDi_SV_Amt.MaxInputLength = 10;
            this.dgvcDi_SV_Amt.Name = "dgvcDi_SV_Amt";

            // DGVC WDV_AMT
            this.dgvcDi_WDV_Amt.DataPropertyName = "Di_WDV_Amt";
            DataGridViewCellStyle Dgvcs2 = new DataGridViewCellStyle();
            Dgvcs2.Alignment = DataGridViewContentAlignment.MiddleRight;
            Dgvcs2.Font = new Font("Andale Mono", 8.25F,
                                    FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Dgvcs2.Format = "N0";
            Dgvcs2.NullValue = null;
            this.dgvcDi_WDV_Amt.DefaultCellStyle = Dgvcs2;
            this.dgvcDi_WDV_Amt.HeaderText = "WDV-Amount"; 
            this.dgvcDi_WDV_Amt.MaxInputLength = 10;
            this.dgvcDi_WDV_Amt.Name = "dgvcDi_WDV_Amt";

            // CHANGES IN ANNEXURE NOTES TAB PAGE __________________
            this.tpAnxNote.Controls.Add(this.lblAnnexList);
            this.tpAnxNote.Controls.Add(this.btnAnnexList);
            this.tpAnxNote.Controls.Add(this.lbxAnnexList);
            this.tpAnxNote.Controls.Add(this.tbAnx_Note);
            this.tpAnxNote.Location = new Point(4, 25);
            this.tpAnxNote.Name = "tpAnxNote";
            this.tpAnxNote.Size = new Size(765, 366);
            this.tpAnxNote.TabIndex = 2;
            this.tpAnxNote.Text = "Annexure Notes";
            this.tpAnxNote.ToolTipText = "Notes for this Module";

            // LBL ANNEXURE NOTES TITLE ____________________________
            this.lblAnnexList.BackColor = Color.Silver;
            this.lblAnnexList.Location = new Point(328, 5);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new Size(304, 16);
            this.lblAnnexList.TabIndex = 3;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t";
            this.lblAnnexList.TextAlign = ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;

            // BTN ANNEXURE NOTES _________________________________
            this.btnAnnexList.Font = new Font("Verdana", 8.25F,
                                FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAnnexList.Location = new Point(645, 328);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new Size(112, 34);
            this.btnAnnexList.TabIndex = 2;
            this.btnAnnexList.Text = "Select  Anex  Notes ";
            this.btnAnnexList.TextAlign = ContentAlignment.MiddleRight;
            this.btnAnnexList.Click += new EventHandler(this.ClickBtnAnnexList);

            // LBX ANNEXURE NOTES _________________________________
            this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lbxAnnexList.Font = new Font("Verdana", 8.25F,
                                    FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.Location = new Point(177, 21);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new System.Drawing.Size(581, 303);
            this.lbxAnnexList.TabIndex = 1;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new EventHandler(this.DblClickLbxAnnexList);

            // TB ANNEXURE NOTES __________________________________
            this.tbAnx_Note.Font = new Font("Andale Mono", 9.0F,
                                FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_Note.Location = new Point(8, 6);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = ScrollBars.Both;
            this.tbAnx_Note.Size = new Size(623, 355);
            this.tbAnx_Note.TabIndex = 0;
            this.tbAnx_Note.Enter += new EventHandler(this.EnterTbAnnexNotes);

            // BTN SAVE ___________________________________________
            this.btnSave.Location = new Point(605, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save ";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
       
            // BTN REPORT _________________________________________
            this.btnReport.Location = new Point(697, 402);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(75, 26);
            this.btnReport.TabIndex = 4;
            this.btnReport.Text = "Reports";
            this.btnReport.Click += new EventHandler(this.ClickBtnReport);

            // ANX CGDeemdI - THIS FORM ___________________________

            this.AutoScaleDimensions = new SizeF(7f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            this.ClientSize = new Size(779, 434);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnReport);
            this.Font = new Font("Verdana", 8.25F, 
                             FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(787, 468);
            this.Name = "FrmAnxCgDeemdI";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Deemed  Income  u/s  50";
            this.Shown += new EventHandler(this.ShownFrmAnxDi);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);

            this.tabControl.ResumeLayout(false);
            this.tpDeemdIncm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeemdIncm)).EndInit();
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
