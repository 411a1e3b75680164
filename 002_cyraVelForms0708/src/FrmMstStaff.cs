/*
 * Runs a staff maintenance screen: it lists staff records, lets the user pick, create, edit, save
 * or delete one, and edits that record's access rights as check boxes. When the form is shown,
 * RetrieveData loads all records into a binding list that feeds the selector combo. Assigning
 * CurrentStaff binds the record's fields to the text boxes and fills the check boxes from
 * Axes_Area. Any later edit runs ControlsChangedHandler, which raises a dirty flag and enables
 * Save. Save and Delete send a one-element StaffInfo to the data manager and then reload the whole
 * list; switching record or closing with unsaved edits asks the user first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using abstraction.tattva.winforms;

using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Forms0708 {
 public class FrmMstStaff : Form {

   /// <summary>
   /// Set only when loading fails; the Shown handler reads it to close the form straight after the
   /// failed load.
   /// </summary>
   private bool           mCloseThisForm    = false                          ;
   /// <summary>
   /// Dirty flag: raised by any bound-control or permission check box change, and cleared after a
   /// load, save, delete or record switch.
   /// </summary>
   private bool           mControlsChanged  = false                          ;
   private iClientInterface                                   mClientInterface  ;
   private iClientGuiManager                                  mGuiMngr          ;
   private iClientDataManager                                 mDataMngr         ;

   /// <summary>
   /// The record bound to the edit controls; it can be a fresh Mst_Staff that is not in mblStaffs,
   /// which is how Delete stays disabled for unsaved records.
   /// </summary>
   private Mst_Staff                                          mCurrStaff        ;
   /// <summary>
   /// Data source of cmbSelectUsr, emptied and refilled on every RetrieveData.
   /// </summary>
   private BindingList<Mst_Staff>                             mblStaffs         = new BindingList<Mst_Staff>()    ;
   /// <summary>
   /// Binder for Mst_Staff: Bind pushes record values into controls, WriteValue reads them back,
   /// and the Add/Remove methods attach or detach the change handler on bound controls.
   /// </summary>
   private BindingForm                                        mFormBindMstStaff = new BindingForm( typeof( Mst_Staff ) );

   #region Constructor

    /// <summary>
    /// The managers must be taken from the client interface before CustomInitialize, which calls
    /// mGuiMngr.
    /// </summary>
    public FrmMstStaff( iClientInterface pClientInterface ) {
     mClientInterface = pClientInterface;
     mDataMngr        = mClientInterface.DataManager;
     mGuiMngr         = mClientInterface.GuiManager;
     InitializeComponent();
     CustomInitialize();
    }

   #endregion

   #region CustomInitialize

    private  void  CustomInitialize() {
     this.SuspendLayout();

     mGuiMngr.SetFormProperties( this, Constants.KlrForm, null, null );
     mGuiMngr.SetButtonProperties( btnSave  , Messages.Gui_ToolTip_BtnSave  , false, ConstBttn.KlrSave  , "btnSave"  , Cursors.Hand );
     mGuiMngr.SetButtonProperties( btnDelete, Messages.Gui_ToolTip_BtnDel   , false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand );
     mGuiMngr.SetButtonProperties( btnNew   , Messages.Gui_ToolTip_BtnNew   , false, ConstBttn.KlrClear , "btnClear" , Cursors.Hand );

     // Permission check boxes are found by the name "cbx" plus the enum member name; a member with
     // no matching CheckBox is skipped.
     foreach ( eAccessMngmnt mode in Enum.GetValues( typeof( eAccessMngmnt ) ) ) {
       CheckBox cbx = WinFormsUtils.FindControl( "cbx" + mode.ToString() , this ) as CheckBox;
      if ( cbx != null ) cbx.CheckedChanged += ControlsChangedHandler;
     }

     this.ResumeLayout( false );
    }

   #endregion

   #region Data

    #region Properties

     public  Mst_Staff  CurrentStaff {
      get { return mCurrStaff; }
      set {
       // Assigning the same object again does nothing, so restoring the combo selection to the
       // current record does not loop back into a prompt.
       if ( !Object.ReferenceEquals( mCurrStaff, value ) ) {
        bool confirm = true;
        // Message box if Unsaved Changes
        if ( mCurrStaff != null && ControlsChanged ) {
         DialogResult result = MessageBox.Show( Messages.Gen_DataNotSaved, Messages.Gen_HdgWarning,
                                                MessageBoxButtons.YesNo,    MessageBoxIcon.Warning,  MessageBoxDefaultButton.Button2 );
         confirm = ( result == DialogResult.Yes );
        }
        if ( confirm ) {
         // The change handler is detached during Bind so that loading a record's values does not
         // mark the form dirty.
         mFormBindMstStaff.RemoveControlsChangedEvent( this, ControlsChangedHandler );

         mCurrStaff = value;
         mFormBindMstStaff.Bind( this, mCurrStaff );

         LoadCurrentStaffPerms();

         mFormBindMstStaff.AddControlsChangedEvent( this, ControlsChangedHandler );
         
         // Delete is enabled only for a record that came from the loaded list; a new blank record
         // is not in it.
         btnDelete.Enabled = mblStaffs.Contains( mCurrStaff );
         // Resetting is still needed here because LoadCurrentStaffPerms toggles check boxes whose
         // CheckedChanged handlers, hooked in CustomInitialize, stay attached and have just marked
         // the form dirty.
         btnSave.Enabled   = false;
         mControlsChanged  = false;
         tbStaff_Cd.Focus();
        } else {
         // Reset Control to the current Staff
         ResetCmbStaffSelToCurrentCo();
        }
       }
      }
     }

     private void LoadCurrentStaffPerms() {
      // A box is checked only when every bit of its enum value is present in Axes_Area. Example:
      // Axes_Area 5 and a member valued 4 gives 4 & 5 = 4, so it is checked; a member valued 2
      // gives 0, so it is unchecked.
      long perms = CurrentStaff.Axes_Area;
      foreach ( eAccessMngmnt mode in Enum.GetValues( typeof( eAccessMngmnt ) ) ) {
        CheckBox cbx = WinFormsUtils.FindControl( "cbx" + mode.ToString() , this ) as CheckBox;
       if ( cbx != null ) {
        long modePerm = ( long ) mode;
        cbx.Checked = ( ( modePerm & perms ) == modePerm );
       }
      }
      // List is forced on whatever the stored bits say; the designer also disables it so the user
      // cannot clear it.
      cbxList.Checked = true;
     }

     private void  ResetCmbStaffSelToCurrentCo() {
      // IndexOf gives -1 for a record not in the list, which clears the selection instead of
      // pointing at another staff member.
      cmbSelectUsr.SelectedIndex = mblStaffs.IndexOf( CurrentStaff );
      tbStaff_Cd.Focus();
     }


    #endregion Properties

    #region Retrieve Data
     private  void  RetrieveData() {
      try {

       // Reset before New retrieval
        cmbSelectUsr.DataSource = null;
       // The combo is detached before the list is cleared and refilled, and is reattached only
       // once the list is complete.
       mblStaffs.Clear();
       
       StaffInfo lDataObject = mDataMngr.StaffRetrieve();

       foreach ( Mst_Staff lStaff in lDataObject.Staffs ) mblStaffs.Add( lStaff );
       // With no stored staff, a blank record becomes current so the controls still have something
       // bound.
       if ( mblStaffs.Count == 0 ) CurrentStaff = new Mst_Staff();
       
       // Bind cmbSelectUsr with source
       cmbSelectUsr.DataSource    = mblStaffs       ;
       cmbSelectUsr.DisplayMember = "StaffCodeAndName"   ;
       mFormBindMstStaff.SetDataAttributes( this )        ;
       // Clears the dirty flag that binding and check box loading may have raised.
       ControlsChanged            = false           ;

       btnSave.Enabled            = false           ;
      } catch ( Exception ex ) {
       mClientInterface.HandleException( ex ) ;
       // The exception goes to the client's handler and the form is flagged to close instead of
       // staying open with no data.
       mCloseThisForm           = true    ;
      }

     }

    #endregion Retrieve Data

    #region Event.Shown
     /// <summary>
     /// Loading happens once the form is first shown, and the form closes at once if that load
     /// failed.
     /// </summary>
     private void ShownFrmMstStaff( object sender, EventArgs e ) {
       RetrieveData()                   ;
       if ( mCloseThisForm ) Close()    ;
       mControlsChanged = false         ;
     }
    #endregion Event.Shown

   #endregion Data

   #region ControlsChanged Events

    #region Properties

     private Boolean ControlsChanged {
      get {return mControlsChanged;}
      set {mControlsChanged = value;}
     }

    #endregion Properties

    #region Change Event

     /// <summary>
     /// Shared by every bound control and every permission check box: any change marks the form
     /// dirty and enables Save.
     /// </summary>
     private void  ControlsChangedHandler( Object pSender, EventArgs pEvent ) {
      ControlsChanged  = true  ;
      btnSave.Enabled  = true  ;
     }

    #endregion Change Event

   #endregion ControlsChanged Events

   #region Validations & Controls Events

    #region Common Events, Methods

     /// <summary>
     /// The date text boxes hand their validation and enter/leave handling to UtilsDate.
     /// </summary>
     private void ValidatingDate( object sender, CancelEventArgs e ) {
      Common.UtilsDate.ValidatingDate( sender, e );
     }

     private void EnterDate( object sender, EventArgs e ) {
      Common.UtilsDate.EnterDate( sender, e );
     }

     private void LeaveDate( object sender, EventArgs e ) {
      Common.UtilsDate.LeaveDate( sender, e );
     }

     /// <summary>
     /// Checks code, then name, stopping at the first empty one, so the user sees a single message
     /// and lands on that field.
     /// </summary>
     private  bool  ValidateForm(){
      bool valid   = true ;
      if ( !FormatHelper.hasContent( tbStaff_Cd ) ) {
       valid           = false ;
       MessageBox.Show( Messages.Gen_Msg_CodeIsEmpty, Messages.Gui_HdgValidationError, 
                        MessageBoxButtons.OK, MessageBoxIcon.Error );
       tbStaff_Cd.Focus();
      }
      if ( valid && !FormatHelper.hasContent( tbStaff_Nm ) ) {
       valid              = false ;
       MessageBox.Show( Messages.Gen_Msg_NameIsEmpty, Messages.Gui_HdgValidationError, 
                        MessageBoxButtons.OK, MessageBoxIcon.Error );
       tbStaff_Nm.Focus();
      }
      return valid ;
     }

    #endregion Common Events, Methods

    #region Forms Controls Events

     private void  ClickBtnNew( object sender, EventArgs e ) {
      // To avoid data entry on same staff
      // by 1. Selecting a Staff from cmbSelectUsr
      //    2. And then invoking ClickBtnNew
      cmbSelectUsr.SelectedIndex = -1;
      // Reset for New Selection
      CurrentStaff = new Mst_Staff();
      btnDelete.Enabled      = false           ;
     }

     private void  ClickBtnSave( object sender, EventArgs e ) { DoSave(); }
     /// <summary>
     /// Returns true when nothing was dirty or the save succeeded, and false on a validation
     /// failure or an exception; FrmClosing cancels closing on false.
     /// </summary>
     private  bool  DoSave() {
      bool doSaveStatus = true;
      if ( ControlsChanged ) {
       try {
        if ( ValidateForm() ) {
         // Control values are copied into the record first, then Axes_Area is overwritten from the
         // check boxes, and only then is the record sent and the list reloaded.
         mFormBindMstStaff.WriteValue( this, CurrentStaff );
         CurrentStaff.Axes_Area = GetAssignedPermissions();
         Library.StaffInfo lDataObject = new Library.StaffInfo { Staffs = new Mst_Staff[] { CurrentStaff } };
         mDataMngr.StaffSave( lDataObject );
         ControlsChanged          = false;
         btnSave.Enabled          = false;
         RetrieveData();
        } else {
         doSaveStatus = false;
        }
       } catch ( Exception ex ) {
        doSaveStatus = false;
        mClientInterface.HandleException( ex ) ;
       }
      }
      return doSaveStatus;
     }

     private long GetAssignedPermissions() {
      // Adds up the enum values of the checked boxes. Example: boxes valued 1 and 4 are checked,
      // so the result is 5.
      long assigned = 0;
      foreach ( eAccessMngmnt mode in Enum.GetValues( typeof( eAccessMngmnt ) ) ) {
       CheckBox cbx = WinFormsUtils.FindControl( "cbx" + mode.ToString() , this ) as CheckBox;
       if ( cbx != null && cbx.Checked ) assigned += ( long ) mode;
      }
      return assigned;
     }

     private  void  ClickBtnDelete( object sender, EventArgs e ) {
      // Yes is the default button, so pressing Enter confirms the delete.
      DialogResult result = MessageBox.Show( Messages.FrmMstStaff_MsgCdDelete, Messages.FrmMstStaff_HdgCdDelete,
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );
      if ( result.Equals( DialogResult.Yes ) ) {
       try {
        Library.StaffInfo lDataObject = new Library.StaffInfo { Staffs = new Mst_Staff[] { CurrentStaff } };
        mDataMngr.StaffDelete( lDataObject );
        // The dirty flag is cleared before reloading so that a reload which replaces CurrentStaff
        // does not raise the unsaved-changes prompt.
        ControlsChanged        = false     ;
        RetrieveData();
       } catch ( Exception ex ) {
        mClientInterface.HandleException( ex ) ;
       }
      }
     }
    
     private  void  FrmClosing( object sender, FormClosingEventArgs e ) {
      // Asks only when there are unsaved edits. On Yes the form closes only if DoSave succeeds; on
      // No it is disposed without saving.
      if ( ControlsChanged ) {
       DialogResult result = MessageBox.Show( Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges
                                            , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );
       if ( result.Equals( DialogResult.Yes ) ) {
        e.Cancel = !DoSave();
       } else {
        // Forcibly dispose this form
        Dispose( true );
       }
      }
     }

     #region Selection and Search Events, Methods

      private  void  SicCmbSelectUser( object sender, EventArgs e ) {
       // Index -1, from ClickBtnNew or a selection reset, is ignored so the blank record being
       // edited is not replaced.
       if ( cmbSelectUsr.SelectedIndex != -1 ) {
        CurrentStaff = ( Mst_Staff ) cmbSelectUsr.SelectedValue;
       }
      }

     #endregion Selection and Search Events, Methods

     #region Popups and PopUp Events, Methods
      private void VlgTbStaffCd( object sender, CancelEventArgs e ) {
       foreach ( Mst_Staff limStaff in mblStaffs ) {
        // The current record is skipped by reference, so keeping its own code is not reported as a
        // duplicate. Cancelling keeps focus in the code box until the code is unique.
        if ( !Object.ReferenceEquals( limStaff, CurrentStaff ) && limStaff.Staff_Cd.Equals( tbStaff_Cd.Text ) ) {
         e.Cancel = true;
         MessageBox.Show( "DUPLICATE USER CODE" );
         break;
        }
       }
      }
     #endregion Popups and PopUp Events, Methods

    #endregion Forms Controls Events

   #endregion Validations & Controls Events

   #region Autogenerated

    protected override void  Dispose( bool disposing ) {
     // Disposes designer components only when called with disposing true, then lets the base form
     // release itself.
     if ( disposing && ( components != null ) ) components.Dispose()  ;
     base.Dispose( disposing )                                         ;
    }

    private IContainer  components ;

    private GroupBox    gbxUserInfo            ;
    private Button      btnNew                 ;
    private Button      btnDelete              ;
    private Button      btnSave                ;
    private ComboBox    cmbSelectUsr           ;
    private Label       lblSelectUsr           ;
    private TextBox     tbPassword             ;
    private Label       lblPassword            ;
    private TextBox     tbRes_Tel2             ;
    private TextBox     tbRes_Tel1             ;
    private Label       lblRes_Tel             ;
    private TextBox     tbRes_Addrs            ;
    private Label       lblRes_Addrs           ;
    private TextBox     tbEmail1               ;
    private Label       lblEmail1              ;
    private TextBox     tbQualfctn             ;
    private Label       lblQualfctn            ;
    private TextBox     tbDt_Birth_Str         ;
    private Label       lblDt_Birth_Str        ;
    private TextBox     tbDt_Joing_Str         ;
    private Label       lblDt_Joing_Str        ;
    private TextBox     tbStaff_Nm             ;
    private Label       lblStaff_Nm            ;
    private TextBox     tbStaff_Cd             ;
    private Label       lblStaff_Cd            ;
    private GroupBox    gbxAccessInfo          ;
    private CheckBox    cbxFaRepo              ;
    private CheckBox    cbxBylRcptRepo         ;
    private CheckBox    cbxUserPara            ;
    private CheckBox    cbxFaDataNtry          ;
    private CheckBox    cbxChallan             ;
    private CheckBox    cbxOPFileMnt           ;
    private CheckBox    cbxAnnexReports        ;
    private CheckBox    cbxMISReports          ;
    private Label       lblReportsPerms        ;
    private CheckBox    cbxOtherForms          ;
    private CheckBox    cbxBillCoMst           ;
    private CheckBox    cbxBilling             ;
    private Label       lblAnnexPerms          ;
    private CheckBox    cbxBasicAnx            ;
    private CheckBox    cbxPartic              ;
    private CheckBox    cbxGenInfo             ;
    private CheckBox    cbxClient              ;
    private CheckBox    cbxGroup               ;
    private Label       labelModulePermissions ;
    private CheckBox    cbxDelete              ;
    private CheckBox    cbxUpdate              ;
    private CheckBox    cbxInsert              ;
    private Label       labelDataPermissions   ;
    private CheckBox    cbxList                ;
    private CheckBox    cbxSrvcTax             ;

    /// <summary>
    /// Designer layout. The Name given to each permission check box is what the "cbx" plus enum
    /// name lookup matches, so renaming one breaks its link to its permission bit.
    /// </summary>
    private void InitializeComponent() {
     this.gbxUserInfo                   = new System.Windows.Forms.GroupBox()       ;
     this.btnNew                        = new System.Windows.Forms.Button()         ;
     this.btnDelete                     = new System.Windows.Forms.Button()         ;
     this.btnSave                       = new System.Windows.Forms.Button()         ;
     this.cmbSelectUsr                  = new System.Windows.Forms.ComboBox()       ;
     this.lblSelectUsr                  = new System.Windows.Forms.Label()          ;
     this.tbPassword                    = new System.Windows.Forms.TextBox()        ;
     this.lblPassword                   = new System.Windows.Forms.Label()          ;
     this.tbRes_Tel2                    = new System.Windows.Forms.TextBox()        ;
     this.tbRes_Tel1                    = new System.Windows.Forms.TextBox()        ;
     this.lblRes_Tel                    = new System.Windows.Forms.Label()          ;
     this.tbRes_Addrs                   = new System.Windows.Forms.TextBox()        ;
     this.lblRes_Addrs                  = new System.Windows.Forms.Label()          ;
     this.tbEmail1                      = new System.Windows.Forms.TextBox()        ;
     this.lblEmail1                     = new System.Windows.Forms.Label()          ;
     this.tbQualfctn                    = new System.Windows.Forms.TextBox()        ;
     this.lblQualfctn                   = new System.Windows.Forms.Label()          ;
     this.tbDt_Birth_Str                = new System.Windows.Forms.TextBox()        ;
     this.lblDt_Birth_Str               = new System.Windows.Forms.Label()          ;
     this.tbDt_Joing_Str                = new System.Windows.Forms.TextBox()        ;
     this.lblDt_Joing_Str               = new System.Windows.Forms.Label()          ;
     this.tbStaff_Nm                    = new System.Windows.Forms.TextBox()        ;
     this.lblStaff_Nm                   = new System.Windows.Forms.Label()          ;
     this.tbStaff_Cd                    = new System.Windows.Forms.TextBox()        ;
     this.lblStaff_Cd                   = new System.Windows.Forms.Label()          ;
     this.gbxAccessInfo                 = new System.Windows.Forms.GroupBox()       ;
     this.cbxFaRepo                     = new System.Windows.Forms.CheckBox()       ;
     this.cbxBylRcptRepo                = new System.Windows.Forms.CheckBox()       ;
     this.cbxUserPara                   = new System.Windows.Forms.CheckBox()       ;
     this.cbxFaDataNtry                 = new System.Windows.Forms.CheckBox()       ;
     this.cbxChallan                    = new System.Windows.Forms.CheckBox()       ;
     this.cbxOPFileMnt                  = new System.Windows.Forms.CheckBox()       ;
     this.cbxAnnexReports               = new System.Windows.Forms.CheckBox()       ;
     this.cbxMISReports                 = new System.Windows.Forms.CheckBox()       ;
     this.lblReportsPerms               = new System.Windows.Forms.Label()          ;
     this.cbxOtherForms                 = new System.Windows.Forms.CheckBox()       ;
     this.cbxBillCoMst                  = new System.Windows.Forms.CheckBox()       ;
     this.cbxBilling                    = new System.Windows.Forms.CheckBox()       ;
     this.lblAnnexPerms                 = new System.Windows.Forms.Label()          ;
     this.cbxBasicAnx                   = new System.Windows.Forms.CheckBox()       ;
     this.cbxPartic                     = new System.Windows.Forms.CheckBox()       ;
     this.cbxGenInfo                    = new System.Windows.Forms.CheckBox()       ;
     this.cbxClient                     = new System.Windows.Forms.CheckBox()       ;
     this.cbxGroup                      = new System.Windows.Forms.CheckBox()       ;
     this.labelModulePermissions        = new System.Windows.Forms.Label()          ;
     this.cbxDelete                     = new System.Windows.Forms.CheckBox()       ;
     this.cbxUpdate                     = new System.Windows.Forms.CheckBox()       ;
     this.cbxInsert                     = new System.Windows.Forms.CheckBox()       ;
     this.labelDataPermissions          = new System.Windows.Forms.Label()          ;
     this.cbxList                       = new System.Windows.Forms.CheckBox()       ;
     this.cbxSrvcTax = new System.Windows.Forms.CheckBox();
     this.gbxUserInfo.SuspendLayout()                                               ;
     this.gbxAccessInfo.SuspendLayout()                                             ;
     this.SuspendLayout()                                                           ;
     //
     // gbxUserInfo
     //
     this.gbxUserInfo.BackColor         = System.Drawing.Color.Aqua                 ;
     this.gbxUserInfo.Controls.Add( this.btnNew )                                 ;
     this.gbxUserInfo.Controls.Add( this.btnDelete )                              ;
     this.gbxUserInfo.Controls.Add( this.btnSave )                                ;
     this.gbxUserInfo.Controls.Add( this.cmbSelectUsr   )                            ;
     this.gbxUserInfo.Controls.Add( this.lblSelectUsr )                              ;
     this.gbxUserInfo.Controls.Add( this.tbPassword )                             ;
     this.gbxUserInfo.Controls.Add( this.lblPassword )                            ;
     this.gbxUserInfo.Controls.Add( this.tbRes_Tel2 )                             ;
     this.gbxUserInfo.Controls.Add( this.tbRes_Tel1 )                             ;
     this.gbxUserInfo.Controls.Add( this.lblRes_Tel )                             ;
     this.gbxUserInfo.Controls.Add( this.tbRes_Addrs )                            ;
     this.gbxUserInfo.Controls.Add( this.lblRes_Addrs )                           ;
     this.gbxUserInfo.Controls.Add( this.tbEmail1 )                               ;
     this.gbxUserInfo.Controls.Add( this.lblEmail1 )                              ;
     this.gbxUserInfo.Controls.Add( this.tbQualfctn )                             ;
     this.gbxUserInfo.Controls.Add( this.lblQualfctn )                            ;
     this.gbxUserInfo.Controls.Add( this.tbDt_Birth_Str )                             ;
     this.gbxUserInfo.Controls.Add( this.lblDt_Birth_Str )                            ;
     this.gbxUserInfo.Controls.Add( this.tbDt_Joing_Str )                             ;
     this.gbxUserInfo.Controls.Add( this.lblDt_Joing_Str )                            ;
     this.gbxUserInfo.Controls.Add( this.tbStaff_Nm )                             ;
     this.gbxUserInfo.Controls.Add( this.lblStaff_Nm )                            ;
     this.gbxUserInfo.Controls.Add( this.tbStaff_Cd )                             ;
     this.gbxUserInfo.Controls.Add( this.lblStaff_Cd )                            ;
     this.gbxUserInfo.Font              = new System.Drawing.Font( "Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.gbxUserInfo.ForeColor         = System.Drawing.Color.Blue                    ;
     this.gbxUserInfo.Location          = new System.Drawing.Point( 7, 8 )          ;
     this.gbxUserInfo.Name              = "gbxUserInfo"                              ;
     this.gbxUserInfo.Size              = new System.Drawing.Size( 764, 198 )       ;
     this.gbxUserInfo.TabIndex          = 31                                        ;
     this.gbxUserInfo.TabStop           = false                                     ;
     this.gbxUserInfo.Text              = "| User Informations |"                             ;
     //
     // btnNew
     //
     this.btnNew.Font                   = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.btnNew.ForeColor              = System.Drawing.SystemColors.ControlText   ;
     this.btnNew.Location               = new System.Drawing.Point( 676, 54 )       ;
     this.btnNew.Name                   = "btnNew"                                  ;
     this.btnNew.Size                   = new System.Drawing.Size( 75, 23 )         ;
     this.btnNew.TabIndex               = 50                                        ;
     this.btnNew.Text                   = "New"                                      ;
     this.btnNew.Click                  += new System.EventHandler( this.ClickBtnNew );
     //
     // btnDelete
     //
     this.btnDelete.Enabled             = false                                     ;
     this.btnDelete.Font                = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.btnDelete.ForeColor           = System.Drawing.SystemColors.ControlText   ;
     this.btnDelete.Location            = new System.Drawing.Point( 676, 164 )      ;
     this.btnDelete.Name                = "btnDelete"                                ;
     this.btnDelete.Size                = new System.Drawing.Size( 75, 23 )         ;
     this.btnDelete.TabIndex            = 52                                        ;
     this.btnDelete.Text                = "Delete"                                    ;
     this.btnDelete.Click               += new System.EventHandler( this.ClickBtnDelete )                      ;
     //
     // btnSave
     //
     this.btnSave.Enabled               = false                                     ;
     this.btnSave.Font                  = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.btnSave.ForeColor             = System.Drawing.SystemColors.ControlText   ;
     this.btnSave.Location              = new System.Drawing.Point( 676, 108 )      ;
     this.btnSave.Name                  = "btnSave"                                 ;
     this.btnSave.Size                  = new System.Drawing.Size( 75, 23 )         ;
     this.btnSave.TabIndex              = 51                                        ;
     this.btnSave.Text                  = "Save"                                      ;
     this.btnSave.Click                 += new System.EventHandler( this.ClickBtnSave )                        ;

     // cmbSelectUsr
     //
     this.cmbSelectUsr.BackColor        = System.Drawing.SystemColors.Info          ;
     this.cmbSelectUsr.DropDownStyle    = ComboBoxStyle.DropDownList               ;
     this.cmbSelectUsr.DropDownWidth    = 200                                       ;
     this.cmbSelectUsr.Font             = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cmbSelectUsr.Location         = new System.Drawing.Point( 96, 27 )   ;
     this.cmbSelectUsr.Name             = "cmbSelectUsr"                           ;
     this.cmbSelectUsr.Size             = new System.Drawing.Size( 100, 21 )        ;
     this.cmbSelectUsr.TabIndex         = 1                                         ;
     this.cmbSelectUsr.SelectedIndexChanged += new System.EventHandler( this.SicCmbSelectUser )                 ;
     //
     // lblSelectUsr
     //
     this.lblSelectUsr.Font             = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )   ;
     this.lblSelectUsr.ForeColor        = System.Drawing.SystemColors.ControlText   ;
     this.lblSelectUsr.Location         = new System.Drawing.Point( 8, 32 )         ;
     this.lblSelectUsr.Name             = "lblSelectUsr"                       ;
     this.lblSelectUsr.Size             = new System.Drawing.Size( 81, 16 )         ;
     this.lblSelectUsr.TabIndex         = 61                                        ;
     this.lblSelectUsr.Text             = "Select User"                         ;
     //
     // tbPassword
     //
     this.tbPassword.Font               = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.tbPassword.Location           = new System.Drawing.Point( 96, 168 )       ;
     this.tbPassword.MaxLength          = 10                                        ;
     this.tbPassword.Name               = "tbStaff_Pwd"                              ;
     this.tbPassword.PasswordChar       = '*'                                       ;
     this.tbPassword.Size               = new System.Drawing.Size( 100, 21 )        ;
     this.tbPassword.TabIndex           = 11                                        ;
     //
     // lblPassword
     //
     this.lblPassword.Font              = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )  ;
     this.lblPassword.ForeColor         = System.Drawing.SystemColors.ControlText   ;
     this.lblPassword.Location          = new System.Drawing.Point( 8, 171 )        ;
     this.lblPassword.Name              = "lblPassword"                             ;
     this.lblPassword.Size              = new System.Drawing.Size( 69, 15 )         ;
     this.lblPassword.TabIndex          = 69                                        ;
     this.lblPassword.Text              = "Password"                       ;
     //
     // tbRes_Tel2
     //
     this.tbRes_Tel2.Font               = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.tbRes_Tel2.Location           = new System.Drawing.Point( 480, 136 )      ;
     this.tbRes_Tel2.MaxLength          = 15                                        ;
     this.tbRes_Tel2.Name               = "tbRes_Tel2"                               ;
     this.tbRes_Tel2.Size               = new System.Drawing.Size( 152, 21 )        ;
     this.tbRes_Tel2.TabIndex           = 9                                         ;
     //
     // tbRes_Tel1
     //
     this.tbRes_Tel1.Font               = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.tbRes_Tel1.Location           = new System.Drawing.Point( 312, 136 )      ;
     this.tbRes_Tel1.MaxLength          = 15                                        ;
     this.tbRes_Tel1.Name               = "tbRes_Tel1"                               ;
     this.tbRes_Tel1.Size               = new System.Drawing.Size( 152, 21 )        ;
     this.tbRes_Tel1.TabIndex           = 8                                         ;
     //
     // lblRes_Tel
     //
     this.lblRes_Tel.Font               = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )  ;
     this.lblRes_Tel.ForeColor          = System.Drawing.SystemColors.ControlText   ;
     this.lblRes_Tel.Location           = new System.Drawing.Point( 230, 141 )      ;
     this.lblRes_Tel.Name               = "lblRes_Tel"                               ;
     this.lblRes_Tel.Size               = new System.Drawing.Size( 82, 15 )         ;
     this.lblRes_Tel.TabIndex           = 68                                        ;
     this.lblRes_Tel.Text               = "Telephones"                       ;
     //
     // tbRes_Addrs
     //
     this.tbRes_Addrs.Font              = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.tbRes_Addrs.Location          = new System.Drawing.Point( 312, 78 )       ;
     this.tbRes_Addrs.MaxLength         = 140                                       ;
     this.tbRes_Addrs.Multiline         = true                                      ;
     this.tbRes_Addrs.Name              = "tbRes_Addrs"                              ;
     this.tbRes_Addrs.Size              = new System.Drawing.Size( 320, 52 )        ;
     this.tbRes_Addrs.TabIndex          = 5                                         ;
     //
     // lblRes_Addrs
     //
     this.lblRes_Addrs.Font             = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )  ;
     this.lblRes_Addrs.ForeColor        = System.Drawing.SystemColors.ControlText   ;
     this.lblRes_Addrs.Location         = new System.Drawing.Point( 230, 82 )      ;
     this.lblRes_Addrs.Name             = "lblRes_Addrs"                             ;
     this.lblRes_Addrs.Size             = new System.Drawing.Size( 60, 14 )         ;
     this.lblRes_Addrs.TabIndex         = 65                                        ;
     this.lblRes_Addrs.Text             = "Address"                        ;
     //
     // tbEmail1
     //
     this.tbEmail1.Font                 = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.tbEmail1.Location             = new System.Drawing.Point( 312, 168 )      ;
     this.tbEmail1.MaxLength            = 50                                        ;
     this.tbEmail1.Name                 = "tbEmail1"                                ;
     this.tbEmail1.Size                 = new System.Drawing.Size( 320, 21 )        ;
     this.tbEmail1.TabIndex             = 10                                        ;

     this.lblEmail1.Font                = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )  ;
     this.lblEmail1.ForeColor           = System.Drawing.SystemColors.ControlText   ;
     this.lblEmail1.Location            = new System.Drawing.Point( 230, 173 )      ;
     this.lblEmail1.Name                = "lblEmail1"                               ;
     this.lblEmail1.Size                = new System.Drawing.Size( 56, 14 )         ;
     this.lblEmail1.TabIndex            = 70                                        ;
     this.lblEmail1.Text                = "e - Mail"                         ;
     //
     // tbQualfctn
     //
     this.tbQualfctn.Font               = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.tbQualfctn.Location           = new System.Drawing.Point( 96, 83 )       ;
     this.tbQualfctn.MaxLength          = 20                                        ;
     this.tbQualfctn.Name               = "tbQualfctn"                              ;
     this.tbQualfctn.Size               = new System.Drawing.Size( 100, 21 )        ;
     this.tbQualfctn.TabIndex           = 4                                      ;
     //
     // lblQualfctn
     //
     this.lblQualfctn.Font              = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )   ;
     this.lblQualfctn.ForeColor         = System.Drawing.SystemColors.ControlText   ;
     this.lblQualfctn.Location          = new System.Drawing.Point( 8, 87 )       ;
     this.lblQualfctn.Name              = "lblQualfctn"                           ;
     this.lblQualfctn.Size              = new System.Drawing.Size( 89, 15 )         ;
     this.lblQualfctn.TabIndex          = 64                                        ;
     this.lblQualfctn.Text              = "Qualification"                   ;
     //
     // tbDt_Birth_Str
     //
     this.tbDt_Birth_Str.Font           = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.tbDt_Birth_Str.Location       = new System.Drawing.Point( 96, 140 )       ;
     this.tbDt_Birth_Str.MaxLength      = 10                                        ;
     this.tbDt_Birth_Str.Name           = "tbDt_Birth_Str"                          ;
     this.tbDt_Birth_Str.Size           = new System.Drawing.Size( 100, 21 )        ;
     this.tbDt_Birth_Str.TabIndex       = 7                                        ;
     this.tbDt_Birth_Str.Text           = "dd/mm/yyyy"                                ;
     this.tbDt_Birth_Str.Enter          += new System.EventHandler( EnterDate )     ;
     this.tbDt_Birth_Str.Leave          += new System.EventHandler( LeaveDate )     ;
     this.tbDt_Birth_Str.Validating     += new CancelEventHandler( ValidatingDate ) ;
     //
     // lblDt_Birth_Str
     //
     this.lblDt_Birth_Str.Font          = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )  ;
     this.lblDt_Birth_Str.ForeColor     = System.Drawing.SystemColors.ControlText   ;
     this.lblDt_Birth_Str.Location      = new System.Drawing.Point( 8, 144 )      ;
     this.lblDt_Birth_Str.Name          = "lblDt_Birth_Str"                           ;
     this.lblDt_Birth_Str.Size          = new System.Drawing.Size( 72, 14 )         ;
     this.lblDt_Birth_Str.TabIndex      = 67                                        ;
     this.lblDt_Birth_Str.Text          = "Birth Date"                   ;
     //
     // tbDt_Joing_Str
     //
     this.tbDt_Joing_Str.Font           = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.tbDt_Joing_Str.Location       = new System.Drawing.Point( 96, 112 )       ;
     this.tbDt_Joing_Str.MaxLength      = 10                                        ;
     this.tbDt_Joing_Str.Name           = "tbDt_Joing_Str"                          ;
     this.tbDt_Joing_Str.Size           = new System.Drawing.Size( 100, 21 )        ;
     this.tbDt_Joing_Str.TabIndex       = 6                                        ;
     this.tbDt_Joing_Str.Text           = "dd/mm/yyyy"                                ;
     this.tbDt_Joing_Str.Enter          += new System.EventHandler( EnterDate )     ;
     this.tbDt_Joing_Str.Leave          += new System.EventHandler( LeaveDate )     ;
     this.tbDt_Joing_Str.Validating     += new CancelEventHandler( ValidatingDate ) ;
     //
     // lblDt_Joing_Str
     //
     this.lblDt_Joing_Str.Font          = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )  ;
     this.lblDt_Joing_Str.ForeColor     = System.Drawing.SystemColors.ControlText   ;
     this.lblDt_Joing_Str.Location      = new System.Drawing.Point( 8, 116 )      ;
     this.lblDt_Joing_Str.Name          = "lblDt_Joing_Str"                           ;
     this.lblDt_Joing_Str.Size          = new System.Drawing.Size( 88, 14 )         ;
     this.lblDt_Joing_Str.TabIndex      = 66                                        ;
     this.lblDt_Joing_Str.Text          = "Joining Date"                    ;
     //
     // tbStaff_Nm
     //
     this.tbStaff_Nm.Font               = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.tbStaff_Nm.Location           = new System.Drawing.Point( 312, 50 )       ;
     this.tbStaff_Nm.MaxLength          = 40                                        ;
     this.tbStaff_Nm.Name               = "tbStaff_Nm"                              ;
     this.tbStaff_Nm.Size               = new System.Drawing.Size( 320, 21 )        ;
     this.tbStaff_Nm.TabIndex           = 3                                         ;
     //
     // lblStaff_Nm
     //
     this.lblStaff_Nm.Font              = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )  ;
     this.lblStaff_Nm.ForeColor         = System.Drawing.SystemColors.ControlText   ;
     this.lblStaff_Nm.Location          = new System.Drawing.Point( 230, 54 )      ;
     this.lblStaff_Nm.Name              = "lblStaff_Nm"                             ;
     this.lblStaff_Nm.Size              = new System.Drawing.Size( 78, 13 )         ;
     this.lblStaff_Nm.TabIndex          = 63                                        ;
     this.lblStaff_Nm.Text              = "User Name"                                ;
     //
     // tbStaff_Cd
     //
     this.tbStaff_Cd.CharacterCasing    = CharacterCasing.Upper                     ;
     this.tbStaff_Cd.Font               = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.tbStaff_Cd.Location           = new System.Drawing.Point( 96, 55 )       ;
     this.tbStaff_Cd.MaxLength          = 7                                        ;
     this.tbStaff_Cd.Name               = "tbStaff_Cd"                              ;
     this.tbStaff_Cd.Size               = new System.Drawing.Size( 100, 21 )        ;
     this.tbStaff_Cd.TabIndex           = 2                                         ;
     this.tbStaff_Cd.Validating         += new CancelEventHandler( this.VlgTbStaffCd )                         ;
     //
     // lblStaff_Cd
     //
     this.lblStaff_Cd.Font              = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )  ;
     this.lblStaff_Cd.ForeColor         = System.Drawing.SystemColors.ControlText   ;
     this.lblStaff_Cd.Location          = new System.Drawing.Point( 8, 59 )        ;
     this.lblStaff_Cd.Name              = "lblStaff_Cd"                              ;
     this.lblStaff_Cd.Size              = new System.Drawing.Size( 73, 13 )         ;
     this.lblStaff_Cd.TabIndex          = 62                                        ;
     this.lblStaff_Cd.Text              = "User Code"                               ;
     //
     // gbxAccessInfo
     //
     this.gbxAccessInfo.BackColor       = System.Drawing.SystemColors.Info          ;
     this.gbxAccessInfo.Controls.Add(this.cbxSrvcTax);
     this.gbxAccessInfo.Controls.Add( this.cbxFaRepo )                            ;
     this.gbxAccessInfo.Controls.Add( this.cbxBylRcptRepo )                       ;
     this.gbxAccessInfo.Controls.Add( this.cbxUserPara )                          ;
     this.gbxAccessInfo.Controls.Add( this.cbxFaDataNtry )                        ;
     this.gbxAccessInfo.Controls.Add( this.cbxChallan )                           ;
     this.gbxAccessInfo.Controls.Add( this.cbxOPFileMnt )                         ;
     this.gbxAccessInfo.Controls.Add( this.cbxAnnexReports )                      ;
     this.gbxAccessInfo.Controls.Add( this.cbxMISReports )                        ;
     this.gbxAccessInfo.Controls.Add( this.lblReportsPerms )                          ;
     this.gbxAccessInfo.Controls.Add( this.cbxOtherForms )                        ;
     this.gbxAccessInfo.Controls.Add( this.cbxBillCoMst )                         ;
     this.gbxAccessInfo.Controls.Add( this.cbxBilling )                           ;
     this.gbxAccessInfo.Controls.Add( this.lblAnnexPerms )                            ;
     this.gbxAccessInfo.Controls.Add( this.cbxBasicAnx )                          ;
     this.gbxAccessInfo.Controls.Add( this.cbxPartic )                            ;
     this.gbxAccessInfo.Controls.Add( this.cbxGenInfo )                           ;
     this.gbxAccessInfo.Controls.Add( this.cbxClient )                            ;
     this.gbxAccessInfo.Controls.Add( this.cbxGroup )                             ;
     this.gbxAccessInfo.Controls.Add( this.labelModulePermissions )                   ;
     this.gbxAccessInfo.Controls.Add( this.cbxDelete )                            ;
     this.gbxAccessInfo.Controls.Add( this.cbxUpdate )                            ;
     this.gbxAccessInfo.Controls.Add( this.cbxInsert )                            ;
     this.gbxAccessInfo.Controls.Add( this.labelDataPermissions )                     ;
     this.gbxAccessInfo.Controls.Add( this.cbxList )                              ;
     this.gbxAccessInfo.Font            = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.gbxAccessInfo.Location        = new System.Drawing.Point( 7, 212 )        ;
     this.gbxAccessInfo.Name            = "gbxAccessInfo"                            ;
     this.gbxAccessInfo.Size            = new System.Drawing.Size( 764, 219 )       ;
     this.gbxAccessInfo.TabIndex        = 32                                        ;
     this.gbxAccessInfo.TabStop         = false                                     ;
     this.gbxAccessInfo.Text            = " Permissions  For  Selected  User "                          ;
     //
     // cbxFaRepo
     //
     this.cbxFaRepo.Font                = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxFaRepo.Location            = new System.Drawing.Point( 557, 194 )      ;
     this.cbxFaRepo.Name                = "cbxFaRepo"                               ;
     this.cbxFaRepo.Size                = new System.Drawing.Size( 180, 17 )        ;
     this.cbxFaRepo.TabIndex            = 51                                        ;
     this.cbxFaRepo.Text                = "Fa Reports0708"                                      ;
     //
     // cbxBylRcptRepo
     //
     this.cbxBylRcptRepo.Font           = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxBylRcptRepo.Location       = new System.Drawing.Point( 557, 170 )      ;
     this.cbxBylRcptRepo.Name           = "cbxBylRcptRepo"                           ;
     this.cbxBylRcptRepo.Size           = new System.Drawing.Size( 180, 17 )        ;
     this.cbxBylRcptRepo.TabIndex       = 50                                        ;
     this.cbxBylRcptRepo.Text           = "Billing && Receipt Registers"                   ;
     //
     // cbxUserPara
     //
     this.cbxUserPara.Font              = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxUserPara.Location          = new System.Drawing.Point( 149, 170 )      ;
     this.cbxUserPara.Name              = "cbxUserPara"                              ;
     this.cbxUserPara.Size              = new System.Drawing.Size( 175, 17 )        ;
     this.cbxUserPara.TabIndex          = 21                                        ;
     this.cbxUserPara.Text              = "User Parameters"                                ;
     //
     // cbxFaDataNtry
     //
     this.cbxFaDataNtry.Font            = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxFaDataNtry.Location        = new System.Drawing.Point( 357, 98 )       ;
     this.cbxFaDataNtry.Name            = "cbxFaDataNtry"                            ;
     this.cbxFaDataNtry.Size            = new System.Drawing.Size( 125, 17 )        ;
     this.cbxFaDataNtry.TabIndex        = 34                                        ;
     this.cbxFaDataNtry.Text            = "FA Data Entry"                              ;
     //
     // cbxChallan
     //
     this.cbxChallan.Font               = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxChallan.Location           = new System.Drawing.Point( 557, 122 )      ;
     this.cbxChallan.Name               = "cbxChallan"                            ;
     this.cbxChallan.Size               = new System.Drawing.Size( 180, 17 )        ;
     this.cbxChallan.TabIndex           = 48                                        ;
     this.cbxChallan.Text               = "Challans"                                      ;
     //
     // cbxOPFileMnt
     //
     this.cbxOPFileMnt.Font             = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxOPFileMnt.Location         = new System.Drawing.Point( 557, 146 )      ;
     this.cbxOPFileMnt.Name             = "cbxOPFileMnt"                             ;
     this.cbxOPFileMnt.Size             = new System.Drawing.Size( 180, 17 )        ;
     this.cbxOPFileMnt.TabIndex         = 49                                        ;
     this.cbxOPFileMnt.Text             = "O/p File Maintenance"                            ;
     //
     // cbxAnnexReports
     //
     this.cbxAnnexReports.Font          = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxAnnexReports.Location      = new System.Drawing.Point( 557, 50 )      ;
     this.cbxAnnexReports.Name          = "cbxAnnexReports"                         ;
     this.cbxAnnexReports.Size          = new System.Drawing.Size( 180, 17 )        ;
     this.cbxAnnexReports.TabIndex      = 45                                        ;
     this.cbxAnnexReports.Text          = "St. of Income && IT Returns"                 ;
     //
     // cbxMISReports
     //
     this.cbxMISReports.Font            = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxMISReports.Location        = new System.Drawing.Point( 557, 74 )       ;
     this.cbxMISReports.Name            = "cbxMISReports"                            ;
     this.cbxMISReports.Size            = new System.Drawing.Size( 180, 17 )        ;
     this.cbxMISReports.TabIndex        = 46                                        ;
     this.cbxMISReports.Text            = "MIS Reports0708"                                   ;
     //
     // lblReportsPerms
     //
     this.lblReportsPerms.Font          = new System.Drawing.Font( "Verdana", 8.25F, ( ( System.Drawing.FontStyle )( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )   ;
     this.lblReportsPerms.ForeColor     = System.Drawing.SystemColors.HotTrack      ;
     this.lblReportsPerms.Location      = new System.Drawing.Point( 557, 29 )       ;
     this.lblReportsPerms.Name          = "lblReportsPerms"                          ;
     this.lblReportsPerms.Size          = new System.Drawing.Size( 125, 13 )        ;
     this.lblReportsPerms.TabIndex      = 49                                         ;
     this.lblReportsPerms.Text          = "Reports0708 / Printing"                          ;
     this.lblReportsPerms.TextAlign     = ContentAlignment.MiddleLeft              ;
     //
     // cbxOtherForms
     //
     this.cbxOtherForms.Font            = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxOtherForms.Location        = new System.Drawing.Point( 557, 98 )       ;
     this.cbxOtherForms.Name            = "cbxOtherForms"                           ;
     this.cbxOtherForms.Size            = new System.Drawing.Size( 180, 17 )        ;
     this.cbxOtherForms.TabIndex        = 47                                        ;
     this.cbxOtherForms.Text            = "Other Forms"                                    ;
     //
     // cbxBillCoMst
     //
     this.cbxBillCoMst.Font             = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxBillCoMst.Location         = new System.Drawing.Point( 149, 146 )      ;
     this.cbxBillCoMst.Name             = "cbxBillCoMst"                          ;
     this.cbxBillCoMst.Size             = new System.Drawing.Size( 175, 17 )        ;
     this.cbxBillCoMst.TabIndex         = 20                                        ;
     this.cbxBillCoMst.Text             = "Billing Co. Master"                              ;
     //
     // cbxBilling
     //
     this.cbxBilling.Font               = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxBilling.Location           = new System.Drawing.Point( 357, 74 )       ;
     this.cbxBilling.Name               = "cbxBilling"                            ;
     this.cbxBilling.Size               = new System.Drawing.Size( 125, 17 )        ;
     this.cbxBilling.TabIndex           = 33                                        ;
     this.cbxBilling.Text               = "Billing && Receipts"                          ;
     //
     // lblAnnexPerms
     //
     this.lblAnnexPerms.Font            = new System.Drawing.Font( "Verdana", 8.25F, ( ( System.Drawing.FontStyle )( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )   ;
     this.lblAnnexPerms.ForeColor       = System.Drawing.SystemColors.HotTrack      ;
     this.lblAnnexPerms.Location        = new System.Drawing.Point( 357, 29 )       ;
     this.lblAnnexPerms.Name            = "lblAnnexPerms"                          ;
     this.lblAnnexPerms.Size            = new System.Drawing.Size( 128, 14 )        ;
     this.lblAnnexPerms.TabIndex        = 45                                         ;
     this.lblAnnexPerms.Text            = "Annexure  Modules"                       ;
     this.lblAnnexPerms.TextAlign       = ContentAlignment.MiddleLeft              ;
     //
     // cbxBasicAnx
     //
     this.cbxBasicAnx.Font              = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxBasicAnx.Location          = new System.Drawing.Point( 357, 50 )       ;
     this.cbxBasicAnx.Name              = "cbxBasicAnx"                         ;
     this.cbxBasicAnx.Size              = new System.Drawing.Size( 125, 17 )        ;
     this.cbxBasicAnx.TabIndex          = 32                                        ;
     this.cbxBasicAnx.Text              = "Basic Annexures"                            ;
     //
     // cbxPartic
     //
     this.cbxPartic.Font                = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxPartic.Location            = new System.Drawing.Point( 149, 122 )      ;
     this.cbxPartic.Name                = "cbxPartic"                            ;
     this.cbxPartic.Size                = new System.Drawing.Size( 175, 17 )        ;
     this.cbxPartic.TabIndex            = 19                                        ;
     this.cbxPartic.Text                = "Particulars  &&  Anex.Notes"                     ;
     //
     // cbxGenInfo
     //
     this.cbxGenInfo.Font               = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxGenInfo.Location           = new System.Drawing.Point( 149, 98 )       ;
     this.cbxGenInfo.Name               = "cbxGenInfo"                           ;
     this.cbxGenInfo.Size               = new System.Drawing.Size( 175, 17 )        ;
     this.cbxGenInfo.TabIndex           = 18                                        ;
     this.cbxGenInfo.Text               = "General Informations"                       ;
     //
     // cbxClient
     //
     this.cbxClient.Font                = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxClient.Location            = new System.Drawing.Point( 149, 74 )       ;
     this.cbxClient.Name                = "cbxClient"                                ;
     this.cbxClient.Size                = new System.Drawing.Size( 175, 17 )        ;
     this.cbxClient.TabIndex            = 17                                        ;
     this.cbxClient.Text                = "Clients"                                   ;
     //
     // cbxGroup
     //
     this.cbxGroup.Font                 = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxGroup.Location             = new System.Drawing.Point( 149, 50 )       ;
     this.cbxGroup.Name                 = "cbxGroup"                            ;
     this.cbxGroup.Size                 = new System.Drawing.Size( 175, 17 )        ;
     this.cbxGroup.TabIndex             = 16                                        ;
     this.cbxGroup.Text                 = "Groups  &&  Categories"                         ;
     //
     // labelModulePermissions
     //
     this.labelModulePermissions.Font   = new System.Drawing.Font( "Verdana", 8.25F, ( ( System.Drawing.FontStyle )( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic ) ) ), System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )   ;
     this.labelModulePermissions.ForeColor = System.Drawing.SystemColors.HotTrack   ;
     this.labelModulePermissions.Location = new System.Drawing.Point( 149, 29 )       ;
     this.labelModulePermissions.Name   = "labelModulePermissions"           ;
     this.labelModulePermissions.Size   = new System.Drawing.Size( 108, 14 )        ;
     this.labelModulePermissions.TabIndex  = 39                                         ;
     this.labelModulePermissions.Text   = "Master  Modules"                       ;
     this.labelModulePermissions.TextAlign      = ContentAlignment.MiddleLeft              ;
     //
     // cbxDelete
     //
     this.cbxDelete.Font                = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxDelete.Location            = new System.Drawing.Point( 29, 122 )       ;
     this.cbxDelete.Name                = "cbxDelete"                            ;
     this.cbxDelete.Size                = new System.Drawing.Size( 72, 16 )         ;
     this.cbxDelete.TabIndex            = 15                                        ;
     this.cbxDelete.Text                = "Delete"                                ;
     //
     // cbxUpdate
     //
     this.cbxUpdate.Font                = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxUpdate.Location            = new System.Drawing.Point( 29, 98 )       ;
     this.cbxUpdate.Name                = "cbxUpdate"                         ;
     this.cbxUpdate.Size                = new System.Drawing.Size( 72, 16 )         ;
     this.cbxUpdate.TabIndex            = 14                                        ;
     this.cbxUpdate.Text                = "Modify"                                 ;
     //
     // cbxInsert
     //
     this.cbxInsert.Font                = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxInsert.Location            = new System.Drawing.Point( 29, 74 )       ;
     this.cbxInsert.Name                = "cbxInsert"                          ;
     this.cbxInsert.Size                = new System.Drawing.Size( 72, 16 )         ;
     this.cbxInsert.TabIndex            = 13                                        ;
     this.cbxInsert.Text                = "Inserts"                                 ;
     //
     // labelDataPermissions
     //
     this.labelDataPermissions.Font     = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) )   ;
     this.labelDataPermissions.ForeColor = System.Drawing.SystemColors.HotTrack     ;
     this.labelDataPermissions.Location = new System.Drawing.Point( 28, 29 )       ;
     this.labelDataPermissions.Name     = "labelDataPermissions"              ;
     this.labelDataPermissions.Size     = new System.Drawing.Size( 40, 14 )         ;
     this.labelDataPermissions.TabIndex = 35                                         ;
     this.labelDataPermissions.Text     = "Data"                                  ;
     //
     // cbxList
     //
     this.cbxList.Checked               = true                                      ;
     this.cbxList.CheckState            = CheckState.Checked                       ;
     this.cbxList.Enabled               = false                                     ;
     this.cbxList.Font                  = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
     this.cbxList.Location              = new System.Drawing.Point( 29, 50 )       ;
     this.cbxList.Name                  = "cbxList"                               ;
     this.cbxList.Size                  = new System.Drawing.Size( 72, 16 )         ;
     this.cbxList.TabIndex              = 12                                        ;
     this.cbxList.Text                  = "List"                                ;
     // 
     // cbxSrvcTax
     // 
     this.cbxSrvcTax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
     this.cbxSrvcTax.Location = new System.Drawing.Point(357, 122);
     this.cbxSrvcTax.Name = "cbxSrvcTax";
     this.cbxSrvcTax.Size = new System.Drawing.Size(125, 17);
     this.cbxSrvcTax.TabIndex = 35;
     this.cbxSrvcTax.Text = "Service Tax";
     // 
     // FrmMstStaff
     // 
     this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
     this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
     this.ClientSize = new System.Drawing.Size(781, 436);
     this.Controls.Add(this.gbxAccessInfo);
     this.Controls.Add(this.gbxUserInfo);
     this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
     this.HelpButton = true;
     this.MaximizeBox = false;
     this.MinimizeBox = false;
     this.Name = "FrmMstStaff";
     this.ShowIcon = false;
     this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
     this.Text = "Staff  Maintenance  &  Access  Management";
     this.Shown += new System.EventHandler(this.ShownFrmMstStaff);
     this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
     this.gbxUserInfo.ResumeLayout(false);
     this.gbxUserInfo.PerformLayout();
     this.gbxAccessInfo.ResumeLayout(false);
     this.ResumeLayout(false);

    }
   #endregion Autogenerated
  }
}
