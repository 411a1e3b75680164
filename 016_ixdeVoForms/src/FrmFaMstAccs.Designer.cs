namespace ixdeVo.Forms
{
    partial class FrmFaMstAccs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAccountList = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblAcc_Name = new System.Windows.Forms.Label();
            this.lblAcc_Type = new System.Windows.Forms.Label();
            this.cmbFa_Grp_Id = new System.Windows.Forms.ComboBox();
            this.tbAcc_Name = new System.Windows.Forms.TextBox();
            this.lblP_Fix_Cd = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.lblGrp_Name = new System.Windows.Forms.Label();
            this.cmbAcc_Type = new System.Windows.Forms.ComboBox();
            this.tvAccountList = new System.Windows.Forms.TreeView();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cmbP_Fix_Cd = new System.Windows.Forms.ComboBox();
            this.gbxMstAccs = new System.Windows.Forms.GroupBox();
            this.cmbAcc_Tot = new System.Windows.Forms.ComboBox();
            this.lblAcc_Tot = new System.Windows.Forms.Label();
            this.gbxMstAccs.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAccountList
            // 
            this.lblAccountList.BackColor = System.Drawing.Color.Tan;
            this.lblAccountList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountList.Location = new System.Drawing.Point(16, 13);
            this.lblAccountList.Name = "lblAccountList";
            this.lblAccountList.Size = new System.Drawing.Size(298, 16);
            this.lblAccountList.TabIndex = 1;
            this.lblAccountList.Text = "A c c o u n t     L i s t";
            this.lblAccountList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(586, 405);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // lblAcc_Name
            // 
            this.lblAcc_Name.BackColor = System.Drawing.Color.Transparent;
            this.lblAcc_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcc_Name.Location = new System.Drawing.Point(340, 67);
            this.lblAcc_Name.Name = "lblAcc_Name";
            this.lblAcc_Name.Size = new System.Drawing.Size(117, 15);
            this.lblAcc_Name.TabIndex = 11;
            this.lblAcc_Name.Text = "Account  Name  :";
            this.lblAcc_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAcc_Type
            // 
            this.lblAcc_Type.BackColor = System.Drawing.Color.Transparent;
            this.lblAcc_Type.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcc_Type.Location = new System.Drawing.Point(340, 158);
            this.lblAcc_Type.Name = "lblAcc_Type";
            this.lblAcc_Type.Size = new System.Drawing.Size(120, 13);
            this.lblAcc_Type.TabIndex = 29;
            this.lblAcc_Type.Text = "Account  Type    :";
            this.lblAcc_Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbFa_Grp_Id
            // 
            this.cmbFa_Grp_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFa_Grp_Id.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFa_Grp_Id.Location = new System.Drawing.Point(465, 107);
            this.cmbFa_Grp_Id.MaxDropDownItems = 12;
            this.cmbFa_Grp_Id.Name = "cmbFa_Grp_Id";
            this.cmbFa_Grp_Id.Size = new System.Drawing.Size(258, 22);
            this.cmbFa_Grp_Id.TabIndex = 4;
            // 
            // tbAcc_Name
            // 
            this.tbAcc_Name.Location = new System.Drawing.Point(465, 64);
            this.tbAcc_Name.MaxLength = 50;
            this.tbAcc_Name.Name = "tbAcc_Name";
            this.tbAcc_Name.Size = new System.Drawing.Size(258, 21);
            this.tbAcc_Name.TabIndex = 3;
            // 
            // lblP_Fix_Cd
            // 
            this.lblP_Fix_Cd.BackColor = System.Drawing.Color.Transparent;
            this.lblP_Fix_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblP_Fix_Cd.Location = new System.Drawing.Point(341, 204);
            this.lblP_Fix_Cd.Name = "lblP_Fix_Cd";
            this.lblP_Fix_Cd.Size = new System.Drawing.Size(119, 14);
            this.lblP_Fix_Cd.TabIndex = 13;
            this.lblP_Fix_Cd.Text = "I - Tax  Link       :";
            this.lblP_Fix_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(690, 405);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 26);
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
            // 
            // lblGrp_Name
            // 
            this.lblGrp_Name.BackColor = System.Drawing.Color.Transparent;
            this.lblGrp_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrp_Name.Location = new System.Drawing.Point(341, 108);
            this.lblGrp_Name.Name = "lblGrp_Name";
            this.lblGrp_Name.Size = new System.Drawing.Size(119, 16);
            this.lblGrp_Name.TabIndex = 12;
            this.lblGrp_Name.Text = "Group  Name     :";
            this.lblGrp_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbAcc_Type
            // 
            this.cmbAcc_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcc_Type.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAcc_Type.Location = new System.Drawing.Point(465, 155);
            this.cmbAcc_Type.MaxDropDownItems = 12;
            this.cmbAcc_Type.Name = "cmbAcc_Type";
            this.cmbAcc_Type.Size = new System.Drawing.Size(258, 22);
            this.cmbAcc_Type.TabIndex = 30;
            // 
            // tvAccountList
            // 
            this.tvAccountList.AllowDrop = true;
            this.tvAccountList.BackColor = System.Drawing.SystemColors.Info;
            this.tvAccountList.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvAccountList.FullRowSelect = true;
            this.tvAccountList.HideSelection = false;
            this.tvAccountList.Location = new System.Drawing.Point(16, 30);
            this.tvAccountList.Name = "tvAccountList";
            this.tvAccountList.Size = new System.Drawing.Size(298, 357);
            this.tvAccountList.TabIndex = 0;
            this.tvAccountList.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropTreeView);
            this.tvAccountList.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOverTreeView);
            this.tvAccountList.DoubleClick += new System.EventHandler(this.DblClickTreeView);
            this.tvAccountList.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterTreeView);
            this.tvAccountList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUpTreeView);
            this.tvAccountList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDragTreeView);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(12, 405);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
            // 
            // cmbP_Fix_Cd
            // 
            this.cmbP_Fix_Cd.BackColor = System.Drawing.SystemColors.Info;
            this.cmbP_Fix_Cd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbP_Fix_Cd.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbP_Fix_Cd.Location = new System.Drawing.Point(465, 201);
            this.cmbP_Fix_Cd.MaxDropDownItems = 12;
            this.cmbP_Fix_Cd.Name = "cmbP_Fix_Cd";
            this.cmbP_Fix_Cd.Size = new System.Drawing.Size(258, 22);
            this.cmbP_Fix_Cd.TabIndex = 5;
            // 
            // gbxMstAccs
            // 
            this.gbxMstAccs.Controls.Add(this.cmbAcc_Tot);
            this.gbxMstAccs.Controls.Add(this.lblAcc_Tot);
            this.gbxMstAccs.Controls.Add(this.lblAccountList);
            this.gbxMstAccs.Controls.Add(this.cmbAcc_Type);
            this.gbxMstAccs.Controls.Add(this.tvAccountList);
            this.gbxMstAccs.Controls.Add(this.lblAcc_Type);
            this.gbxMstAccs.Controls.Add(this.tbAcc_Name);
            this.gbxMstAccs.Controls.Add(this.lblP_Fix_Cd);
            this.gbxMstAccs.Controls.Add(this.cmbFa_Grp_Id);
            this.gbxMstAccs.Controls.Add(this.lblGrp_Name);
            this.gbxMstAccs.Controls.Add(this.cmbP_Fix_Cd);
            this.gbxMstAccs.Controls.Add(this.lblAcc_Name);
            this.gbxMstAccs.Location = new System.Drawing.Point(12, 10);
            this.gbxMstAccs.Name = "gbxMstAccs";
            this.gbxMstAccs.Size = new System.Drawing.Size(753, 391);
            this.gbxMstAccs.TabIndex = 31;
            this.gbxMstAccs.TabStop = false;
            // 
            // cmbAcc_Tot
            // 
            this.cmbAcc_Tot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcc_Tot.FormattingEnabled = true;
            this.cmbAcc_Tot.Location = new System.Drawing.Point(465, 247);
            this.cmbAcc_Tot.Name = "cmbAcc_Tot";
            this.cmbAcc_Tot.Size = new System.Drawing.Size(75, 21);
            this.cmbAcc_Tot.TabIndex = 32;
            // 
            // lblAcc_Tot
            // 
            this.lblAcc_Tot.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcc_Tot.Location = new System.Drawing.Point(341, 252);
            this.lblAcc_Tot.Name = "lblAcc_Tot";
            this.lblAcc_Tot.Size = new System.Drawing.Size(123, 13);
            this.lblAcc_Tot.TabIndex = 31;
            this.lblAcc_Tot.Text = "A/c Total  in ITax";
            this.lblAcc_Tot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmFaMstAccs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.gbxMstAccs);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmFaMstAccs";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accounts  Master  Maintenance";
            this.Shown += new System.EventHandler(this.ShownFrmMstAcc);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.gbxMstAccs.ResumeLayout(false);
            this.gbxMstAccs.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbP_Fix_Cd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TreeView tvAccountList;
        private System.Windows.Forms.ComboBox cmbAcc_Type;
        private System.Windows.Forms.Label lblGrp_Name;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Label lblP_Fix_Cd;
        private System.Windows.Forms.TextBox tbAcc_Name;
        private System.Windows.Forms.ComboBox cmbFa_Grp_Id;
        private System.Windows.Forms.Label lblAcc_Type;
        private System.Windows.Forms.Label lblAcc_Name;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblAccountList;
        private System.Windows.Forms.GroupBox gbxMstAccs;
        private System.Windows.Forms.Label lblAcc_Tot;
        private System.Windows.Forms.ComboBox cmbAcc_Tot;
    }
}
