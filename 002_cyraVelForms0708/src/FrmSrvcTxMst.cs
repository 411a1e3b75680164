/*
 * Edits a client's list of service tax premises on one form and keeps every change in memory until
 * a single save. When the form is shown, it loads the premises into mPremiseColl, lists them in
 * the combo box, and binds the first one (or a blank one) to the text boxes through mFormSTxMst.
 * Every switch of premise goes through CurrentPremise, which writes pending edits back into the
 * outgoing object before it binds the next one. ControlsChanged is the dirty flag shared by the
 * change handler, Save, Delete and closing. DoSave sends the live and deleted lists together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708 {

  public class FrmSrvcTxMst : Form {

    public FrmSrvcTxMst(iClientInterface pClientInterface) {
      mClientInterface = pClientInterface;
      mDataMngr = mClientInterface.DataManager;
      mGuiMngr = mClientInterface.GuiManager;

      InitializeComponent();

      CustomInitialize();
    }

    private void CustomInitialize() {
      SuspendLayout();

      mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
      mGuiMngr.SetTabPgKlr(new[] { tpMstSTxDtls }, Constants.KlrScrn_DE, "");

      mGuiMngr.SetButtonProperties(btnSave, "Save this Module permanently in Database . . .",
                                false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
      mGuiMngr.SetButtonProperties(btnDelete, "Deletes the Selected Item . . .",
                                false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
      mGuiMngr.SetButtonProperties(btnNew, "Clears the Screen for Fresh Data Entry . . .",
                                false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);

      var lToolTip = new ToolTip();
      lToolTip.SetToolTip(cmbPremise_Ctr, "Select the Premises to work with . . .");

      // BindingList wraps mPremiseColl instead of copying it, so Add or Remove calls made directly
      // on mPremiseColl reach the combo box only after ResetBindings in NewPremise.
      mblPremiseColl = new BindingList<SrvcTax_Mst>(mPremiseColl);

      ResumeLayout(false);
    }

    /// <summary>
    /// Shared binder for whichever premise is current; only BindPremise and UnbindPremise drive it.
    /// </summary>
    private readonly BindingForm mFormSTxMst = new BindingForm(typeof(SrvcTax_Mst));

    private SrvcTaxPremiseColl mPremiseColl = new SrvcTaxPremiseColl();
    private BindingList<SrvcTax_Mst> mblPremiseColl;
    /// <summary>
    /// Premises removed by Delete, sent as DelStxMstMn on save; UnbindPremise checks this list so a
    /// deleted premise is not added back to mPremiseColl.
    /// </summary>
    private readonly SrvcTaxPremiseColl mDeletedPremises = new SrvcTaxPremiseColl();

    private void RetrieveData() {
      try {
        STaxMstInfo lInfo = mDataMngr.STaxMstRetrieve();

        mPremiseColl.AddRange(lInfo.STxMstMn);

        cmbPremise_Ctr.DataSource = mblPremiseColl;
        cmbPremise_Ctr.DisplayMember = "Assee_Name";
        // SelectionChangeCommitted fires only for picks the user makes, so the programmatic
        // selection below must set CurrentPremise itself.
        cmbPremise_Ctr.SelectionChangeCommitted += SccCmbPremise;

        // With no stored premises, a blank one is bound so data entry can start at once.
        if (lInfo.STxMstMn.Length == 0) {
          NewPremise();
        } else {
          cmbPremise_Ctr.SelectedIndex = 0;
          CurrentPremise = (SrvcTax_Mst)cmbPremise_Ctr.SelectedValue;
        }

        // Loading counts as no edit, so the flag and the Save button are reset afterwards.
        ControlsChanged = false;
        btnSave.Enabled = false;
      } catch (Exception lEx) {
        mClientInterface.HandleException(lEx);
        // ShownFrmStMst reads this flag and closes the form once loading has failed.
        mCloseThisForm = true;
      }
    }

    private void SccCmbPremise(object sender, EventArgs e) {
      // Index -1 means no row is selected, as after NewPremise, and then the current premise is
      // kept.
      if (cmbPremise_Ctr.SelectedIndex != -1) {
        CurrentPremise = (SrvcTax_Mst) cmbPremise_Ctr.SelectedValue;
      }
    }

    private void ShownFrmStMst(object sender, EventArgs e) {
      Utils_Gui.CycleThroughTabPages(tabControl);

      RetrieveData();

      if (mCloseThisForm)
        Close();

      ControlsChanged = false;
    }

    private SrvcTax_Mst mCurrentPremise;

    public SrvcTax_Mst CurrentPremise {
      get { return mCurrentPremise; }
      // Unbinding first stores pending edits in the outgoing premise. Assigning null, as DoSave
      // does, flushes those edits without binding anything.
      set {
        UnbindPremise();
        mCurrentPremise = value;
        BindPremise();
      }
    }

    private void BindPremise() {
      if (CurrentPremise != null) {
        mFormSTxMst.Bind(this, CurrentPremise);
        mFormSTxMst.AddControlsChangedEvent(this, ControlsChangedHandler);
      }
    }

    private void UnbindPremise() {
      // Skipped when nothing has changed. ControlsChanged is not reset here, so after any edit
      // every later switch writes back until a save. Example: press New, type a name, then pick
      // another premise; the blank object receives the typed values and is appended to
      // mPremiseColl.
      if (CurrentPremise != null && ControlsChanged) {
        mFormSTxMst.WriteValue(this, CurrentPremise);

        if (!mPremiseColl.Contains(CurrentPremise) && !mDeletedPremises.Contains(CurrentPremise))
          mPremiseColl.Add(CurrentPremise);

        mFormSTxMst.RemoveControlsChangedEvent(this, ControlsChangedHandler);
        mFormSTxMst.UnBind(this, false);
      }
    }

    private bool mControlsChanged;

    private bool ControlsChanged {
      get { return mControlsChanged; }
      set { mControlsChanged = value; }
    }

    private void ControlsChangedHandler(object pSender, EventArgs pEvent) {
      ControlsChanged = true;
      btnSave.Enabled = true;
    }

    private bool mCloseThisForm;

    /// <summary>
    /// Close raises FrmClosing. After a successful save ControlsChanged is false, so no prompt
    /// appears; after a failed save the user is asked again.
    /// </summary>
    private void ClickBtnSave(object sender, EventArgs e) {
      DoSave();
      Close();
    }

    /// <summary>
    /// Returns false only when the save throws; with no changes nothing is sent and true is
    /// returned.
    /// </summary>
    private bool DoSave() {
      bool lToReturn = true;

      if (ControlsChanged) {
        try {
          // Flushes the current premise's edits into mPremiseColl before the arrays are built.
          CurrentPremise = null;

          var lInfo = new STaxMstInfo {
            STxMstMn = mPremiseColl.ToArray(),
            DelStxMstMn = mDeletedPremises.ToArray()
          };

          lInfo.SetCustId(mClientInterface.CurrentClient.Cust_Id);
          mDataMngr.STaxMstSave(lInfo);

          string lCustCode = mClientInterface.CurrentClient.Cust_Cd;

          MessageBox.Show("SERVICE TAX MASTER Module for Client  '" + lCustCode +
                       "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK,
                      MessageBoxIcon.Exclamation);
          ControlsChanged = false;

        } catch (Exception lEx) {
          lToReturn = false;
          mClientInterface.HandleException(lEx);
        }
      }

      return lToReturn;
    }

    private void FrmClosing(object sender, FormClosingEventArgs e) {
      if (ControlsChanged) {
        DialogResult lDlgResult = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                                                  Messages.Gui_HdgSaveChanges,
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1);

        // On Yes, a failed save cancels the close; on No, the edits are dropped and the form is
        // disposed.
        if (lDlgResult.Equals(DialogResult.Yes))
          e.Cancel = !DoSave();
        else
          Dispose(true);
      }
    }

    private void ClickBtnDelete(object sender, EventArgs e) {
      if (CurrentPremise != null) {
        mPremiseColl.Remove(CurrentPremise);

        // A premise whose Premise_Ctr is 0 is only dropped from the list. A nonzero one is queued
        // for deletion and marks the form changed, which enables Save.
        if (CurrentPremise.Premise_Ctr != 0) {
          mDeletedPremises.Add(CurrentPremise);
          ControlsChangedHandler(sender, e);
        }

        NewPremise();
      }
    }

    private void ClickBtnNew(object sender, EventArgs e) {
      NewPremise();
    }

    private void NewPremise() {
      // The combo box does not see the direct edits to mPremiseColl until this refresh. Index -1
      // clears the selection before the blank premise is bound.
      mblPremiseColl.ResetBindings();
      cmbPremise_Ctr.SelectedIndex = -1;
      CurrentPremise = new SrvcTax_Mst();
    }

    #region Dispose method . .

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Designer generated code

    /// <summary>
    /// Builds the fixed-size layout and wires the Save, New and Delete clicks together with the
    /// Shown and FormClosing events that drive loading and closing.
    /// </summary>
    private void InitializeComponent() {
      tbDivision = new TextBox();
      lblBank_Branch = new Label();
      tbAssee_Name = new TextBox();
      lblBank_Name = new Label();
      tpMstSTxDtls = new TabPage();
      tbSTC_No = new TextBox();
      lblSTC_No = new Label();
      tbCmmssnerate_Cd = new TextBox();
      lblCmmssnerate_Cd = new Label();
      tbAssee_Pin = new TextBox();
      lblAssee_Pin = new Label();
      lblRegNo_Premise = new Label();
      tbRegNo_Premise = new TextBox();
      lblBank_CodeNo = new Label();
      tbBank_CodeNo = new TextBox();
      tbBank_Branch = new TextBox();
      tbBank_Name = new TextBox();
      lblAccg_CodeNo = new Label();
      tbAccg_CodeNo = new TextBox();
      lblRange = new Label();
      tbRange = new TextBox();
      lblDvsn_CodeNo = new Label();
      tbDvsn_CodeNo = new TextBox();
      lblDivision = new Label();
      lblRange_CodeNo = new Label();
      tbRange_CodeNo = new TextBox();
      lblAccg_Collctrte = new Label();
      tbAccg_Collctrte = new TextBox();
      lblCmmssnerate = new Label();
      tbCmmssnerate = new TextBox();
      lblAssee_CodeNo = new Label();
      tbAssee_CodeNo = new TextBox();
      lblAssee_Tel1 = new Label();
      tbAssee_Tel1 = new TextBox();
      lblAssee_Name = new Label();
      lblAssee_Addrs = new Label();
      tbAssee_Addrs = new TextBox();
      btnSave = new Button();
      tabControl = new TabControl();
      btnNew = new Button();
      cmbPremise_Ctr = new ComboBox();
      lblPremise_Ctr = new Label();
      btnDelete = new Button();
      tpMstSTxDtls.SuspendLayout();
      tabControl.SuspendLayout();
      SuspendLayout();
      // 
      // tbDivision
      // 
      tbDivision.CharacterCasing = CharacterCasing.Upper;
      tbDivision.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbDivision.Location = new System.Drawing.Point(129, 301);
      tbDivision.MaxLength = 20;
      tbDivision.Name = "tbDivision";
      tbDivision.Size = new System.Drawing.Size(184, 21);
      tbDivision.TabIndex = 29;
      // 
      // lblBank_Branch
      // 
      lblBank_Branch.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblBank_Branch.Location = new System.Drawing.Point(402, 82);
      lblBank_Branch.Name = "lblBank_Branch";
      lblBank_Branch.Size = new System.Drawing.Size(88, 13);
      lblBank_Branch.TabIndex = 12;
      lblBank_Branch.Text = "Bank Branch";
      lblBank_Branch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbAssee_Name
      // 
      tbAssee_Name.CharacterCasing = CharacterCasing.Upper;
      tbAssee_Name.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbAssee_Name.Location = new System.Drawing.Point(82, 12);
      tbAssee_Name.MaxLength = 40;
      tbAssee_Name.Name = "tbAssee_Name";
      tbAssee_Name.Size = new System.Drawing.Size(232, 21);
      tbAssee_Name.TabIndex = 1;
      // 
      // lblBank_Name
      // 
      lblBank_Name.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblBank_Name.Location = new System.Drawing.Point(406, 51);
      lblBank_Name.Name = "lblBank_Name";
      lblBank_Name.Size = new System.Drawing.Size(82, 13);
      lblBank_Name.TabIndex = 10;
      lblBank_Name.Text = "Bank Name";
      lblBank_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tpMstSTxDtls
      // 
      tpMstSTxDtls.Controls.Add(tbSTC_No);
      tpMstSTxDtls.Controls.Add(lblSTC_No);
      tpMstSTxDtls.Controls.Add(tbCmmssnerate_Cd);
      tpMstSTxDtls.Controls.Add(lblCmmssnerate_Cd);
      tpMstSTxDtls.Controls.Add(tbAssee_Pin);
      tpMstSTxDtls.Controls.Add(lblAssee_Pin);
      tpMstSTxDtls.Controls.Add(lblRegNo_Premise);
      tpMstSTxDtls.Controls.Add(tbRegNo_Premise);
      tpMstSTxDtls.Controls.Add(lblBank_CodeNo);
      tpMstSTxDtls.Controls.Add(tbBank_CodeNo);
      tpMstSTxDtls.Controls.Add(lblBank_Branch);
      tpMstSTxDtls.Controls.Add(tbBank_Branch);
      tpMstSTxDtls.Controls.Add(lblBank_Name);
      tpMstSTxDtls.Controls.Add(tbBank_Name);
      tpMstSTxDtls.Controls.Add(lblAccg_CodeNo);
      tpMstSTxDtls.Controls.Add(tbAccg_CodeNo);
      tpMstSTxDtls.Controls.Add(lblRange);
      tpMstSTxDtls.Controls.Add(tbRange);
      tpMstSTxDtls.Controls.Add(lblDvsn_CodeNo);
      tpMstSTxDtls.Controls.Add(tbDvsn_CodeNo);
      tpMstSTxDtls.Controls.Add(lblDivision);
      tpMstSTxDtls.Controls.Add(tbDivision);
      tpMstSTxDtls.Controls.Add(lblRange_CodeNo);
      tpMstSTxDtls.Controls.Add(tbRange_CodeNo);
      tpMstSTxDtls.Controls.Add(lblAccg_Collctrte);
      tpMstSTxDtls.Controls.Add(tbAccg_Collctrte);
      tpMstSTxDtls.Controls.Add(lblCmmssnerate);
      tpMstSTxDtls.Controls.Add(tbCmmssnerate);
      tpMstSTxDtls.Controls.Add(lblAssee_CodeNo);
      tpMstSTxDtls.Controls.Add(tbAssee_CodeNo);
      tpMstSTxDtls.Controls.Add(lblAssee_Tel1);
      tpMstSTxDtls.Controls.Add(tbAssee_Tel1);
      tpMstSTxDtls.Controls.Add(tbAssee_Name);
      tpMstSTxDtls.Controls.Add(lblAssee_Name);
      tpMstSTxDtls.Controls.Add(lblAssee_Addrs);
      tpMstSTxDtls.Controls.Add(tbAssee_Addrs);
      tpMstSTxDtls.Location = new System.Drawing.Point(4, 25);
      tpMstSTxDtls.Name = "tpMstSTxDtls";
      tpMstSTxDtls.Size = new System.Drawing.Size(765, 366);
      tpMstSTxDtls.TabIndex = 0;
      tpMstSTxDtls.Text = "Master  Details";
      tpMstSTxDtls.ToolTipText = "Feed All Permanent Details appearing in Challans, Returns etc.";
      // 
      // tbSTC_No
      // 
      tbSTC_No.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbSTC_No.Location = new System.Drawing.Point(498, 203);
      tbSTC_No.MaxLength = 15;
      tbSTC_No.Name = "tbSTC_No";
      tbSTC_No.Size = new System.Drawing.Size(232, 21);
      tbSTC_No.TabIndex = 19;
      // 
      // lblSTC_No
      // 
      lblSTC_No.Location = new System.Drawing.Point(436, 207);
      lblSTC_No.Name = "lblSTC_No";
      lblSTC_No.Size = new System.Drawing.Size(57, 14);
      lblSTC_No.TabIndex = 18;
      lblSTC_No.Text = "S T C  #";
      // 
      // tbCmmssnerate_Cd
      // 
      tbCmmssnerate_Cd.Location = new System.Drawing.Point(497, 237);
      tbCmmssnerate_Cd.Name = "tbCmmssnerate_Cd";
      tbCmmssnerate_Cd.Size = new System.Drawing.Size(232, 21);
      tbCmmssnerate_Cd.TabIndex = 23;
      // 
      // lblCmmssnerate_Cd
      // 
      lblCmmssnerate_Cd.Location = new System.Drawing.Point(370, 234);
      lblCmmssnerate_Cd.Name = "lblCmmssnerate_Cd";
      lblCmmssnerate_Cd.Size = new System.Drawing.Size(121, 27);
      lblCmmssnerate_Cd.TabIndex = 22;
      lblCmmssnerate_Cd.Text = "Commissionerate Code";
      lblCmmssnerate_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbAssee_Pin
      // 
      tbAssee_Pin.Location = new System.Drawing.Point(129, 138);
      tbAssee_Pin.Name = "tbAssee_Pin";
      tbAssee_Pin.Size = new System.Drawing.Size(184, 21);
      tbAssee_Pin.TabIndex = 7;
      // 
      // lblAssee_Pin
      // 
      lblAssee_Pin.Location = new System.Drawing.Point(11, 143);
      lblAssee_Pin.Name = "lblAssee_Pin";
      lblAssee_Pin.Size = new System.Drawing.Size(69, 14);
      lblAssee_Pin.TabIndex = 6;
      lblAssee_Pin.Text = "PIN Code";
      // 
      // lblRegNo_Premise
      // 
      lblRegNo_Premise.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblRegNo_Premise.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      lblRegNo_Premise.Location = new System.Drawing.Point(331, 17);
      lblRegNo_Premise.Name = "lblRegNo_Premise";
      lblRegNo_Premise.Size = new System.Drawing.Size(158, 13);
      lblRegNo_Premise.TabIndex = 2;
      lblRegNo_Premise.Text = "Premise Registration #";
      lblRegNo_Premise.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbRegNo_Premise
      // 
      tbRegNo_Premise.CharacterCasing = CharacterCasing.Upper;
      tbRegNo_Premise.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbRegNo_Premise.Location = new System.Drawing.Point(496, 12);
      tbRegNo_Premise.MaxLength = 25;
      tbRegNo_Premise.Name = "tbRegNo_Premise";
      tbRegNo_Premise.Size = new System.Drawing.Size(232, 21);
      tbRegNo_Premise.TabIndex = 3;
      // 
      // lblBank_CodeNo
      // 
      lblBank_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblBank_CodeNo.Location = new System.Drawing.Point(402, 114);
      lblBank_CodeNo.Name = "lblBank_CodeNo";
      lblBank_CodeNo.Size = new System.Drawing.Size(88, 13);
      lblBank_CodeNo.TabIndex = 14;
      lblBank_CodeNo.Text = "Bank Code #";
      lblBank_CodeNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbBank_CodeNo
      // 
      tbBank_CodeNo.CharacterCasing = CharacterCasing.Upper;
      tbBank_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbBank_CodeNo.Location = new System.Drawing.Point(496, 110);
      tbBank_CodeNo.MaxLength = 20;
      tbBank_CodeNo.Name = "tbBank_CodeNo";
      tbBank_CodeNo.Size = new System.Drawing.Size(232, 21);
      tbBank_CodeNo.TabIndex = 15;
      // 
      // tbBank_Branch
      // 
      tbBank_Branch.CharacterCasing = CharacterCasing.Upper;
      tbBank_Branch.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbBank_Branch.Location = new System.Drawing.Point(496, 78);
      tbBank_Branch.MaxLength = 30;
      tbBank_Branch.Name = "tbBank_Branch";
      tbBank_Branch.Size = new System.Drawing.Size(232, 21);
      tbBank_Branch.TabIndex = 13;
      // 
      // tbBank_Name
      // 
      tbBank_Name.CharacterCasing = CharacterCasing.Upper;
      tbBank_Name.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbBank_Name.Location = new System.Drawing.Point(496, 46);
      tbBank_Name.MaxLength = 40;
      tbBank_Name.Name = "tbBank_Name";
      tbBank_Name.Size = new System.Drawing.Size(232, 21);
      tbBank_Name.TabIndex = 11;
      // 
      // lblAccg_CodeNo
      // 
      lblAccg_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblAccg_CodeNo.Location = new System.Drawing.Point(360, 275);
      lblAccg_CodeNo.Name = "lblAccg_CodeNo";
      lblAccg_CodeNo.Size = new System.Drawing.Size(132, 13);
      lblAccg_CodeNo.TabIndex = 26;
      lblAccg_CodeNo.Text = "Accounting  Code #";
      lblAccg_CodeNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbAccg_CodeNo
      // 
      tbAccg_CodeNo.CharacterCasing = CharacterCasing.Upper;
      tbAccg_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbAccg_CodeNo.Location = new System.Drawing.Point(497, 269);
      tbAccg_CodeNo.MaxLength = 20;
      tbAccg_CodeNo.Name = "tbAccg_CodeNo";
      tbAccg_CodeNo.Size = new System.Drawing.Size(232, 21);
      tbAccg_CodeNo.TabIndex = 27;
      // 
      // lblRange
      // 
      lblRange.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblRange.Location = new System.Drawing.Point(9, 338);
      lblRange.Name = "lblRange";
      lblRange.Size = new System.Drawing.Size(50, 15);
      lblRange.TabIndex = 32;
      lblRange.Text = "Range";
      lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbRange
      // 
      tbRange.CharacterCasing = CharacterCasing.Upper;
      tbRange.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbRange.Location = new System.Drawing.Point(129, 333);
      tbRange.MaxLength = 20;
      tbRange.Name = "tbRange";
      tbRange.Size = new System.Drawing.Size(184, 21);
      tbRange.TabIndex = 33;
      // 
      // lblDvsn_CodeNo
      // 
      lblDvsn_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblDvsn_CodeNo.Location = new System.Drawing.Point(384, 307);
      lblDvsn_CodeNo.Name = "lblDvsn_CodeNo";
      lblDvsn_CodeNo.Size = new System.Drawing.Size(109, 13);
      lblDvsn_CodeNo.TabIndex = 30;
      lblDvsn_CodeNo.Text = "Division Code #";
      lblDvsn_CodeNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbDvsn_CodeNo
      // 
      tbDvsn_CodeNo.CharacterCasing = CharacterCasing.Upper;
      tbDvsn_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbDvsn_CodeNo.Location = new System.Drawing.Point(497, 301);
      tbDvsn_CodeNo.MaxLength = 20;
      tbDvsn_CodeNo.Name = "tbDvsn_CodeNo";
      tbDvsn_CodeNo.Size = new System.Drawing.Size(232, 21);
      tbDvsn_CodeNo.TabIndex = 31;
      // 
      // lblDivision
      // 
      lblDivision.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblDivision.Location = new System.Drawing.Point(9, 308);
      lblDivision.Name = "lblDivision";
      lblDivision.Size = new System.Drawing.Size(62, 13);
      lblDivision.TabIndex = 28;
      lblDivision.Text = "Division";
      lblDivision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblRange_CodeNo
      // 
      lblRange_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblRange_CodeNo.Location = new System.Drawing.Point(396, 336);
      lblRange_CodeNo.Name = "lblRange_CodeNo";
      lblRange_CodeNo.Size = new System.Drawing.Size(97, 13);
      lblRange_CodeNo.TabIndex = 34;
      lblRange_CodeNo.Text = "Range Code #";
      lblRange_CodeNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbRange_CodeNo
      // 
      tbRange_CodeNo.CharacterCasing = CharacterCasing.Upper;
      tbRange_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbRange_CodeNo.Location = new System.Drawing.Point(497, 333);
      tbRange_CodeNo.MaxLength = 20;
      tbRange_CodeNo.Name = "tbRange_CodeNo";
      tbRange_CodeNo.Size = new System.Drawing.Size(232, 21);
      tbRange_CodeNo.TabIndex = 35;
      // 
      // lblAccg_Collctrte
      // 
      lblAccg_Collctrte.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblAccg_Collctrte.Location = new System.Drawing.Point(9, 268);
      lblAccg_Collctrte.Name = "lblAccg_Collctrte";
      lblAccg_Collctrte.Size = new System.Drawing.Size(89, 28);
      lblAccg_Collctrte.TabIndex = 24;
      lblAccg_Collctrte.Text = "Accounting Collectorate";
      lblAccg_Collctrte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbAccg_Collctrte
      // 
      tbAccg_Collctrte.CharacterCasing = CharacterCasing.Upper;
      tbAccg_Collctrte.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbAccg_Collctrte.Location = new System.Drawing.Point(129, 269);
      tbAccg_Collctrte.MaxLength = 20;
      tbAccg_Collctrte.Name = "tbAccg_Collctrte";
      tbAccg_Collctrte.Size = new System.Drawing.Size(184, 21);
      tbAccg_Collctrte.TabIndex = 25;
      // 
      // lblCmmssnerate
      // 
      lblCmmssnerate.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblCmmssnerate.Location = new System.Drawing.Point(6, 234);
      lblCmmssnerate.Name = "lblCmmssnerate";
      lblCmmssnerate.Size = new System.Drawing.Size(120, 28);
      lblCmmssnerate.TabIndex = 20;
      lblCmmssnerate.Text = "Commissionerate Name";
      lblCmmssnerate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbCmmssnerate
      // 
      tbCmmssnerate.CharacterCasing = CharacterCasing.Upper;
      tbCmmssnerate.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbCmmssnerate.Location = new System.Drawing.Point(129, 237);
      tbCmmssnerate.MaxLength = 25;
      tbCmmssnerate.Name = "tbCmmssnerate";
      tbCmmssnerate.Size = new System.Drawing.Size(184, 21);
      tbCmmssnerate.TabIndex = 21;
      // 
      // lblAssee_CodeNo
      // 
      lblAssee_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblAssee_CodeNo.Location = new System.Drawing.Point(7, 206);
      lblAssee_CodeNo.Name = "lblAssee_CodeNo";
      lblAssee_CodeNo.Size = new System.Drawing.Size(118, 14);
      lblAssee_CodeNo.TabIndex = 16;
      lblAssee_CodeNo.Text = "Assessee Code #";
      lblAssee_CodeNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbAssee_CodeNo
      // 
      tbAssee_CodeNo.CharacterCasing = CharacterCasing.Upper;
      tbAssee_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbAssee_CodeNo.Location = new System.Drawing.Point(129, 203);
      tbAssee_CodeNo.MaxLength = 15;
      tbAssee_CodeNo.Name = "tbAssee_CodeNo";
      tbAssee_CodeNo.Size = new System.Drawing.Size(184, 21);
      tbAssee_CodeNo.TabIndex = 17;
      // 
      // lblAssee_Tel1
      // 
      lblAssee_Tel1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblAssee_Tel1.Location = new System.Drawing.Point(9, 175);
      lblAssee_Tel1.Name = "lblAssee_Tel1";
      lblAssee_Tel1.Size = new System.Drawing.Size(90, 14);
      lblAssee_Tel1.TabIndex = 8;
      lblAssee_Tel1.Text = "Telephone #";
      lblAssee_Tel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbAssee_Tel1
      // 
      tbAssee_Tel1.CharacterCasing = CharacterCasing.Upper;
      tbAssee_Tel1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbAssee_Tel1.Location = new System.Drawing.Point(129, 171);
      tbAssee_Tel1.MaxLength = 15;
      tbAssee_Tel1.Name = "tbAssee_Tel1";
      tbAssee_Tel1.Size = new System.Drawing.Size(184, 21);
      tbAssee_Tel1.TabIndex = 9;
      // 
      // lblAssee_Name
      // 
      lblAssee_Name.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblAssee_Name.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      lblAssee_Name.Location = new System.Drawing.Point(9, 9);
      lblAssee_Name.Name = "lblAssee_Name";
      lblAssee_Name.Size = new System.Drawing.Size(69, 26);
      lblAssee_Name.TabIndex = 0;
      lblAssee_Name.Text = "Assessee  Name";
      lblAssee_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblAssee_Addrs
      // 
      lblAssee_Addrs.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblAssee_Addrs.ForeColor = System.Drawing.SystemColors.HotTrack;
      lblAssee_Addrs.Location = new System.Drawing.Point(17, 51);
      lblAssee_Addrs.Name = "lblAssee_Addrs";
      lblAssee_Addrs.Size = new System.Drawing.Size(60, 26);
      lblAssee_Addrs.TabIndex = 4;
      lblAssee_Addrs.Text = "Office Address";
      lblAssee_Addrs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbAssee_Addrs
      // 
      tbAssee_Addrs.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tbAssee_Addrs.Location = new System.Drawing.Point(82, 46);
      tbAssee_Addrs.MaxLength = 140;
      tbAssee_Addrs.Multiline = true;
      tbAssee_Addrs.Name = "tbAssee_Addrs";
      tbAssee_Addrs.Size = new System.Drawing.Size(232, 80);
      tbAssee_Addrs.TabIndex = 5;
      // 
      // btnSave
      // 
      btnSave.Location = new System.Drawing.Point(505, 403);
      btnSave.Name = "btnSave";
      btnSave.Size = new System.Drawing.Size(75, 26);
      btnSave.TabIndex = 36;
      btnSave.Text = "Save";
      btnSave.Click += ClickBtnSave;
      // 
      // tabControl
      // 
      tabControl.Appearance = TabAppearance.Buttons;
      tabControl.Controls.Add(tpMstSTxDtls);
      tabControl.Cursor = Cursors.Hand;
      tabControl.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tabControl.HotTrack = true;
      tabControl.Location = new System.Drawing.Point(3, 3);
      tabControl.Name = "tabControl";
      tabControl.SelectedIndex = 0;
      tabControl.ShowToolTips = true;
      tabControl.Size = new System.Drawing.Size(773, 395);
      tabControl.TabIndex = 0;
      tabControl.TabStop = false;
      // 
      // btnNew
      // 
      btnNew.Location = new System.Drawing.Point(603, 403);
      btnNew.Name = "btnNew";
      btnNew.Size = new System.Drawing.Size(75, 26);
      btnNew.TabIndex = 37;
      btnNew.Text = "New";
      btnNew.UseVisualStyleBackColor = true;
      btnNew.Click += ClickBtnNew;
      // 
      // cmbPremise_Ctr
      // 
      cmbPremise_Ctr.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbPremise_Ctr.FormattingEnabled = true;
      cmbPremise_Ctr.Location = new System.Drawing.Point(136, 402);
      cmbPremise_Ctr.Name = "cmbPremise_Ctr";
      cmbPremise_Ctr.Size = new System.Drawing.Size(184, 21);
      cmbPremise_Ctr.TabIndex = 40;
      // 
      // lblPremise_Ctr
      // 
      lblPremise_Ctr.BackColor = System.Drawing.Color.Transparent;
      lblPremise_Ctr.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblPremise_Ctr.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      lblPremise_Ctr.Location = new System.Drawing.Point(7, 404);
      lblPremise_Ctr.Name = "lblPremise_Ctr";
      lblPremise_Ctr.Size = new System.Drawing.Size(117, 19);
      lblPremise_Ctr.TabIndex = 39;
      lblPremise_Ctr.Text = "Select  Premises";
      lblPremise_Ctr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // btnDelete
      // 
      btnDelete.Location = new System.Drawing.Point(699, 403);
      btnDelete.Name = "btnDelete";
      btnDelete.Size = new System.Drawing.Size(75, 26);
      btnDelete.TabIndex = 38;
      btnDelete.Text = "Delete";
      btnDelete.UseVisualStyleBackColor = true;
      btnDelete.Click += ClickBtnDelete;
      // 
      // FrmSrvcTxMst
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = System.Drawing.Color.Gray;
      ClientSize = new System.Drawing.Size(779, 434);
      Controls.Add(btnDelete);
      Controls.Add(lblPremise_Ctr);
      Controls.Add(cmbPremise_Ctr);
      Controls.Add(btnNew);
      Controls.Add(btnSave);
      Controls.Add(tabControl);
      Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      HelpButton = true;
      MaximizeBox = false;
      MaximumSize = new System.Drawing.Size(787, 468);
      MinimizeBox = false;
      MinimumSize = new System.Drawing.Size(787, 468);
      Name = "FrmSrvcTxMst";
      ShowIcon = false;
      StartPosition = FormStartPosition.CenterScreen;
      Text = " Master Details For Service Tax";
      Shown += ShownFrmStMst;
      FormClosing += FrmClosing;
      tpMstSTxDtls.ResumeLayout(false);
      tpMstSTxDtls.PerformLayout();
      tabControl.ResumeLayout(false);
      ResumeLayout(false);
    }

    #endregion Designer generated code

    #region Fields

    /// <summary>
    /// Taken from the client interface in the constructor; the data manager loads and saves
    /// premises, and the GUI manager styles the controls.
    /// </summary>
    private readonly iClientInterface mClientInterface;
    private readonly iClientGuiManager mGuiMngr;
    private readonly iClientDataManager mDataMngr;

    private System.ComponentModel.IContainer components;
    private Label lblAssee_CodeNo;
    private Label lblRange;
    private TabControl tabControl;
    private TextBox tbBank_Name;
    private TextBox tbAssee_Tel1;
    private TextBox tbDvsn_CodeNo;
    private Label lblDvsn_CodeNo;
    private Label lblAssee_Name;
    private Label lblAccg_CodeNo;
    private Label lblAssee_Tel1;
    private TextBox tbAssee_Addrs;
    private Label lblCmmssnerate;
    private TextBox tbBank_Branch;
    private Label lblRange_CodeNo;
    private Button btnSave;
    private TextBox tbAccg_Collctrte;
    private TextBox tbRange;
    private TextBox tbCmmssnerate;
    private TextBox tbBank_CodeNo;
    private Label lblBank_CodeNo;
    private Label lblAssee_Addrs;
    private TextBox tbAssee_CodeNo;
    private TextBox tbAccg_CodeNo;
    private Label lblDivision;
    private TextBox tbRange_CodeNo;
    private Label lblAccg_Collctrte;
    private TabPage tpMstSTxDtls;
    private Label lblBank_Name;
    private TextBox tbAssee_Name;
    private Label lblBank_Branch;
    private TextBox tbDivision;
    private Label lblRegNo_Premise;
    private TextBox tbRegNo_Premise;
    private Button btnNew;
    private ComboBox cmbPremise_Ctr;
    private Label lblPremise_Ctr;
    private Button btnDelete;
    private TextBox tbAssee_Pin;
    private Label lblAssee_Pin;
    private TextBox tbCmmssnerate_Cd;
    private Label lblCmmssnerate_Cd;
    private TextBox tbSTC_No;
    private Label lblSTC_No;

    #endregion
  }
}
