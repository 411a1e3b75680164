/*
 * Maintains the list of billing companies: it loads all records into a read-only grid, edits one
 * record at a time in the text boxes, and saves or deletes that record through the billing data
 * manager. Picking a grid row routes through the CurrentMstCo setter, which asks before dropping
 * unsaved edits and rebinds the controls. A dirty flag, raised by the binding's change event,
 * gates saving, the prompt on switching rows and the prompt on closing. RetrieveData must run
 * before any row is picked, because it creates the file-number lookup that the setter and DoSave
 * read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using cyraVel.Common;
using cyraVel.Library;

using abstraction.tattva.winforms;

using sellaVex.Library;

namespace sellaVex.Forms
{
  public partial class FrmMstBylCo : Form
  {
    #region DECLARATIONS ....
    /// <summary>
    /// mCloseThisForm is set only by a failed RetrieveData and read only in ShownFrmMstBylCo;
    /// mControlsChanged is the dirty flag behind ControlsChanged.
    /// </summary>
    bool mCloseThisForm, mControlsChanged ;
    List < Mst_Byl_Co > mlMstBillCo = new List< Mst_Byl_Co >();
    /// <summary>
    /// Wraps mlMstBillCo, so RetrieveData refills the list and then rebinds the grid to show the
    /// new rows.
    /// </summary>
    BindingList<Mst_Byl_Co> mblMstBillCo;
    /// <summary>
    /// Moves values between the form's controls and a Mst_Byl_Co through Bind and WriteValue, and
    /// raises the controls-changed event.
    /// </summary>
    BindingForm mFormMstCo = new BindingForm(typeof(Mst_Byl_Co));
    iClientInterface mClientInterface;
    iClientGuiManager mGuiMngr;
    iClientDataManager mDataMngr;
    iBillingDataMgr mBylDataMgr;
    /// <summary>
    /// Client lookup, created on the first RetrieveData and indexed both by Cust_Id and by the
    /// typed file number.
    /// </summary>
    FrmFileNoList mFrmFileNoList;
    Mst_Byl_Co mCurrentMstCo;
    /// <summary>
    /// While true, CccDgvMstCoList ignores current-cell changes in the grid.
    /// </summary>
    bool mSuspendCccDgvMstCosListEventHandler;
    #endregion DECLARATIONS ....

    #region CONSTRUCTORS ....
    public FrmMstBylCo(iClientInterface pClientInterface, iBillingClientInterface pBillingClient)
    {
      mClientInterface = pClientInterface;
      mDataMngr = mClientInterface.DataManager;
      mGuiMngr = mClientInterface.GuiManager;
      mBylDataMgr = pBillingClient.DataMgr;
      mblMstBillCo = new BindingList<Mst_Byl_Co>(mlMstBillCo);
      // The grid can't add, remove or edit rows; edits happen only in the bound text boxes.
      mblMstBillCo.AllowNew = false;
      mblMstBillCo.AllowRemove = false;
      mblMstBillCo.AllowEdit = false;
      // CustomInitialize sets up controls that InitializeComponent creates, so it must run second.
      InitializeComponent();
      CustomInitialize();
    }
    #endregion CONSTRUCTORS ....

    #region PROPERTIES ....
    /// <summary>
    /// The record shown in the edit controls; the setter is the one place the controls are rebound.
    /// </summary>
    private Mst_Byl_Co CurrentMstCo
    {
      get { return this.mCurrentMstCo; }
      set
      {
        bool lrValue = true;
        // Reselecting the same object neither prompts nor rebinds.
        if (!object.ReferenceEquals(this.mCurrentMstCo, value))
        {
          if (this.ControlsChanged)
          {
            // Button2 makes No the default, so pressing Enter keeps the unsaved edits.
            DialogResult pResult = MessageBox.Show(Messages.Gen_DataNotSaved, 
                                                   Messages.Gen_HdgWarningUnSaved,
                                                   MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.Warning,
                                                   MessageBoxDefaultButton.Button2);
            lrValue = (pResult == DialogResult.Yes);                           
          }
          if (lrValue)
          {
            // The handler is detached while Bind fills the controls, so loading a record does not
            // mark it changed, then reattached after the flag is cleared.
            mFormMstCo.RemoveControlsChangedEvent(this, ControlsChangedHandler);
            this.mCurrentMstCo = value;
            mFormMstCo.Bind(this, this.mCurrentMstCo);

            this.mControlsChanged = false;
            this.btnDelete.Enabled = true;
            mFormMstCo.AddControlsChangedEvent(this, ControlsChangedHandler);

            if (mDataMngr.LoginInfo.License.IsModuleLicensed(LicenseModule.behera))
            {
              // Example: a Cust_Id of -1, or one with no matching client, leaves the file number
              // box empty.
              Mst_Cly_Off pmstClient = mFrmFileNoList[this.mCurrentMstCo.Cust_Id];
              this.tbCust_Cd.Text = pmstClient == null || this.mCurrentMstCo.Cust_Id == -1 ?
                                    "" : pmstClient.Cust_Cd;
            }
            this.tbCo_Name.Focus();            
          }
          else
          {
            mSuspendCccDgvMstCosListEventHandler = true;
            foreach (DataGridViewRow pRow in dgvMstCo.Rows)
            {
              object pListedOne = pRow.DataBoundItem;
              bool pFlag = object.ReferenceEquals(this.mCurrentMstCo, pListedOne);
            }
            mSuspendCccDgvMstCosListEventHandler = false;
          }
        }
      }
    } // CurrentMstCo
    #endregion PROPERTIES .... 
    
    #region TASKS AT INCEPTION ... FORM-LOAD ..
    void CustomInitialize()
    {
      this.SuspendLayout();
      
      // Only the designer columns show, each bound by DataPropertyName to a Mst_Byl_Co property.
      dgvMstCo.AutoGenerateColumns = false;

      // The New button shows only with the short_term module licensed.
      if (!mDataMngr.LoginInfo.License.IsModuleLicensed(LicenseModule.short_term))
      {
        btnNew.Visible = false;
      }

      mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
      mGuiMngr.SetButtonProperties(btnSave, "Save this Module permanently in Database . . .",
                                   false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);


      ListControlItem.AssignListToListControl(cmbCash_Merc, UtilsMain.StringPairs(AccgSystem.sAccgSystem, AccgSystem.iAccgSystem, false));

    // The file number and accounting style controls start hidden and appear only with the behera
    // module licensed.
    if (mDataMngr.LoginInfo.License.IsModuleLicensed(LicenseModule.behera))
    {
      lblCust_Cd.Visible = true;
      tbCust_Cd.Visible = true;
      lblCash_Merc.Visible = true;
      cmbCash_Merc.Visible = true;
    }

      this.ResumeLayout(false);
    }
    private void RetrieveData()
    {
      try
      {
        // The grid is unbound before the list changes and rebound after, because a BindingList
        // does not raise change events for edits made to its inner list.
        this.dgvMstCo.DataSource = null;
        this.mlMstBillCo.Clear();
        // Created before the grid is rebound, since binding can raise CurrentCellChanged, which
        // reaches the setter that reads this lookup.
        if (mFrmFileNoList == null)
        {
          this.mFrmFileNoList = new FrmFileNoList(mClientInterface, false);
        }
        MstBylCoInfo pMstBillCoInfo = this.mBylDataMgr.MstBylCoRetrieve();
        this.mlMstBillCo.AddRange(pMstBillCoInfo.MstCo);
        this.dgvMstCo.DataSource = mblMstBillCo;
        this.ControlsChanged = false;

        // Stays disabled until ControlsChangedHandler runs.
        btnSave.Enabled = false;
      }
      catch (Exception pexc)
      {
        this.mClientInterface.HandleException(pexc);
        // Only ShownFrmMstBylCo acts on this flag; after a reload from save or delete it is set
        // but not checked.
        mCloseThisForm = true;
      }
    }

    /// <summary>
    /// Loads data once the form is on screen and closes it if loading failed.
    /// </summary>
    void ShownFrmMstBylCo(object sender, EventArgs e)
    {
      RetrieveData();
      if (mCloseThisForm)
      {
        this.Close();
      }
      mControlsChanged = false;
    }
    #endregion TASKS AT INCEPTION ... FORM-LOAD ..
    
    #region TASKS WHILE CALLED ... EVENT-HANDLERS ..
    /// <summary>
    /// Dirty flag read by the CurrentMstCo setter, DoSave and FrmClosing.
    /// </summary>
    bool ControlsChanged
    {
      set { this.mControlsChanged = value; }
      get { return this.mControlsChanged; }
    }
    /// <summary>
    /// Attached through mFormMstCo, so any bound control edit marks the record changed and enables
    /// Save.
    /// </summary>
    void ControlsChangedHandler(object pSender, EventArgs pEvent)
    {
      this.ControlsChanged = true;
      btnSave.Enabled = true;
    }
    /// <summary>
    /// Checks required boxes in a fixed order and stops at the first empty one, showing a message
    /// and focusing it. Example: name filled, address empty gives the address message and false,
    /// and the later checks are skipped because pRetFlag is already false.
    /// </summary>
    bool ValidateForm()
    {
      bool pRetFlag = true;

      if (!FormatHelper.hasContent(tbCo_Name))
      {
        pRetFlag = false;
        MessageBox.Show(Messages.Gen_Msg_NameIsEmpty, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        tbCo_Name.Focus();
      }
      if (pRetFlag && !FormatHelper.hasContent(tbCo_Addr))
      {
        pRetFlag = false;
        MessageBox.Show(Messages.FrmMstBylCo_HdgEmptyAddrs, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        tbCo_Addr.Focus();
      }
      if (pRetFlag && !FormatHelper.hasContent(tbCo_Tel))
      {
        pRetFlag = false;
        MessageBox.Show(Messages.FrmMstBylCo_HdgEmptyTel, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        tbCo_Tel.Focus();
      }
      if (pRetFlag && !FormatHelper.hasContent(tbProfession))
      {
        pRetFlag = false;
        MessageBox.Show(Messages.FrmMstBylCo_HdgEmptyProf, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        tbProfession.Focus();
      }
      if (pRetFlag && !FormatHelper.hasContent(tbByl_Head))
      {
        pRetFlag = false;
        MessageBox.Show(Messages.FrmMstBylCo_HdgEmptyProf, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        tbByl_Head.Focus();
      }
      if (pRetFlag && !FormatHelper.hasContent(tbRem_Subj))
      {
        pRetFlag = false;
        MessageBox.Show(Messages.FrmMstBylCo_HdgEmptyRemSub, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        tbRem_Subj.Focus();
      }
      return pRetFlag;
    }

    void CccDgvMstCoList(object sender, EventArgs e)
    {
      if (!mSuspendCccDgvMstCosListEventHandler)
      {
        // CurrentRow is null while the grid has no rows or no data source.
        if (this.dgvMstCo.CurrentRow != null)
          this.CurrentMstCo = (Mst_Byl_Co)this.dgvMstCo.CurrentRow.DataBoundItem;
      }
    }
    /// <summary>
    /// On leaving the file number box, opens the client picker seeded with the typed text, then
    /// replaces the text with the chosen client's code, or empty if none was chosen. e.Cancel is
    /// never set, so focus always moves on.
    /// </summary>
    void VldtgCustCd(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.mFrmFileNoList.ShowDialog(this.tbCust_Cd.Text);
      this.tbCust_Cd.Text = this.mFrmFileNoList.SelectedClient == null ? string.Empty : this.mFrmFileNoList.SelectedClient.Cust_Cd; 
    }
    #endregion TASKS WHILE CALLED .... EVENT-HANDLERS . .

    #region TASKS ON BEING CALLED FOR .. BUTTON-CLICKING . .
    void ClickBtnNew(object sender, EventArgs e)
    {
      CurrentMstCo = new Mst_Byl_Co();
      // A new object is not yet in the stored list, so Delete is turned off.
      btnDelete.Enabled = false;
    }

    void ClickBtnSave(object sender, EventArgs e)
    {
      DoSave();
      // If DoSave returned false the dirty flag is still set, so this Close goes through
      // FrmClosing's save prompt.
      Close();
    }
    /// <summary>
    /// Nothing is saved unless a control changed. Returns false when validation fails or the save
    /// throws, and FrmClosing uses that to cancel closing.
    /// </summary>
    bool DoSave()
    {
      // Returns true when nothing changed, so FrmClosing lets the form close.
      bool pRetFlag = true;
      if (this.ControlsChanged)
      {
        try
        {
          pRetFlag = ValidateForm();
          if (pRetFlag)
          {
            Mst_Cly_Off pmstClient = this.mFrmFileNoList[this.tbCust_Cd.Text];
            // An unknown file number stores a Cust_Id of 0.
            this.CurrentMstCo.Cust_Id = pmstClient == null ? 0 : pmstClient.Cust_Id;
            this.mFormMstCo.WriteValue(this, this.CurrentMstCo);

            MstBylCoInfo pInfo = new MstBylCoInfo();
            // The data manager takes a batch, here holding only the current record.
            pInfo.MstCo = new Mst_Byl_Co[] { this.CurrentMstCo };
            mBylDataMgr.MstBylCoSave(pInfo);
            MessageBox.Show("BILL COMPANY MASTER  Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // Cleared before RetrieveData so that rebinding the grid does not trigger the setter's
            // unsaved-data prompt.
            this.ControlsChanged = false;
            btnSave.Enabled = false;
            RetrieveData();
          }
        }
        catch ( Exception pexc )
        {
          pRetFlag = false;
          mClientInterface.HandleException ( pexc ) ;
        }
      }
      return pRetFlag;
    }
    void ClickBtnDelete(object sender, EventArgs e)
    {
      // A record whose Co_Ctr is 1 is refused; any other value asks for confirmation, defaulting
      // to Yes.
      if (this.CurrentMstCo.Co_Ctr != 1)
      {
        DialogResult pResult = MessageBox.Show(Messages.FrmMstBylCo_MsgCoDelete,
                               Messages.FrmMstBylCo_HdgCoDelete, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1);
        if (pResult.Equals(DialogResult.Yes))
        {
          try
          {
            MstBylCoInfo pInfo = new MstBylCoInfo();
            pInfo.MstCo = new Mst_Byl_Co[] { CurrentMstCo };
            mBylDataMgr.MstBylCoDelete(pInfo);
            // Cleared before the reload for the same reason as in DoSave.
            ControlsChanged = false;
            RetrieveData();
          }
          catch (Exception pexc)
          {
            mClientInterface.HandleException(pexc);
          }
        }
      }
      else
      {
        MessageBox.Show("THIS COMPANY CANNOT BE DELETED !!");
      }
    }
    #endregion TASKS ON BEING CALLED FOR .. BUTTON-CLICKING . .

    #region TASKS WHILE CLOSING ..
    /// <summary>
    /// Runs only with unsaved changes. Yes saves and cancels the close if DoSave returns false,
    /// whether from failed validation or a thrown exception.
    /// </summary>
    void FrmClosing(object sender, FormClosingEventArgs e)
    {
      if (this.ControlsChanged)
      {
        DialogResult pResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                             MessageBoxDefaultButton.Button1);
        if ( pResult.Equals( DialogResult.Yes))
        {
          e.Cancel = ! DoSave() ;
        }
        else
        {
          this.Dispose(true);
        }
      }
    }
    
    #endregion TASKS WHILE CLOSING ..
    #region INFRA-CODING ..
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // components holds designer-created components that are not in Controls.
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }
    #region Windows Form Designer generated code

    /// <summary>
    /// Text boxes and grid columns are named after the Mst_Byl_Co properties they show.
    /// </summary>
    private System.Windows.Forms.DataGridView dgvMstCo;
    private System.Windows.Forms.Label lblMstCo;
    private System.Windows.Forms.ComboBox cmbCash_Merc;
    private System.Windows.Forms.Label lblCash_Merc;
    private System.Windows.Forms.TextBox tbCust_Cd;
    private System.Windows.Forms.Label lblCust_Cd;
    private System.Windows.Forms.TextBox tbRem_Head;
    private System.Windows.Forms.Label lblRem_Head;
    private System.Windows.Forms.TextBox tbRem_Subj;
    private System.Windows.Forms.Label lblRem_Subj;
    private System.Windows.Forms.TextBox tbByl_Head;
    private System.Windows.Forms.Label lblByl_Head;
    private System.Windows.Forms.TextBox tbPan_No;
    private System.Windows.Forms.Label lblPan_No;
    private System.Windows.Forms.TextBox tbSign_Head;
    private System.Windows.Forms.Label lblSign_Head;
    private System.Windows.Forms.TextBox tbSrvc_Tax_No;
    private System.Windows.Forms.Label lblSrvc_Tax_No;
    private System.Windows.Forms.Label lblCo_Tel;
    private System.Windows.Forms.TextBox tbCo_Tel;
    private System.Windows.Forms.TextBox tbCo_Addr;
    private System.Windows.Forms.Label lblCo_Addr;
    private System.Windows.Forms.TextBox tbProfession;
    private System.Windows.Forms.Label lblProfession;
    private System.Windows.Forms.TextBox tbCo_Name;
    private System.Windows.Forms.Label lblCo_Name;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Button btnNew;
    private System.Windows.Forms.GroupBox gbxCoDataNtry;
    private System.Windows.Forms.Label lblPreFix;
    private System.Windows.Forms.Label lblSufix;
    private System.Windows.Forms.TextBox tbSufix;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCo_Name;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCo_Addr;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCo_Tel;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProfession;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcByl_Head;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRem_Subj;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRem_Head;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSrvc_Tax_No;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSign_Head;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPan_No;
    private Label lblSrvc_Tax_Code;
    private TextBox tbSrvc_Tax_Code;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Besides layout, wires the events: grid CurrentCellChanged, tbCust_Cd Validating, the three
    /// buttons, Shown and FormClosing. tbPrefix is a local, so it can be reached only through
    /// gbxCoDataNtry's Controls.
    /// </summary>
    private void InitializeComponent()
    {
      this.dgvMstCo = new System.Windows.Forms.DataGridView();
      this.dgvcCo_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcCo_Addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcCo_Tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcProfession = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcByl_Head = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcRem_Subj = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcRem_Head = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcSrvc_Tax_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcSign_Head = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcPan_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.lblMstCo = new System.Windows.Forms.Label();
      this.cmbCash_Merc = new System.Windows.Forms.ComboBox();
      this.lblCash_Merc = new System.Windows.Forms.Label();
      this.tbCust_Cd = new System.Windows.Forms.TextBox();
      this.lblCust_Cd = new System.Windows.Forms.Label();
      this.tbRem_Head = new System.Windows.Forms.TextBox();
      this.lblRem_Head = new System.Windows.Forms.Label();
      this.tbRem_Subj = new System.Windows.Forms.TextBox();
      this.lblRem_Subj = new System.Windows.Forms.Label();
      this.tbByl_Head = new System.Windows.Forms.TextBox();
      this.lblByl_Head = new System.Windows.Forms.Label();
      this.tbPan_No = new System.Windows.Forms.TextBox();
      this.lblPan_No = new System.Windows.Forms.Label();
      this.tbSign_Head = new System.Windows.Forms.TextBox();
      this.lblSign_Head = new System.Windows.Forms.Label();
      this.tbSrvc_Tax_No = new System.Windows.Forms.TextBox();
      this.lblSrvc_Tax_No = new System.Windows.Forms.Label();
      this.lblCo_Tel = new System.Windows.Forms.Label();
      this.tbCo_Tel = new System.Windows.Forms.TextBox();
      this.tbCo_Addr = new System.Windows.Forms.TextBox();
      this.lblCo_Addr = new System.Windows.Forms.Label();
      this.tbProfession = new System.Windows.Forms.TextBox();
      this.lblProfession = new System.Windows.Forms.Label();
      this.tbCo_Name = new System.Windows.Forms.TextBox();
      this.lblCo_Name = new System.Windows.Forms.Label();
      this.btnDelete = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.btnNew = new System.Windows.Forms.Button();
      this.gbxCoDataNtry = new System.Windows.Forms.GroupBox();
      this.lblSrvc_Tax_Code = new System.Windows.Forms.Label();
      this.tbSrvc_Tax_Code = new System.Windows.Forms.TextBox();
      this.lblSufix = new System.Windows.Forms.Label();
      this.tbSufix = new System.Windows.Forms.TextBox();
      this.lblPreFix = new System.Windows.Forms.Label();
      System.Windows.Forms.TextBox tbPrefix;
      tbPrefix = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.dgvMstCo)).BeginInit();
      this.gbxCoDataNtry.SuspendLayout();
      this.SuspendLayout();
      // 
      // tbPrefix
      // 
      tbPrefix.Location = new System.Drawing.Point(102, 194);
      tbPrefix.MaxLength = 6;
      tbPrefix.Name = "tbPrefix";
      tbPrefix.Size = new System.Drawing.Size(100, 21);
      tbPrefix.TabIndex = 17;
      // 
      // dgvMstCo
      // 
      this.dgvMstCo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvMstCo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCo_Name,
            this.dgvcCo_Addr,
            this.dgvcCo_Tel,
            this.dgvcProfession,
            this.dgvcByl_Head,
            this.dgvcRem_Subj,
            this.dgvcRem_Head,
            this.dgvcSrvc_Tax_No,
            this.dgvcSign_Head,
            this.dgvcPan_No});
      this.dgvMstCo.Location = new System.Drawing.Point(13, 312);
      this.dgvMstCo.Name = "dgvMstCo";
      this.dgvMstCo.RowTemplate.Height = 18;
      this.dgvMstCo.Size = new System.Drawing.Size(752, 88);
      this.dgvMstCo.StandardTab = true;
      this.dgvMstCo.TabIndex = 31;
      this.dgvMstCo.CurrentCellChanged += new System.EventHandler(this.CccDgvMstCoList);
      // 
      // dgvcCo_Name
      // 
      this.dgvcCo_Name.DataPropertyName = "Co_Name";
      this.dgvcCo_Name.HeaderText = "Company Name";
      this.dgvcCo_Name.Name = "dgvcCo_Name";
      this.dgvcCo_Name.Width = 125;
      // 
      // dgvcCo_Addr
      // 
      this.dgvcCo_Addr.DataPropertyName = "Co_Addr";
      this.dgvcCo_Addr.HeaderText = "Address";
      this.dgvcCo_Addr.Name = "dgvcCo_Addr";
      this.dgvcCo_Addr.Width = 150;
      // 
      // dgvcCo_Tel
      // 
      this.dgvcCo_Tel.DataPropertyName = "Co_Tel";
      this.dgvcCo_Tel.HeaderText = "Telephone";
      this.dgvcCo_Tel.Name = "dgvcCo_Tel";
      // 
      // dgvcProfession
      // 
      this.dgvcProfession.DataPropertyName = "Profession";
      this.dgvcProfession.HeaderText = "Profession";
      this.dgvcProfession.Name = "dgvcProfession";
      // 
      // dgvcByl_Head
      // 
      this.dgvcByl_Head.DataPropertyName = "Byl_Head";
      this.dgvcByl_Head.HeaderText = "Bill Heading";
      this.dgvcByl_Head.Name = "dgvcByl_Head";
      this.dgvcByl_Head.Width = 200;
      // 
      // dgvcRem_Subj
      // 
      this.dgvcRem_Subj.DataPropertyName = "Rem_Subj";
      this.dgvcRem_Subj.HeaderText = "Reminder Subject";
      this.dgvcRem_Subj.Name = "dgvcRem_Subj";
      this.dgvcRem_Subj.Width = 150;
      // 
      // dgvcRem_Head
      // 
      this.dgvcRem_Head.DataPropertyName = "Rem_Head";
      this.dgvcRem_Head.HeaderText = "Reminder Heading";
      this.dgvcRem_Head.Name = "dgvcRem_Head";
      this.dgvcRem_Head.Width = 150;
      // 
      // dgvcSrvc_Tax_No
      // 
      this.dgvcSrvc_Tax_No.DataPropertyName = "Srvc_Tax_No";
      this.dgvcSrvc_Tax_No.HeaderText = "Srvc.Tx.Regn.#";
      this.dgvcSrvc_Tax_No.Name = "dgvcSrvc_Tax_No";
      // 
      // dgvcSign_Head
      // 
      this.dgvcSign_Head.DataPropertyName = "Sign_Head";
      this.dgvcSign_Head.HeaderText = "Signature Heading";
      this.dgvcSign_Head.Name = "dgvcSign_Head";
      this.dgvcSign_Head.Width = 150;
      // 
      // dgvcPan_No
      // 
      this.dgvcPan_No.DataPropertyName = "Pan_No";
      this.dgvcPan_No.HeaderText = "PAN #";
      this.dgvcPan_No.Name = "dgvcPan_No";
      // 
      // lblMstCo
      // 
      this.lblMstCo.BackColor = System.Drawing.Color.Tan;
      this.lblMstCo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblMstCo.Location = new System.Drawing.Point(13, 296);
      this.lblMstCo.Name = "lblMstCo";
      this.lblMstCo.Size = new System.Drawing.Size(752, 15);
      this.lblMstCo.TabIndex = 4;
      this.lblMstCo.Text = "Available  Billing  Companies";
      this.lblMstCo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // cmbCash_Merc
      // 
      this.cmbCash_Merc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCash_Merc.Location = new System.Drawing.Point(102, 258);
      this.cmbCash_Merc.Name = "cmbCash_Merc";
      this.cmbCash_Merc.Size = new System.Drawing.Size(100, 21);
      this.cmbCash_Merc.TabIndex = 27;
      this.cmbCash_Merc.Visible = false;
      // 
      // lblCash_Merc
      // 
      this.lblCash_Merc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCash_Merc.ForeColor = System.Drawing.Color.Black;
      this.lblCash_Merc.Location = new System.Drawing.Point(11, 263);
      this.lblCash_Merc.Name = "lblCash_Merc";
      this.lblCash_Merc.Size = new System.Drawing.Size(82, 13);
      this.lblCash_Merc.TabIndex = 26;
      this.lblCash_Merc.Text = "A/cg. Style";
      this.lblCash_Merc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCash_Merc.Visible = false;
      // 
      // tbCust_Cd
      // 
      this.tbCust_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbCust_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbCust_Cd.Location = new System.Drawing.Point(102, 228);
      this.tbCust_Cd.MaxLength = 7;
      this.tbCust_Cd.Name = "tbCust_Cd";
      this.tbCust_Cd.Size = new System.Drawing.Size(100, 21);
      this.tbCust_Cd.TabIndex = 25;
      this.tbCust_Cd.Visible = false;
      this.tbCust_Cd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
      // 
      // lblCust_Cd
      // 
      this.lblCust_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCust_Cd.ForeColor = System.Drawing.Color.Black;
      this.lblCust_Cd.Location = new System.Drawing.Point(10, 232);
      this.lblCust_Cd.Name = "lblCust_Cd";
      this.lblCust_Cd.Size = new System.Drawing.Size(86, 13);
      this.lblCust_Cd.TabIndex = 24;
      this.lblCust_Cd.Text = "File Number";
      this.lblCust_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCust_Cd.Visible = false;
      // 
      // tbRem_Head
      // 
      this.tbRem_Head.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbRem_Head.Location = new System.Drawing.Point(433, 229);
      this.tbRem_Head.MaxLength = 240;
      this.tbRem_Head.Multiline = true;
      this.tbRem_Head.Name = "tbRem_Head";
      this.tbRem_Head.Size = new System.Drawing.Size(304, 47);
      this.tbRem_Head.TabIndex = 23;
      // 
      // lblRem_Head
      // 
      this.lblRem_Head.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblRem_Head.Location = new System.Drawing.Point(359, 229);
      this.lblRem_Head.Name = "lblRem_Head";
      this.lblRem_Head.Size = new System.Drawing.Size(70, 28);
      this.lblRem_Head.TabIndex = 22;
      this.lblRem_Head.Text = "Reminder Heading";
      this.lblRem_Head.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbRem_Subj
      // 
      this.tbRem_Subj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbRem_Subj.Location = new System.Drawing.Point(433, 178);
      this.tbRem_Subj.MaxLength = 240;
      this.tbRem_Subj.Multiline = true;
      this.tbRem_Subj.Name = "tbRem_Subj";
      this.tbRem_Subj.Size = new System.Drawing.Size(304, 40);
      this.tbRem_Subj.TabIndex = 21;
      // 
      // lblRem_Subj
      // 
      this.lblRem_Subj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblRem_Subj.Location = new System.Drawing.Point(360, 180);
      this.lblRem_Subj.Name = "lblRem_Subj";
      this.lblRem_Subj.Size = new System.Drawing.Size(69, 29);
      this.lblRem_Subj.TabIndex = 20;
      this.lblRem_Subj.Text = "Reminder Subject";
      this.lblRem_Subj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbByl_Head
      // 
      this.tbByl_Head.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbByl_Head.Location = new System.Drawing.Point(433, 114);
      this.tbByl_Head.MaxLength = 240;
      this.tbByl_Head.Multiline = true;
      this.tbByl_Head.Name = "tbByl_Head";
      this.tbByl_Head.Size = new System.Drawing.Size(304, 53);
      this.tbByl_Head.TabIndex = 15;
      // 
      // lblByl_Head
      // 
      this.lblByl_Head.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblByl_Head.Location = new System.Drawing.Point(360, 116);
      this.lblByl_Head.Name = "lblByl_Head";
      this.lblByl_Head.Size = new System.Drawing.Size(67, 29);
      this.lblByl_Head.TabIndex = 14;
      this.lblByl_Head.Text = "Bill Heading";
      this.lblByl_Head.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbPan_No
      // 
      this.tbPan_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbPan_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbPan_No.Location = new System.Drawing.Point(102, 164);
      this.tbPan_No.MaxLength = 12;
      this.tbPan_No.Name = "tbPan_No";
      this.tbPan_No.Size = new System.Drawing.Size(232, 21);
      this.tbPan_No.TabIndex = 13;
      // 
      // lblPan_No
      // 
      this.lblPan_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPan_No.Location = new System.Drawing.Point(9, 167);
      this.lblPan_No.Name = "lblPan_No";
      this.lblPan_No.Size = new System.Drawing.Size(88, 14);
      this.lblPan_No.TabIndex = 12;
      this.lblPan_No.Text = "PAN Number";
      this.lblPan_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbSign_Head
      // 
      this.tbSign_Head.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbSign_Head.Location = new System.Drawing.Point(102, 134);
      this.tbSign_Head.MaxLength = 30;
      this.tbSign_Head.Name = "tbSign_Head";
      this.tbSign_Head.Size = new System.Drawing.Size(232, 21);
      this.tbSign_Head.TabIndex = 11;
      // 
      // lblSign_Head
      // 
      this.lblSign_Head.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSign_Head.Location = new System.Drawing.Point(8, 133);
      this.lblSign_Head.Name = "lblSign_Head";
      this.lblSign_Head.Size = new System.Drawing.Size(72, 27);
      this.lblSign_Head.TabIndex = 10;
      this.lblSign_Head.Text = "Signature  Heading";
      this.lblSign_Head.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbSrvc_Tax_No
      // 
      this.tbSrvc_Tax_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbSrvc_Tax_No.Location = new System.Drawing.Point(102, 105);
      this.tbSrvc_Tax_No.MaxLength = 50;
      this.tbSrvc_Tax_No.Name = "tbSrvc_Tax_No";
      this.tbSrvc_Tax_No.Size = new System.Drawing.Size(232, 21);
      this.tbSrvc_Tax_No.TabIndex = 7;
      // 
      // lblSrvc_Tax_No
      // 
      this.lblSrvc_Tax_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSrvc_Tax_No.Location = new System.Drawing.Point(10, 101);
      this.lblSrvc_Tax_No.Name = "lblSrvc_Tax_No";
      this.lblSrvc_Tax_No.Size = new System.Drawing.Size(87, 28);
      this.lblSrvc_Tax_No.TabIndex = 6;
      this.lblSrvc_Tax_No.Text = "Service Tax Regstrn. No.";
      this.lblSrvc_Tax_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblCo_Tel
      // 
      this.lblCo_Tel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCo_Tel.Location = new System.Drawing.Point(354, 84);
      this.lblCo_Tel.Name = "lblCo_Tel";
      this.lblCo_Tel.Size = new System.Drawing.Size(75, 14);
      this.lblCo_Tel.TabIndex = 8;
      this.lblCo_Tel.Text = "Telephone";
      this.lblCo_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbCo_Tel
      // 
      this.tbCo_Tel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbCo_Tel.Location = new System.Drawing.Point(433, 82);
      this.tbCo_Tel.MaxLength = 70;
      this.tbCo_Tel.Name = "tbCo_Tel";
      this.tbCo_Tel.Size = new System.Drawing.Size(304, 21);
      this.tbCo_Tel.TabIndex = 9;
      // 
      // tbCo_Addr
      // 
      this.tbCo_Addr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbCo_Addr.Location = new System.Drawing.Point(433, 18);
      this.tbCo_Addr.MaxLength = 240;
      this.tbCo_Addr.Multiline = true;
      this.tbCo_Addr.Name = "tbCo_Addr";
      this.tbCo_Addr.Size = new System.Drawing.Size(304, 53);
      this.tbCo_Addr.TabIndex = 3;
      // 
      // lblCo_Addr
      // 
      this.lblCo_Addr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCo_Addr.Location = new System.Drawing.Point(366, 20);
      this.lblCo_Addr.Name = "lblCo_Addr";
      this.lblCo_Addr.Size = new System.Drawing.Size(61, 28);
      this.lblCo_Addr.TabIndex = 2;
      this.lblCo_Addr.Text = "Firm\'s  Address";
      this.lblCo_Addr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbProfession
      // 
      this.tbProfession.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbProfession.Location = new System.Drawing.Point(102, 48);
      this.tbProfession.MaxLength = 40;
      this.tbProfession.Name = "tbProfession";
      this.tbProfession.Size = new System.Drawing.Size(232, 21);
      this.tbProfession.TabIndex = 5;
      // 
      // lblProfession
      // 
      this.lblProfession.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblProfession.Location = new System.Drawing.Point(10, 49);
      this.lblProfession.Name = "lblProfession";
      this.lblProfession.Size = new System.Drawing.Size(77, 14);
      this.lblProfession.TabIndex = 4;
      this.lblProfession.Text = "Profession";
      this.lblProfession.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbCo_Name
      // 
      this.tbCo_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbCo_Name.Location = new System.Drawing.Point(102, 18);
      this.tbCo_Name.MaxLength = 50;
      this.tbCo_Name.Name = "tbCo_Name";
      this.tbCo_Name.Size = new System.Drawing.Size(232, 21);
      this.tbCo_Name.TabIndex = 1;
      // 
      // lblCo_Name
      // 
      this.lblCo_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCo_Name.Location = new System.Drawing.Point(10, 20);
      this.lblCo_Name.Name = "lblCo_Name";
      this.lblCo_Name.Size = new System.Drawing.Size(89, 16);
      this.lblCo_Name.TabIndex = 0;
      this.lblCo_Name.Text = "Firm\'s Name";
      this.lblCo_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // btnDelete
      // 
      this.btnDelete.Enabled = false;
      this.btnDelete.Location = new System.Drawing.Point(689, 404);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(75, 26);
      this.btnDelete.TabIndex = 30;
      this.btnDelete.Text = "Delete";
      this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(595, 404);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 26);
      this.btnSave.TabIndex = 29;
      this.btnSave.Text = "Save";
      this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
      // 
      // btnNew
      // 
      this.btnNew.Location = new System.Drawing.Point(499, 404);
      this.btnNew.Name = "btnNew";
      this.btnNew.Size = new System.Drawing.Size(75, 26);
      this.btnNew.TabIndex = 28;
      this.btnNew.Text = "New";
      this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
      // 
      // gbxCoDataNtry
      // 
      this.gbxCoDataNtry.Controls.Add(this.lblSrvc_Tax_Code);
      this.gbxCoDataNtry.Controls.Add(this.tbSrvc_Tax_Code);
      this.gbxCoDataNtry.Controls.Add(this.lblSufix);
      this.gbxCoDataNtry.Controls.Add(this.tbSufix);
      this.gbxCoDataNtry.Controls.Add(this.lblPreFix);
      this.gbxCoDataNtry.Controls.Add(tbPrefix);
      this.gbxCoDataNtry.Controls.Add(this.tbCo_Name);
      this.gbxCoDataNtry.Controls.Add(this.lblCo_Name);
      this.gbxCoDataNtry.Controls.Add(this.lblProfession);
      this.gbxCoDataNtry.Controls.Add(this.tbProfession);
      this.gbxCoDataNtry.Controls.Add(this.lblCo_Addr);
      this.gbxCoDataNtry.Controls.Add(this.cmbCash_Merc);
      this.gbxCoDataNtry.Controls.Add(this.tbCo_Addr);
      this.gbxCoDataNtry.Controls.Add(this.lblCash_Merc);
      this.gbxCoDataNtry.Controls.Add(this.tbCust_Cd);
      this.gbxCoDataNtry.Controls.Add(this.tbByl_Head);
      this.gbxCoDataNtry.Controls.Add(this.lblCust_Cd);
      this.gbxCoDataNtry.Controls.Add(this.tbCo_Tel);
      this.gbxCoDataNtry.Controls.Add(this.tbRem_Head);
      this.gbxCoDataNtry.Controls.Add(this.lblCo_Tel);
      this.gbxCoDataNtry.Controls.Add(this.lblRem_Head);
      this.gbxCoDataNtry.Controls.Add(this.lblSrvc_Tax_No);
      this.gbxCoDataNtry.Controls.Add(this.tbRem_Subj);
      this.gbxCoDataNtry.Controls.Add(this.tbSrvc_Tax_No);
      this.gbxCoDataNtry.Controls.Add(this.lblRem_Subj);
      this.gbxCoDataNtry.Controls.Add(this.lblSign_Head);
      this.gbxCoDataNtry.Controls.Add(this.tbPan_No);
      this.gbxCoDataNtry.Controls.Add(this.lblPan_No);
      this.gbxCoDataNtry.Controls.Add(this.tbSign_Head);
      this.gbxCoDataNtry.Controls.Add(this.lblByl_Head);
      this.gbxCoDataNtry.Location = new System.Drawing.Point(13, 3);
      this.gbxCoDataNtry.Name = "gbxCoDataNtry";
      this.gbxCoDataNtry.Size = new System.Drawing.Size(751, 288);
      this.gbxCoDataNtry.TabIndex = 78;
      this.gbxCoDataNtry.TabStop = false;
      // 
      // lblSrvc_Tax_Code
      // 
      this.lblSrvc_Tax_Code.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSrvc_Tax_Code.Location = new System.Drawing.Point(7, 71);
      this.lblSrvc_Tax_Code.Name = "lblSrvc_Tax_Code";
      this.lblSrvc_Tax_Code.Size = new System.Drawing.Size(87, 28);
      this.lblSrvc_Tax_Code.TabIndex = 28;
      this.lblSrvc_Tax_Code.Text = "Service Tax Code";
      this.lblSrvc_Tax_Code.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbSrvc_Tax_Code
      // 
      this.tbSrvc_Tax_Code.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbSrvc_Tax_Code.Location = new System.Drawing.Point(102, 75);
      this.tbSrvc_Tax_Code.MaxLength = 15;
      this.tbSrvc_Tax_Code.Name = "tbSrvc_Tax_Code";
      this.tbSrvc_Tax_Code.Size = new System.Drawing.Size(232, 21);
      this.tbSrvc_Tax_Code.TabIndex = 29;
      // 
      // lblSufix
      // 
      this.lblSufix.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSufix.Location = new System.Drawing.Point(206, 199);
      this.lblSufix.Name = "lblSufix";
      this.lblSufix.Size = new System.Drawing.Size(71, 16);
      this.lblSufix.TabIndex = 18;
      this.lblSufix.Text = "Bill Suffix";
      // 
      // tbSufix
      // 
      this.tbSufix.Location = new System.Drawing.Point(277, 194);
      this.tbSufix.MaxLength = 6;
      this.tbSufix.Name = "tbSufix";
      this.tbSufix.Size = new System.Drawing.Size(57, 21);
      this.tbSufix.TabIndex = 19;
      // 
      // lblPreFix
      // 
      this.lblPreFix.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPreFix.Location = new System.Drawing.Point(13, 199);
      this.lblPreFix.Name = "lblPreFix";
      this.lblPreFix.Size = new System.Drawing.Size(70, 16);
      this.lblPreFix.TabIndex = 16;
      this.lblPreFix.Text = "Bill Prefix";
      // 
      // FrmMstBylCo
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Cyan;
      this.ClientSize = new System.Drawing.Size(779, 434);
      this.Controls.Add(this.gbxCoDataNtry);
      this.Controls.Add(this.btnNew);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.btnDelete);
      this.Controls.Add(this.lblMstCo);
      this.Controls.Add(this.dgvMstCo);
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(787, 468);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(787, 468);
      this.Name = "FrmMstBylCo";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Master  Maintenance  of  Billing  Companies";
      this.Shown += new System.EventHandler(this.ShownFrmMstBylCo);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
      ((System.ComponentModel.ISupportInitialize)(this.dgvMstCo)).EndInit();
      this.gbxCoDataNtry.ResumeLayout(false);
      this.gbxCoDataNtry.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion Windows Form Designer generated code
    #endregion INFRA-CODING ..
    }
}
