/*
 * Lets the user edit a client's profit-share rows, deduction rows and an annexure note. When the
 * form is shown, RetrieveData loads one UrfInfo from the data manager, copies its rows into lists
 * wrapped by BindingLists bound to the two grids, and binds the note object through a BindingForm.
 * Every edit goes through ControlsChanged, which enables Save. DoSave drops zero-amount rows,
 * sends a new UrfInfo to the data manager and then calls the report manager. Closing with unsaved
 * changes asks whether to save, and a failed save cancels the close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyraVel.Common;

using cyraVel.Library;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;

namespace cyraVel.Forms0708 {
	public partial class FrmAnxBpUrf : Form
	{
    
    #region Fields
    /// <summary>
    /// Unsaved-edit flag read by FrmClosing and DoSave; it is set through the ControlsChanged
    /// property so that the Save button follows it.
    /// </summary>
    private bool mControlsChanged;
    /// <summary>
    /// Set when retrieval fails so that ShownFrmAnxUrf closes the form once loading ends.
    /// </summary>
    private bool mCloseThisForm;
    private iClientInterface mClientInterface;
    private iClientGuiManager mGuiMngr;
    private iClientDataManager mDataMngr;
    private BindingList<Anx_Spf_Urf_Mn> mblUrf;
    private BindingList<Anx_Spf_Urf_Othr> mblDedn;
    /// <summary>
    /// These lists back the BindingLists, so rows added or deleted in the grids land here, and the
    /// filter methods remove rows from these same lists.
    /// </summary>
    private List<Anx_Spf_Urf_Mn> mUrfData = new List<Anx_Spf_Urf_Mn>();
    private List<Anx_Spf_Urf_Othr> mDedn = new List<Anx_Spf_Urf_Othr>();
    private Anx_Notes  mAnxNotes;
    private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
    /// <summary>
    /// Autocomplete strings for the deduction description column, seeded from master particulars
    /// and extended by CvcDgvExpns.
    /// </summary>
    private List<string> mParticList = new List<string>();
    #endregion
    
    #region Constructor
    public FrmAnxBpUrf(iClientInterface pClientInterface) {
      mClientInterface = pClientInterface;
      mDataMngr = mClientInterface.DataManager;
      mGuiMngr = mClientInterface.GuiManager;
      InitializeComponent();
      // Must follow InitializeComponent because it configures controls created there.
      CustomInitialize();
    }
    #endregion
    
    #region Custom Initialize
    void CustomInitialize() {
      this.SuspendLayout();
      // DataGridView
      dgvUrf.AutoGenerateColumns = false;
      // With column generation off, only the designer columns show, matched to properties by
      // DataPropertyName.
      dgvUrfDed.AutoGenerateColumns = false;
      // Form
      mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
      // ImageButtons
      mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
      mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
      mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
      // Tab Pages
      mGuiMngr.SetTabPgKlr(new TabPage[] {tpUrf, tpUrfDed, tpAnxNote}, Constants.KlrScrn_DE, "");
      // BindingForm
      mFormAnxNotes.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
      this.ResumeLayout(false);
    }
    #endregion
    
    #region Load
    void ShownFrmAnxUrf(object sender, EventArgs e) {
      Utils_Gui.CycleThroughTabPages(tabControl);
      RetrieveData();
      // A retrieval failure closes the form here, after Shown, rather than inside RetrieveData.
      if (mCloseThisForm) {Close();}
      ControlsChanged = false;
    }
    
    void RetrieveData() {
      try {
        UrfInfo lUrfInfo = mDataMngr.UrfRetrieve();
        // Master particulars become the starting autocomplete list.
        mParticList.AddRange(Mst_Partic.GetStringArray(lUrfInfo.MasterParticNotes));
        mUrfData.AddRange(lUrfInfo.UrfMn);
        mDedn.AddRange(lUrfInfo.UrfDedn);
        // The list box shows the Anx_Note property of each master note and returns it as the
        // value.
        lbxAnnexList.DataSource = lUrfInfo.MasterAnxNotes;
        lbxAnnexList.DisplayMember = "Anx_Note";
        lbxAnnexList.ValueMember = "Anx_Note";
        BindUrf();
        mAnxNotes = lUrfInfo.AnxNotes;
        // With no stored note, a blank one is created so binding and DoSave always have an object.
        if (mAnxNotes == null) {mAnxNotes = new Anx_Notes();}
        mFormAnxNotes.Bind(this, mAnxNotes);
        ControlsChanged = false;
        // Setting ControlsChanged to false never disables Save, so it is disabled explicitly here.
        btnSave.Enabled = false;
      }
      catch (Exception e) {
        mClientInterface.HandleException(e);
        // The error is reported, and the form is flagged to close in ShownFrmAnxUrf.
        mCloseThisForm = true;
      }
    }
    
    void BindUrf() {
      mblUrf = new BindingList<Anx_Spf_Urf_Mn>(mUrfData);
      dgvUrf.DataSource = mblUrf;
      mblDedn = new BindingList<Anx_Spf_Urf_Othr>(mDedn);
      dgvUrfDed.DataSource = mblDedn;
      ControlsChanged = false;
      dgvUrf.Focus();
      tabControl.SelectedTab = tpUrf;
      // The change handlers are attached only after the data is bound.
      dgvUrf.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgvUrfDed.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
    }
    #endregion
    
    #region Events
    void ClickBtnAnnexList(object sender, EventArgs e) {
      // The list and its heading toggle together; entering the note box hides both.
      lbxAnnexList.Visible = ! lbxAnnexList.Visible;
      lblAnnexList.Visible = ! lblAnnexList.Visible;
    }
    
    void EnterTbAnnexNotes(object sender, EventArgs e) {
      lbxAnnexList.Visible = false;
      lblAnnexList.Visible = false;
    }
    
    void DblClickLbxAnnexList(object sender, EventArgs e) {
      // The text returned by Utils_Gui.AddAnexNotes replaces the whole note text.
      tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
    }
    #endregion
    
    #region Form Closing
    void FrmClosing(object sender, FormClosingEventArgs e) {
      if (ControlsChanged) {
        DialogResult lDiaResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges
            , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (lDiaResult.Equals(DialogResult.Yes)) {
          // A failed save sets Cancel, so the form stays open with its edits.
          e.Cancel = ! DoSave();
        } else {
          Dispose(true);
        }
      }
    }
    #endregion
    
    #region AutoComplete
    void EcsDgvDedn(object sender, DataGridViewEditingControlShowingEventArgs e) {
      // Autocomplete on the description column uses the current particulars list.
      Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcO_Desc, e, mParticList.ToArray(), true);
    }
    
    void CvcDgvExpns(object sender, DataGridViewCellEventArgs e) {
      // Passes the edited cell to Utils_Gui.AddAutoCompleteItem along with mParticList.
      Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvUrfDed, e, dgvcO_Desc, mParticList, 4);      
    }
    #endregion
    
    #region Save Report
    void ClickBtnSave(object sender, EventArgs e) {
      DoSave();
    }
    
    bool DoSave() {
      bool lAllOk = true;
      // When nothing has changed, no save happens and true is returned, so closing proceeds.
      if (ControlsChanged) {
        try {
          // The note text is copied into the note object from the text box before saving.
          mAnxNotes.Anx_Note = (Text)tbAnx_Note.Text;
          UrfInfo lUrfInfo = new UrfInfo();
          lUrfInfo.AnxNotes = mAnxNotes;
          lUrfInfo.UrfMn = FilterBadDataBeforeSaveMn(mUrfData);
          lUrfInfo.UrfDedn = FilterBadDataBeforeSaveOthr(mDedn);
          lUrfInfo.SetCustIdModule(mClientInterface.CurrentClient.Cust_Id);
          mDataMngr.UrfSave(lUrfInfo);
          string lCustCd = mClientInterface.CurrentClient.Cust_Cd;
          MessageBox.Show("Share of URF Module for Client  '" + lCustCd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          ControlsChanged = false;
          tabControl.SelectedIndex = 0;
          // Only reached after a successful save; the Report button passes true instead.
          mClientInterface.RepManager.BpUrf(false);
        }
        catch (Exception e) {
          // On failure ControlsChanged stays true, and returning false lets FrmClosing cancel the
          // close.
          lAllOk = false;
          mClientInterface.HandleException(e);
        }
      }
      return lAllOk;
    }
    
    Anx_Spf_Urf_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Spf_Urf_Mn> pList) {
      List<Anx_Spf_Urf_Mn> lListRemove = new List<Anx_Spf_Urf_Mn>();
      foreach (Anx_Spf_Urf_Mn lUrf in pList) {
        // Zero-amount rows are dropped, for example amounts 0, 500, 0 leave one row. They are
        // collected first because removing inside the foreach would throw.
        if (lUrf.Prof_Amt == 0) {
          lListRemove.Add(lUrf);
        }
      }
      foreach (Anx_Spf_Urf_Mn lUrfRemove in lListRemove) {
        pList.Remove(lUrfRemove);
      }
      // The rows were removed from the backing list, so the grid is refreshed to drop them too.
      mblUrf.ResetBindings();
      return pList.ToArray();
    }
    
    Anx_Spf_Urf_Othr[] FilterBadDataBeforeSaveOthr(List<Anx_Spf_Urf_Othr> pList) {
      List<Anx_Spf_Urf_Othr> lListRemove = new List<Anx_Spf_Urf_Othr>();
      foreach (Anx_Spf_Urf_Othr lUrf in pList) {
        if (lUrf.O_Amt == 0) {
          lListRemove.Add(lUrf);
        }
      }
      foreach (Anx_Spf_Urf_Othr lUrfRemove in lListRemove) {
        pList.Remove(lUrfRemove);
      }
      // Same refresh for the deduction grid after its zero-amount rows are removed.
      mblDedn.ResetBindings();
      return pList.ToArray();
    }
    
    void ClickBtnClear(object sender, EventArgs e) {
      DialogResult lDiaResult = MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh, MessageBoxButtons.YesNo,
          MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
      if (lDiaResult == DialogResult.Yes) {
        // Only the deduction rows are cleared; profit rows and the note stay. The form is marked
        // changed so a save stores the empty list.
        mblDedn.Clear();
        ControlsChanged = true;
        tabControl.SelectedIndex = 0;
      }
    }
    
    void ClickBtnReport(object sender, EventArgs e) {
      mClientInterface.RepManager.BpUrf(true);
    }
    #endregion
    
    #region ControlsChanged
    /// <summary>
    /// Setting true enables Save; setting false leaves the button as it is.
    /// </summary>
    bool ControlsChanged {
      get {
        return mControlsChanged;
      }
      set {
        mControlsChanged = value;
        if (value) {
          btnSave.Enabled = true;
        }
      }
    }

    void ControlsChangedHandler(Object pSender, EventArgs pEvent) {
      ControlsChanged = true;
    }
    #endregion

    void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
      // Handling of invalid cell input is passed to UtilsErrors with the grid that raised it.
      UtilsErrors.DgvDataErrorEvent((DataGridView) sender, e);
    }

    void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e) {
      // Deleting a row raises no CellValueChanged, so this handler marks the form changed.
      ControlsChanged = true;
    }
  }
}
