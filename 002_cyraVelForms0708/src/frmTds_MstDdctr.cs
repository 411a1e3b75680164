/*
 * Edits a single deductor master record in a WinForms dialog. When the form is first shown it
 * fetches the record through the client data manager and binds it to the controls with a
 * BindingForm. Any edit sets a shared changed flag and enables Save. Saving writes the control
 * values back into the same record object, tags it with the current client's id, sends it to the
 * data manager and closes the form. Closing with unsaved edits asks whether to save, and the close
 * is cancelled if that save throws.
 */
#region SYSTEM
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

#region LOG4NET MEMBERS
using log4net;
#endregion

#region ABSTRACTION.TATTVA MEMBERS
using abstraction.tattva.winforms;
#endregion

#region CUSTOM MEMBERS
using cyraVel.Library;
using cyraVel.Common;
#endregion

namespace cyraVel.Forms0708
{
    public class FrmTds_MstDdctr : Form
    {
        private static readonly ILog sLogger =
            LogManager.GetLogger(typeof(FrmTds_MstDdctr).FullName);

        #region VARIABLES

        private IContainer components;
        #region FORM CONTROLS
        private TabControl tabControl;
        private TabPage tpMstDdctr;
        private Button btnSave;
        private TextBox tbDdctr_Tcs_AN;
        private Label lblDdctr_Tcs_AN;
        private TextBox tbDdctr_Brnch_Div;
        private Label lblDdctr_Brnch_Div;
        private Label lblDdctr_Type;
        private ComboBox cmbDdctr_Type;
        private TextBox tbDdctr_Tds_Circle;
        private Label lblDdctr_Tds_Circle;
        private ComboBox cmbOff_State;
        private Label lblOff_State;
        private TextBox tbOff_City;
        private Label lblOff_City;
        private Button btnSameAsOff;
        private TextBox tbEmail2;
        private Label lblEmail1;
        private Label lblOff_Fax;
        private TextBox tbOff_Fax;
        private TextBox tbOff_Tel2;
        private Label lblOff_Tel2;
        private TextBox tbOff_StdCd;
        private Label lblOff_StdCd;
        private TextBox tbWard_No_Old;
        private Label lblWard_No_Old;
        private Button btnFileNoPick;
        private Label lblEmail2;
        private TextBox tbEmail1;
        private Label lblBill_Pin;
        private TextBox tbBill_Pin;
        private Label lblBill_Addrs;
        private TextBox tbBill_Addrs;
        private Label lblOff_Tel3;
        private TextBox tbOff_Tel3;
        private Label lblOff_Tel1;
        private TextBox tbOff_Tel1;
        private Label lblOff_Pin;
        private TextBox tbOff_Pin;
        private Label lblOff_Addrs;
        private TextBox tbOff_Addrs;
        private Label lblTds_No;
        private TextBox tbTds_No;
        private Label lblAo_Code;
        private TextBox tbAo_Code;
        private Label lblWard_No;
        private TextBox tbWard_No;
        private Label lblGir_No;
        private TextBox tbGir_No;
        private Label Pan_No;
        private TextBox tbPan_No;
        private Label lblAge_65YN;
        private ComboBox cmbAge_65YN;
        private Label lblDt_Brth_Inco_Str;
        private TextBox tbDt_Brth_Inco_Str;
        private ComboBox cmbRes_Status;
        private Label lblRes_Status;
        private ComboBox cmbStatus;
        private Label lblStatus;
        private ComboBox cmbRespact;
        private TextBox tbCust_Nm;
        private Label lblCust_Nm;
        private TextBox tbCust_Cd;
        private Label lblCust_Cd;
        private ComboBox cmbRDdctr_State;
        private Label lblRDdctr_State;
        private TextBox tbRDdctr_City;
        private Label lblRDdctr_City;
        private Button btnSameAsOffDtls;
        private Label lblRDdctr_Fax;
        private TextBox tbRDdctr_Fax;
        private Label lblRDdctr_Tel2;
        private TextBox tbRDdctr_Tel2;
        private Label lblRDdctr_Tel1;
        private TextBox tbRDdctr_Tel1;
        private Label lblRDdctr_Pin;
        private TextBox tbRDdctr_Pin;
        private Label lblRDdctr_Addrs;
        private TextBox tbRDdctr_Addrs;
        private Label lblRDdctr_Email2;
        private TextBox tbRDdctr_Email2;
        private Label lblRDdctr_Email1;
        private TextBox tbRDdctr_Email1;
        private GroupBox gbxRspnsblPersn;
        private TextBox tbRspnsblDdctr_Nm;
        private Label lblRspnsblDdctr_Nm;
        private TextBox tbRDdctr_Dsgntn;
        private Label lblRDdctr_Dsgntn;
        #endregion

        /// <summary>
        /// Maps the form's controls to Tds_MstDdctr properties; the same instance loads values
        /// (Bind), copies them back (WriteValue) and reports edits, so it must match the record
        /// type kept in mMstDdctr.
        /// </summary>
        private BindingForm mFormMstDdctr = 
            new BindingForm(typeof(Tds_MstDdctr));

        
        /// <summary>
        /// Set only when retrieval fails; ShownFrmMst checks it right after RetrieveData and closes
        /// the form.
        /// </summary>
        private bool mCloseThisForm = false;
        /// <summary>
        /// Backing flag for ControlsChanged; true means there are unsaved edits, which enables Save
        /// and makes FrmClosing prompt.
        /// </summary>
        private bool mControlsChanged = false;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        /// <summary>
        /// Stays null until RetrieveData succeeds; DoSave writes into this same object rather than
        /// a new one.
        /// </summary>
        private Tds_MstDdctr mMstDdctr;
        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose(); 
            }
            
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            tabControl = new TabControl();
            tpMstDdctr = new TabPage();
            gbxRspnsblPersn = new GroupBox();
            tbRDdctr_Dsgntn = new TextBox();
            lblRDdctr_Dsgntn = new Label();
            tbRspnsblDdctr_Nm = new TextBox();
            lblRspnsblDdctr_Nm = new Label();
            tbRDdctr_Addrs = new TextBox();
            lblRDdctr_Addrs = new Label();
            lblRDdctr_City = new Label();
            btnSameAsOffDtls = new Button();
            lblRDdctr_Email2 = new Label();
            tbRDdctr_City = new TextBox();
            tbRDdctr_Email2 = new TextBox();
            lblRDdctr_State = new Label();
            lblRDdctr_Email1 = new Label();
            cmbRDdctr_State = new ComboBox();
            tbRDdctr_Email1 = new TextBox();
            lblRDdctr_Pin = new Label();
            tbRDdctr_Pin = new TextBox();
            lblRDdctr_Fax = new Label();
            tbRDdctr_Tel1 = new TextBox();
            tbRDdctr_Fax = new TextBox();
            lblRDdctr_Tel1 = new Label();
            lblRDdctr_Tel2 = new Label();
            tbRDdctr_Tel2 = new TextBox();
            tbDdctr_Tds_Circle = new TextBox();
            lblDdctr_Tds_Circle = new Label();
            cmbDdctr_Type = new ComboBox();
            lblDdctr_Type = new Label();
            tbDdctr_Tcs_AN = new TextBox();
            lblDdctr_Tcs_AN = new Label();
            tbDdctr_Brnch_Div = new TextBox();
            lblDdctr_Brnch_Div = new Label();
            btnSave = new Button();
            cmbOff_State = new ComboBox();
            lblOff_State = new Label();
            tbOff_City = new TextBox();
            lblOff_City = new Label();
            btnSameAsOff = new Button();
            tbEmail2 = new TextBox();
            lblEmail1 = new Label();
            lblOff_Fax = new Label();
            tbOff_Fax = new TextBox();
            tbOff_Tel2 = new TextBox();
            lblOff_Tel2 = new Label();
            tbOff_StdCd = new TextBox();
            lblOff_StdCd = new Label();
            tbWard_No_Old = new TextBox();
            lblWard_No_Old = new Label();
            btnFileNoPick = new Button();
            lblEmail2 = new Label();
            tbEmail1 = new TextBox();
            lblBill_Pin = new Label();
            tbBill_Pin = new TextBox();
            lblBill_Addrs = new Label();
            tbBill_Addrs = new TextBox();
            lblOff_Tel3 = new Label();
            tbOff_Tel3 = new TextBox();
            lblOff_Tel1 = new Label();
            tbOff_Tel1 = new TextBox();
            lblOff_Pin = new Label();
            tbOff_Pin = new TextBox();
            lblOff_Addrs = new Label();
            tbOff_Addrs = new TextBox();
            lblTds_No = new Label();
            tbTds_No = new TextBox();
            lblAo_Code = new Label();
            tbAo_Code = new TextBox();
            lblWard_No = new Label();
            tbWard_No = new TextBox();
            lblGir_No = new Label();
            tbGir_No = new TextBox();
            Pan_No = new Label();
            tbPan_No = new TextBox();
            lblAge_65YN = new Label();
            cmbAge_65YN = new ComboBox();
            lblDt_Brth_Inco_Str = new Label();
            tbDt_Brth_Inco_Str = new TextBox();
            cmbRes_Status = new ComboBox();
            lblRes_Status = new Label();
            cmbStatus = new ComboBox();
            lblStatus = new Label();
            cmbRespact = new ComboBox();
            tbCust_Nm = new TextBox();
            lblCust_Nm = new Label();
            tbCust_Cd = new TextBox();
            lblCust_Cd = new Label();
            tabControl.SuspendLayout();
            tpMstDdctr.SuspendLayout();
            gbxRspnsblPersn.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.Appearance = TabAppearance.Buttons;
            tabControl.Controls.Add(tpMstDdctr);
            tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tabControl.HotTrack = true;
            tabControl.ItemSize = new Size(68, 21);
            tabControl.Location = new Point(3, 3);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.ShowToolTips = true;
            tabControl.Size = new Size(773, 395);
            tabControl.TabIndex = 0;
            tabControl.TabStop = false;
            // 
            // tpMstDdctr
            // 
            tpMstDdctr.Controls.Add(gbxRspnsblPersn);
            tpMstDdctr.Controls.Add(tbDdctr_Tds_Circle);
            tpMstDdctr.Controls.Add(lblDdctr_Tds_Circle);
            tpMstDdctr.Controls.Add(cmbDdctr_Type);
            tpMstDdctr.Controls.Add(lblDdctr_Type);
            tpMstDdctr.Controls.Add(tbDdctr_Tcs_AN);
            tpMstDdctr.Controls.Add(lblDdctr_Tcs_AN);
            tpMstDdctr.Controls.Add(tbDdctr_Brnch_Div);
            tpMstDdctr.Controls.Add(lblDdctr_Brnch_Div);
            tpMstDdctr.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tpMstDdctr.Location = new Point(4, 25);
            tpMstDdctr.Name = "tpMstDdctr";
            tpMstDdctr.Padding = new Padding(3);
            tpMstDdctr.Size = new Size(765, 366);
            tpMstDdctr.TabIndex = 0;
            tpMstDdctr.Text = "Master";
            tpMstDdctr.UseVisualStyleBackColor = true;
            // 
            // gbxRspnsblPersn
            // 
            gbxRspnsblPersn.Controls.Add(tbRDdctr_Dsgntn);
            gbxRspnsblPersn.Controls.Add(lblRDdctr_Dsgntn);
            gbxRspnsblPersn.Controls.Add(tbRspnsblDdctr_Nm);
            gbxRspnsblPersn.Controls.Add(lblRspnsblDdctr_Nm);
            gbxRspnsblPersn.Controls.Add(tbRDdctr_Addrs);
            gbxRspnsblPersn.Controls.Add(lblRDdctr_Addrs);
            gbxRspnsblPersn.Controls.Add(lblRDdctr_City);
            gbxRspnsblPersn.Controls.Add(btnSameAsOffDtls);
            gbxRspnsblPersn.Controls.Add(lblRDdctr_Email2);
            gbxRspnsblPersn.Controls.Add(tbRDdctr_City);
            gbxRspnsblPersn.Controls.Add(tbRDdctr_Email2);
            gbxRspnsblPersn.Controls.Add(lblRDdctr_State);
            gbxRspnsblPersn.Controls.Add(lblRDdctr_Email1);
            gbxRspnsblPersn.Controls.Add(cmbRDdctr_State);
            gbxRspnsblPersn.Controls.Add(tbRDdctr_Email1);
            gbxRspnsblPersn.Controls.Add(lblRDdctr_Pin);
            gbxRspnsblPersn.Controls.Add(tbRDdctr_Pin);
            gbxRspnsblPersn.Controls.Add(lblRDdctr_Fax);
            gbxRspnsblPersn.Controls.Add(tbRDdctr_Tel1);
            gbxRspnsblPersn.Controls.Add(tbRDdctr_Fax);
            gbxRspnsblPersn.Controls.Add(lblRDdctr_Tel1);
            gbxRspnsblPersn.Controls.Add(lblRDdctr_Tel2);
            gbxRspnsblPersn.Controls.Add(tbRDdctr_Tel2);
            gbxRspnsblPersn.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbxRspnsblPersn.Location = new Point(331, 6);
            gbxRspnsblPersn.Name = "gbxRspnsblPersn";
            gbxRspnsblPersn.Size = new Size(423, 332);
            gbxRspnsblPersn.TabIndex = 8;
            gbxRspnsblPersn.TabStop = false;
            gbxRspnsblPersn.Text = " Person  Responsible  For  Deduction  of  Tax";
            // 
            // tbRDdctr_Dsgntn
            // 
            tbRDdctr_Dsgntn.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbRDdctr_Dsgntn.Location = new Point(100, 63);
            tbRDdctr_Dsgntn.Name = "tbRDdctr_Dsgntn";
            tbRDdctr_Dsgntn.Size = new Size(146, 21);
            tbRDdctr_Dsgntn.TabIndex = 12;
            // 
            // lblRDdctr_Dsgntn
            // 
            lblRDdctr_Dsgntn.AutoSize = true;
            lblRDdctr_Dsgntn.Location = new Point(13, 67);
            lblRDdctr_Dsgntn.Name = "lblRDdctr_Dsgntn";
            lblRDdctr_Dsgntn.Size = new Size(84, 13);
            lblRDdctr_Dsgntn.TabIndex = 11;
            lblRDdctr_Dsgntn.Text = "Designation";
            // 
            // tbRspnsblDdctr_Nm
            // 
            tbRspnsblDdctr_Nm.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbRspnsblDdctr_Nm.Location = new Point(100, 32);
            tbRspnsblDdctr_Nm.Name = "tbRspnsblDdctr_Nm";
            tbRspnsblDdctr_Nm.Size = new Size(314, 21);
            tbRspnsblDdctr_Nm.TabIndex = 10;
            // 
            // lblRspnsblDdctr_Nm
            // 
            lblRspnsblDdctr_Nm.AutoSize = true;
            lblRspnsblDdctr_Nm.Location = new Point(11, 36);
            lblRspnsblDdctr_Nm.Name = "lblRspnsblDdctr_Nm";
            lblRspnsblDdctr_Nm.Size = new Size(56, 13);
            lblRspnsblDdctr_Nm.TabIndex = 9;
            lblRspnsblDdctr_Nm.Text = "N a m e";
            // 
            // tbRDdctr_Addrs
            // 
            tbRDdctr_Addrs.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbRDdctr_Addrs.Location = new Point(14, 107);
            tbRDdctr_Addrs.MaxLength = 140;
            tbRDdctr_Addrs.Multiline = true;
            tbRDdctr_Addrs.Name = "tbRDdctr_Addrs";
            tbRDdctr_Addrs.Size = new Size(232, 74);
            tbRDdctr_Addrs.TabIndex = 14;
            // 
            // lblRDdctr_Addrs
            // 
            lblRDdctr_Addrs.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRDdctr_Addrs.Location = new Point(11, 93);
            lblRDdctr_Addrs.Name = "lblRDdctr_Addrs";
            lblRDdctr_Addrs.Size = new Size(60, 13);
            lblRDdctr_Addrs.TabIndex = 13;
            lblRDdctr_Addrs.Text = "Address";
            lblRDdctr_Addrs.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRDdctr_City
            // 
            lblRDdctr_City.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRDdctr_City.Location = new Point(268, 92);
            lblRDdctr_City.Name = "lblRDdctr_City";
            lblRDdctr_City.Size = new Size(32, 13);
            lblRDdctr_City.TabIndex = 15;
            lblRDdctr_City.Text = "City";
            // 
            // btnSameAsOffDtls
            // 
            btnSameAsOffDtls.BackColor = Color.SpringGreen;
            btnSameAsOffDtls.Cursor = Cursors.Hand;
            btnSameAsOffDtls.FlatStyle = FlatStyle.Flat;
            btnSameAsOffDtls.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSameAsOffDtls.Location = new Point(151, 300);
            btnSameAsOffDtls.Name = "btnSameAsOffDtls";
            btnSameAsOffDtls.Size = new Size(115, 23);
            btnSameAsOffDtls.TabIndex = 31;
            btnSameAsOffDtls.Text = "Same As Office";
            btnSameAsOffDtls.UseVisualStyleBackColor = false;
            btnSameAsOffDtls.Click += new EventHandler(this.ClickBtnPickOff);
            // 
            // lblRDdctr_Email2
            // 
            lblRDdctr_Email2.AutoSize = true;
            lblRDdctr_Email2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRDdctr_Email2.Location = new Point(238, 254);
            lblRDdctr_Email2.Name = "lblRDdctr_Email2";
            lblRDdctr_Email2.Size = new Size(27, 13);
            lblRDdctr_Email2.TabIndex = 29;
            lblRDdctr_Email2.Text = "(2)";
            lblRDdctr_Email2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbRDdctr_City
            // 
            tbRDdctr_City.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbRDdctr_City.Location = new Point(270, 107);
            tbRDdctr_City.MaxLength = 15;
            tbRDdctr_City.Name = "tbRDdctr_City";
            tbRDdctr_City.Size = new Size(144, 21);
            tbRDdctr_City.TabIndex = 16;
            // 
            // tbRDdctr_Email2
            // 
            tbRDdctr_Email2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbRDdctr_Email2.Location = new Point(270, 252);
            tbRDdctr_Email2.MaxLength = 50;
            tbRDdctr_Email2.Name = "tbRDdctr_Email2";
            tbRDdctr_Email2.Size = new Size(144, 21);
            tbRDdctr_Email2.TabIndex = 30;
            // 
            // lblRDdctr_State
            // 
            lblRDdctr_State.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRDdctr_State.Location = new Point(268, 131);
            lblRDdctr_State.Name = "lblRDdctr_State";
            lblRDdctr_State.Size = new Size(41, 13);
            lblRDdctr_State.TabIndex = 17;
            lblRDdctr_State.Text = "State";
            // 
            // lblRDdctr_Email1
            // 
            lblRDdctr_Email1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRDdctr_Email1.Location = new Point(6, 254);
            lblRDdctr_Email1.Name = "lblRDdctr_Email1";
            lblRDdctr_Email1.Size = new Size(70, 15);
            lblRDdctr_Email1.TabIndex = 27;
            lblRDdctr_Email1.Text = "eMail  (1)";
            lblRDdctr_Email1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbRDdctr_State
            // 
            cmbRDdctr_State.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRDdctr_State.DropDownWidth = 175;
            cmbRDdctr_State.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbRDdctr_State.FormattingEnabled = true;
            cmbRDdctr_State.IntegralHeight = false;
            cmbRDdctr_State.ItemHeight = 12;
            cmbRDdctr_State.Location = new Point(270, 145);
            cmbRDdctr_State.MaxDropDownItems = 20;
            cmbRDdctr_State.Name = "cmbRDdctr_State";
            cmbRDdctr_State.Size = new Size(144, 20);
            cmbRDdctr_State.TabIndex = 18;
            // 
            // tbRDdctr_Email1
            // 
            tbRDdctr_Email1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbRDdctr_Email1.Location = new Point(80, 252);
            tbRDdctr_Email1.MaxLength = 50;
            tbRDdctr_Email1.Name = "tbRDdctr_Email1";
            tbRDdctr_Email1.Size = new Size(143, 21);
            tbRDdctr_Email1.TabIndex = 28;
            // 
            // lblRDdctr_Pin
            // 
            lblRDdctr_Pin.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRDdctr_Pin.Location = new Point(268, 173);
            lblRDdctr_Pin.Name = "lblRDdctr_Pin";
            lblRDdctr_Pin.Size = new Size(66, 14);
            lblRDdctr_Pin.TabIndex = 19;
            lblRDdctr_Pin.Text = "PIN Code";
            lblRDdctr_Pin.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbRDdctr_Pin
            // 
            tbRDdctr_Pin.CharacterCasing = CharacterCasing.Upper;
            tbRDdctr_Pin.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbRDdctr_Pin.Location = new Point(270, 190);
            tbRDdctr_Pin.MaxLength = 7;
            tbRDdctr_Pin.Name = "tbRDdctr_Pin";
            tbRDdctr_Pin.Size = new Size(144, 21);
            tbRDdctr_Pin.TabIndex = 20;
            // 
            // lblRDdctr_Fax
            // 
            lblRDdctr_Fax.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRDdctr_Fax.Location = new Point(8, 194);
            lblRDdctr_Fax.Name = "lblRDdctr_Fax";
            lblRDdctr_Fax.Size = new Size(62, 15);
            lblRDdctr_Fax.TabIndex = 21;
            lblRDdctr_Fax.Text = "F a x   #";
            lblRDdctr_Fax.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbRDdctr_Tel1
            // 
            tbRDdctr_Tel1.CharacterCasing = CharacterCasing.Upper;
            tbRDdctr_Tel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbRDdctr_Tel1.Location = new Point(80, 220);
            tbRDdctr_Tel1.MaxLength = 15;
            tbRDdctr_Tel1.Name = "tbRDdctr_Tel1";
            tbRDdctr_Tel1.Size = new Size(143, 21);
            tbRDdctr_Tel1.TabIndex = 24;
            // 
            // tbRDdctr_Fax
            // 
            tbRDdctr_Fax.CharacterCasing = CharacterCasing.Upper;
            tbRDdctr_Fax.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbRDdctr_Fax.Location = new Point(80, 190);
            tbRDdctr_Fax.MaxLength = 15;
            tbRDdctr_Fax.Name = "tbRDdctr_Fax";
            tbRDdctr_Fax.Size = new Size(143, 21);
            tbRDdctr_Fax.TabIndex = 22;
            // 
            // lblRDdctr_Tel1
            // 
            lblRDdctr_Tel1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRDdctr_Tel1.Location = new Point(5, 225);
            lblRDdctr_Tel1.Name = "lblRDdctr_Tel1";
            lblRDdctr_Tel1.Size = new Size(72, 13);
            lblRDdctr_Tel1.TabIndex = 23;
            lblRDdctr_Tel1.Text = "Phone (1)";
            lblRDdctr_Tel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblRDdctr_Tel2
            // 
            lblRDdctr_Tel2.AutoSize = true;
            lblRDdctr_Tel2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRDdctr_Tel2.Location = new Point(238, 224);
            lblRDdctr_Tel2.Name = "lblRDdctr_Tel2";
            lblRDdctr_Tel2.Size = new Size(27, 13);
            lblRDdctr_Tel2.TabIndex = 25;
            lblRDdctr_Tel2.Text = "(2)";
            lblRDdctr_Tel2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbRDdctr_Tel2
            // 
            tbRDdctr_Tel2.CharacterCasing = CharacterCasing.Upper;
            tbRDdctr_Tel2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbRDdctr_Tel2.Location = new Point(270, 220);
            tbRDdctr_Tel2.MaxLength = 15;
            tbRDdctr_Tel2.Name = "tbRDdctr_Tel2";
            tbRDdctr_Tel2.Size = new Size(144, 21);
            tbRDdctr_Tel2.TabIndex = 26;
            // 
            // tbDdctr_Tds_Circle
            // 
            tbDdctr_Tds_Circle.Location = new Point(142, 144);
            tbDdctr_Tds_Circle.Name = "tbDdctr_Tds_Circle";
            tbDdctr_Tds_Circle.Size = new Size(144, 21);
            tbDdctr_Tds_Circle.TabIndex = 7;
            // 
            // lblDdctr_Tds_Circle
            // 
            lblDdctr_Tds_Circle.AutoSize = true;
            lblDdctr_Tds_Circle.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDdctr_Tds_Circle.Location = new Point(17, 148);
            lblDdctr_Tds_Circle.Name = "lblDdctr_Tds_Circle";
            lblDdctr_Tds_Circle.Size = new Size(77, 13);
            lblDdctr_Tds_Circle.TabIndex = 6;
            lblDdctr_Tds_Circle.Text = "TDS  Circle";
            // 
            // cmbDdctr_Type
            // 
            cmbDdctr_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDdctr_Type.FormattingEnabled = true;
            cmbDdctr_Type.Location = new Point(142, 68);
            cmbDdctr_Type.Name = "cmbDdctr_Type";
            cmbDdctr_Type.Size = new Size(144, 21);
            cmbDdctr_Type.TabIndex = 3;
            // 
            // lblDdctr_Type
            // 
            lblDdctr_Type.AutoSize = true;
            lblDdctr_Type.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDdctr_Type.Location = new Point(17, 72);
            lblDdctr_Type.Name = "lblDdctr_Type";
            lblDdctr_Type.Size = new Size(106, 13);
            lblDdctr_Type.TabIndex = 2;
            lblDdctr_Type.Text = "Deductor  Type";
            // 
            // tbDdctr_Tcs_AN
            // 
            tbDdctr_Tcs_AN.CharacterCasing = CharacterCasing.Upper;
            tbDdctr_Tcs_AN.Location = new Point(142, 106);
            tbDdctr_Tcs_AN.Name = "tbDdctr_Tcs_AN";
            tbDdctr_Tcs_AN.Size = new Size(144, 21);
            tbDdctr_Tcs_AN.TabIndex = 5;
            // 
            // lblDdctr_Tcs_AN
            // 
            lblDdctr_Tcs_AN.AutoSize = true;
            lblDdctr_Tcs_AN.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDdctr_Tcs_AN.Location = new Point(17, 108);
            lblDdctr_Tcs_AN.Name = "lblDdctr_Tcs_AN";
            lblDdctr_Tcs_AN.Size = new Size(120, 13);
            lblDdctr_Tcs_AN.TabIndex = 4;
            lblDdctr_Tcs_AN.Text = "TCS  Account  No.";
            // 
            // tbDdctr_Brnch_Div
            // 
            tbDdctr_Brnch_Div.Location = new Point(142, 30);
            tbDdctr_Brnch_Div.Name = "tbDdctr_Brnch_Div";
            tbDdctr_Brnch_Div.Size = new Size(144, 21);
            tbDdctr_Brnch_Div.TabIndex = 1;
            // 
            // lblDdctr_Brnch_Div
            // 
            lblDdctr_Brnch_Div.AutoSize = true;
            lblDdctr_Brnch_Div.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDdctr_Brnch_Div.Location = new Point(17, 34);
            lblDdctr_Brnch_Div.Name = "lblDdctr_Brnch_Div";
            lblDdctr_Brnch_Div.Size = new Size(120, 13);
            lblDdctr_Brnch_Div.TabIndex = 0;
            lblDdctr_Brnch_Div.Text = "Branch / Division";
            // 
            // btnSave
            // 
            btnSave.Location = new Point(697, 402);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 26);
            btnSave.TabIndex = 32;
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(this.ClickBtnSave);
            // 
            // cmbOff_State
            // 
            cmbOff_State.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOff_State.DropDownWidth = 175;
            cmbOff_State.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbOff_State.FormattingEnabled = true;
            cmbOff_State.IntegralHeight = false;
            cmbOff_State.ItemHeight = 12;
            cmbOff_State.Location = new Point(614, 83);
            cmbOff_State.MaxDropDownItems = 20;
            cmbOff_State.Name = "cmbOff_State";
            cmbOff_State.Size = new Size(143, 20);
            cmbOff_State.TabIndex = 19;
            // 
            // lblOff_State
            // 
            lblOff_State.AutoSize = true;
            lblOff_State.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblOff_State.Location = new Point(570, 87);
            lblOff_State.Name = "lblOff_State";
            lblOff_State.Size = new Size(41, 13);
            lblOff_State.TabIndex = 18;
            lblOff_State.Text = "State";
            // 
            // tbOff_City
            // 
            tbOff_City.Location = new Point(408, 83);
            tbOff_City.MaxLength = 15;
            tbOff_City.Name = "tbOff_City";
            tbOff_City.Size = new Size(144, 20);
            tbOff_City.TabIndex = 17;
            // 
            // lblOff_City
            // 
            lblOff_City.AutoSize = true;
            lblOff_City.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblOff_City.Location = new Point(369, 87);
            lblOff_City.Name = "lblOff_City";
            lblOff_City.Size = new Size(32, 13);
            lblOff_City.TabIndex = 16;
            lblOff_City.Text = "City";
            // 
            // btnSameAsOff
            // 
            btnSameAsOff.BackColor = Color.SpringGreen;
            btnSameAsOff.Cursor = Cursors.Hand;
            btnSameAsOff.FlatStyle = FlatStyle.Flat;
            btnSameAsOff.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSameAsOff.Location = new Point(656, 219);
            btnSameAsOff.Name = "btnSameAsOff";
            btnSameAsOff.Size = new Size(73, 36);
            btnSameAsOff.TabIndex = 44;
            btnSameAsOff.Text = "Same As Office";
            btnSameAsOff.UseVisualStyleBackColor = false;
            // 
            // tbEmail2
            // 
            tbEmail2.Location = new Point(614, 313);
            tbEmail2.MaxLength = 50;
            tbEmail2.Name = "tbEmail2";
            tbEmail2.Size = new Size(144, 20);
            tbEmail2.TabIndex = 52;
            // 
            // lblEmail1
            // 
            lblEmail1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblEmail1.Location = new Point(346, 313);
            lblEmail1.Name = "lblEmail1";
            lblEmail1.Size = new Size(56, 15);
            lblEmail1.TabIndex = 49;
            lblEmail1.Text = "eMail 1";
            lblEmail1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblOff_Fax
            // 
            lblOff_Fax.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblOff_Fax.Location = new Point(572, 169);
            lblOff_Fax.Name = "lblOff_Fax";
            lblOff_Fax.Size = new Size(40, 15);
            lblOff_Fax.TabIndex = 30;
            lblOff_Fax.Text = "Fax #";
            lblOff_Fax.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbOff_Fax
            // 
            tbOff_Fax.CharacterCasing = CharacterCasing.Upper;
            tbOff_Fax.Location = new Point(615, 165);
            tbOff_Fax.MaxLength = 15;
            tbOff_Fax.Name = "tbOff_Fax";
            tbOff_Fax.Size = new Size(143, 20);
            tbOff_Fax.TabIndex = 31;
            // 
            // tbOff_Tel2
            // 
            tbOff_Tel2.CharacterCasing = CharacterCasing.Upper;
            tbOff_Tel2.Location = new Point(615, 137);
            tbOff_Tel2.MaxLength = 15;
            tbOff_Tel2.Name = "tbOff_Tel2";
            tbOff_Tel2.Size = new Size(143, 20);
            tbOff_Tel2.TabIndex = 27;
            // 
            // lblOff_Tel2
            // 
            lblOff_Tel2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblOff_Tel2.Location = new Point(553, 142);
            lblOff_Tel2.Name = "lblOff_Tel2";
            lblOff_Tel2.Size = new Size(59, 13);
            lblOff_Tel2.TabIndex = 26;
            lblOff_Tel2.Text = "Phone 2";
            lblOff_Tel2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbOff_StdCd
            // 
            tbOff_StdCd.Location = new Point(407, 112);
            tbOff_StdCd.MaxLength = 7;
            tbOff_StdCd.Name = "tbOff_StdCd";
            tbOff_StdCd.Size = new Size(144, 20);
            tbOff_StdCd.TabIndex = 23;
            // 
            // lblOff_StdCd
            // 
            lblOff_StdCd.AutoSize = true;
            lblOff_StdCd.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblOff_StdCd.Location = new Point(336, 115);
            lblOff_StdCd.Name = "lblOff_StdCd";
            lblOff_StdCd.Size = new Size(67, 13);
            lblOff_StdCd.TabIndex = 22;
            lblOff_StdCd.Text = "STD code";
            // 
            // tbWard_No_Old
            // 
            tbWard_No_Old.Location = new Point(104, 264);
            tbWard_No_Old.MaxLength = 20;
            tbWard_No_Old.Name = "tbWard_No_Old";
            tbWard_No_Old.Size = new Size(145, 20);
            tbWard_No_Old.TabIndex = 39;
            // 
            // lblWard_No_Old
            // 
            lblWard_No_Old.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblWard_No_Old.Location = new Point(19, 267);
            lblWard_No_Old.Name = "lblWard_No_Old";
            lblWard_No_Old.Size = new Size(79, 13);
            lblWard_No_Old.TabIndex = 38;
            lblWard_No_Old.Text = "Old Ward #";
            lblWard_No_Old.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnFileNoPick
            // 
            btnFileNoPick.BackColor = Color.SpringGreen;
            btnFileNoPick.Cursor = Cursors.Hand;
            btnFileNoPick.FlatStyle = FlatStyle.Flat;
            btnFileNoPick.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnFileNoPick.Location = new Point(216, 5);
            btnFileNoPick.Name = "btnFileNoPick";
            btnFileNoPick.Size = new Size(85, 21);
            btnFileNoPick.TabIndex = 2;
            btnFileNoPick.Text = "Pick File #";
            btnFileNoPick.UseVisualStyleBackColor = false;
            // 
            // lblEmail2
            // 
            lblEmail2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblEmail2.Location = new Point(555, 313);
            lblEmail2.Name = "lblEmail2";
            lblEmail2.Size = new Size(54, 16);
            lblEmail2.TabIndex = 51;
            lblEmail2.Text = "eMail 2";
            lblEmail2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbEmail1
            // 
            tbEmail1.Location = new Point(408, 313);
            tbEmail1.MaxLength = 50;
            tbEmail1.Name = "tbEmail1";
            tbEmail1.Size = new Size(144, 20);
            tbEmail1.TabIndex = 50;
            // 
            // lblBill_Pin
            // 
            lblBill_Pin.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblBill_Pin.Location = new Point(653, 261);
            lblBill_Pin.Name = "lblBill_Pin";
            lblBill_Pin.Size = new Size(66, 12);
            lblBill_Pin.TabIndex = 47;
            lblBill_Pin.Text = "PIN Code";
            lblBill_Pin.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbBill_Pin
            // 
            tbBill_Pin.CharacterCasing = CharacterCasing.Upper;
            tbBill_Pin.Location = new Point(656, 276);
            tbBill_Pin.MaxLength = 7;
            tbBill_Pin.Name = "tbBill_Pin";
            tbBill_Pin.Size = new Size(102, 20);
            tbBill_Pin.TabIndex = 48;
            // 
            // lblBill_Addrs
            // 
            lblBill_Addrs.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblBill_Addrs.Location = new Point(342, 223);
            lblBill_Addrs.Name = "lblBill_Addrs";
            lblBill_Addrs.Size = new Size(60, 28);
            lblBill_Addrs.TabIndex = 45;
            lblBill_Addrs.Text = "Billing Address";
            lblBill_Addrs.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbBill_Addrs
            // 
            tbBill_Addrs.Location = new Point(408, 217);
            tbBill_Addrs.MaxLength = 140;
            tbBill_Addrs.Multiline = true;
            tbBill_Addrs.Name = "tbBill_Addrs";
            tbBill_Addrs.Size = new Size(232, 80);
            tbBill_Addrs.TabIndex = 46;
            // 
            // lblOff_Tel3
            // 
            lblOff_Tel3.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblOff_Tel3.Location = new Point(343, 169);
            lblOff_Tel3.Name = "lblOff_Tel3";
            lblOff_Tel3.Size = new Size(59, 14);
            lblOff_Tel3.TabIndex = 28;
            lblOff_Tel3.Text = "Phone 3";
            lblOff_Tel3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbOff_Tel3
            // 
            tbOff_Tel3.CharacterCasing = CharacterCasing.Upper;
            tbOff_Tel3.Location = new Point(407, 165);
            tbOff_Tel3.MaxLength = 15;
            tbOff_Tel3.Name = "tbOff_Tel3";
            tbOff_Tel3.Size = new Size(144, 20);
            tbOff_Tel3.TabIndex = 29;
            // 
            // lblOff_Tel1
            // 
            lblOff_Tel1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblOff_Tel1.Location = new Point(343, 142);
            lblOff_Tel1.Name = "lblOff_Tel1";
            lblOff_Tel1.Size = new Size(59, 13);
            lblOff_Tel1.TabIndex = 24;
            lblOff_Tel1.Text = "Phone 1";
            lblOff_Tel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbOff_Tel1
            // 
            tbOff_Tel1.CharacterCasing = CharacterCasing.Upper;
            tbOff_Tel1.Location = new Point(407, 138);
            tbOff_Tel1.MaxLength = 15;
            tbOff_Tel1.Name = "tbOff_Tel1";
            tbOff_Tel1.Size = new Size(144, 20);
            tbOff_Tel1.TabIndex = 25;
            // 
            // lblOff_Pin
            // 
            lblOff_Pin.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblOff_Pin.Location = new Point(656, 41);
            lblOff_Pin.Name = "lblOff_Pin";
            lblOff_Pin.Size = new Size(66, 14);
            lblOff_Pin.TabIndex = 20;
            lblOff_Pin.Text = "PIN Code";
            lblOff_Pin.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbOff_Pin
            // 
            tbOff_Pin.CharacterCasing = CharacterCasing.Upper;
            tbOff_Pin.Location = new Point(656, 57);
            tbOff_Pin.MaxLength = 7;
            tbOff_Pin.Name = "tbOff_Pin";
            tbOff_Pin.Size = new Size(102, 20);
            tbOff_Pin.TabIndex = 21;
            // 
            // lblOff_Addrs
            // 
            lblOff_Addrs.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblOff_Addrs.Location = new Point(343, 7);
            lblOff_Addrs.Name = "lblOff_Addrs";
            lblOff_Addrs.Size = new Size(60, 26);
            lblOff_Addrs.TabIndex = 14;
            lblOff_Addrs.Text = "Office Address";
            lblOff_Addrs.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbOff_Addrs
            // 
            tbOff_Addrs.Location = new Point(408, 5);
            tbOff_Addrs.MaxLength = 140;
            tbOff_Addrs.Multiline = true;
            tbOff_Addrs.Name = "tbOff_Addrs";
            tbOff_Addrs.Size = new Size(232, 74);
            tbOff_Addrs.TabIndex = 15;
            // 
            // lblTds_No
            // 
            lblTds_No.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTds_No.Location = new Point(46, 330);
            lblTds_No.Name = "lblTds_No";
            lblTds_No.Size = new Size(53, 14);
            lblTds_No.TabIndex = 42;
            lblTds_No.Text = "TAN #";
            lblTds_No.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbTds_No
            // 
            tbTds_No.CharacterCasing = CharacterCasing.Upper;
            tbTds_No.Location = new Point(104, 328);
            tbTds_No.MaxLength = 20;
            tbTds_No.Name = "tbTds_No";
            tbTds_No.Size = new Size(145, 20);
            tbTds_No.TabIndex = 43;
            // 
            // lblAo_Code
            // 
            lblAo_Code.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAo_Code.Location = new Point(37, 302);
            lblAo_Code.Name = "lblAo_Code";
            lblAo_Code.Size = new Size(62, 11);
            lblAo_Code.TabIndex = 40;
            lblAo_Code.Text = "AO Code";
            lblAo_Code.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbAo_Code
            // 
            tbAo_Code.CharacterCasing = CharacterCasing.Upper;
            tbAo_Code.Location = new Point(104, 296);
            tbAo_Code.MaxLength = 15;
            tbAo_Code.Name = "tbAo_Code";
            tbAo_Code.Size = new Size(145, 20);
            tbAo_Code.TabIndex = 41;
            // 
            // lblWard_No
            // 
            lblWard_No.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblWard_No.Location = new Point(43, 237);
            lblWard_No.Name = "lblWard_No";
            lblWard_No.Size = new Size(54, 13);
            lblWard_No.TabIndex = 36;
            lblWard_No.Text = "Ward #";
            lblWard_No.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbWard_No
            // 
            tbWard_No.CharacterCasing = CharacterCasing.Upper;
            tbWard_No.Location = new Point(104, 232);
            tbWard_No.MaxLength = 20;
            tbWard_No.Name = "tbWard_No";
            tbWard_No.Size = new Size(145, 20);
            tbWard_No.TabIndex = 37;
            // 
            // lblGir_No
            // 
            lblGir_No.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGir_No.Location = new Point(56, 203);
            lblGir_No.Name = "lblGir_No";
            lblGir_No.Size = new Size(43, 16);
            lblGir_No.TabIndex = 34;
            lblGir_No.Text = "GIR #";
            lblGir_No.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbGir_No
            // 
            tbGir_No.CharacterCasing = CharacterCasing.Upper;
            tbGir_No.Location = new Point(104, 200);
            tbGir_No.MaxLength = 20;
            tbGir_No.Name = "tbGir_No";
            tbGir_No.Size = new Size(145, 20);
            tbGir_No.TabIndex = 35;
            // 
            // Pan_No
            // 
            Pan_No.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Pan_No.ForeColor = SystemColors.HotTrack;
            Pan_No.Location = new Point(53, 170);
            Pan_No.Name = "Pan_No";
            Pan_No.Size = new Size(46, 16);
            Pan_No.TabIndex = 32;
            Pan_No.Text = "PAN #";
            Pan_No.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbPan_No
            // 
            tbPan_No.CharacterCasing = CharacterCasing.Upper;
            tbPan_No.Location = new Point(104, 168);
            tbPan_No.MaxLength = 15;
            tbPan_No.Name = "tbPan_No";
            tbPan_No.Size = new Size(145, 20);
            tbPan_No.TabIndex = 33;
            // 
            // lblAge_65YN
            // 
            lblAge_65YN.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAge_65YN.Location = new Point(206, 138);
            lblAge_65YN.Name = "lblAge_65YN";
            lblAge_65YN.Size = new Size(67, 13);
            lblAge_65YN.TabIndex = 12;
            lblAge_65YN.Text = "Age > 65";
            lblAge_65YN.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbAge_65YN
            // 
            cmbAge_65YN.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAge_65YN.DropDownWidth = 125;
            cmbAge_65YN.FormattingEnabled = true;
            cmbAge_65YN.Location = new Point(274, 134);
            cmbAge_65YN.Name = "cmbAge_65YN";
            cmbAge_65YN.Size = new Size(55, 21);
            cmbAge_65YN.TabIndex = 13;
            // 
            // lblDt_Brth_Inco_Str
            // 
            lblDt_Brth_Inco_Str.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDt_Brth_Inco_Str.Location = new Point(6, 132);
            lblDt_Brth_Inco_Str.Name = "lblDt_Brth_Inco_Str";
            lblDt_Brth_Inco_Str.Size = new Size(93, 30);
            lblDt_Brth_Inco_Str.TabIndex = 10;
            lblDt_Brth_Inco_Str.Text = "Birth Date";
            lblDt_Brth_Inco_Str.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbDt_Brth_Inco_Str
            // 
            tbDt_Brth_Inco_Str.Location = new Point(104, 135);
            tbDt_Brth_Inco_Str.MaxLength = 10;
            tbDt_Brth_Inco_Str.Name = "tbDt_Brth_Inco_Str";
            tbDt_Brth_Inco_Str.Size = new Size(89, 20);
            tbDt_Brth_Inco_Str.TabIndex = 11;
            tbDt_Brth_Inco_Str.Text = "dd/mm/yyyy";
            // 
            // cmbRes_Status
            // 
            cmbRes_Status.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRes_Status.DropDownWidth = 175;
            cmbRes_Status.FormattingEnabled = true;
            cmbRes_Status.Location = new Point(104, 103);
            cmbRes_Status.Name = "cmbRes_Status";
            cmbRes_Status.Size = new Size(105, 21);
            cmbRes_Status.TabIndex = 9;
            // 
            // lblRes_Status
            // 
            lblRes_Status.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRes_Status.ForeColor = SystemColors.HotTrack;
            lblRes_Status.Location = new Point(19, 101);
            lblRes_Status.Name = "lblRes_Status";
            lblRes_Status.Size = new Size(80, 26);
            lblRes_Status.TabIndex = 8;
            lblRes_Status.Text = "Residential Status";
            lblRes_Status.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbStatus
            // 
            cmbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbStatus.DropDownWidth = 175;
            cmbStatus.FormattingEnabled = true;
            cmbStatus.Location = new Point(104, 71);
            cmbStatus.Name = "cmbStatus";
            cmbStatus.Size = new Size(105, 21);
            cmbStatus.Sorted = true;
            cmbStatus.TabIndex = 7;
            // 
            // lblStatus
            // 
            lblStatus.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblStatus.ForeColor = SystemColors.HotTrack;
            lblStatus.Location = new Point(50, 73);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(48, 16);
            lblStatus.TabIndex = 6;
            lblStatus.Text = "Status";
            lblStatus.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbRespact
            // 
            cmbRespact.DropDownWidth = 75;
            cmbRespact.FormattingEnabled = true;
            cmbRespact.Items.AddRange(new object[] {
            "",
            "Kumari",
            "M/s",
            "Master",
            "Mr.",
            "Mrs.",
            "Shri",
            "Smt"});
            cmbRespact.Location = new Point(104, 37);
            cmbRespact.MaxLength = 6;
            cmbRespact.Name = "cmbRespact";
            cmbRespact.Size = new Size(57, 21);
            cmbRespact.Sorted = true;
            cmbRespact.TabIndex = 4;
            // 
            // tbCust_Nm
            // 
            tbCust_Nm.CharacterCasing = CharacterCasing.Upper;
            tbCust_Nm.Location = new Point(167, 37);
            tbCust_Nm.MaxLength = 40;
            tbCust_Nm.Name = "tbCust_Nm";
            tbCust_Nm.Size = new Size(173, 20);
            tbCust_Nm.TabIndex = 5;
            // 
            // lblCust_Nm
            // 
            lblCust_Nm.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCust_Nm.ForeColor = SystemColors.HotTrack;
            lblCust_Nm.Location = new Point(55, 40);
            lblCust_Nm.Name = "lblCust_Nm";
            lblCust_Nm.Size = new Size(44, 12);
            lblCust_Nm.TabIndex = 3;
            lblCust_Nm.Text = "Name";
            lblCust_Nm.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbCust_Cd
            // 
            tbCust_Cd.CharacterCasing = CharacterCasing.Upper;
            tbCust_Cd.Location = new Point(104, 5);
            tbCust_Cd.MaxLength = 7;
            tbCust_Cd.Name = "tbCust_Cd";
            tbCust_Cd.Size = new Size(105, 20);
            tbCust_Cd.TabIndex = 1;
            // 
            // lblCust_Cd
            // 
            lblCust_Cd.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCust_Cd.ForeColor = SystemColors.HotTrack;
            lblCust_Cd.Location = new Point(56, 10);
            lblCust_Cd.Name = "lblCust_Cd";
            lblCust_Cd.Size = new Size(44, 13);
            lblCust_Cd.TabIndex = 0;
            lblCust_Cd.Text = "File #";
            lblCust_Cd.TextAlign = ContentAlignment.MiddleRight;
            // 
            // FrmTds_MstDdctr
            // 
            AutoScaleDimensions = new SizeF(7F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(779, 434);
            Controls.Add(btnSave);
            Controls.Add(tabControl);
            Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            HelpButton = true;
            MaximizeBox = false;
            MaximumSize = new Size(787, 468);
            MinimizeBox = false;
            MinimumSize = new Size(787, 468);
            Name = "FrmTds_MstDdctr";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = " Deductor  Master";
            Shown += new EventHandler(this.ShownFrmMst);
            FormClosing += new FormClosingEventHandler(this.FrmClosing);
            tabControl.ResumeLayout(false);
            tpMstDdctr.ResumeLayout(false);
            tpMstDdctr.PerformLayout();
            gbxRspnsblPersn.ResumeLayout(false);
            gbxRspnsblPersn.PerformLayout();
            ResumeLayout(false);
        }


        /// <summary>
        /// The managers are taken from the interface before InitializeComponent and
        /// CustomInitialize run, because CustomInitialize calls mGuiMngr at once.
        /// </summary>
        public FrmTds_MstDdctr(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();
            CustomInitialize();
        }


        /// <summary>
        /// Applies shared GUI styling, fills the deductor-type and responsible-person state lists,
        /// and wires the change notifications; it is run once, from the constructor.
        /// </summary>
        private void CustomInitialize()
        {
            SuspendLayout();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false,
                ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpMstDdctr },
                Constants.KlrScrn_DE, "");
            ListControlItem.AssignListToListControl(cmbDdctr_Type,
                UtilsMain.StringPairs(DdctrType.sDesc, DdctrType.iValue, false));

            // Populate State List for the Responsible Person
            ArrayList pEntriesRDdctr_State = new ArrayList();
            // States.state is read as a two-column table: column 1 gives the display text and
            // column 0 a numeric string. For example, a row holding "7" in column 0 becomes an
            // item with value 7; a non-numeric entry makes Convert.ToInt32 throw during
            // construction.
            for (int i = 0; (i < States.state.GetLength(0)); i++)
            {
                String pTextRDdctr_State = States.state[i, 1];
                int pValueRDdctr_State = Convert.ToInt32(States.state[i, 0]);
                pEntriesRDdctr_State.Add(new ListControlItem(pTextRDdctr_State, pValueRDdctr_State));
            }
            ListControlItem.AssignListToListControl(cmbRDdctr_State, pEntriesRDdctr_State);

            // The office state combo reports its selection changes directly; the binding form
            // hooks up change events for the other bound controls on this form.
            cmbOff_State.SelectedIndexChanged += new EventHandler(this.ControlsChangedHandler);
            mFormMstDdctr.AddControlsChangedEvent(this, new EventHandler(this.ControlsChangedHandler));

            ResumeLayout(false);
        }


        /// <summary>
        /// Loads the record and binds it. On any exception the error is passed to the client
        /// interface, and closing is deferred to the Shown handler through mCloseThisForm.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                Tds_MstDdctrInfo pMstDdctrInfo = mDataMngr.TdsMstDdctrRetrieve();
                mMstDdctr = pMstDdctrInfo.MstDedctr;
                mFormMstDdctr.Bind(this, mMstDdctr);
                // Runs after Bind, so a freshly loaded record starts as unchanged with Save
                // disabled.
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception pException)
            {
                mClientInterface.HandleException(pException);
                mCloseThisForm = true;
            }
        }


        private void ShownFrmMst(Object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(tabControl);
            RetrieveData();
            // Close is called from inside the Shown handler. Because ControlsChanged is still
            // false at this point, FrmClosing does not prompt.
            if (mCloseThisForm)
            {
                this.Close();
            }
            // Cleared again once loading finishes, so the user starts with no pending edits.
            ControlsChanged = false;
        }


        private bool ControlsChanged
        {
            set { mControlsChanged = value; }
            get { return mControlsChanged; }
        }


        /// <summary>
        /// Shared by every change source: the first edit marks the form dirty and enables Save.
        /// Nothing but a load or a successful save clears it again.
        /// </summary>
        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
            btnSave.Enabled = true;
        }


        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }


        /// <summary>
        /// Fills the responsible-person fields from the current client's office details, but only
        /// when the responsible-person address is empty. Otherwise it shows a notice and leaves
        /// every field untouched, so typed data is never overwritten.
        /// </summary>
        private void ClickBtnPickOff(object sender, EventArgs e)
        {
            if (!UtilsString.HasContent(tbRDdctr_Addrs.Text.ToString()))
            {
                tbRDdctr_Addrs.Text = this.mDataMngr.CurrentClient.Off_Addrs;
                tbRDdctr_City.Text = this.mDataMngr.CurrentClient.Off_City;
                // The state is chosen by value, matching the integer codes that CustomInitialize
                // loaded from States.state.
                cmbRDdctr_State.SelectedValue = this.mDataMngr.CurrentClient.Off_State;
                tbRDdctr_Pin.Text = this.mDataMngr.CurrentClient.Off_Pin;
                tbRDdctr_Tel1.Text = this.mDataMngr.CurrentClient.Off_Tel1;
                tbRDdctr_Tel2.Text = this.mDataMngr.CurrentClient.Off_Tel2;
                tbRDdctr_Fax.Text = this.mDataMngr.CurrentClient.Off_Fax;
                tbRDdctr_Email1.Text = this.mDataMngr.CurrentClient.Email1;
                tbRDdctr_Email2.Text = this.mDataMngr.CurrentClient.Email2;
            }
            else
            {
                MessageBox.Show("Address Not Empty ! ! !\n\n" +
                   "Make it BLANK and come back  . . .", " Detail Exists  !!",
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Returns true when nothing changed, with no call to the data manager, and also when the
        /// save succeeds. It returns false only when the write or save throws, and then the error
        /// goes to the client interface and the edits are kept.
        /// </summary>
        private bool DoSave()
        {
            bool pbOk = true;
            if (ControlsChanged)
            {
                try
                {
                    Tds_MstDdctrInfo pMstDdctrInfo = new Tds_MstDdctrInfo();
                    // Control values are copied into the loaded record before it is wrapped, so
                    // the saved object carries the user's edits.
                    mFormMstDdctr.WriteValue(this, mMstDdctr);

                    pMstDdctrInfo.MstDedctr = this.mMstDdctr;
                    pMstDdctrInfo.SetCustId(mClientInterface.CurrentClient.Cust_Id);

                    mDataMngr.TdsMstDdctrSave(pMstDdctrInfo);
                    String sCustCd = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("Master Module for Client  '" + sCustCd + "'  Saved . . .",
                        Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // The flag is cleared before Close so that FrmClosing does not ask to save a
                    // second time.
                    ControlsChanged = false;
                    this.Close();
                }
                catch (Exception pException)
                {
                    pbOk = false;
                    mClientInterface.HandleException(pException);
                }
            }
            return pbOk;
        }


        /// <summary>
        /// Runs only when there are unsaved edits. Yes tries to save, and No disposes the form
        /// without saving.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult pReply = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                    Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (pReply.Equals(DialogResult.Yes))
                {
                    // A failed save returns false, which cancels the close so the user's edits
                    // stay on screen.
                    e.Cancel = !DoSave();
                }
                else
                    Dispose(true);
            }
        }
    }
}
