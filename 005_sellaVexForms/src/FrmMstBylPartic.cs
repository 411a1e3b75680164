/*
 * Lets the user edit the bill items, each with a category and a service-tax choice, in a grid and
 * save them together through the billing data manager. RetrieveData loads items and categories in
 * one call, builds the category combo list from the categories, and binds the items through a
 * BindingList; cell changes and deleted rows mark the form changed. DoSave trims blank trailing
 * rows, validates, sends the items back with the unchanged category array, and reloads. Closing
 * with unsaved changes asks to save, and a failed save keeps the form open.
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
  /// <summary>
  /// Master - Bill Items: the items a bill offers, each with its category and service-tax flag,
  /// edited in the grid and saved together, numbered in grid order.
  /// </summary>
  public partial class FrmMstBylPartic : Form
  {
    #region DECLARATIONS ....
    bool mCloseThisForm, mControlsChanged;
    BindingList<Mst_Byl_Partic> mblPartic = new BindingList<Mst_Byl_Partic>();
    /// <summary>
    /// Kept from the last load so DoSave can send the same categories back with the items; this
    /// form never edits them.
    /// </summary>
    Mst_Byl_Catgory[] mCatgories = new Mst_Byl_Catgory[0];
    iClientInterface mClientInterface;
    iClientGuiManager mGuiMngr;
    iBillingDataMgr mBylDataMgr;
    #endregion DECLARATIONS ....

    #region CONSTRUCTORS ....
    public FrmMstBylPartic(iClientInterface pClientInterface, iBillingClientInterface pBillingClient)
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
      dgvPartic.AutoGenerateColumns = false;
      mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
      mGuiMngr.SetButtonProperties(btnSave, "Save this Module permanently in Database . . .",
                                   false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
      // The service-tax column's choices are set once here; only the category list changes on each
      // load.
      ListControlItem.AssignListToDgvcCombo(dgvcBl_STx_YN, UtilsMain.YesNoList(false));
    }
    /// <summary>
    /// The category column lists the categories that come with the items. A failed load sets
    /// mCloseThisForm, and ShownFrmMstBylPartic then closes the form.
    /// </summary>
    void RetrieveData()
    {
      try
      {
        MstBParticInfo pInfo = mBylDataMgr.MstBylParticRetrieve();
        mCatgories = pInfo.MstCtgMn;
        List<ListControlItem> pCatgList = new List<ListControlItem>();
        foreach (Mst_Byl_Catgory pCatg in mCatgories)
        {
          // One combo item per category, built from its description and code, in the order the
          // categories arrive.
          pCatgList.Add(new ListControlItem(pCatg.Catgory_Desc, pCatg.Catgory_Code));
        }
        // The grid is unbound before the category list is swapped and rebound after, so no bound
        // row holds a value while its combo column's choices change.
        dgvPartic.DataSource = null;
        ListControlItem.AssignListToDgvcCombo(dgvcBl_Categ, pCatgList);
        // Copied into a List because a BindingList over the array would be fixed-size and would
        // block adding or deleting rows.
        mblPartic = new BindingList<Mst_Byl_Partic>(new List<Mst_Byl_Partic>(pInfo.MstParticMn));
        dgvPartic.DataSource = mblPartic;
        ControlsChanged = false;
        btnSave.Enabled = false;
      }
      catch (Exception pexc)
      {
        mClientInterface.HandleException(pexc);
        // The form is not closed inside the load; ShownFrmMstBylPartic checks this flag right
        // after and closes it.
        mCloseThisForm = true;
      }
    }

    void ShownFrmMstBylPartic(object sender, EventArgs e)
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
    /// Every item needs a description; the first row without one is focused.
    /// </summary>
    bool ValidateForm()
    {
      foreach (Mst_Byl_Partic pItem in mblPartic)
      {
        if (!UtilsString.HasContent(pItem.Bl_Desc))
        {
          MessageBox.Show(Messages.Gen_Msg_NameIsEmpty, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
          // The description is the second column, so its Index is used instead of cell 0; IndexOf
          // matches the grid row because both follow mblPartic order.
          dgvPartic.CurrentCell = dgvPartic.Rows[mblPartic.IndexOf(pItem)].Cells[dgvcBl_Desc.Index];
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
      // After a failed save ControlsChanged is still set, so this Close goes through FrmClosing's
      // prompt again; after a successful save the reload has cleared it.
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
          dgvPartic.EndEdit();
          // The blank line at the grid's end (UtilsGrid.Prepare, under Mono) is no item.
          while (mblPartic.Count > 0 && !UtilsString.HasContent(mblPartic[mblPartic.Count - 1].Bl_Desc)) mblPartic.RemoveAt(mblPartic.Count - 1);
          pRetFlag = ValidateForm();
          if (pRetFlag)
          {
            MstBParticInfo pInfo = new MstBParticInfo();
            pInfo.MstParticMn = new List<Mst_Byl_Partic>(mblPartic).ToArray();
            // The retrieved category array goes back unchanged alongside the items.
            pInfo.MstCtgMn = mCatgories;
            pInfo.SetCtr();
            mBylDataMgr.MstBylParticSave(pInfo);
            MessageBox.Show("BILL ITEMS MASTER  Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Reloading replaces mblPartic and mCatgories, resets ControlsChanged and disables
            // Save again.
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
          // Cancel is true only when DoSave returns false; a No answer closes without saving.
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

    private System.Windows.Forms.DataGridView dgvPartic;
    private System.Windows.Forms.DataGridViewComboBoxColumn dgvcBl_Categ;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBl_Desc;
    private System.Windows.Forms.DataGridViewComboBoxColumn dgvcBl_STx_YN;
    private System.Windows.Forms.Button btnSave;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private void InitializeComponent()
    {
      this.dgvPartic = new System.Windows.Forms.DataGridView();
      this.dgvcBl_Categ = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcBl_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcBl_STx_YN = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.btnSave = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPartic)).BeginInit();
      this.SuspendLayout();
      // 
      // dgvPartic
      // 
      this.dgvPartic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvPartic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
      this.dgvcBl_Categ,
      this.dgvcBl_Desc,
      this.dgvcBl_STx_YN});
      this.dgvPartic.Location = new System.Drawing.Point(13, 12);
      this.dgvPartic.Name = "dgvPartic";
      this.dgvPartic.Size = new System.Drawing.Size(660, 380);
      this.dgvPartic.TabIndex = 0;
      this.dgvPartic.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ControlsChangedHandler);
      this.dgvPartic.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.ControlsChangedHandler);
      // 
      // dgvcBl_Categ
      // 
      this.dgvcBl_Categ.DataPropertyName = "Bl_Categ";
      this.dgvcBl_Categ.HeaderText = "Category";
      this.dgvcBl_Categ.Name = "dgvcBl_Categ";
      this.dgvcBl_Categ.Width = 120;
      // 
      // dgvcBl_Desc
      // 
      this.dgvcBl_Desc.DataPropertyName = "Bl_Desc";
      this.dgvcBl_Desc.HeaderText = "Bill Item";
      this.dgvcBl_Desc.MaxInputLength = 240;
      this.dgvcBl_Desc.Name = "dgvcBl_Desc";
      this.dgvcBl_Desc.Width = 400;
      // 
      // dgvcBl_STx_YN
      // 
      this.dgvcBl_STx_YN.DataPropertyName = "Bl_STx_YN";
      this.dgvcBl_STx_YN.HeaderText = "Service Tax";
      this.dgvcBl_STx_YN.Name = "dgvcBl_STx_YN";
      this.dgvcBl_STx_YN.Width = 80;
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(690, 366);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 26);
      this.btnSave.TabIndex = 1;
      this.btnSave.Text = "Save";
      this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
      // 
      // FrmMstBylPartic
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(779, 404);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.dgvPartic);
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmMstBylPartic";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Master  Maintenance  of  Bill  Items";
      this.Shown += new System.EventHandler(this.ShownFrmMstBylPartic);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
      ((System.ComponentModel.ISupportInitialize)(this.dgvPartic)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion Windows Form Designer generated code
    #endregion INFRA-CODING ..
  }
}
