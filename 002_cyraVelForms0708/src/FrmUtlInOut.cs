/*
 * Lets the user view and edit the current client's inward and outward document entries in two
 * grids on separate tabs, and save them. When the form is shown, it loads both lists from the data
 * manager and binds them to the grids through BindingLists. Only after that does it hook cell
 * edits to a dirty flag, which turns on Save. Saving removes rows whose document date did not
 * parse, then sends both lists to the data manager. Closing with unsaved changes asks the user to
 * save, and the close is cancelled if that save fails.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using cyraVel.Common;
using abstraction.tattva.winforms;
using cyraVel.Library;
using cyraVel.Reports;

namespace cyraVel.Forms0708 {
  //  Inward and Outward Documents / Letters / Notices
  /// <summary>
  /// <para>Inward and Outward Docs. Received . . .</para>
  /// </summary>
  public class FrmUtlInOut: Form {

    #region Initializatioon

    /// <summary>
    /// Not created in InitializeComponent, so Dispose only disposes it when something else has
    /// assigned it.
    /// </summary>
    private IContainer components;
    private Button btnReport;
    private TabPage tpIn;
    private Button btnSave;
    private TabPage tpOut;
    private TabControl tabControl;
    private DataGridView dgvInw;
    private DataGridView dgvOutw;
    private DataGridViewTextBoxColumn dgvcIRef_No;
    private DataGridViewTextBoxColumn dgvcIDoc_Type;
    private DataGridViewTextBoxColumn dgvcIDoc_Dt_Str;
    private DataGridViewTextBoxColumn dgvcIDoc_Source;
    private DataGridViewTextBoxColumn dgvcIDue_Dt_Str;
    private DataGridViewComboBoxColumn dgvcIRsponded_YN;
    private DataGridViewTextBoxColumn dgvcIRsponded_Dt_Str;
    private DataGridViewTextBoxColumn dgvcIRcv_Dspch_By;
    private DataGridViewTextBoxColumn dgvcIRemark;
    private DataGridViewTextBoxColumn dgvcORef_No;
    private DataGridViewTextBoxColumn dgvcODoc_Type;
    private DataGridViewTextBoxColumn dgvcODoc_Dt_Str;
    private DataGridViewTextBoxColumn dgvcODoc_Source;
    private DataGridViewTextBoxColumn dgvcODue_Dt_Str;
    private DataGridViewComboBoxColumn dgvcORsponded_YN;
    private DataGridViewTextBoxColumn dgvcORsponded_Dt_Str;
    private DataGridViewTextBoxColumn dgvcORcv_Dspch_By;
    private DataGridViewTextBoxColumn dgvcORemark;

    protected override void Dispose( bool disposing ) {
      if( disposing && (components != null) ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Each grid's columns bind by DataPropertyName to Anx_InOut properties. The two grids share
    /// the delete and data-error handlers but have separate CellValidating handlers, because each
    /// compares against its own date column field.
    /// </summary>
    private void InitializeComponent() {
      DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tpIn = new System.Windows.Forms.TabPage();
      this.dgvInw = new System.Windows.Forms.DataGridView();
      this.dgvcIRef_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcIDoc_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcIDoc_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcIDoc_Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcIDue_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcIRsponded_YN = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcIRsponded_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcIRcv_Dspch_By = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcIRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tpOut = new System.Windows.Forms.TabPage();
      this.dgvOutw = new System.Windows.Forms.DataGridView();
      this.dgvcORef_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcODoc_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcODoc_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcODoc_Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcODue_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcORsponded_YN = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcORsponded_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcORcv_Dspch_By = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcORemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.btnSave = new System.Windows.Forms.Button();
      this.btnReport = new System.Windows.Forms.Button();
      this.tabControl.SuspendLayout();
      this.tpIn.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvInw)).BeginInit();
      this.tpOut.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvOutw)).BeginInit();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
      this.tabControl.Controls.Add(this.tpIn);
      this.tabControl.Controls.Add(this.tpOut);
      this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tabControl.HotTrack = true;
      this.tabControl.Location = new System.Drawing.Point(3, 3);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.ShowToolTips = true;
      this.tabControl.Size = new System.Drawing.Size(773, 395);
      this.tabControl.TabIndex = 0;
      this.tabControl.TabStop = false;
      // 
      // tpIn
      // 
      this.tpIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tpIn.Controls.Add(this.dgvInw);
      this.tpIn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tpIn.Location = new System.Drawing.Point(4, 25);
      this.tpIn.Name = "tpIn";
      this.tpIn.Size = new System.Drawing.Size(765, 366);
      this.tpIn.TabIndex = 0;
      this.tpIn.Text = "Inward Entries";
      this.tpIn.ToolTipText = "All Inward Entries for the Selected FILE #";
      this.tpIn.UseVisualStyleBackColor = true;
      // 
      // dgvInw
      // 
      this.dgvInw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvInw.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIRef_No,
            this.dgvcIDoc_Type,
            this.dgvcIDoc_Dt_Str,
            this.dgvcIDoc_Source,
            this.dgvcIDue_Dt_Str,
            this.dgvcIRsponded_YN,
            this.dgvcIRsponded_Dt_Str,
            this.dgvcIRcv_Dspch_By,
            this.dgvcIRemark});
      this.dgvInw.Location = new System.Drawing.Point(13, 11);
      this.dgvInw.Name = "dgvInw";
      this.dgvInw.RowTemplate.Height = 18;
      this.dgvInw.Size = new System.Drawing.Size(737, 343);
      this.dgvInw.TabIndex = 1;
      this.dgvInw.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
      this.dgvInw.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvInDate);
      this.dgvInw.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // dgvcIRef_No
      // 
      this.dgvcIRef_No.DataPropertyName = "Ref_No";
      this.dgvcIRef_No.Frozen = true;
      this.dgvcIRef_No.HeaderText = "Reference.#";
      this.dgvcIRef_No.MaxInputLength = 15;
      this.dgvcIRef_No.Name = "dgvcIRef_No";
      this.dgvcIRef_No.ToolTipText = "Reference #,  If Any ?";
      // 
      // dgvcIDoc_Type
      // 
      this.dgvcIDoc_Type.DataPropertyName = "Doc_Type";
      dataGridViewCellStyle8.Format = "d";
      dataGridViewCellStyle8.NullValue = null;
      this.dgvcIDoc_Type.DefaultCellStyle = dataGridViewCellStyle8;
      this.dgvcIDoc_Type.Frozen = true;
      this.dgvcIDoc_Type.HeaderText = "Document-Type";
      this.dgvcIDoc_Type.MaxInputLength = 15;
      this.dgvcIDoc_Type.Name = "dgvcIDoc_Type";
      this.dgvcIDoc_Type.ToolTipText = "Whether this is a Letter / Notice etc.";
      // 
      // dgvcIDoc_Dt_Str
      // 
      this.dgvcIDoc_Dt_Str.DataPropertyName = "Doc_Dt_Str";
      dataGridViewCellStyle9.Format = "d";
      dataGridViewCellStyle9.NullValue = "dd/mm/yyyy";
      this.dgvcIDoc_Dt_Str.DefaultCellStyle = dataGridViewCellStyle9;
      this.dgvcIDoc_Dt_Str.Frozen = true;
      this.dgvcIDoc_Dt_Str.HeaderText = "Rcvd.Date";
      this.dgvcIDoc_Dt_Str.MaxInputLength = 10;
      this.dgvcIDoc_Dt_Str.Name = "dgvcIDoc_Dt_Str";
      // 
      // dgvcIDoc_Source
      // 
      this.dgvcIDoc_Source.DataPropertyName = "Doc_Source";
      this.dgvcIDoc_Source.Frozen = true;
      this.dgvcIDoc_Source.HeaderText = "Doc.Source";
      this.dgvcIDoc_Source.MaxInputLength = 15;
      this.dgvcIDoc_Source.Name = "dgvcIDoc_Source";
      this.dgvcIDoc_Source.ToolTipText = "Whether this was received from Department / Client\'s Office / Home etc.";
      // 
      // dgvcIDue_Dt_Str
      // 
      this.dgvcIDue_Dt_Str.DataPropertyName = "Due_Dt_Str";
      dataGridViewCellStyle10.Format = "d";
      dataGridViewCellStyle10.NullValue = "dd/mm/yyyy";
      this.dgvcIDue_Dt_Str.DefaultCellStyle = dataGridViewCellStyle10;
      this.dgvcIDue_Dt_Str.HeaderText = "Doc-Due-Date";
      this.dgvcIDue_Dt_Str.MaxInputLength = 10;
      this.dgvcIDue_Dt_Str.Name = "dgvcIDue_Dt_Str";
      this.dgvcIDue_Dt_Str.ToolTipText = "The Date on which this Entry to be attended . . .";
      // 
      // dgvcIRsponded_YN
      // 
      this.dgvcIRsponded_YN.DataPropertyName = "Rsponded_YN";
      this.dgvcIRsponded_YN.HeaderText = "Attended ?";
      this.dgvcIRsponded_YN.Name = "dgvcIRsponded_YN";
      // 
      // dgvcIRsponded_Dt_Str
      // 
      this.dgvcIRsponded_Dt_Str.DataPropertyName = "Rsponded_Dt_Str";
      dataGridViewCellStyle11.Format = "d";
      dataGridViewCellStyle11.NullValue = "dd/mm/yyyy";
      this.dgvcIRsponded_Dt_Str.DefaultCellStyle = dataGridViewCellStyle11;
      this.dgvcIRsponded_Dt_Str.HeaderText = "Attended-Dt";
      this.dgvcIRsponded_Dt_Str.MaxInputLength = 10;
      this.dgvcIRsponded_Dt_Str.Name = "dgvcIRsponded_Dt_Str";
      this.dgvcIRsponded_Dt_Str.ToolTipText = "The Date on which this Entry was attended . . .";
      // 
      // dgvcIRcv_Dspch_By
      // 
      this.dgvcIRcv_Dspch_By.DataPropertyName = "Rcv_Dspch_By";
      this.dgvcIRcv_Dspch_By.HeaderText = "Received-By";
      this.dgvcIRcv_Dspch_By.MaxInputLength = 15;
      this.dgvcIRcv_Dspch_By.Name = "dgvcIRcv_Dspch_By";
      this.dgvcIRcv_Dspch_By.ToolTipText = "Name of the person who Received / Despatched this Entry . . .";
      // 
      // dgvcIRemark
      // 
      this.dgvcIRemark.DataPropertyName = "Remark";
      this.dgvcIRemark.HeaderText = "Remarks";
      this.dgvcIRemark.MaxInputLength = 200;
      this.dgvcIRemark.Name = "dgvcIRemark";
      this.dgvcIRemark.Width = 250;
      // 
      // tpOut
      // 
      this.tpOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tpOut.Controls.Add(this.dgvOutw);
      this.tpOut.Location = new System.Drawing.Point(4, 25);
      this.tpOut.Name = "tpOut";
      this.tpOut.Size = new System.Drawing.Size(765, 366);
      this.tpOut.TabIndex = 1;
      this.tpOut.Text = "Outward Entries";
      this.tpOut.ToolTipText = "All Outward Entries for the Selected FILE #";
      this.tpOut.UseVisualStyleBackColor = true;
      // 
      // dgvOutw
      // 
      this.dgvOutw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvOutw.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcORef_No,
            this.dgvcODoc_Type,
            this.dgvcODoc_Dt_Str,
            this.dgvcODoc_Source,
            this.dgvcODue_Dt_Str,
            this.dgvcORsponded_YN,
            this.dgvcORsponded_Dt_Str,
            this.dgvcORcv_Dspch_By,
            this.dgvcORemark});
      this.dgvOutw.Location = new System.Drawing.Point(13, 11);
      this.dgvOutw.Name = "dgvOutw";
      this.dgvOutw.RowTemplate.Height = 18;
      this.dgvOutw.Size = new System.Drawing.Size(737, 343);
      this.dgvOutw.TabIndex = 3;
      this.dgvOutw.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
      this.dgvOutw.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvOutDate);
      this.dgvOutw.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // dgvcORef_No
      // 
      this.dgvcORef_No.DataPropertyName = "Ref_No";
      this.dgvcORef_No.Frozen = true;
      this.dgvcORef_No.HeaderText = "Reference.#";
      this.dgvcORef_No.MaxInputLength = 15;
      this.dgvcORef_No.Name = "dgvcORef_No";
      this.dgvcORef_No.ToolTipText = "Reference #,  If Any ?";
      // 
      // dgvcODoc_Type
      // 
      this.dgvcODoc_Type.DataPropertyName = "Doc_Type";
      dataGridViewCellStyle12.Format = "d";
      dataGridViewCellStyle12.NullValue = null;
      this.dgvcODoc_Type.DefaultCellStyle = dataGridViewCellStyle12;
      this.dgvcODoc_Type.Frozen = true;
      this.dgvcODoc_Type.HeaderText = "Document-Type";
      this.dgvcODoc_Type.MaxInputLength = 15;
      this.dgvcODoc_Type.Name = "dgvcODoc_Type";
      this.dgvcODoc_Type.ToolTipText = "Whether this is a Letter / Notice etc.";
      // 
      // dgvcODoc_Dt_Str
      // 
      this.dgvcODoc_Dt_Str.DataPropertyName = "Doc_Dt_Str";
      dataGridViewCellStyle13.Format = "d";
      dataGridViewCellStyle13.NullValue = "dd/mm/yyyy";
      this.dgvcODoc_Dt_Str.DefaultCellStyle = dataGridViewCellStyle13;
      this.dgvcODoc_Dt_Str.Frozen = true;
      this.dgvcODoc_Dt_Str.HeaderText = "Given\u00A0Date";
      this.dgvcODoc_Dt_Str.MaxInputLength = 10;
      this.dgvcODoc_Dt_Str.Name = "dgvcODoc_Dt_Str";
      // 
      // dgvcODoc_Source
      // 
      this.dgvcODoc_Source.DataPropertyName = "Doc_Source";
      this.dgvcODoc_Source.Frozen = true;
      this.dgvcODoc_Source.HeaderText = "Doc.Source";
      this.dgvcODoc_Source.MaxInputLength = 15;
      this.dgvcODoc_Source.Name = "dgvcODoc_Source";
      this.dgvcODoc_Source.ToolTipText = "Whether this was received from Department / Client\'s Office / Home etc.";
      // 
      // dgvcODue_Dt_Str
      // 
      this.dgvcODue_Dt_Str.DataPropertyName = "Due_Dt_Str";
      dataGridViewCellStyle14.Format = "d";
      dataGridViewCellStyle14.NullValue = "dd/mm/yyyy";
      this.dgvcODue_Dt_Str.DefaultCellStyle = dataGridViewCellStyle14;
      this.dgvcODue_Dt_Str.HeaderText = "Doc-Due-Date";
      this.dgvcODue_Dt_Str.MaxInputLength = 10;
      this.dgvcODue_Dt_Str.Name = "dgvcODue_Dt_Str";
      this.dgvcODue_Dt_Str.ToolTipText = "The Date on which this Entry to be attended . . .";
      // 
      // dgvcORsponded_YN
      // 
      this.dgvcORsponded_YN.DataPropertyName = "Rsponded_YN";
      this.dgvcORsponded_YN.HeaderText = "Attended ?";
      this.dgvcORsponded_YN.Name = "dgvcORsponded_YN";
      // 
      // dgvcORsponded_Dt_Str
      // 
      this.dgvcORsponded_Dt_Str.DataPropertyName = "Rsponded_Dt_Str";
      dataGridViewCellStyle15.Format = "d";
      dataGridViewCellStyle15.NullValue = "dd/mm/yyyy";
      this.dgvcORsponded_Dt_Str.DefaultCellStyle = dataGridViewCellStyle15;
      this.dgvcORsponded_Dt_Str.HeaderText = "Attended-Dt";
      this.dgvcORsponded_Dt_Str.MaxInputLength = 10;
      this.dgvcORsponded_Dt_Str.Name = "dgvcORsponded_Dt_Str";
      this.dgvcORsponded_Dt_Str.ToolTipText = "The Date on which this Entry was attended . . .";
      // 
      // dgvcORcv_Dspch_By
      // 
      this.dgvcORcv_Dspch_By.DataPropertyName = "Rcv_Dspch_By";
      this.dgvcORcv_Dspch_By.HeaderText = "Received-By";
      this.dgvcORcv_Dspch_By.MaxInputLength = 15;
      this.dgvcORcv_Dspch_By.Name = "dgvcORcv_Dspch_By";
      this.dgvcORcv_Dspch_By.ToolTipText = "Name of the person who Received / Despatched this Entry . . .";
      // 
      // dgvcORemark
      // 
      this.dgvcORemark.DataPropertyName = "Remark";
      this.dgvcORemark.HeaderText = "Remarks";
      this.dgvcORemark.MaxInputLength = 200;
      this.dgvcORemark.Name = "dgvcORemark";
      this.dgvcORemark.Width = 250;
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(590, 402);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 26);
      this.btnSave.TabIndex = 1;
      this.btnSave.Text = "Save";
      this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
      // 
      // btnReport
      // 
      this.btnReport.Location = new System.Drawing.Point(692, 402);
      this.btnReport.Name = "btnReport";
      this.btnReport.Size = new System.Drawing.Size(75, 26);
      this.btnReport.TabIndex = 3;
      this.btnReport.Text = "Report";
      this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
      // 
      // FrmUtlInOut
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Gray;
      this.ClientSize = new System.Drawing.Size(779, 434);
      this.Controls.Add(this.btnReport);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.tabControl);
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(787, 468);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(787, 468);
      this.Name = "FrmUtlInOut";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = " Inward  &  Outward  Entries";
      this.Shown += new System.EventHandler(this.ShownFrmAnxInOut);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
      this.tabControl.ResumeLayout(false);
      this.tpIn.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvInw)).EndInit();
      this.tpOut.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvOutw)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// Set when loading fails; the Shown handler then closes the form.
    /// </summary>
    private Boolean mCloseThisForm;
    private Boolean mControlsChanged;

    /// <summary>
    /// The BindingLists below wrap these same lists, so rows removed from them at save time also
    /// leave the grids.
    /// </summary>
    private List<Anx_InOut> mInData = new List<Anx_InOut>();
    private List<Anx_InOut> mOutData = new List<Anx_InOut>();

    /// <summary>
    /// Source of the data, GUI and report managers and of the current client used when saving.
    /// </summary>
    private iClientInterface mClientInterface;
    private iClientGuiManager mGuiMngr;
    private iClientDataManager mDataMngr;
    private BindingList<Anx_InOut> mblInData;
    private BindingList<Anx_InOut> mblOutData;

    /// <summary>
    /// The managers must be assigned before CustomInitialize, which uses mGuiMngr.
    /// </summary>
    public FrmUtlInOut( iClientInterface pClientInterface ) {

      this.mClientInterface = pClientInterface;
      this.mDataMngr = this.mClientInterface.DataManager;
      this.mGuiMngr = this.mClientInterface.GuiManager;
      InitializeComponent();
      CustomInitialize();
    }

    private void CustomInitialize() {

      this.SuspendLayout();

      // Turned off so the grids show only the columns built in InitializeComponent and not one per
      // bound property.
      this.dgvInw.AutoGenerateColumns = false;
      this.dgvOutw.AutoGenerateColumns = false;

      mGuiMngr.SetFormProperties( this, Constants.KlrForm, null, null );
      mGuiMngr.SetButtonProperties( btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand );
      mGuiMngr.SetButtonProperties( btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand );
      this.mGuiMngr.SetTabPgKlr( new TabPage[] { tpIn, tpOut }, Constants.KlrScrn_DE, "" );

      ListControlItem.AssignListToDgvcCombo( dgvcIRsponded_YN, UtilsMain.YesNoList( false ) );
      ListControlItem.AssignListToDgvcCombo( dgvcORsponded_YN, UtilsMain.YesNoList( false ) );

      this.ResumeLayout( false );
    }

    private void RetrieveData() {

      try {

        // AddRange appends to the lists, so the method relies on being called once, from Shown.
        InOutInfo loInOutInfo = mDataMngr.InOutRetrieve();

        mInData.AddRange( loInOutInfo.InMn );
        mblInData = new BindingList<Anx_InOut>( mInData );
        this.dgvInw.DataSource = mblInData;

        mOutData.AddRange( loInOutInfo.OutMn );
        mblOutData = new BindingList<Anx_InOut>( mOutData );
        this.dgvOutw.DataSource = mblOutData;

        // Hooked after DataSource is set so that filling the grids does not mark the form as
        // changed.
        dgvInw.CellValueChanged += new DataGridViewCellEventHandler( ControlsChangedHandler );
        dgvOutw.CellValueChanged += new DataGridViewCellEventHandler( ControlsChangedHandler );

        this.ControlsChanged = false;
        // Disabled here directly because the ControlsChanged setter can only enable Save.
        this.btnSave.Enabled = false;
      }
      catch( Exception ex ) {

        // Failure is not rethrown; the flag makes the Shown handler close the form.
        this.mClientInterface.HandleException( ex );
        this.mCloseThisForm = true;
      }
    }

    private void ShownFrmAnxInOut( object sender, EventArgs e ) {

      // Visits every tab page before the data is bound.
      Utils_Gui.CycleThroughTabPages( this.tabControl );
      this.RetrieveData();

      if( this.mCloseThisForm ) {
        this.Close();
      }
      ControlsChanged = false;
    }

    # region  Set Buttons

    /// <summary>
    /// Dirty flag; setting true enables Save, while setting false leaves the button as it is.
    /// </summary>
    private Boolean ControlsChanged {
      get {
        return this.mControlsChanged;
      }
      set {
        this.mControlsChanged = value;
        if( value ) {
          btnSave.Enabled = true;
        }
      }
    }

    private void ControlsChangedHandler( object pSender, EventArgs pEvent ) {
      ControlsChanged = true;
    }

    #endregion

    #region  Save Data

    private void ClickBtnSave( object sender, EventArgs e ) {
      DoSave();
    }

    /// <summary>
    /// Returns true when nothing changed or the save succeeded, and false only when an exception
    /// was handled. FrmClosing uses the result to decide whether to cancel the close.
    /// </summary>
    private Boolean DoSave() {

      Boolean llResult = true;

      if( this.mControlsChanged ) {

        try {
          InOutInfo loInOutInfo = new InOutInfo();

          // The filter removes entries from mInData and mOutData themselves, so the BindingLists
          // are reset to redraw the grids without them.
          loInOutInfo.InMn = FilterBadDataBeforeSaveMn( this.mInData );
          loInOutInfo.OutMn = FilterBadDataBeforeSaveMn( this.mOutData );
          this.mblInData.ResetBindings();
          this.mblOutData.ResetBindings();

          // Stamps the entries with the current client's id before they go to the data manager.
          loInOutInfo.SetCustId_Ctr( mClientInterface.CurrentClient.Cust_Id );
          this.mDataMngr.InOutSave( loInOutInfo );

          String lsCust_Cd = mClientInterface.CurrentClient.Cust_Cd;
          MessageBox.Show( "INWARD / OUTWARD Module for Client  '" + lsCust_Cd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning );

          this.ControlsChanged = false;
          tabControl.SelectedIndex = 0;
          mClientInterface.RepManager.Ifos( false );
        }
        catch( Exception ex ) {

          llResult = false;
          this.mClientInterface.HandleException( ex );
        }
      }

      return llResult;
    }

    /// <summary>
    /// Bad rows are gathered first and removed in a second loop, because removing from a List
    /// during foreach throws InvalidOperationException. Example: three entries with the second's
    /// Doc_Dt equal to DateBad gives a two-element array, and pList also shrinks to two.
    /// </summary>
    private Anx_InOut[] FilterBadDataBeforeSaveMn( List<Anx_InOut> pList ) {

      List<Anx_InOut> loListRemove = new List<Anx_InOut>();

      foreach( Anx_InOut lxInOut in pList ) {

        if( lxInOut.Doc_Dt == UtilsDate.DateBad ) {
          loListRemove.Add( lxInOut );
        }
      }
      foreach( Anx_InOut lxInOut in loListRemove ) {
        pList.Remove( lxInOut );
      }

      return pList.ToArray();
    }

    #endregion

    #region  Local Events

    /// <summary>
    /// Yes saves and cancels the close if DoSave returns false. No disposes the form and lets the
    /// close go on.
    /// </summary>
    private void FrmClosing( object sender, FormClosingEventArgs e ) {

      if( ControlsChanged ) {

        DialogResult lhrResult = MessageBox.Show( Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );

        if( lhrResult.Equals( DialogResult.Yes ) ) {
          // Cancelling keeps the form open, so the unsaved edits are not lost.
          e.Cancel = !DoSave();
        }
        else {
          Dispose( true );
        }
      }
    }

    private void ClickBtnReport( object sender, EventArgs e ) {
      MessageBox.Show( "To Implement");
    }

    /// <summary>
    /// Only the Doc_Dt_Str column is checked. Rows with no bound item, such as the new-row
    /// placeholder, are skipped.
    /// </summary>
    private void CllVldtgDgvInDate( object sender, DataGridViewCellValidatingEventArgs e ) {

      String lsFormattedVal = (String) e.FormattedValue;

      DataGridViewRow loRowDgv = dgvInw.Rows[e.RowIndex];
      DataGridViewColumn loColmDgv = dgvInw.Columns[e.ColumnIndex];

      if( loRowDgv != null && loRowDgv.DataBoundItem != null ) {

        Anx_InOut loAnxInOut = ( Anx_InOut )loRowDgv.DataBoundItem;
        if( loColmDgv == dgvcIDoc_Dt_Str ) {
          e.Cancel = !CheckDocDate( e );
        }
      }
    }
    private void CllVldtgDgvOutDate( object sender, DataGridViewCellValidatingEventArgs e ) {

      String lsFormattedVal = (String) e.FormattedValue;

      DataGridViewRow loRowDgv = dgvOutw.Rows[e.RowIndex];
      DataGridViewColumn loColmDgv = dgvOutw.Columns[e.ColumnIndex];

      if( loRowDgv != null && loRowDgv.DataBoundItem != null ) {

        Anx_InOut loAnxInOut = ( Anx_InOut )loRowDgv.DataBoundItem;
        if( loColmDgv == dgvcODoc_Dt_Str ) {
          e.Cancel = !CheckDocDate( e );
        }
      }
    }

    /// <summary>
    /// A value that parses to DateBad passes here and is dropped later by
    /// FilterBadDataBeforeSaveMn. A parsed date outside the range returns false and blocks leaving
    /// the cell. Any exception is swallowed and the value is accepted.
    /// </summary>
    private Boolean CheckDocDate( DataGridViewCellValidatingEventArgs e ) {

      Boolean llResult = true;

      try {
        DateTime ldtDocDate = UtilsDate.StringToDate( (String) e.FormattedValue );
        if( ldtDocDate != UtilsDate.DateBad ) {
          if( !UtilsDate.DateInFinYearRange( ldtDocDate, 1 ) ) {

            // Builds the allowed range shown to the user from the current financial year's start
            // and end strings.
            String lsFinYear = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
            MessageBox.Show( "DOCUMENT DATE is not in Range !!" + "\n\n" + "Should be between  [ " + lsFinYear + " ]", Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Hand );

            llResult = false;
          }
        }
      }
      catch { }

      return llResult;
    }

    /// <summary>
    /// Hands grid data errors, such as a bad conversion, to the shared handler instead of the
    /// grid's default dialog.
    /// </summary>
    private void DataErrDgv( object sender, DataGridViewDataErrorEventArgs e ) {
      UtilsErrors.DgvDataErrorEvent( (DataGridView)sender, e );
    }

    /// <summary>
    /// Deleting a row does not raise CellValueChanged, so it marks the form as changed here.
    /// </summary>
    private void UsrDeletgRowDgv( object sender, DataGridViewRowCancelEventArgs e ) {
      ControlsChanged = true;
    }

    #endregion
  }
}
