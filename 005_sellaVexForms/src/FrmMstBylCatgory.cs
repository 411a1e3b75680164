/*
 * Lets the user edit the bill categories in a grid and save them all at once through the billing
 * data manager. On Shown, RetrieveData loads the categories into a BindingList bound to the grid,
 * and any cell change or deleted row sets ControlsChanged and enables Save. DoSave commits the
 * pending edit, trims blank rows from the end, validates, sends the list as a MstCategInfo and
 * reloads, which clears ControlsChanged. FrmClosing asks to save whenever ControlsChanged is still
 * set, so closing after a failed save prompts again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using cyraVel.Common;
using cyraVel.Library;

using sellaVex.Library;

namespace sellaVex.Forms
{
  /// <summary>
  /// Master - Bill Categories: the categories are edited in the grid and saved together, numbered
  /// in grid order.
  /// </summary>
  public partial class FrmMstBylCatgory : Form
  {
    #region DECLARATIONS ....
    /// <summary>
    /// mCloseThisForm is set only by a failed load; mControlsChanged is cleared by every successful
    /// load.
    /// </summary>
    bool mCloseThisForm, mControlsChanged;
    BindingList<Mst_Byl_Catgory> mblCatgory = new BindingList<Mst_Byl_Catgory>();
    iClientInterface mClientInterface;
    iClientGuiManager mGuiMngr;
    iBillingDataMgr mBylDataMgr;
    #endregion DECLARATIONS ....

    #region CONSTRUCTORS ....
    public FrmMstBylCatgory(iClientInterface pClientInterface, iBillingClientInterface pBillingClient)
    {
      mClientInterface = pClientInterface;
      mGuiMngr = mClientInterface.GuiManager;
      mBylDataMgr = pBillingClient.DataMgr;
      InitializeComponent();
      CustomInitialize();
    }
    #endregion CONSTRUCTORS ....

    #region TASKS AT INCEPTION ... FORM-LOAD ..
    void CustomInitialize()
    {
      // The grid shows only the two designer columns bound by DataPropertyName; no extra columns
      // are generated from Mst_Byl_Catgory's properties.
      dgvCatgory.AutoGenerateColumns = false;
      mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
      mGuiMngr.SetButtonProperties(btnSave, "Save this Module permanently in Database . . .",
                                   false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
    }
    /// <summary>
    /// A failed load sets mCloseThisForm, and ShownFrmMstBylCatgory then closes the form.
    /// </summary>
    void RetrieveData()
    {
      try
      {
        MstCategInfo pInfo = mBylDataMgr.MstBylCatgryRetrieve();
        // The array is copied into a List because a BindingList over an array is fixed-size, and
        // the grid could then neither add nor delete rows.
        mblCatgory = new BindingList<Mst_Byl_Catgory>(new List<Mst_Byl_Catgory>(pInfo.MstCtgMn));
        dgvCatgory.DataSource = mblCatgory;
        // A fresh load has no unsaved changes, so Save stays disabled until ControlsChangedHandler
        // runs.
        ControlsChanged = false;
        btnSave.Enabled = false;
      }
      catch (Exception pexc)
      {
        mClientInterface.HandleException(pexc);
        mCloseThisForm = true;
      }
    }

    void ShownFrmMstBylCatgory(object sender, EventArgs e)
    {
      RetrieveData();
      if (mCloseThisForm)
      {
        this.Close();
      }
    }
    #endregion TASKS AT INCEPTION ... FORM-LOAD ..

    #region TASKS WHILE CALLED ... EVENT-HANDLERS ..
    bool ControlsChanged
    {
      set { this.mControlsChanged = value; }
      get { return this.mControlsChanged; }
    }
    void ControlsChangedHandler(object pSender, EventArgs pEvent)
    {
      this.ControlsChanged = true;
      btnSave.Enabled = true;
    }
    /// <summary>
    /// Every category needs a code and a description; the first row without one is named and
    /// focused.
    /// </summary>
    bool ValidateForm()
    {
      foreach (Mst_Byl_Catgory pItem in mblCatgory)
      {
        if (!UtilsString.HasContent(pItem.Catgory_Code) || !UtilsString.HasContent(pItem.Catgory_Desc))
        {
          MessageBox.Show(Messages.Gen_Msg_NameIsEmpty, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
          // IndexOf gives the grid row because the grid is bound to mblCatgory in the same order;
          // cell 0 is the Code column.
          dgvCatgory.CurrentCell = dgvCatgory.Rows[mblCatgory.IndexOf(pItem)].Cells[0];
          return false;
        }
      }
      return true;
    }
    #endregion TASKS WHILE CALLED .... EVENT-HANDLERS . .

    #region TASKS ON BEING CALLED FOR .. BUTTON-CLICKING . .
    void ClickBtnSave(object sender, EventArgs e)
    {
      DoSave();
      // If DoSave failed, ControlsChanged is still true and this Close raises FrmClosing, which
      // asks again; after a successful save the reload has cleared it, and the form closes without
      // asking.
      Close();
    }
    /// <summary>
    /// Nothing is saved unless the grid changed. Returns false when validation fails or the save
    /// throws, and FrmClosing uses that to cancel closing.
    /// </summary>
    bool DoSave()
    {
      bool pRetFlag = true;
      if (this.ControlsChanged)
      {
        try
        {
          // Commits the cell being edited into its Mst_Byl_Catgory before the rows are checked.
          dgvCatgory.EndEdit();
          // The blank line at the grid's end (UtilsGrid.Prepare, under Mono) is no category.
          while (mblCatgory.Count > 0 && !UtilsString.HasContent(mblCatgory[mblCatgory.Count - 1].Catgory_Code) && !UtilsString.HasContent(mblCatgory[mblCatgory.Count - 1].Catgory_Desc)) mblCatgory.RemoveAt(mblCatgory.Count - 1);
          // Rows are trimmed only from the end and only when both fields are blank: with rows A,
          // B, blank, blank the two blanks go, but a blank row between A and B stays and fails
          // here.
          pRetFlag = ValidateForm();
          if (pRetFlag)
          {
            MstCategInfo pInfo = new MstCategInfo();
            pInfo.MstCtgMn = new List<Mst_Byl_Catgory>(mblCatgory).ToArray();
            // SetCtr runs after the array is built, so the numbering follows the trimmed grid
            // order.
            pInfo.SetCtr();
            mBylDataMgr.MstBylCatgrySave(pInfo);
            MessageBox.Show("BILL CATEGORY MASTER  Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            RetrieveData();
          }
        }
        catch (Exception pexc)
        {
          pRetFlag = false;
          mClientInterface.HandleException(pexc);
        }
      }
      return pRetFlag;
    }
    #endregion TASKS ON BEING CALLED FOR .. BUTTON-CLICKING . .

    #region TASKS WHILE CLOSING ..
    /// <summary>
    /// Only a Yes answer saves. The form then stays open only if DoSave returns false.
    /// </summary>
    void FrmClosing(object sender, FormClosingEventArgs e)
    {
      if (this.ControlsChanged)
      {
        DialogResult pResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                             MessageBoxDefaultButton.Button1);
        if (pResult.Equals(DialogResult.Yes))
        {
          // A No answer leaves Cancel false, so the form closes and the edits are dropped.
          e.Cancel = !DoSave();
        }
      }
    }
    #endregion TASKS WHILE CLOSING ..

    #region INFRA-CODING ..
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
    #region Windows Form Designer generated code

    private System.Windows.Forms.DataGridView dgvCatgory;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCatgory_Code;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCatgory_Desc;
    private System.Windows.Forms.Button btnSave;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private void InitializeComponent()
    {
      this.dgvCatgory = new System.Windows.Forms.DataGridView();
      this.dgvcCatgory_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcCatgory_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.btnSave = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.dgvCatgory)).BeginInit();
      this.SuspendLayout();
      // 
      // dgvCatgory
      // 
      this.dgvCatgory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvCatgory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
      this.dgvcCatgory_Code,
      this.dgvcCatgory_Desc});
      this.dgvCatgory.Location = new System.Drawing.Point(13, 12);
      this.dgvCatgory.Name = "dgvCatgory";
      this.dgvCatgory.Size = new System.Drawing.Size(560, 380);
      this.dgvCatgory.TabIndex = 0;
      this.dgvCatgory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ControlsChangedHandler);
      this.dgvCatgory.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.ControlsChangedHandler);
      // 
      // dgvcCatgory_Code
      // 
      this.dgvcCatgory_Code.DataPropertyName = "Catgory_Code";
      this.dgvcCatgory_Code.HeaderText = "Code";
      this.dgvcCatgory_Code.MaxInputLength = 10;
      this.dgvcCatgory_Code.Name = "dgvcCatgory_Code";
      this.dgvcCatgory_Code.Width = 100;
      // 
      // dgvcCatgory_Desc
      // 
      this.dgvcCatgory_Desc.DataPropertyName = "Catgory_Desc";
      this.dgvcCatgory_Desc.HeaderText = "Category";
      this.dgvcCatgory_Desc.MaxInputLength = 50;
      this.dgvcCatgory_Desc.Name = "dgvcCatgory_Desc";
      this.dgvcCatgory_Desc.Width = 400;
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(595, 366);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 26);
      this.btnSave.TabIndex = 1;
      this.btnSave.Text = "Save";
      this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
      // 
      // FrmMstBylCatgory
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(690, 404);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.dgvCatgory);
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmMstBylCatgory";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Master  Maintenance  of  Bill  Categories";
      this.Shown += new System.EventHandler(this.ShownFrmMstBylCatgory);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
      ((System.ComponentModel.ISupportInitialize)(this.dgvCatgory)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion Windows Form Designer generated code
    #endregion INFRA-CODING ..
  }
}
