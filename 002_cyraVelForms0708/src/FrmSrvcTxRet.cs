/*
 * Edits the per-premise data of a service tax return in a tabbed form. RetrieveData loads every
 * registered premise into cmbPremises. Choosing a premise binds the Main tab to its BlankCategory
 * and fills the premise-level grids (4A1, 4A2, 4B, 5B1, 5B2, 6A, 6B). Choosing a category from
 * cmbCategory fills the three clause 3 grids from an object in mCategories. Before anything is
 * switched, the unbind methods write the grid rows back into the model objects, dropping rows that
 * hold no data. DoSave then sends the whole premises array to the data manager. CellValidated
 * handlers recompute the derived columns of a row, and a shared dirty flag drives the Save button
 * and the prompt shown on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708 {

   // ******
   // ****** FrmSrvcTxRet
   // ******

   public class FrmSrvcTxRet : Form {

      // ** Instance Vars

      private BindingList<SrvcTax_Ret_Mn> mblReturns = new BindingList<SrvcTax_Ret_Mn>();
      /// <summary>
      /// Binding helper typed on SrvcTax_Ret_Mn; it is used only once, in CustomInitialize, to set
      /// data attributes on the form's controls.
      /// </summary>
      private BindingForm mFormReturn = new BindingForm(typeof(SrvcTax_Ret_Mn));
      /// <summary>
      /// Dirty flag behind ControlsChanged. Change handlers set it, it is cleared after loading and
      /// after a successful save, and FrmClosing reads it to decide whether to prompt.
      /// </summary>
      private bool mControlsChanged;
      /// <summary>
      /// Set by RetrieveData when there is nothing to edit or the load throws; the Shown handler
      /// checks it afterwards and closes the form.
      /// </summary>
      private bool mCloseThisForm;
      /// <summary>
      /// Host interface; the constructor takes the data and GUI managers from it before any other
      /// setup runs.
      /// </summary>
      private iClientInterface mClientInterface;
      private iClientGuiManager mGuiMngr;
      private iClientDataManager mDataMngr;
      /// <summary>
      /// Place value read from the user parameters; it is copied into a BlankCategory only when
      /// BindPremise has to create that BlankCategory.
      /// </summary>
      private string mPlace = string.Empty;
      /// <summary>
      /// Premise currently shown; null until the first selection. Writes go through the
      /// CurrentPremise setter, so the old premise is saved before the new one is bound.
      /// </summary>
      private SrvcTax_Mst mCurrentPremise;
      /// <summary>
      /// Category whose rows fill the clause 3 grids; null when none is bound. UnbindCategory
      /// resets it to null after saving its rows.
      /// </summary>
      private SrvcTax_Ret_Mn mCurrentCategory;
      /// <summary>
      /// Binds the Main tab controls to the current premise's BlankCategory; WriteValue copies
      /// control values back into it when the premise is saved.
      /// </summary>
      private BindingForm bfBlankCategory = new BindingForm(typeof(SrvcTax_Ret_Mn));
      /// <summary>
      /// Working set of categories for the current premise. It is filled from STxRetMn on bind,
      /// indexed by fixed code in LoadCategory, and written back to STxRetMn in SaveCurrentPremise.
      /// </summary>
      private SrvcTaxRetMnColl mCategories = new SrvcTaxRetMnColl();
      // ** constructor for FrmSrvcTxRet

      public FrmSrvcTxRet(iClientInterface pClientInterface) {
         // The managers are captured before InitializeComponent and CustomInitialize run, because
         // CustomInitialize calls mGuiMngr for styling.
         this.mClientInterface = pClientInterface;
         mDataMngr = mClientInterface.DataManager;
         mGuiMngr = mClientInterface.GuiManager;

         this.InitializeComponent();
         this.CustomInitialize();
      }// constructor
       // ** CustomInitialize

      private void CustomInitialize() {
         // With column generation off, only the designer columns appear and they bind through
         // their DataPropertyName. Otherwise binding a list would add a column for each public
         // property of the row type.
         dgv_3F1.AutoGenerateColumns =
             dgv_3F2.AutoGenerateColumns =
             dgv_3Othr.AutoGenerateColumns =
             dgv_4A1.AutoGenerateColumns =
             dgv_4A2.AutoGenerateColumns =
             dgv_4B.AutoGenerateColumns =
             dgv_5B1.AutoGenerateColumns =
             dgv_5B2.AutoGenerateColumns =
             dgv_6A.AutoGenerateColumns =
             dgv_6B.AutoGenerateColumns = false;

         // An edit in any of the ten grids marks the form dirty and enables Save through
         // ControlsChangedHandler.
         this.dgv_3Othr.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
         this.dgv_3F1.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
         this.dgv_3F2.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
         this.dgv_4A1.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
         this.dgv_4A2.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
         this.dgv_4B.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
         this.dgv_5B1.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
         this.dgv_5B2.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
         this.dgv_6A.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
         this.dgv_6B.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);

         // The GUI manager applies the form and button appearance; the tooltip texts for Save and
         // Report come from Messages.
         mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
         mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
         mGuiMngr.SetButtonProperties(btnDelete, "Delete the Return For Selected Premises . . .", false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
         mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

         ToolTip tt = new ToolTip();
         tt.SetToolTip(this.cmbPremises, "Select the Premises to work with . . .");
         tt.SetToolTip(this.cmbCategory, "Pick-up the Selected Premises Category . . .");

         // Hands the listed tab pages, including the three nested clause 3F pages, to the GUI
         // manager together with the screen constant.
         mGuiMngr.SetTabPgKlr(
             new TabPage[] {
                this.tpMain,
                this.tpClause3F1,
                this.tpClause3F2,
                this.tpClause3Othr,
                this.tp_4A1,
                this.tp_4A2,
                this.tp_4B,
                this.tp_5B1,
                this.tp_5B2,
                this.tp_6A,
                this.tp_6B
             },
             Constants.KlrScrn_DE,
             ""
         );

         mFormReturn.SetDataAttributes(this);

         List<ListControlItem> lItems = new List<ListControlItem>();
         string lKey;

         // The category list comes from master parameters under the key "STxCd", passed with a
         // second argument of 5 + 3 = 8. The entry with fixed code "100" is left out. Each item's
         // value is the P_Fix_Cd string, which LoadCategory later reads back as SelectedValue.
         lKey = "STxCd";
         foreach (Parameter lParam in MasterParams.Instance[lKey, (lKey.Length + 3)]) {
            if (lParam.P_Fix_Cd.Equals("100") == false) {
               lItems.Add(new ListControlItem(lParam.P_Items, lParam.P_Fix_Cd));
            }// if(lParam ...
         }// foreach(Parameter ...
         ListControlItem.AssignListToListControl(this.cmbCategory, lItems);

         // Main tab combos get Yes/No lists or description/value pairs built from the STx_Status
         // and STx_OrglRvsd tables.
         ListControlItem.AssignListToListControl(this.cmbLarge_TxPayer, UtilsMain.YesNoList());
         ListControlItem.AssignListToListControl(this.cmbConstitutn, UtilsMain.StringPairs(STx_Status.sDesc, STx_Status.iValue, false));
         ListControlItem.AssignListToListControl(this.cmbOrgnl_Rvsd, UtilsMain.StringPairs(STx_OrglRvsd.sDesc, STx_OrglRvsd.iValue, false));

         // The three combo columns of the clause 3 Others grid get their lists. The designer binds
         // them to Rcvr_Prvdr, Xmptn_Notfctn and Prov_Assd, despite the column names.
         ListControlItem.AssignListToDgvcCombo(this.dgvc3_R_Amt1, UtilsMain.StringPairs(STx_SrvcStatus.sDesc, STx_SrvcStatus.iValue, false));
         ListControlItem.AssignListToDgvcCombo(this.dgvc3_R_Amt3, UtilsMain.YesNoList(false));
         ListControlItem.AssignListToDgvcCombo(this.dgvc3_R_Amt2, UtilsMain.YesNoList(false));
         ListControlItem.AssignListToListControl(this.cmbXmptd_NonTxbl, UtilsMain.YesNoList());
         ListControlItem.AssignListToListControl(this.cmbMftrg_XmptGood, UtilsMain.YesNoList());
         ListControlItem.AssignListToListControl(this.cmbSeperate_Acc, UtilsMain.YesNoList());
      }// custom initialize

      #region Form Events

      // ** frmShown

      private void ShownFrmSTxRet(object sender, EventArgs e) {
         // The tab pages are cycled before RetrieveData binds data. The dirty flag is cleared
         // last, so change events raised while loading do not count as user edits.
         Utils_Gui.CycleThroughTabPages(this.tabControl);

         RetrieveData();
         // RetrieveData may have asked for the form to close, either because no premise exists or
         // because an exception was reported. The close happens here, once the form is shown.
         if (mCloseThisForm) {
            Close();
         }

         ControlsChanged = false;
      }// frmShown

      private void RetrieveData() {
         try {
            UserParams lUserParams = new UserParams();
            lUserParams.AddRange(mDataMngr.UserParamRetrieve().UserPrm);
            // The place comes from the user parameter with fixed code "UpFi_Place". If that lookup
            // fails, the exception is reported below and the form closes.
            mPlace = lUserParams.GetByPFixCd("UpFi_Place").U_Value;

            SrvcTaxRetInfo lInfo = mDataMngr.SrvcTaxRetRetrieve();

            // A null or empty premises array means there is nothing to edit, so the user is told
            // and the form is flagged to close.
            if ((lInfo.Premises == null) || (lInfo.Premises.Length == 0)) {
               mCloseThisForm = true;
               MessageBox.Show("Create a Registered Premise from Service Tax Master & Proceeed . . .",
                   "No Registered Premises Found !!",
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Error
                   );
            }// if
            else {
               // The selection handler is attached only after DataSource is set, so the combo's
               // own selection during that assignment binds nothing. Setting the index to -1 and
               // then to 0 forces a change event that binds the first premise.
               this.cmbPremises.DataSource = lInfo.Premises;
               this.cmbPremises.DisplayMember = "RegNo_Premise";
               this.cmbPremises.SelectedIndexChanged += new EventHandler(this.SicCmbPremises);
               this.cmbPremises.SelectedIndex = (-1);
               this.cmbPremises.SelectedIndex = 0;
            }// else

            // Binding the first premise raises change events; the flag is reset and Save disabled
            // afterwards, so the form opens clean.
            ControlsChanged = false;
            this.btnSave.Enabled = false;
         }
         catch (Exception e) {
            // Any failure while loading is passed to the host's exception handler, and the form is
            // flagged to close.
            mClientInterface.HandleException(e);
            mCloseThisForm = true;
         }// try-catch
      }// RetrieveData

      #region Unbind & Bind events for Premises

      /// <summary>
      /// Ignores the transient -1 selection. Assigning CurrentPremise saves the previous premise's
      /// edits before binding the new one.
      /// </summary>
      private void SicCmbPremises(object sender, EventArgs e) {
         if (this.cmbPremises.SelectedIndex != (-1)) {
            this.CurrentPremise = (SrvcTax_Mst)this.cmbPremises.SelectedValue;
         }// if
      }// SelectedIndexChangedCmbPremises

      #endregion
      #endregion

      #region Properties in this Form

      /// <summary>This is the Premise currently Selected / being worked on / Displayed
      /// </summary>
      public SrvcTax_Mst CurrentPremise {
         // Returns the bound premise; the setter does not compare values, so reassigning the same
         // premise unbinds and rebinds it.
         get { return this.mCurrentPremise; }
         set {
            // On each path shown, UnbindPremise returns true, so the new premise is bound unless
            // an exception escapes first.
            if(UnbindPremise())
               BindPremise(value);
         }
      }// CurrentPremise
      /// <summary>
      /// Same unbind-then-bind pattern as CurrentPremise, applied to the clause 3 grids.
      /// </summary>
      public SrvcTax_Ret_Mn CurrentCategory {
         get { return this.mCurrentCategory; }
         set {
            if(UnbindCategory()) {
               BindCategory(value);
            }
         }
      }//CurrentCategory
      /// <summary>
      /// A null category is ignored, leaving nothing bound. The 3F1 and 3F2 grids get twelve
      /// monthly rows, while the clause 3 Others grid gets a single row.
      /// </summary>
      private void BindCategory(SrvcTax_Ret_Mn value) {
         if(value != null) {
            this.mCurrentCategory = value;
            BindOthrInGrid(this.dgv_3F1, mCurrentCategory.Othr_3F1);
            BindOthrInGrid(this.dgv_3F2, mCurrentCategory.Othr_3F2);
            BindOthrInGrid(this.dgv_3Othr, mCurrentCategory.Othr_3Othr, 1);
         }//if
      }//BindCategory
      /// <summary>
      /// Rows are saved before DataSource is cleared, because SaveOthrFromGrid reads the grid's
      /// DataSource. Returns true whether or not a category was bound.
      /// </summary>
      private bool UnbindCategory() {
         bool result = false;

         if (this.CurrentCategory != null) {
            SaveCurrentCategory();
            this.dgv_3F1.DataSource = this.dgv_3F2.DataSource = this.dgv_3Othr.DataSource = null;
            result = true;
            mCurrentCategory = null;
         }// if
         else {
            result = true;
         }
         return result;
      }// Unbind Category

      /// <summary>
      /// Order matters here. UnbindCategory saves the category and nulls it, so the
      /// SaveCurrentCategory call inside SaveCurrentPremise does nothing. The category handler is
      /// detached before mCategories is cleared and the grids are emptied, so the next BindPremise
      /// can set the combo without loading a category.
      /// </summary>
      private bool UnbindPremise() {
         bool result = false;

         if (this.CurrentPremise != null) {
            UnbindCategory();
            result = SaveCurrentPremise();
            this.bfBlankCategory.UnBind(this, false);
            this.cmbCategory.SelectedIndexChanged -= new EventHandler(SicCmbCategory);
            this.mCategories.Clear();
            this.dgv_3F1.DataSource = dgv_3F2.DataSource = dgv_3Othr.DataSource = this.dgv_4A1.DataSource = dgv_4A2.DataSource = dgv_4B.DataSource = dgv_5B1.DataSource = dgv_5B2.DataSource = dgv_6A.DataSource = dgv_6B.DataSource = null;
         }// if
         else {
            result = true;
         }

         return result;
      }// UnBind Premise

      /// <summary>
      /// Copies the form state into the current premise: the category list becomes STxRetMn, the
      /// Main tab controls go into BlankCategory, and each premise grid goes into its Othr_ array.
      /// DoSave also calls it while a category is still bound, which is why SaveCurrentCategory
      /// runs first.
      /// </summary>
      private bool SaveCurrentPremise() {
         bool result = false;

         SaveCurrentCategory();
         this.CurrentPremise.STxRetMn = mCategories.ToArray();
         bfBlankCategory.WriteValue(this, mCurrentPremise.BlankCategory);

         // 4A2 and 4B keep rows by text (R_Str1); the other grids keep rows by Tot_Amt > 0.
         this.CurrentPremise.Othr_4A1 = SaveOthrFromGrid(this.dgv_4A1);
         this.CurrentPremise.Othr_4A2 = SaveOthrFromGridSpcl(this.dgv_4A2);
         this.CurrentPremise.Othr_4B = SaveOthrFromGridSpcl(this.dgv_4B);
         this.CurrentPremise.Othr_5B1 = SaveOthrFromGrid(this.dgv_5B1);
         this.CurrentPremise.Othr_5B2 = SaveOthrFromGrid(this.dgv_5B2);
         this.CurrentPremise.Othr_6A = SaveOthrFromGrid(this.dgv_6A);
         this.CurrentPremise.Othr_6B = SaveOthrFromGrid(this.dgv_6B);

         result = true;
         return result;
      }// SaveCurrentPremise

      /// <summary>
      /// A category whose three grids all filter down to nothing is removed, so it is not stored in
      /// STxRetMn. Otherwise it is added once; the Contains check stops repeated saves of the same
      /// object from adding duplicates.
      /// </summary>
      private void SaveCurrentCategory() {
         SrvcTax_Ret_Mn lCurrentCat = this.CurrentCategory;
         if (lCurrentCat != null) {
            lCurrentCat.Othr_3F1 = SaveOthrFromGrid(dgv_3F1);
            lCurrentCat.Othr_3F2 = SaveOthrFromGrid(dgv_3F2);
            lCurrentCat.Othr_3Othr = SaveOthrFromGrid(dgv_3Othr);
            if(lCurrentCat.Othr_3F1.Length == 0
                  && lCurrentCat.Othr_3F2.Length == 0
                  && lCurrentCat.Othr_3Othr.Length == 0)
            {
               this.mCategories.Remove(lCurrentCat);
            } else {
               if(!this.mCategories.Contains(lCurrentCat))
                  this.mCategories.Add(lCurrentCat);
            }//if -else
         }//if
      }//SaveCurrentCategory

      /// <summary>
      /// Keeps only the rows whose Tot_Amt is above zero; a grid with no DataSource gives an empty
      /// array. For example, twelve month rows with three non-zero totals give three entries. Each
      /// keeps its Ctr, so BindOthrInGrid can later put it back in its month slot.
      /// </summary>
      private SrvcTax_Ret_Othr[] SaveOthrFromGrid(DataGridView dgv) {
         // The cast requires the grid to be bound to a BindingList of SrvcTax_Ret_Othr, as
         // BindOthrInGrid and BindPremise set up.
         BindingList<SrvcTax_Ret_Othr> lOthrs = (BindingList<SrvcTax_Ret_Othr>)dgv.DataSource;

         SrvcTaxRetOthrColl lRetOthrs = new SrvcTaxRetOthrColl();
         if(lOthrs != null) {
            foreach(SrvcTax_Ret_Othr lRetOthr in lOthrs) {
               if(lRetOthr.Tot_Amt > 0)
                  lRetOthrs.Add(lRetOthr);
            }//foreach
         }//if
         return lRetOthrs.ToArray();
      }// SaveOthrFromGrid

      /// <summary>
      /// Keeps the rows whose R_Str1 has content. For 4B only, the kept rows are renumbered from 1:
      /// rows kept from positions 1, 4 and 5 get Ctr 1, 2 and 3. 4A2 rows keep their original Ctr.
      /// </summary>
      private SrvcTax_Ret_Othr[] SaveOthrFromGridSpcl(DataGridView dgv) {
         BindingList<SrvcTax_Ret_Othr> lOthrs = (BindingList<SrvcTax_Ret_Othr>)dgv.DataSource;

         SrvcTaxRetOthrColl lRetOthrs = new SrvcTaxRetOthrColl();
         if(lOthrs != null) {
            int lSrlNo = 1;
            foreach(SrvcTax_Ret_Othr lRetOthr in lOthrs) {
               if(UtilsString.HasContent(lRetOthr.R_Str1)) {
                  if(dgv == this.dgv_4B)
                     lRetOthr.Ctr = lSrlNo++;
                  lRetOthrs.Add(lRetOthr);
               }//if
            }//foreach
         }//if
         return lRetOthrs.ToArray();
      }// SaveOthrFromGridSpcl

      /// <summary>
      /// mCurrentPremise is set first because StatePremiseCategories and the lines below read it. A
      /// premise with no BlankCategory gets a new one carrying mPlace before the Main tab is bound
      /// to it.
      /// </summary>
      private void BindPremise(SrvcTax_Mst value) {
         this.mCurrentPremise = value;
         StatePremiseCategories();

         if (this.CurrentPremise.BlankCategory == null) {
            this.CurrentPremise.BlankCategory = new SrvcTax_Ret_Mn();
            mCurrentPremise.BlankCategory.Place = this.mPlace;
         }//if
         bfBlankCategory.Bind(this, this.CurrentPremise.BlankCategory);
         bfBlankCategory.AddControlsChangedEvent(this, new EventHandler(this.ControlsChangedHandler));

         BindOthrInGrid(this.dgv_4A1, mCurrentPremise.Othr_4A1);
         BindOthrInGrid(this.dgv_4A2, mCurrentPremise.Othr_4A2);
         BindingList<SrvcTax_Ret_Othr> lOthr_4B = null;
         // 4B is bound to a list of just the saved rows, without the fixed slots and the
         // AllowNew/AllowRemove limits that BindOthrInGrid applies, so its row count follows the
         // saved data.
         lOthr_4B = new BindingList<SrvcTax_Ret_Othr>(new List<SrvcTax_Ret_Othr>(mCurrentPremise.Othr_4B));
         dgv_4B.DataSource = lOthr_4B;

         BindOthrInGrid(this.dgv_5B1, mCurrentPremise.Othr_5B1);
         BindOthrInGrid(this.dgv_5B2, mCurrentPremise.Othr_5B2);
         BindOthrInGrid(this.dgv_6A, mCurrentPremise.Othr_6A);
         BindOthrInGrid(this.dgv_6B, mCurrentPremise.Othr_6B);

         // The combo is set to index 0 before its handler is reattached, so that assignment loads
         // nothing. LoadCategory is then called once explicitly, which also covers the case where
         // the index was already 0 and no change event would fire.
         mCategories.AddRange(mCurrentPremise.STxRetMn);
         this.cmbCategory.SelectedIndex = 0;
         this.cmbCategory.SelectedIndexChanged += new EventHandler(SicCmbCategory);
         LoadCategory();
      }// BindPremise

      /// <summary>
      /// Any real selection loads that category; the CurrentCategory setter saves the previous
      /// category's rows first.
      /// </summary>
      private void SicCmbCategory(object sender, EventArgs e) {
         if(cmbCategory.SelectedIndex != (-1)) {
            LoadCategory();
         }//if
      }//SicCmbCategory

      /// <summary>
      /// Looks up the working category by the selected fixed code. A missing one is created empty
      /// with that code, but it joins mCategories only if SaveCurrentCategory later finds rows in
      /// it.
      /// </summary>
      private void LoadCategory() {
         string lCatCd = (string)this.cmbCategory.SelectedValue;
         SrvcTax_Ret_Mn lCategory = mCategories[lCatCd];
         if(lCategory == null) {
            lCategory = new SrvcTax_Ret_Mn();
            lCategory.P_Fix_Cd = lCatCd;
         }//if
         this.CurrentCategory = lCategory;
      }//LoadCategory

      #region Grid Bindings

      /// <summary>
      /// Default overload for monthly grids: twelve rows.
      /// </summary>
      private void BindOthrInGrid(DataGridView dgv, SrvcTax_Ret_Othr[] lSavedItems) {
         BindOthrInGrid(dgv, lSavedItems, 12);
      }//BindOthrInGrid

      /// <summary>
      /// Builds a fixed-length row array. Each saved entry is placed at index Ctr − 1, and each gap
      /// is filled with a new entry numbered by its slot. For example, saved Ctr 3 and 7 with a
      /// count of 12 fill slots 2 and 6 and create ten blanks. Each Ctr must lie between 1 and
      /// lItemCount, a later duplicate Ctr overwrites an earlier one, and a null array throws.
      /// </summary>
      private void BindOthrInGrid(DataGridView dgv, SrvcTax_Ret_Othr[] lSavedMonths, int lItemCount) {
         dgv.DataSource = null;//compulsary

         SrvcTax_Ret_Othr[] lOthrs = new SrvcTax_Ret_Othr[lItemCount];
         foreach(SrvcTax_Ret_Othr lMonthlyEntry in lSavedMonths) {
            lOthrs[lMonthlyEntry.Ctr - 1] = lMonthlyEntry;
         }// foreach
         for(int lCtr = 0; lCtr < lItemCount; lCtr++) {
            if(lOthrs[lCtr] == null) {
               SrvcTax_Ret_Othr lOthr = new SrvcTax_Ret_Othr();
               lOthr.Ctr = (lCtr + 1);
               lOthrs[lCtr] = lOthr;
            }// if
         }// for

         BindingList<SrvcTax_Ret_Othr> lblOthr = new BindingList<SrvcTax_Ret_Othr>(lOthrs);
         // Blocking adds and removals keeps the row count fixed, so each row index stays equal to
         // Ctr − 1.
         lblOthr.AllowNew = false;
         lblOthr.AllowRemove = false;
         dgv.DataSource = lblOthr;
      }// BindOthrInGrid
      #endregion

      /// <summary>
      /// Lists the description of each category saved on the premise, each preceded by a line
      /// break, so the text starts with an empty line. It reads STxRetMn, which changes only when
      /// the premise is saved, and runs only when a premise is bound. A code that has no master
      /// parameter makes it throw.
      /// </summary>
      private void StatePremiseCategories() {
         string lS = "\r\n";
         StringBuilder lSB = new StringBuilder();
         Parameter lParam;
         foreach (SrvcTax_Ret_Mn lCategory in this.CurrentPremise.STxRetMn) {
            lParam = MasterParams.Instance.GetByPFixCd(lCategory.P_Fix_Cd);
            lSB.Append(lS); lSB.Append(lParam.P_Items);
         }// foreach
         this.tbDisplayCategories.Text = lSB.ToString();
      }// StatePremiseCategories

      #endregion

      #region Change Tracking

      private bool ControlsChanged {
         get { return this.mControlsChanged; }
         set { this.mControlsChanged = value; }
      }// ControlsChanged

      #endregion

      #region Control Events

      // **
      // **  Events for Controls
      // **

      #region EventHandlers
      // **
      // **  EventHandlers
      // **

      private void ControlsChangedHandler(object pSender, EventArgs pEvent) {
         // Any reported change marks the form dirty and enables Save.
         this.ControlsChanged = true;
         this.btnSave.Enabled = true;
      }// ControlsChangedHandler

      /// <summary>
      /// Grid conversion errors on the wired grids are handed to the shared error routine.
      /// </summary>
      private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
         UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
      }// DataErrDgv

      /// <summary>
      /// Validation of the return date box is delegated to UtilsDate.
      /// </summary>
      private void ValidatingDate(object sender, CancelEventArgs e) {
         UtilsDate.ValidatingDate(sender, e);
      }// ValidatingDate

      // **  DateBox Events
      // **

      private void EnterDate(object sender, EventArgs e) {
         UtilsDate.EnterDate(sender, e);
      }// EnterDate

      private void LeaveDate(object sender, EventArgs e) {
         UtilsDate.LeaveDate(sender, e);
      }// LeaveDate

      // **  Commit Button Clicks
      // **

      private void ClickBtnSaveModule(object sender, EventArgs e) {
         this.DoSave();
      }// ClickBtnSaveModule

      /// <summary>
      /// Returns false if writing back or saving fails. Other premises' edits are already in their
      /// objects from when they were unbound, so sending the combo's whole premise array saves all
      /// of them. Numbering uses the client id before the data manager saves.
      /// </summary>
      private bool DoSave() {
         bool result = true;

         bool lValid = SaveCurrentPremise();
         if (lValid) {
            try {
               SrvcTaxRetInfo lInfo = new SrvcTaxRetInfo();
               // The cast depends on DataSource still being the Premises array assigned in
               // RetrieveData.
               lInfo.Premises = (SrvcTax_Mst[])this.cmbPremises.DataSource;
               lInfo.SetNumbering(mDataMngr.CurrentClient.Cust_Id);
               mDataMngr.SrvcTaxRetSave(lInfo);

               string lCustCd = mClientInterface.CurrentClient.Cust_Cd;
               MessageBox.Show("SERVICE TAX RETURN Module for Client  '" + lCustCd + "'  Saved . . ."
                   , Messages.Gen_HdgModuleSaved
                   , MessageBoxButtons.OK
                   , MessageBoxIcon.Exclamation
                   );
               // After a successful save the dirty flag is cleared and the first tab is shown.
               // After a failure the flag stays set, so closing still prompts.
               ControlsChanged = false;
               this.tabControl.SelectedIndex = 0;
            }// try
            catch (Exception e) {
               this.mClientInterface.HandleException(e);
               result = false;
            }// try-catch
         }// if(lValid)
         else {
            result = false;
         }// if  -else
         return result;
      }// DoSave

      /// <summary>
      /// Prompts only when there are unsaved edits. Yes saves and cancels the close if the save
      /// fails; No disposes the form and lets the close go on. There is no Cancel choice.
      /// </summary>
      private void FrmClosing(object sender, FormClosingEventArgs e) {
         if(ControlsChanged) {
            DialogResult Result = MessageBox.Show(
                   Messages.Gui_MsgSaveChanges,
                   Messages.Gui_HdgSaveChanges,
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question,
                   MessageBoxDefaultButton.Button1
               );
            if (Result.Equals(DialogResult.Yes)) {
               e.Cancel = !DoSave();
            }
            else {
               Dispose(true);
            }
         }
      }// FrmClosing

      private void ClickBtnReport(object sender, EventArgs e) {
         // Printing is delegated to the host's report manager; it saves nothing first.
         mClientInterface.RepManager.STxRet();
      }// ClickBtnReport

      #endregion
      #region Dgv ValidatedCellEvents

      // **
      // **  DoSumup . . .
      // **

      private void CllVldtdDgv_3F1(object sender, DataGridViewCellEventArgs e) {
         // Runs after any cell of a 3F1 row is validated. Rows with no bound item are skipped.
         // Edits to the three listed computed columns do not trigger a recalculation.
         DataGridViewRow lSndr = this.dgv_3F1.Rows[e.RowIndex];
         DataGridViewColumn lClmn = this.dgv_3F1.Columns[e.ColumnIndex];
         if (lSndr != null && lSndr.DataBoundItem != null) {
            SrvcTax_Ret_Othr lRetOthr = (SrvcTax_Ret_Othr)lSndr.DataBoundItem;
            // Recalculation runs for every column except the three listed. Example: R_Amt1 100000 +
            // R_Amt2 20000 + R_Amt3 0 − (R_Amt4..7 totalling 10000) = taxable value R_Amt8 of
            // 110000.
            if (lClmn != dgvc3F1_R_Amt8 && lClmn != dgvc3F1_R_Amt16 && lClmn != dgvc3F1_R_Amt17) {
               lRetOthr.R_Amt8 = (lRetOthr.R_Amt1 + lRetOthr.R_Amt2 + lRetOthr.R_Amt3 - (lRetOthr.R_Amt4 + lRetOthr.R_Amt5 + lRetOthr.R_Amt6 + lRetOthr.R_Amt7));
               // Tax is a fixed rate on each of R_Amt9 to R_Amt12, plus the rate in R_Amt13
               // applied to R_Amt15. For example, R_Amt9 10000 gives 500, and R_Amt13 4 with
               // R_Amt15 5000 gives 200. That makes R_Amt16 700, R_Amt17 2% of it (14) and R_Amt18
               // 1% of it (7).
               double lP1 = 5 * lRetOthr.R_Amt9 / 100; double lP2 = 8 * lRetOthr.R_Amt10 / 100; double lP3 = 10 * lRetOthr.R_Amt11 / 100; double lP4 = 12 * lRetOthr.R_Amt12 / 100; double lP5 = (lRetOthr.R_Amt15 * lRetOthr.R_Amt13) / 100;
               lRetOthr.R_Amt14 = lP5;
               lRetOthr.R_Amt16 = (lP1 + lP2 + lP3 + lP4 + lP5);
               lRetOthr.R_Amt17 = ((2 * lRetOthr.R_Amt16) / 100);
               lRetOthr.R_Amt18 = ((1 * lRetOthr.R_Amt16) / 100);

               // The bound object was changed directly, so the grid is repainted to show the new
               // values.
               this.dgv_3F1.Refresh();
            }//if
         }// if
      }//CllVldtdDgv_3F1
      /// <summary>
      /// Net amount R_Amt7 = R_Amt1 + R_Amt2 − (R_Amt3 to R_Amt6). For example, 50000 + 0 − (5000 +
      /// 0 + 0 + 2000) = 43000. Editing R_Amt7 itself triggers no recalculation.
      /// </summary>
      private void CllVldtdDgv_3F2(object sender, DataGridViewCellEventArgs e) {
         DataGridView lDgv = this.dgv_3F2;
         DataGridViewRow lSndr = lDgv.Rows[e.RowIndex];
         DataGridViewColumn lClmn = lDgv.Columns[e.ColumnIndex];
         if (lSndr != null && lSndr.DataBoundItem != null) {
            SrvcTax_Ret_Othr lRetOthr = (SrvcTax_Ret_Othr)lSndr.DataBoundItem;
            if (lClmn != dgvc3F2_R_Amt7) {
               lRetOthr.R_Amt7 = (lRetOthr.R_Amt1 + lRetOthr.R_Amt2 - (lRetOthr.R_Amt3 + lRetOthr.R_Amt4 + lRetOthr.R_Amt5 + lRetOthr.R_Amt6));
               lDgv.Refresh();
            }//if
         }// if
      }//CllVldtdDgv_3F2

      /// <summary>
      /// Credit taken (R_Amt2 to R_Amt6) goes to R_Amt7 and credit utilised (R_Amt8 to R_Amt12) to
      /// R_Amt13; closing R_Amt14 is opening + taken − utilised. For example, 1000 + 4000 − 3000 =
      /// 2000. Each row is computed on its own.
      /// </summary>
      private void CllVldtdDgv_5B1(object sender, DataGridViewCellEventArgs e) {
         DataGridView lDgv = this.dgv_5B1;
         DataGridViewRow lSndr = lDgv.Rows[e.RowIndex];
         DataGridViewColumn lClmn = lDgv.Columns[e.ColumnIndex];
         if (lSndr != null && lSndr.DataBoundItem != null) {
            SrvcTax_Ret_Othr lRetOthr = (SrvcTax_Ret_Othr)lSndr.DataBoundItem;
            if (lClmn != dgvc5B1_R_Amt7 && lClmn != dgvc5B1_R_Amt13 && lClmn != dgvc5B1_R_Amt14) {
               double lTotalCredit = lRetOthr.R_Amt2 + lRetOthr.R_Amt3 + lRetOthr.R_Amt4 + lRetOthr.R_Amt5 + lRetOthr.R_Amt6;
               lRetOthr.R_Amt7 = lTotalCredit;

               double lTotalUtilised = lRetOthr.R_Amt8 + lRetOthr.R_Amt9 + lRetOthr.R_Amt10 + lRetOthr.R_Amt11 + lRetOthr.R_Amt12;
               lRetOthr.R_Amt13 = lTotalUtilised;
               lRetOthr.R_Amt14 = lRetOthr.R_Amt1 + lTotalCredit - lTotalUtilised;

               lDgv.Refresh();
            }//if 7 && 13 && 14
         }// if
      }//CllVldtdDgv_5B1



      /// <summary>
      /// Same as 5B1, but utilised covers only R_Amt8 to R_Amt11, goes to R_Amt12, and the closing
      /// balance goes to R_Amt13. For example, opening 500, credit 300 and utilised 600 give 200.
      /// </summary>
      private void CllVldtdDgv_5B2(object sender, DataGridViewCellEventArgs e) {
         DataGridView lDgv = this.dgv_5B2;
         DataGridViewRow lSndr = lDgv.Rows[e.RowIndex];
         DataGridViewColumn lClmn = lDgv.Columns[e.ColumnIndex];
         if (lSndr != null && lSndr.DataBoundItem != null) {
            SrvcTax_Ret_Othr lRetOthr = (SrvcTax_Ret_Othr)lSndr.DataBoundItem;
            if (lClmn != dgvc5B2_R_Amt7 && lClmn != dgvc5B2_R_Amt12 && lClmn != dgvc5B2_R_Amt13) {
               double lTotalCredit = lRetOthr.R_Amt2 + lRetOthr.R_Amt3 + lRetOthr.R_Amt4 + lRetOthr.R_Amt5 + lRetOthr.R_Amt6;
               lRetOthr.R_Amt7 = lTotalCredit;

               double lTotalUtilised = lRetOthr.R_Amt8 + lRetOthr.R_Amt9 + lRetOthr.R_Amt10 + lRetOthr.R_Amt11;
               lRetOthr.R_Amt12 = lTotalUtilised;
               lRetOthr.R_Amt13 = lRetOthr.R_Amt1 + lTotalCredit - lTotalUtilised;

               lDgv.Refresh();
            }//if 7 && 12 13
         }// if
      }//CllVldtdDgv_5B2

      #endregion
      #endregion

      #region Form Dispose

      /// <summary>
      /// Disposes the designer container when there is one, then the base form. FrmClosing also
      /// calls this directly when the user declines to save.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion
      #region Windows Form Designer generated code

      /// <summary>
      /// Designer container; InitializeComponent never assigns it, so the null check in Dispose
      /// matters.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private TabControl tabControl;
      private Button btnSave;
      private Button btnReport;
      private TabPage tp_5B1;
      private TabPage tp_5B2;
      private TabPage tp_6A;
      private TabPage tp_6B;
      private TabPage tpMain;
      private TextBox tbPlace;
      private Label lblReturn_Dt_Str;
      private Label lblPlace;
      private TextBox tbReturn_Dt_Str;
      private Button btnDelete;
      private Label lblCrCenvat;
      private DataGridView dgv_5B1;
      private Label lblCrEdCss;
      private DataGridView dgv_5B2;
      private Label lblCrIsd;
      private DataGridView dgv_6A;
      private Label lblEdCsRcvd;
      private DataGridView dgv_6B;
      private TabPage tpClause3F;
      private Label lblCategory;
      private ComboBox cmbCategory;
      private TabControl tcClause3F;
      private TabPage tpClause3F1;
      private Label lblPymntMn;
      private DataGridView dgv_3F1;
      private TabPage tpClause3F2;
      private Label lblPymntOthr;
      private DataGridView dgv_3F2;
      private ComboBox cmbPremises;
      private Label lblPremise;
      private Label lblDisplayCategories;
      private TextBox tbDisplayCategories;
      private TabPage tp_4A1;
      private TabPage tp_4A2;
      private Label lbl_4A1;
      private DataGridView dgv_4A1;
      private Label lbl_4A2;
      private DataGridView dgv_4A2;
      private DataGridViewTextBoxColumn dgvc4A2_Month;
      private DataGridViewTextBoxColumn dgvc4A2_R_Str1;
      private DataGridViewTextBoxColumn dgvc4A2_R_Date1_Str;
      private DataGridViewTextBoxColumn dgvc4A2_R_Str2;
      private DataGridViewTextBoxColumn dgvc4A2_R_Date2_Str;
      private DataGridViewTextBoxColumn dgvc4A2_R_Str3;
      private DataGridViewTextBoxColumn dgvc4A2_R_Date3_Str;
      private DataGridViewTextBoxColumn dgvc4A2_R_Str4;
      private DataGridViewTextBoxColumn dgvc4A2_R_Date4_Str;
      private ComboBox cmbLarge_TxPayer;
      private Label lblLarge_TxPayer;
      private TextBox tbLTU_City;
      private Label lblLTU_City;
      private TextBox tbPrmse_Cd;
      private Label lblPrmse_Cd;
      private ComboBox cmbConstitutn;
      private Label lblConstitutn;
      private ComboBox cmbXmptd_NonTxbl;
      private Label lblXmptd_NonTxbl;
      private ComboBox cmbMftrg_XmptGood;
      private Label lblMftrg_XmptGood;
      private Label lblSeperate_Acc;
      private TabPage tp_4B;
      private Label lbl4B;
      private DataGridView dgv_4B;
      private DataGridViewTextBoxColumn dgvc4B_R_Str1;
      private DataGridViewTextBoxColumn dgvc4B_R_Str2;
      private DataGridViewTextBoxColumn dgvc4B_R_Str3;
      private DataGridViewTextBoxColumn dgvc4B_R_Date1_Str;
      private DataGridViewTextBoxColumn dgvc4A1_Month;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt1;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt2;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt3;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt4;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt5;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt6;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt7;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt8;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt9;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt10;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt11;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt12;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt13;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt14;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt15;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt16;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt17;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt18;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt19;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt20;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt21;
      private DataGridViewTextBoxColumn dgvc4A1_R_Amt22;
      private DataGridViewTextBoxColumn dgvc6A_Month;
      private DataGridViewTextBoxColumn dgvc6A_R_Amt1;
      private DataGridViewTextBoxColumn dgvc6A_R_Amt2;
      private DataGridViewTextBoxColumn dgvc6A_R_Amt3;
      private DataGridViewTextBoxColumn dgvc6A_R_Amt4;
      private DataGridViewTextBoxColumn dgvc6A_R_Amt5;
      private DataGridViewTextBoxColumn dgvc6B_Month;
      private DataGridViewTextBoxColumn dgvc6B_R_Amt1;
      private DataGridViewTextBoxColumn dgvc6B_R_Amt2;
      private DataGridViewTextBoxColumn dgvc6B_R_Amt3;
      private DataGridViewTextBoxColumn dgvc6B_R_Amt4;
      private DataGridViewTextBoxColumn dgvc6B_R_Amt5;
      private TabPage tpClause3Othr;
      private Label label1;
      private DataGridView dgv_3Othr;
      private DataGridViewComboBoxColumn dgvc3_R_Amt1;
      private DataGridViewTextBoxColumn dgvc3_R_Str1;
      private DataGridViewComboBoxColumn dgvc3_R_Amt2;
      private DataGridViewTextBoxColumn dgvc3_R_Str2;
      private DataGridViewTextBoxColumn dgvc3_R_Str3;
      private DataGridViewTextBoxColumn dgvc3_R_Str4;
      private DataGridViewTextBoxColumn dgvc3_R_Str5;
      private DataGridViewComboBoxColumn dgvc3_R_Amt3;
      private DataGridViewTextBoxColumn dgvc3_R_Str6;
      private ComboBox cmbOrgnl_Rvsd;
      private Label lblOrgnl_Rvsd;
      private ComboBox cmbSeperate_Acc;
      private DataGridViewTextBoxColumn dgvc3F1_Month;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt1;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt2;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt3;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt4;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt5;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt6;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt7;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt8;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt9;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt10;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt11;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt12;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt13;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt15;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt16;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt17;
      private DataGridViewTextBoxColumn dgvc3F1_R_Amt18;
      private DataGridViewTextBoxColumn dgvc3F2_Month;
      private DataGridViewTextBoxColumn dgvc3F2_R_Amt1;
      private DataGridViewTextBoxColumn dgvc3F2_R_Amt2;
      private DataGridViewTextBoxColumn dgvc3F2_R_Amt3;
      private DataGridViewTextBoxColumn dgvc3F2_R_Amt4;
      private DataGridViewTextBoxColumn dgvc3F2_R_Amt5;
      private DataGridViewTextBoxColumn dgvc3F2_R_Amt6;
      private DataGridViewTextBoxColumn dgvc3F2_R_Amt7;
      private DataGridViewTextBoxColumn dgvc5B1_Month;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt1;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt2;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt3;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt4;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt5;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt6;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt7;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt8;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt9;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt10;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt11;
      private DataGridViewTextBoxColumn dgvc5B1_R_Am12;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt13;
      private DataGridViewTextBoxColumn dgvc5B1_R_Amt14;
      private DataGridViewTextBoxColumn dgvc5B2_Month;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt1;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt2;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt3;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt4;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt5;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt6;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt7;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt8;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt9;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt10;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt11;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt12;
      private DataGridViewTextBoxColumn dgvc5B2_R_Amt13;

      /// <summary>
      /// Designer layout: nine top-level tabs, with clause 3F as a nested tab control holding three
      /// grids. Columns bind by DataPropertyName, and the computed columns are read-only.
      /// CellValidated is wired for 3F1, 3F2, 5B1 and 5B2 only; DataError for those and 6A and 6B;
      /// and the Shown and FormClosing handlers are wired at the end.
      /// </summary>
      private void InitializeComponent() {
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
         this.tabControl = new System.Windows.Forms.TabControl();
         this.tpMain = new System.Windows.Forms.TabPage();
         this.cmbSeperate_Acc = new System.Windows.Forms.ComboBox();
         this.cmbOrgnl_Rvsd = new System.Windows.Forms.ComboBox();
         this.lblOrgnl_Rvsd = new System.Windows.Forms.Label();
         this.lblSeperate_Acc = new System.Windows.Forms.Label();
         this.cmbMftrg_XmptGood = new System.Windows.Forms.ComboBox();
         this.lblMftrg_XmptGood = new System.Windows.Forms.Label();
         this.cmbXmptd_NonTxbl = new System.Windows.Forms.ComboBox();
         this.lblXmptd_NonTxbl = new System.Windows.Forms.Label();
         this.cmbConstitutn = new System.Windows.Forms.ComboBox();
         this.lblConstitutn = new System.Windows.Forms.Label();
         this.tbPrmse_Cd = new System.Windows.Forms.TextBox();
         this.lblPrmse_Cd = new System.Windows.Forms.Label();
         this.tbLTU_City = new System.Windows.Forms.TextBox();
         this.lblLTU_City = new System.Windows.Forms.Label();
         this.cmbLarge_TxPayer = new System.Windows.Forms.ComboBox();
         this.lblLarge_TxPayer = new System.Windows.Forms.Label();
         this.tbDisplayCategories = new System.Windows.Forms.TextBox();
         this.lblDisplayCategories = new System.Windows.Forms.Label();
         this.lblReturn_Dt_Str = new System.Windows.Forms.Label();
         this.lblPlace = new System.Windows.Forms.Label();
         this.tbReturn_Dt_Str = new System.Windows.Forms.TextBox();
         this.tbPlace = new System.Windows.Forms.TextBox();
         this.tpClause3F = new System.Windows.Forms.TabPage();
         this.tcClause3F = new System.Windows.Forms.TabControl();
         this.tpClause3F1 = new System.Windows.Forms.TabPage();
         this.lblPymntMn = new System.Windows.Forms.Label();
         this.dgv_3F1 = new System.Windows.Forms.DataGridView();
         this.dgvc3F1_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F1_R_Amt18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.tpClause3F2 = new System.Windows.Forms.TabPage();
         this.lblPymntOthr = new System.Windows.Forms.Label();
         this.dgv_3F2 = new System.Windows.Forms.DataGridView();
         this.dgvc3F2_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F2_R_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F2_R_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F2_R_Amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F2_R_Amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F2_R_Amt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F2_R_Amt6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3F2_R_Amt7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.tpClause3Othr = new System.Windows.Forms.TabPage();
         this.label1 = new System.Windows.Forms.Label();
         this.dgv_3Othr = new System.Windows.Forms.DataGridView();
         this.dgvc3_R_Amt1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
         this.dgvc3_R_Str1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3_R_Amt2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
         this.dgvc3_R_Str2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3_R_Str3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3_R_Str4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3_R_Str5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc3_R_Amt3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
         this.dgvc3_R_Str6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.lblCategory = new System.Windows.Forms.Label();
         this.cmbCategory = new System.Windows.Forms.ComboBox();
         this.tp_4A1 = new System.Windows.Forms.TabPage();
         this.lbl_4A1 = new System.Windows.Forms.Label();
         this.dgv_4A1 = new System.Windows.Forms.DataGridView();
         this.dgvc4A1_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A1_R_Amt22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.tp_4A2 = new System.Windows.Forms.TabPage();
         this.lbl_4A2 = new System.Windows.Forms.Label();
         this.dgv_4A2 = new System.Windows.Forms.DataGridView();
         this.dgvc4A2_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A2_R_Str1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A2_R_Date1_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A2_R_Str2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A2_R_Date2_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A2_R_Str3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A2_R_Date3_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A2_R_Str4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4A2_R_Date4_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.tp_4B = new System.Windows.Forms.TabPage();
         this.dgv_4B = new System.Windows.Forms.DataGridView();
         this.dgvc4B_R_Str1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4B_R_Str2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4B_R_Str3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc4B_R_Date1_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.lbl4B = new System.Windows.Forms.Label();
         this.tp_5B1 = new System.Windows.Forms.TabPage();
         this.lblCrCenvat = new System.Windows.Forms.Label();
         this.dgv_5B1 = new System.Windows.Forms.DataGridView();
         this.dgvc5B1_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Am12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B1_R_Amt14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.tp_5B2 = new System.Windows.Forms.TabPage();
         this.lblCrEdCss = new System.Windows.Forms.Label();
         this.dgv_5B2 = new System.Windows.Forms.DataGridView();
         this.dgvc5B2_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc5B2_R_Amt13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.tp_6A = new System.Windows.Forms.TabPage();
         this.lblCrIsd = new System.Windows.Forms.Label();
         this.dgv_6A = new System.Windows.Forms.DataGridView();
         this.dgvc6A_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc6A_R_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc6A_R_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc6A_R_Amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc6A_R_Amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc6A_R_Amt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.tp_6B = new System.Windows.Forms.TabPage();
         this.lblEdCsRcvd = new System.Windows.Forms.Label();
         this.dgv_6B = new System.Windows.Forms.DataGridView();
         this.dgvc6B_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc6B_R_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc6B_R_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc6B_R_Amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc6B_R_Amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvc6B_R_Amt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.btnSave = new System.Windows.Forms.Button();
         this.btnReport = new System.Windows.Forms.Button();
         this.btnDelete = new System.Windows.Forms.Button();
         this.cmbPremises = new System.Windows.Forms.ComboBox();
         this.lblPremise = new System.Windows.Forms.Label();
         this.tabControl.SuspendLayout();
         this.tpMain.SuspendLayout();
         this.tpClause3F.SuspendLayout();
         this.tcClause3F.SuspendLayout();
         this.tpClause3F1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgv_3F1)).BeginInit();
         this.tpClause3F2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgv_3F2)).BeginInit();
         this.tpClause3Othr.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgv_3Othr)).BeginInit();
         this.tp_4A1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgv_4A1)).BeginInit();
         this.tp_4A2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgv_4A2)).BeginInit();
         this.tp_4B.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgv_4B)).BeginInit();
         this.tp_5B1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgv_5B1)).BeginInit();
         this.tp_5B2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgv_5B2)).BeginInit();
         this.tp_6A.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgv_6A)).BeginInit();
         this.tp_6B.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgv_6B)).BeginInit();
         this.SuspendLayout();
         // 
         // tabControl
         // 
         this.tabControl.Controls.Add(this.tpMain);
         this.tabControl.Controls.Add(this.tpClause3F);
         this.tabControl.Controls.Add(this.tp_4A1);
         this.tabControl.Controls.Add(this.tp_4A2);
         this.tabControl.Controls.Add(this.tp_4B);
         this.tabControl.Controls.Add(this.tp_5B1);
         this.tabControl.Controls.Add(this.tp_5B2);
         this.tabControl.Controls.Add(this.tp_6A);
         this.tabControl.Controls.Add(this.tp_6B);
         this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.tabControl.Location = new System.Drawing.Point(1, 1);
         this.tabControl.Name = "tabControl";
         this.tabControl.SelectedIndex = 0;
         this.tabControl.Size = new System.Drawing.Size(781, 397);
         this.tabControl.TabIndex = 0;
         // 
         // tpMain
         // 
         this.tpMain.Controls.Add(this.cmbSeperate_Acc);
         this.tpMain.Controls.Add(this.cmbOrgnl_Rvsd);
         this.tpMain.Controls.Add(this.lblOrgnl_Rvsd);
         this.tpMain.Controls.Add(this.lblSeperate_Acc);
         this.tpMain.Controls.Add(this.cmbMftrg_XmptGood);
         this.tpMain.Controls.Add(this.lblMftrg_XmptGood);
         this.tpMain.Controls.Add(this.cmbXmptd_NonTxbl);
         this.tpMain.Controls.Add(this.lblXmptd_NonTxbl);
         this.tpMain.Controls.Add(this.cmbConstitutn);
         this.tpMain.Controls.Add(this.lblConstitutn);
         this.tpMain.Controls.Add(this.tbPrmse_Cd);
         this.tpMain.Controls.Add(this.lblPrmse_Cd);
         this.tpMain.Controls.Add(this.tbLTU_City);
         this.tpMain.Controls.Add(this.lblLTU_City);
         this.tpMain.Controls.Add(this.cmbLarge_TxPayer);
         this.tpMain.Controls.Add(this.lblLarge_TxPayer);
         this.tpMain.Controls.Add(this.tbDisplayCategories);
         this.tpMain.Controls.Add(this.lblDisplayCategories);
         this.tpMain.Controls.Add(this.lblReturn_Dt_Str);
         this.tpMain.Controls.Add(this.lblPlace);
         this.tpMain.Controls.Add(this.tbReturn_Dt_Str);
         this.tpMain.Controls.Add(this.tbPlace);
         this.tpMain.Location = new System.Drawing.Point(4, 22);
         this.tpMain.Name = "tpMain";
         this.tpMain.Size = new System.Drawing.Size(773, 371);
         this.tpMain.TabIndex = 6;
         this.tpMain.Text = "Main";
         this.tpMain.UseVisualStyleBackColor = true;
         // 
         // cmbSeperate_Acc
         // 
         this.cmbSeperate_Acc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbSeperate_Acc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cmbSeperate_Acc.FormattingEnabled = true;
         this.cmbSeperate_Acc.ItemHeight = 13;
         this.cmbSeperate_Acc.Location = new System.Drawing.Point(628, 92);
         this.cmbSeperate_Acc.Name = "cmbSeperate_Acc";
         this.cmbSeperate_Acc.Size = new System.Drawing.Size(121, 21);
         this.cmbSeperate_Acc.TabIndex = 16;
         // 
         // cmbOrgnl_Rvsd
         // 
         this.cmbOrgnl_Rvsd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbOrgnl_Rvsd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cmbOrgnl_Rvsd.FormattingEnabled = true;
         this.cmbOrgnl_Rvsd.Location = new System.Drawing.Point(129, 21);
         this.cmbOrgnl_Rvsd.Name = "cmbOrgnl_Rvsd";
         this.cmbOrgnl_Rvsd.Size = new System.Drawing.Size(121, 21);
         this.cmbOrgnl_Rvsd.TabIndex = 2;
         // 
         // lblOrgnl_Rvsd
         // 
         this.lblOrgnl_Rvsd.Location = new System.Drawing.Point(12, 25);
         this.lblOrgnl_Rvsd.Name = "lblOrgnl_Rvsd";
         this.lblOrgnl_Rvsd.Size = new System.Drawing.Size(112, 14);
         this.lblOrgnl_Rvsd.TabIndex = 1;
         this.lblOrgnl_Rvsd.Text = "Return Status  ?";
         // 
         // lblSeperate_Acc
         // 
         this.lblSeperate_Acc.Location = new System.Drawing.Point(425, 95);
         this.lblSeperate_Acc.Name = "lblSeperate_Acc";
         this.lblSeperate_Acc.Size = new System.Drawing.Size(197, 14);
         this.lblSeperate_Acc.TabIndex = 15;
         this.lblSeperate_Acc.Text = "Maintaining Seperate A/cs  ?";
         this.lblSeperate_Acc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cmbMftrg_XmptGood
         // 
         this.cmbMftrg_XmptGood.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbMftrg_XmptGood.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cmbMftrg_XmptGood.FormattingEnabled = true;
         this.cmbMftrg_XmptGood.Location = new System.Drawing.Point(628, 57);
         this.cmbMftrg_XmptGood.Name = "cmbMftrg_XmptGood";
         this.cmbMftrg_XmptGood.Size = new System.Drawing.Size(121, 20);
         this.cmbMftrg_XmptGood.TabIndex = 14;
         // 
         // lblMftrg_XmptGood
         // 
         this.lblMftrg_XmptGood.Location = new System.Drawing.Point(361, 60);
         this.lblMftrg_XmptGood.Name = "lblMftrg_XmptGood";
         this.lblMftrg_XmptGood.Size = new System.Drawing.Size(262, 14);
         this.lblMftrg_XmptGood.TabIndex = 13;
         this.lblMftrg_XmptGood.Text = "Manufacturing Any Exempted  Goods  ?";
         this.lblMftrg_XmptGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cmbXmptd_NonTxbl
         // 
         this.cmbXmptd_NonTxbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbXmptd_NonTxbl.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cmbXmptd_NonTxbl.FormattingEnabled = true;
         this.cmbXmptd_NonTxbl.Location = new System.Drawing.Point(628, 20);
         this.cmbXmptd_NonTxbl.Name = "cmbXmptd_NonTxbl";
         this.cmbXmptd_NonTxbl.Size = new System.Drawing.Size(121, 20);
         this.cmbXmptd_NonTxbl.TabIndex = 12;
         // 
         // lblXmptd_NonTxbl
         // 
         this.lblXmptd_NonTxbl.Location = new System.Drawing.Point(355, 25);
         this.lblXmptd_NonTxbl.Name = "lblXmptd_NonTxbl";
         this.lblXmptd_NonTxbl.Size = new System.Drawing.Size(268, 13);
         this.lblXmptd_NonTxbl.TabIndex = 11;
         this.lblXmptd_NonTxbl.Text = "Any Exempted / Non Taxable Service  ?";
         this.lblXmptd_NonTxbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cmbConstitutn
         // 
         this.cmbConstitutn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbConstitutn.DropDownWidth = 175;
         this.cmbConstitutn.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cmbConstitutn.FormattingEnabled = true;
         this.cmbConstitutn.ItemHeight = 12;
         this.cmbConstitutn.Location = new System.Drawing.Point(129, 159);
         this.cmbConstitutn.Name = "cmbConstitutn";
         this.cmbConstitutn.Size = new System.Drawing.Size(121, 20);
         this.cmbConstitutn.TabIndex = 10;
         // 
         // lblConstitutn
         // 
         this.lblConstitutn.Location = new System.Drawing.Point(11, 165);
         this.lblConstitutn.Name = "lblConstitutn";
         this.lblConstitutn.Size = new System.Drawing.Size(101, 14);
         this.lblConstitutn.TabIndex = 9;
         this.lblConstitutn.Text = "Constitution  ?";
         // 
         // tbPrmse_Cd
         // 
         this.tbPrmse_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.tbPrmse_Cd.Location = new System.Drawing.Point(129, 125);
         this.tbPrmse_Cd.MaxLength = 12;
         this.tbPrmse_Cd.Name = "tbPrmse_Cd";
         this.tbPrmse_Cd.Size = new System.Drawing.Size(121, 21);
         this.tbPrmse_Cd.TabIndex = 8;
         // 
         // lblPrmse_Cd
         // 
         this.lblPrmse_Cd.Location = new System.Drawing.Point(11, 128);
         this.lblPrmse_Cd.Name = "lblPrmse_Cd";
         this.lblPrmse_Cd.Size = new System.Drawing.Size(116, 14);
         this.lblPrmse_Cd.TabIndex = 7;
         this.lblPrmse_Cd.Text = "Premises Code #";
         this.lblPrmse_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // tbLTU_City
         // 
         this.tbLTU_City.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.tbLTU_City.Location = new System.Drawing.Point(129, 91);
         this.tbLTU_City.MaxLength = 20;
         this.tbLTU_City.Name = "tbLTU_City";
         this.tbLTU_City.Size = new System.Drawing.Size(121, 21);
         this.tbLTU_City.TabIndex = 6;
         // 
         // lblLTU_City
         // 
         this.lblLTU_City.Location = new System.Drawing.Point(11, 95);
         this.lblLTU_City.Name = "lblLTU_City";
         this.lblLTU_City.Size = new System.Drawing.Size(103, 15);
         this.lblLTU_City.TabIndex = 5;
         this.lblLTU_City.Text = "LTU City Name";
         this.lblLTU_City.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // cmbLarge_TxPayer
         // 
         this.cmbLarge_TxPayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbLarge_TxPayer.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cmbLarge_TxPayer.FormattingEnabled = true;
         this.cmbLarge_TxPayer.Location = new System.Drawing.Point(129, 57);
         this.cmbLarge_TxPayer.Name = "cmbLarge_TxPayer";
         this.cmbLarge_TxPayer.Size = new System.Drawing.Size(121, 20);
         this.cmbLarge_TxPayer.TabIndex = 4;
         // 
         // lblLarge_TxPayer
         // 
         this.lblLarge_TxPayer.Location = new System.Drawing.Point(11, 50);
         this.lblLarge_TxPayer.Name = "lblLarge_TxPayer";
         this.lblLarge_TxPayer.Size = new System.Drawing.Size(112, 31);
         this.lblLarge_TxPayer.TabIndex = 3;
         this.lblLarge_TxPayer.Text = "Operate as Large Taxpayer";
         this.lblLarge_TxPayer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // tbDisplayCategories
         // 
         this.tbDisplayCategories.Location = new System.Drawing.Point(444, 231);
         this.tbDisplayCategories.Multiline = true;
         this.tbDisplayCategories.Name = "tbDisplayCategories";
         this.tbDisplayCategories.ReadOnly = true;
         this.tbDisplayCategories.ScrollBars = System.Windows.Forms.ScrollBars.Both;
         this.tbDisplayCategories.Size = new System.Drawing.Size(319, 129);
         this.tbDisplayCategories.TabIndex = 38;
         // 
         // lblDisplayCategories
         // 
         this.lblDisplayCategories.BackColor = System.Drawing.Color.Tan;
         this.lblDisplayCategories.Location = new System.Drawing.Point(444, 214);
         this.lblDisplayCategories.Name = "lblDisplayCategories";
         this.lblDisplayCategories.Size = new System.Drawing.Size(319, 16);
         this.lblDisplayCategories.TabIndex = 37;
         this.lblDisplayCategories.Text = "Categories  Used  for  Selected  Premises :";
         this.lblDisplayCategories.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // lblReturn_Dt_Str
         // 
         this.lblReturn_Dt_Str.Location = new System.Drawing.Point(11, 345);
         this.lblReturn_Dt_Str.Name = "lblReturn_Dt_Str";
         this.lblReturn_Dt_Str.Size = new System.Drawing.Size(50, 14);
         this.lblReturn_Dt_Str.TabIndex = 17;
         this.lblReturn_Dt_Str.Text = "D a t e";
         // 
         // lblPlace
         // 
         this.lblPlace.Location = new System.Drawing.Point(187, 345);
         this.lblPlace.Name = "lblPlace";
         this.lblPlace.Size = new System.Drawing.Size(60, 15);
         this.lblPlace.TabIndex = 19;
         this.lblPlace.Text = "P l a c e";
         // 
         // tbReturn_Dt_Str
         // 
         this.tbReturn_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.tbReturn_Dt_Str.Location = new System.Drawing.Point(63, 341);
         this.tbReturn_Dt_Str.Name = "tbReturn_Dt_Str";
         this.tbReturn_Dt_Str.Size = new System.Drawing.Size(90, 21);
         this.tbReturn_Dt_Str.TabIndex = 18;
         this.tbReturn_Dt_Str.Text = "dd/mm/yyyy";
         this.tbReturn_Dt_Str.Enter += new System.EventHandler(this.EnterDate);
         this.tbReturn_Dt_Str.Leave += new System.EventHandler(this.LeaveDate);
         this.tbReturn_Dt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate);
         // 
         // tbPlace
         // 
         this.tbPlace.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.tbPlace.Location = new System.Drawing.Point(252, 341);
         this.tbPlace.Name = "tbPlace";
         this.tbPlace.Size = new System.Drawing.Size(164, 21);
         this.tbPlace.TabIndex = 20;
         // 
         // tpClause3F
         // 
         this.tpClause3F.Controls.Add(this.tcClause3F);
         this.tpClause3F.Controls.Add(this.lblCategory);
         this.tpClause3F.Controls.Add(this.cmbCategory);
         this.tpClause3F.Location = new System.Drawing.Point(4, 22);
         this.tpClause3F.Name = "tpClause3F";
         this.tpClause3F.Padding = new System.Windows.Forms.Padding(3);
         this.tpClause3F.Size = new System.Drawing.Size(773, 371);
         this.tpClause3F.TabIndex = 7;
         this.tpClause3F.Text = "Clause 3F";
         this.tpClause3F.UseVisualStyleBackColor = true;
         // 
         // tcClause3F
         // 
         this.tcClause3F.Controls.Add(this.tpClause3F1);
         this.tcClause3F.Controls.Add(this.tpClause3F2);
         this.tcClause3F.Controls.Add(this.tpClause3Othr);
         this.tcClause3F.Location = new System.Drawing.Point(9, 33);
         this.tcClause3F.Name = "tcClause3F";
         this.tcClause3F.SelectedIndex = 0;
         this.tcClause3F.Size = new System.Drawing.Size(758, 332);
         this.tcClause3F.TabIndex = 2;
         // 
         // tpClause3F1
         // 
         this.tpClause3F1.Controls.Add(this.lblPymntMn);
         this.tpClause3F1.Controls.Add(this.dgv_3F1);
         this.tpClause3F1.Location = new System.Drawing.Point(4, 22);
         this.tpClause3F1.Name = "tpClause3F1";
         this.tpClause3F1.Padding = new System.Windows.Forms.Padding(3);
         this.tpClause3F1.Size = new System.Drawing.Size(750, 306);
         this.tpClause3F1.TabIndex = 0;
         this.tpClause3F1.Text = "Clause 3F(1)";
         this.tpClause3F1.UseVisualStyleBackColor = true;
         // 
         // lblPymntMn
         // 
         this.lblPymntMn.BackColor = System.Drawing.Color.Tan;
         this.lblPymntMn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblPymntMn.Location = new System.Drawing.Point(6, 3);
         this.lblPymntMn.Name = "lblPymntMn";
         this.lblPymntMn.Size = new System.Drawing.Size(738, 16);
         this.lblPymntMn.TabIndex = 3;
         this.lblPymntMn.Text = "[ 3F(1) ]  Service Tax payablePayment Details";
         this.lblPymntMn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // dgv_3F1
         // 
         this.dgv_3F1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgv_3F1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc3F1_Month,
            this.dgvc3F1_R_Amt1,
            this.dgvc3F1_R_Amt2,
            this.dgvc3F1_R_Amt3,
            this.dgvc3F1_R_Amt4,
            this.dgvc3F1_R_Amt5,
            this.dgvc3F1_R_Amt6,
            this.dgvc3F1_R_Amt7,
            this.dgvc3F1_R_Amt8,
            this.dgvc3F1_R_Amt9,
            this.dgvc3F1_R_Amt10,
            this.dgvc3F1_R_Amt11,
            this.dgvc3F1_R_Amt12,
            this.dgvc3F1_R_Amt13,
            this.dgvc3F1_R_Amt15,
            this.dgvc3F1_R_Amt16,
            this.dgvc3F1_R_Amt17,
            this.dgvc3F1_R_Amt18});
         this.dgv_3F1.Location = new System.Drawing.Point(6, 20);
         this.dgv_3F1.Name = "dgv_3F1";
         this.dgv_3F1.RowHeadersWidth = 25;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgv_3F1.RowsDefaultCellStyle = dataGridViewCellStyle1;
         this.dgv_3F1.Size = new System.Drawing.Size(738, 280);
         this.dgv_3F1.TabIndex = 2;
         this.dgv_3F1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgv_3F1);
         this.dgv_3F1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
         // 
         // dgvc3F1_Month
         // 
         this.dgvc3F1_Month.DataPropertyName = "MonthStr";
         this.dgvc3F1_Month.Frozen = true;
         this.dgvc3F1_Month.HeaderText = "Month";
         this.dgvc3F1_Month.MaxInputLength = 20;
         this.dgvc3F1_Month.Name = "dgvc3F1_Month";
         this.dgvc3F1_Month.Width = 80;
         // 
         // dgvc3F1_R_Amt1
         // 
         this.dgvc3F1_R_Amt1.DataPropertyName = "R_Amt1";
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle2.Format = "N0";
         dataGridViewCellStyle2.NullValue = null;
         this.dgvc3F1_R_Amt1.DefaultCellStyle = dataGridViewCellStyle2;
         this.dgvc3F1_R_Amt1.HeaderText = "Gross Amount received against service provided";
         this.dgvc3F1_R_Amt1.MaxInputLength = 14;
         this.dgvc3F1_R_Amt1.Name = "dgvc3F1_R_Amt1";
         this.dgvc3F1_R_Amt1.Width = 90;
         // 
         // dgvc3F1_R_Amt2
         // 
         this.dgvc3F1_R_Amt2.DataPropertyName = "R_Amt2";
         dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle3.Format = "N0";
         dataGridViewCellStyle3.NullValue = null;
         this.dgvc3F1_R_Amt2.DefaultCellStyle = dataGridViewCellStyle3;
         this.dgvc3F1_R_Amt2.HeaderText = "Gross Amount received in\u00A0advance";
         this.dgvc3F1_R_Amt2.MaxInputLength = 14;
         this.dgvc3F1_R_Amt2.Name = "dgvc3F1_R_Amt2";
         this.dgvc3F1_R_Amt2.Width = 90;
         // 
         // dgvc3F1_R_Amt3
         // 
         this.dgvc3F1_R_Amt3.DataPropertyName = "R_Amt3";
         dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle4.Format = "N0";
         dataGridViewCellStyle4.NullValue = null;
         this.dgvc3F1_R_Amt3.DefaultCellStyle = dataGridViewCellStyle4;
         this.dgvc3F1_R_Amt3.HeaderText = "Money equivalent";
         this.dgvc3F1_R_Amt3.MaxInputLength = 14;
         this.dgvc3F1_R_Amt3.Name = "dgvc3F1_R_Amt3";
         this.dgvc3F1_R_Amt3.Width = 80;
         // 
         // dgvc3F1_R_Amt4
         // 
         this.dgvc3F1_R_Amt4.DataPropertyName = "R_Amt4";
         dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle5.Format = "N0";
         this.dgvc3F1_R_Amt4.DefaultCellStyle = dataGridViewCellStyle5;
         this.dgvc3F1_R_Amt4.HeaderText = "Amount rcvd. against Export\u00A0of Service";
         this.dgvc3F1_R_Amt4.MaxInputLength = 14;
         this.dgvc3F1_R_Amt4.Name = "dgvc3F1_R_Amt4";
         this.dgvc3F1_R_Amt4.Width = 90;
         // 
         // dgvc3F1_R_Amt5
         // 
         this.dgvc3F1_R_Amt5.DataPropertyName = "R_Amt5";
         dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle6.Format = "N0";
         this.dgvc3F1_R_Amt5.DefaultCellStyle = dataGridViewCellStyle6;
         this.dgvc3F1_R_Amt5.HeaderText = "Amount rcvd. towards Exempted Service";
         this.dgvc3F1_R_Amt5.MaxInputLength = 14;
         this.dgvc3F1_R_Amt5.Name = "dgvc3F1_R_Amt5";
         this.dgvc3F1_R_Amt5.Width = 90;
         // 
         // dgvc3F1_R_Amt6
         // 
         this.dgvc3F1_R_Amt6.DataPropertyName = "R_Amt6";
         dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle7.Format = "N0";
         this.dgvc3F1_R_Amt6.DefaultCellStyle = dataGridViewCellStyle7;
         this.dgvc3F1_R_Amt6.HeaderText = "Amount rcvd. as Pure Agent";
         this.dgvc3F1_R_Amt6.MaxInputLength = 14;
         this.dgvc3F1_R_Amt6.Name = "dgvc3F1_R_Amt6";
         this.dgvc3F1_R_Amt6.Width = 90;
         // 
         // dgvc3F1_R_Amt7
         // 
         this.dgvc3F1_R_Amt7.DataPropertyName = "R_Amt7";
         dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle8.Format = "N0";
         this.dgvc3F1_R_Amt7.DefaultCellStyle = dataGridViewCellStyle8;
         this.dgvc3F1_R_Amt7.HeaderText = "Abatement claimed";
         this.dgvc3F1_R_Amt7.MaxInputLength = 14;
         this.dgvc3F1_R_Amt7.Name = "dgvc3F1_R_Amt7";
         this.dgvc3F1_R_Amt7.Width = 90;
         // 
         // dgvc3F1_R_Amt8
         // 
         this.dgvc3F1_R_Amt8.DataPropertyName = "R_Amt8";
         dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle9.Format = "N0";
         this.dgvc3F1_R_Amt8.DefaultCellStyle = dataGridViewCellStyle9;
         this.dgvc3F1_R_Amt8.HeaderText = "Taxable Value";
         this.dgvc3F1_R_Amt8.MaxInputLength = 14;
         this.dgvc3F1_R_Amt8.Name = "dgvc3F1_R_Amt8";
         this.dgvc3F1_R_Amt8.ReadOnly = true;
         this.dgvc3F1_R_Amt8.Width = 90;
         // 
         // dgvc3F1_R_Amt9
         // 
         this.dgvc3F1_R_Amt9.DataPropertyName = "R_Amt9";
         dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle10.Format = "N0";
         this.dgvc3F1_R_Amt9.DefaultCellStyle = dataGridViewCellStyle10;
         this.dgvc3F1_R_Amt9.HeaderText = "S-Tax @ 5% on Value";
         this.dgvc3F1_R_Amt9.MaxInputLength = 14;
         this.dgvc3F1_R_Amt9.Name = "dgvc3F1_R_Amt9";
         this.dgvc3F1_R_Amt9.Width = 90;
         // 
         // dgvc3F1_R_Amt10
         // 
         this.dgvc3F1_R_Amt10.DataPropertyName = "R_Amt10";
         dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle11.Format = "N0";
         this.dgvc3F1_R_Amt10.DefaultCellStyle = dataGridViewCellStyle11;
         this.dgvc3F1_R_Amt10.HeaderText = "S-Tax @ 8% on Value";
         this.dgvc3F1_R_Amt10.MaxInputLength = 14;
         this.dgvc3F1_R_Amt10.Name = "dgvc3F1_R_Amt10";
         this.dgvc3F1_R_Amt10.Width = 90;
         // 
         // dgvc3F1_R_Amt11
         // 
         this.dgvc3F1_R_Amt11.DataPropertyName = "R_Amt11";
         dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle12.Format = "N0";
         this.dgvc3F1_R_Amt11.DefaultCellStyle = dataGridViewCellStyle12;
         this.dgvc3F1_R_Amt11.HeaderText = "S-Tax @ 10% on Value";
         this.dgvc3F1_R_Amt11.MaxInputLength = 14;
         this.dgvc3F1_R_Amt11.Name = "dgvc3F1_R_Amt11";
         this.dgvc3F1_R_Amt11.Width = 90;
         // 
         // dgvc3F1_R_Amt12
         // 
         this.dgvc3F1_R_Amt12.DataPropertyName = "R_Amt12";
         dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle13.Format = "N0";
         this.dgvc3F1_R_Amt12.DefaultCellStyle = dataGridViewCellStyle13;
         this.dgvc3F1_R_Amt12.HeaderText = "S-Tax @ 12% on Value";
         this.dgvc3F1_R_Amt12.MaxInputLength = 14;
         this.dgvc3F1_R_Amt12.Name = "dgvc3F1_R_Amt12";
         this.dgvc3F1_R_Amt12.Width = 90;
         // 
         // dgvc3F1_R_Amt13
         // 
         this.dgvc3F1_R_Amt13.DataPropertyName = "R_Amt13";
         dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle14.Format = "N2";
         this.dgvc3F1_R_Amt13.DefaultCellStyle = dataGridViewCellStyle14;
         this.dgvc3F1_R_Amt13.HeaderText = "Other %";
         this.dgvc3F1_R_Amt13.MaxInputLength = 7;
         this.dgvc3F1_R_Amt13.Name = "dgvc3F1_R_Amt13";
         this.dgvc3F1_R_Amt13.Width = 70;
         // 
         // dgvc3F1_R_Amt15
         // 
         this.dgvc3F1_R_Amt15.DataPropertyName = "R_Amt15";
         dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle15.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle15.Format = "N0";
         this.dgvc3F1_R_Amt15.DefaultCellStyle = dataGridViewCellStyle15;
         this.dgvc3F1_R_Amt15.HeaderText = "S-Tax @ Other on Value";
         this.dgvc3F1_R_Amt15.MaxInputLength = 15;
         this.dgvc3F1_R_Amt15.Name = "dgvc3F1_R_Amt15";
         this.dgvc3F1_R_Amt15.Width = 90;
         // 
         // dgvc3F1_R_Amt16
         // 
         this.dgvc3F1_R_Amt16.DataPropertyName = "R_Amt16";
         dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         dataGridViewCellStyle16.Format = "N0";
         this.dgvc3F1_R_Amt16.DefaultCellStyle = dataGridViewCellStyle16;
         this.dgvc3F1_R_Amt16.HeaderText = "Service Tax Payable";
         this.dgvc3F1_R_Amt16.MaxInputLength = 15;
         this.dgvc3F1_R_Amt16.Name = "dgvc3F1_R_Amt16";
         this.dgvc3F1_R_Amt16.ReadOnly = true;
         this.dgvc3F1_R_Amt16.Width = 90;
         // 
         // dgvc3F1_R_Amt17
         // 
         this.dgvc3F1_R_Amt17.DataPropertyName = "R_Amt17";
         dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         dataGridViewCellStyle17.Format = "N0";
         this.dgvc3F1_R_Amt17.DefaultCellStyle = dataGridViewCellStyle17;
         this.dgvc3F1_R_Amt17.HeaderText = "Education Cess payable";
         this.dgvc3F1_R_Amt17.MaxInputLength = 15;
         this.dgvc3F1_R_Amt17.Name = "dgvc3F1_R_Amt17";
         this.dgvc3F1_R_Amt17.ReadOnly = true;
         this.dgvc3F1_R_Amt17.Width = 90;
         // 
         // dgvc3F1_R_Amt18
         // 
         this.dgvc3F1_R_Amt18.DataPropertyName = "R_Amt18";
         dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         dataGridViewCellStyle18.Format = "N0";
         this.dgvc3F1_R_Amt18.DefaultCellStyle = dataGridViewCellStyle18;
         this.dgvc3F1_R_Amt18.HeaderText = "SH-Education Cess payable";
         this.dgvc3F1_R_Amt18.MaxInputLength = 15;
         this.dgvc3F1_R_Amt18.Name = "dgvc3F1_R_Amt18";
         this.dgvc3F1_R_Amt18.ReadOnly = true;
         this.dgvc3F1_R_Amt18.Width = 90;
         // 
         // tpClause3F2
         // 
         this.tpClause3F2.Controls.Add(this.lblPymntOthr);
         this.tpClause3F2.Controls.Add(this.dgv_3F2);
         this.tpClause3F2.Location = new System.Drawing.Point(4, 22);
         this.tpClause3F2.Name = "tpClause3F2";
         this.tpClause3F2.Padding = new System.Windows.Forms.Padding(3);
         this.tpClause3F2.Size = new System.Drawing.Size(750, 306);
         this.tpClause3F2.TabIndex = 1;
         this.tpClause3F2.Text = "Clause 3F(2)";
         this.tpClause3F2.UseVisualStyleBackColor = true;
         // 
         // lblPymntOthr
         // 
         this.lblPymntOthr.BackColor = System.Drawing.Color.Tan;
         this.lblPymntOthr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblPymntOthr.Location = new System.Drawing.Point(6, 3);
         this.lblPymntOthr.Name = "lblPymntOthr";
         this.lblPymntOthr.Size = new System.Drawing.Size(738, 16);
         this.lblPymntOthr.TabIndex = 7;
         this.lblPymntOthr.Text = "[ 4B ]  Details of Other Payments";
         this.lblPymntOthr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // dgv_3F2
         // 
         this.dgv_3F2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgv_3F2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc3F2_Month,
            this.dgvc3F2_R_Amt1,
            this.dgvc3F2_R_Amt2,
            this.dgvc3F2_R_Amt3,
            this.dgvc3F2_R_Amt4,
            this.dgvc3F2_R_Amt5,
            this.dgvc3F2_R_Amt6,
            this.dgvc3F2_R_Amt7});
         this.dgv_3F2.Location = new System.Drawing.Point(6, 20);
         this.dgv_3F2.Name = "dgv_3F2";
         this.dgv_3F2.RowHeadersWidth = 25;
         dataGridViewCellStyle19.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgv_3F2.RowsDefaultCellStyle = dataGridViewCellStyle19;
         this.dgv_3F2.Size = new System.Drawing.Size(738, 281);
         this.dgv_3F2.TabIndex = 6;
         this.dgv_3F2.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgv_3F2);
         this.dgv_3F2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
         // 
         // dgvc3F2_Month
         // 
         this.dgvc3F2_Month.DataPropertyName = "MonthStr";
         this.dgvc3F2_Month.HeaderText = "Month";
         this.dgvc3F2_Month.MaxInputLength = 15;
         this.dgvc3F2_Month.Name = "dgvc3F2_Month";
         this.dgvc3F2_Month.ReadOnly = true;
         this.dgvc3F2_Month.Width = 80;
         // 
         // dgvc3F2_R_Amt1
         // 
         this.dgvc3F2_R_Amt1.DataPropertyName = "R_Amt1";
         dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle20.Format = "N0";
         dataGridViewCellStyle20.NullValue = null;
         this.dgvc3F2_R_Amt1.DefaultCellStyle = dataGridViewCellStyle20;
         this.dgvc3F2_R_Amt1.HeaderText = "Gross Amount for Bills Issued";
         this.dgvc3F2_R_Amt1.MaxInputLength = 15;
         this.dgvc3F2_R_Amt1.Name = "dgvc3F2_R_Amt1";
         this.dgvc3F2_R_Amt1.Width = 90;
         // 
         // dgvc3F2_R_Amt2
         // 
         this.dgvc3F2_R_Amt2.DataPropertyName = "R_Amt2";
         dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle21.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle21.Format = "N0";
         dataGridViewCellStyle21.NullValue = null;
         this.dgvc3F2_R_Amt2.DefaultCellStyle = dataGridViewCellStyle21;
         this.dgvc3F2_R_Amt2.HeaderText = "Money Equivalent";
         this.dgvc3F2_R_Amt2.MaxInputLength = 15;
         this.dgvc3F2_R_Amt2.Name = "dgvc3F2_R_Amt2";
         this.dgvc3F2_R_Amt2.Width = 90;
         // 
         // dgvc3F2_R_Amt3
         // 
         this.dgvc3F2_R_Amt3.DataPropertyName = "R_Amt3";
         dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle22.Format = "N0";
         this.dgvc3F2_R_Amt3.DefaultCellStyle = dataGridViewCellStyle22;
         this.dgvc3F2_R_Amt3.HeaderText = "Amount charged for\u00A0Export Service";
         this.dgvc3F2_R_Amt3.MaxInputLength = 15;
         this.dgvc3F2_R_Amt3.Name = "dgvc3F2_R_Amt3";
         this.dgvc3F2_R_Amt3.Width = 90;
         // 
         // dgvc3F2_R_Amt4
         // 
         this.dgvc3F2_R_Amt4.DataPropertyName = "R_Amt4";
         dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle23.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle23.Format = "N0";
         this.dgvc3F2_R_Amt4.DefaultCellStyle = dataGridViewCellStyle23;
         this.dgvc3F2_R_Amt4.HeaderText = "Amount charged for Exempted Service";
         this.dgvc3F2_R_Amt4.MaxInputLength = 15;
         this.dgvc3F2_R_Amt4.Name = "dgvc3F2_R_Amt4";
         this.dgvc3F2_R_Amt4.Width = 90;
         // 
         // dgvc3F2_R_Amt5
         // 
         this.dgvc3F2_R_Amt5.DataPropertyName = "R_Amt5";
         dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle24.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle24.Format = "N0";
         this.dgvc3F2_R_Amt5.DefaultCellStyle = dataGridViewCellStyle24;
         this.dgvc3F2_R_Amt5.HeaderText = "Amount charged as Pure Agent";
         this.dgvc3F2_R_Amt5.MaxInputLength = 15;
         this.dgvc3F2_R_Amt5.Name = "dgvc3F2_R_Amt5";
         this.dgvc3F2_R_Amt5.Width = 90;
         // 
         // dgvc3F2_R_Amt6
         // 
         this.dgvc3F2_R_Amt6.DataPropertyName = "R_Amt6";
         dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle25.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle25.Format = "N0";
         this.dgvc3F2_R_Amt6.DefaultCellStyle = dataGridViewCellStyle25;
         this.dgvc3F2_R_Amt6.HeaderText = "Abatement Amount";
         this.dgvc3F2_R_Amt6.MaxInputLength = 15;
         this.dgvc3F2_R_Amt6.Name = "dgvc3F2_R_Amt6";
         this.dgvc3F2_R_Amt6.Width = 90;
         // 
         // dgvc3F2_R_Amt7
         // 
         this.dgvc3F2_R_Amt7.DataPropertyName = "R_Amt7";
         dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         dataGridViewCellStyle26.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle26.Format = "N0";
         this.dgvc3F2_R_Amt7.DefaultCellStyle = dataGridViewCellStyle26;
         this.dgvc3F2_R_Amt7.HeaderText = "Net Taxable amount Charged";
         this.dgvc3F2_R_Amt7.MaxInputLength = 15;
         this.dgvc3F2_R_Amt7.Name = "dgvc3F2_R_Amt7";
         this.dgvc3F2_R_Amt7.ReadOnly = true;
         this.dgvc3F2_R_Amt7.Width = 90;
         // 
         // tpClause3Othr
         // 
         this.tpClause3Othr.Controls.Add(this.label1);
         this.tpClause3Othr.Controls.Add(this.dgv_3Othr);
         this.tpClause3Othr.Location = new System.Drawing.Point(4, 22);
         this.tpClause3Othr.Name = "tpClause3Othr";
         this.tpClause3Othr.Size = new System.Drawing.Size(750, 306);
         this.tpClause3Othr.TabIndex = 2;
         this.tpClause3Othr.Text = "Clause 3 Others";
         this.tpClause3Othr.UseVisualStyleBackColor = true;
         // 
         // label1
         // 
         this.label1.BackColor = System.Drawing.Color.Tan;
         this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label1.Location = new System.Drawing.Point(-1, 37);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(752, 15);
         this.label1.TabIndex = 7;
         this.label1.Text = "[ 3 ]  Computation of Service Tax Details";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // dgv_3Othr
         // 
         this.dgv_3Othr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgv_3Othr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc3_R_Amt1,
            this.dgvc3_R_Str1,
            this.dgvc3_R_Amt2,
            this.dgvc3_R_Str2,
            this.dgvc3_R_Str3,
            this.dgvc3_R_Str4,
            this.dgvc3_R_Str5,
            this.dgvc3_R_Amt3,
            this.dgvc3_R_Str6});
         this.dgv_3Othr.Location = new System.Drawing.Point(0, 53);
         this.dgv_3Othr.Name = "dgv_3Othr";
         this.dgv_3Othr.RowHeadersWidth = 25;
         dataGridViewCellStyle27.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgv_3Othr.RowsDefaultCellStyle = dataGridViewCellStyle27;
         this.dgv_3Othr.Size = new System.Drawing.Size(751, 158);
         this.dgv_3Othr.TabIndex = 6;
         // 
         // dgvc3_R_Amt1
         // 
         this.dgvc3_R_Amt1.DataPropertyName = "Rcvr_Prvdr";
         this.dgvc3_R_Amt1.DisplayStyleForCurrentCellOnly = true;
         this.dgvc3_R_Amt1.HeaderText = "Assessee\u00A0As\u00A0?";
         this.dgvc3_R_Amt1.Name = "dgvc3_R_Amt1";
         this.dgvc3_R_Amt1.Width = 120;
         // 
         // dgvc3_R_Str1
         // 
         this.dgvc3_R_Str1.DataPropertyName = "R_Str1";
         this.dgvc3_R_Str1.HeaderText = "Sub-clause # of Secn.65";
         this.dgvc3_R_Str1.MaxInputLength = 5;
         this.dgvc3_R_Str1.Name = "dgvc3_R_Str1";
         // 
         // dgvc3_R_Amt2
         // 
         this.dgvc3_R_Amt2.DataPropertyName = "Xmptn_Notfctn";
         this.dgvc3_R_Amt2.DisplayStyleForCurrentCellOnly = true;
         this.dgvc3_R_Amt2.HeaderText = "Exemption Notification\u00A0?";
         this.dgvc3_R_Amt2.Name = "dgvc3_R_Amt2";
         // 
         // dgvc3_R_Str2
         // 
         this.dgvc3_R_Str2.DataPropertyName = "R_Str2";
         this.dgvc3_R_Str2.HeaderText = "Notification # 1";
         this.dgvc3_R_Str2.MaxInputLength = 7;
         this.dgvc3_R_Str2.Name = "dgvc3_R_Str2";
         // 
         // dgvc3_R_Str3
         // 
         this.dgvc3_R_Str3.DataPropertyName = "R_Str3";
         this.dgvc3_R_Str3.HeaderText = "Notification # 2";
         this.dgvc3_R_Str3.MaxInputLength = 7;
         this.dgvc3_R_Str3.Name = "dgvc3_R_Str3";
         // 
         // dgvc3_R_Str4
         // 
         this.dgvc3_R_Str4.DataPropertyName = "R_Str4";
         this.dgvc3_R_Str4.HeaderText = "Notification # 3";
         this.dgvc3_R_Str4.MaxInputLength = 7;
         this.dgvc3_R_Str4.Name = "dgvc3_R_Str4";
         // 
         // dgvc3_R_Str5
         // 
         this.dgvc3_R_Str5.DataPropertyName = "R_Str5";
         this.dgvc3_R_Str5.HeaderText = "Abatement Srl.#";
         this.dgvc3_R_Str5.MaxInputLength = 2;
         this.dgvc3_R_Str5.Name = "dgvc3_R_Str5";
         // 
         // dgvc3_R_Amt3
         // 
         this.dgvc3_R_Amt3.DataPropertyName = "Prov_Assd";
         this.dgvc3_R_Amt3.DisplayStyleForCurrentCellOnly = true;
         this.dgvc3_R_Amt3.HeaderText = "Provisionally Assessed\u00A0?";
         this.dgvc3_R_Amt3.Name = "dgvc3_R_Amt3";
         this.dgvc3_R_Amt3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
         this.dgvc3_R_Amt3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
         // 
         // dgvc3_R_Str6
         // 
         this.dgvc3_R_Str6.DataPropertyName = "R_Str6";
         this.dgvc3_R_Str6.HeaderText = "Prov.AO #";
         this.dgvc3_R_Str6.MaxInputLength = 6;
         this.dgvc3_R_Str6.Name = "dgvc3_R_Str6";
         // 
         // lblCategory
         // 
         this.lblCategory.BackColor = System.Drawing.Color.Transparent;
         this.lblCategory.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
         this.lblCategory.ForeColor = System.Drawing.SystemColors.ActiveCaption;
         this.lblCategory.Location = new System.Drawing.Point(9, 8);
         this.lblCategory.Name = "lblCategory";
         this.lblCategory.Size = new System.Drawing.Size(129, 16);
         this.lblCategory.TabIndex = 1;
         this.lblCategory.Text = "Select  Category :";
         // 
         // cmbCategory
         // 
         this.cmbCategory.BackColor = System.Drawing.SystemColors.Info;
         this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbCategory.FormattingEnabled = true;
         this.cmbCategory.Location = new System.Drawing.Point(143, 6);
         this.cmbCategory.Name = "cmbCategory";
         this.cmbCategory.Size = new System.Drawing.Size(347, 21);
         this.cmbCategory.TabIndex = 0;
         // 
         // tp_4A1
         // 
         this.tp_4A1.Controls.Add(this.lbl_4A1);
         this.tp_4A1.Controls.Add(this.dgv_4A1);
         this.tp_4A1.Location = new System.Drawing.Point(4, 22);
         this.tp_4A1.Name = "tp_4A1";
         this.tp_4A1.Size = new System.Drawing.Size(773, 371);
         this.tp_4A1.TabIndex = 8;
         this.tp_4A1.Text = "Clause 4A(1)";
         this.tp_4A1.UseVisualStyleBackColor = true;
         // 
         // lbl_4A1
         // 
         this.lbl_4A1.BackColor = System.Drawing.Color.Tan;
         this.lbl_4A1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lbl_4A1.Location = new System.Drawing.Point(9, 5);
         this.lbl_4A1.Name = "lbl_4A1";
         this.lbl_4A1.Size = new System.Drawing.Size(752, 16);
         this.lbl_4A1.TabIndex = 5;
         this.lbl_4A1.Text = "[ 4A(1) ]  Service Tax, Education Cess Paid";
         this.lbl_4A1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // dgv_4A1
         // 
         this.dgv_4A1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgv_4A1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc4A1_Month,
            this.dgvc4A1_R_Amt1,
            this.dgvc4A1_R_Amt2,
            this.dgvc4A1_R_Amt3,
            this.dgvc4A1_R_Amt4,
            this.dgvc4A1_R_Amt5,
            this.dgvc4A1_R_Amt6,
            this.dgvc4A1_R_Amt7,
            this.dgvc4A1_R_Amt8,
            this.dgvc4A1_R_Amt9,
            this.dgvc4A1_R_Amt10,
            this.dgvc4A1_R_Amt11,
            this.dgvc4A1_R_Amt12,
            this.dgvc4A1_R_Amt13,
            this.dgvc4A1_R_Amt14,
            this.dgvc4A1_R_Amt15,
            this.dgvc4A1_R_Amt16,
            this.dgvc4A1_R_Amt17,
            this.dgvc4A1_R_Amt18,
            this.dgvc4A1_R_Amt19,
            this.dgvc4A1_R_Amt20,
            this.dgvc4A1_R_Amt21,
            this.dgvc4A1_R_Amt22});
         this.dgv_4A1.Location = new System.Drawing.Point(10, 22);
         this.dgv_4A1.Name = "dgv_4A1";
         this.dgv_4A1.RowHeadersWidth = 25;
         dataGridViewCellStyle28.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgv_4A1.RowsDefaultCellStyle = dataGridViewCellStyle28;
         this.dgv_4A1.Size = new System.Drawing.Size(751, 343);
         this.dgv_4A1.TabIndex = 4;
         // 
         // dgvc4A1_Month
         // 
         this.dgvc4A1_Month.DataPropertyName = "MonthStr";
         this.dgvc4A1_Month.Frozen = true;
         this.dgvc4A1_Month.HeaderText = "Month";
         this.dgvc4A1_Month.MaxInputLength = 15;
         this.dgvc4A1_Month.Name = "dgvc4A1_Month";
         this.dgvc4A1_Month.Width = 80;
         // 
         // dgvc4A1_R_Amt1
         // 
         this.dgvc4A1_R_Amt1.DataPropertyName = "R_Amt1";
         dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle29.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle29.Format = "N0";
         dataGridViewCellStyle29.NullValue = null;
         this.dgvc4A1_R_Amt1.DefaultCellStyle = dataGridViewCellStyle29;
         this.dgvc4A1_R_Amt1.HeaderText = "S-Tax paid in Cash";
         this.dgvc4A1_R_Amt1.MaxInputLength = 15;
         this.dgvc4A1_R_Amt1.Name = "dgvc4A1_R_Amt1";
         this.dgvc4A1_R_Amt1.Width = 90;
         // 
         // dgvc4A1_R_Amt2
         // 
         this.dgvc4A1_R_Amt2.DataPropertyName = "R_Amt2";
         dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle30.Format = "N0";
         dataGridViewCellStyle30.NullValue = null;
         this.dgvc4A1_R_Amt2.DefaultCellStyle = dataGridViewCellStyle30;
         this.dgvc4A1_R_Amt2.HeaderText = "S-Tax paid by CENVAT credit";
         this.dgvc4A1_R_Amt2.MaxInputLength = 15;
         this.dgvc4A1_R_Amt2.Name = "dgvc4A1_R_Amt2";
         this.dgvc4A1_R_Amt2.Width = 90;
         // 
         // dgvc4A1_R_Amt3
         // 
         this.dgvc4A1_R_Amt3.DataPropertyName = "R_Amt3";
         dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle31.Format = "N0";
         dataGridViewCellStyle31.NullValue = null;
         this.dgvc4A1_R_Amt3.DefaultCellStyle = dataGridViewCellStyle31;
         this.dgvc4A1_R_Amt3.HeaderText = "S-Tax paid by Rule 6(3)";
         this.dgvc4A1_R_Amt3.MaxInputLength = 15;
         this.dgvc4A1_R_Amt3.Name = "dgvc4A1_R_Amt3";
         this.dgvc4A1_R_Amt3.Width = 90;
         // 
         // dgvc4A1_R_Amt4
         // 
         this.dgvc4A1_R_Amt4.DataPropertyName = "R_Amt4";
         dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle32.Format = "N0";
         this.dgvc4A1_R_Amt4.DefaultCellStyle = dataGridViewCellStyle32;
         this.dgvc4A1_R_Amt4.HeaderText = "S-Tax paid by Rule 6(4A)";
         this.dgvc4A1_R_Amt4.MaxInputLength = 15;
         this.dgvc4A1_R_Amt4.Name = "dgvc4A1_R_Amt4";
         this.dgvc4A1_R_Amt4.Width = 90;
         // 
         // dgvc4A1_R_Amt5
         // 
         this.dgvc4A1_R_Amt5.DataPropertyName = "R_Amt5";
         dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle33.Format = "N0";
         this.dgvc4A1_R_Amt5.DefaultCellStyle = dataGridViewCellStyle33;
         this.dgvc4A1_R_Amt5.HeaderText = "E-Cess paid in Cash";
         this.dgvc4A1_R_Amt5.MaxInputLength = 15;
         this.dgvc4A1_R_Amt5.Name = "dgvc4A1_R_Amt5";
         this.dgvc4A1_R_Amt5.Width = 80;
         // 
         // dgvc4A1_R_Amt6
         // 
         this.dgvc4A1_R_Amt6.DataPropertyName = "R_Amt6";
         dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle34.Format = "N0";
         this.dgvc4A1_R_Amt6.DefaultCellStyle = dataGridViewCellStyle34;
         this.dgvc4A1_R_Amt6.HeaderText = "E-Cess paid by CENVAT credit";
         this.dgvc4A1_R_Amt6.MaxInputLength = 15;
         this.dgvc4A1_R_Amt6.Name = "dgvc4A1_R_Amt6";
         this.dgvc4A1_R_Amt6.Width = 80;
         // 
         // dgvc4A1_R_Amt7
         // 
         this.dgvc4A1_R_Amt7.DataPropertyName = "R_Amt7";
         dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle35.Format = "N0";
         this.dgvc4A1_R_Amt7.DefaultCellStyle = dataGridViewCellStyle35;
         this.dgvc4A1_R_Amt7.HeaderText = "E-Cess paid by Rule 6(3)";
         this.dgvc4A1_R_Amt7.MaxInputLength = 15;
         this.dgvc4A1_R_Amt7.Name = "dgvc4A1_R_Amt7";
         this.dgvc4A1_R_Amt7.Width = 80;
         // 
         // dgvc4A1_R_Amt8
         // 
         this.dgvc4A1_R_Amt8.DataPropertyName = "R_Amt8";
         dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle36.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle36.Format = "N0";
         this.dgvc4A1_R_Amt8.DefaultCellStyle = dataGridViewCellStyle36;
         this.dgvc4A1_R_Amt8.HeaderText = "E-Cess paid by Rule 6(4A)";
         this.dgvc4A1_R_Amt8.MaxInputLength = 15;
         this.dgvc4A1_R_Amt8.Name = "dgvc4A1_R_Amt8";
         this.dgvc4A1_R_Amt8.Width = 80;
         // 
         // dgvc4A1_R_Amt9
         // 
         this.dgvc4A1_R_Amt9.DataPropertyName = "R_Amt9";
         dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle37.Format = "N0";
         this.dgvc4A1_R_Amt9.DefaultCellStyle = dataGridViewCellStyle37;
         this.dgvc4A1_R_Amt9.HeaderText = "S&H EC paid in Cash";
         this.dgvc4A1_R_Amt9.MaxInputLength = 15;
         this.dgvc4A1_R_Amt9.Name = "dgvc4A1_R_Amt9";
         this.dgvc4A1_R_Amt9.Width = 80;
         // 
         // dgvc4A1_R_Amt10
         // 
         this.dgvc4A1_R_Amt10.DataPropertyName = "R_Amt10";
         dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle38.Format = "N0";
         this.dgvc4A1_R_Amt10.DefaultCellStyle = dataGridViewCellStyle38;
         this.dgvc4A1_R_Amt10.HeaderText = "S&H EC paid by CENVAT creditEducation Cess payable";
         this.dgvc4A1_R_Amt10.MaxInputLength = 15;
         this.dgvc4A1_R_Amt10.Name = "dgvc4A1_R_Amt10";
         this.dgvc4A1_R_Amt10.Width = 80;
         // 
         // dgvc4A1_R_Amt11
         // 
         this.dgvc4A1_R_Amt11.DataPropertyName = "R_Amt11";
         dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle39.Format = "N0";
         this.dgvc4A1_R_Amt11.DefaultCellStyle = dataGridViewCellStyle39;
         this.dgvc4A1_R_Amt11.HeaderText = "S&H EC paid by Rule 6(3)";
         this.dgvc4A1_R_Amt11.MaxInputLength = 15;
         this.dgvc4A1_R_Amt11.Name = "dgvc4A1_R_Amt11";
         this.dgvc4A1_R_Amt11.Width = 80;
         // 
         // dgvc4A1_R_Amt12
         // 
         this.dgvc4A1_R_Amt12.DataPropertyName = "R_Amt12";
         dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle40.Format = "N0";
         this.dgvc4A1_R_Amt12.DefaultCellStyle = dataGridViewCellStyle40;
         this.dgvc4A1_R_Amt12.HeaderText = "S&H EC paid by Rule 6(4A)";
         this.dgvc4A1_R_Amt12.MaxInputLength = 15;
         this.dgvc4A1_R_Amt12.Name = "dgvc4A1_R_Amt12";
         this.dgvc4A1_R_Amt12.Width = 80;
         // 
         // dgvc4A1_R_Amt13
         // 
         this.dgvc4A1_R_Amt13.DataPropertyName = "R_Amt13";
         dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle41.Format = "N0";
         this.dgvc4A1_R_Amt13.DefaultCellStyle = dataGridViewCellStyle41;
         this.dgvc4A1_R_Amt13.HeaderText = "Revenue Arrears paid in Cash";
         this.dgvc4A1_R_Amt13.MaxInputLength = 15;
         this.dgvc4A1_R_Amt13.Name = "dgvc4A1_R_Amt13";
         this.dgvc4A1_R_Amt13.Width = 80;
         // 
         // dgvc4A1_R_Amt14
         // 
         this.dgvc4A1_R_Amt14.DataPropertyName = "R_Amt14";
         dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle42.Format = "N0";
         this.dgvc4A1_R_Amt14.DefaultCellStyle = dataGridViewCellStyle42;
         this.dgvc4A1_R_Amt14.HeaderText = "Revenue Arrears paid by Credit";
         this.dgvc4A1_R_Amt14.MaxInputLength = 15;
         this.dgvc4A1_R_Amt14.Name = "dgvc4A1_R_Amt14";
         this.dgvc4A1_R_Amt14.Width = 80;
         // 
         // dgvc4A1_R_Amt15
         // 
         this.dgvc4A1_R_Amt15.DataPropertyName = "R_Amt15";
         dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle43.Format = "N0";
         this.dgvc4A1_R_Amt15.DefaultCellStyle = dataGridViewCellStyle43;
         this.dgvc4A1_R_Amt15.HeaderText = "EC Arrears paid in Cash";
         this.dgvc4A1_R_Amt15.MaxInputLength = 15;
         this.dgvc4A1_R_Amt15.Name = "dgvc4A1_R_Amt15";
         this.dgvc4A1_R_Amt15.Width = 80;
         // 
         // dgvc4A1_R_Amt16
         // 
         this.dgvc4A1_R_Amt16.DataPropertyName = "R_Amt16";
         dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle44.Format = "N0";
         this.dgvc4A1_R_Amt16.DefaultCellStyle = dataGridViewCellStyle44;
         this.dgvc4A1_R_Amt16.HeaderText = "EC Arrears paid by Credit";
         this.dgvc4A1_R_Amt16.MaxInputLength = 15;
         this.dgvc4A1_R_Amt16.Name = "dgvc4A1_R_Amt16";
         this.dgvc4A1_R_Amt16.Width = 80;
         // 
         // dgvc4A1_R_Amt17
         // 
         this.dgvc4A1_R_Amt17.DataPropertyName = "R_Amt17";
         dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle45.Format = "N0";
         this.dgvc4A1_R_Amt17.DefaultCellStyle = dataGridViewCellStyle45;
         this.dgvc4A1_R_Amt17.HeaderText = "S&H EC Arrears paid in Cash";
         this.dgvc4A1_R_Amt17.MaxInputLength = 15;
         this.dgvc4A1_R_Amt17.Name = "dgvc4A1_R_Amt17";
         this.dgvc4A1_R_Amt17.Width = 80;
         // 
         // dgvc4A1_R_Amt18
         // 
         this.dgvc4A1_R_Amt18.DataPropertyName = "R_Amt18";
         dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle46.Format = "N0";
         this.dgvc4A1_R_Amt18.DefaultCellStyle = dataGridViewCellStyle46;
         this.dgvc4A1_R_Amt18.HeaderText = "S&H EC Arrears paid by Credit";
         this.dgvc4A1_R_Amt18.MaxInputLength = 15;
         this.dgvc4A1_R_Amt18.Name = "dgvc4A1_R_Amt18";
         this.dgvc4A1_R_Amt18.Width = 80;
         // 
         // dgvc4A1_R_Amt19
         // 
         this.dgvc4A1_R_Amt19.DataPropertyName = "R_Amt19";
         dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle47.Format = "N0";
         this.dgvc4A1_R_Amt19.DefaultCellStyle = dataGridViewCellStyle47;
         this.dgvc4A1_R_Amt19.HeaderText = "Interest paid";
         this.dgvc4A1_R_Amt19.MaxInputLength = 15;
         this.dgvc4A1_R_Amt19.Name = "dgvc4A1_R_Amt19";
         this.dgvc4A1_R_Amt19.Width = 80;
         // 
         // dgvc4A1_R_Amt20
         // 
         this.dgvc4A1_R_Amt20.DataPropertyName = "R_Amt20";
         dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle48.Format = "N0";
         this.dgvc4A1_R_Amt20.DefaultCellStyle = dataGridViewCellStyle48;
         this.dgvc4A1_R_Amt20.HeaderText = "Penalty paid";
         this.dgvc4A1_R_Amt20.MaxInputLength = 15;
         this.dgvc4A1_R_Amt20.Name = "dgvc4A1_R_Amt20";
         this.dgvc4A1_R_Amt20.Width = 80;
         // 
         // dgvc4A1_R_Amt21
         // 
         this.dgvc4A1_R_Amt21.DataPropertyName = "R_Amt21";
         dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle49.Format = "N0";
         this.dgvc4A1_R_Amt21.DefaultCellStyle = dataGridViewCellStyle49;
         this.dgvc4A1_R_Amt21.HeaderText = "Section 73A amount paid";
         this.dgvc4A1_R_Amt21.MaxInputLength = 15;
         this.dgvc4A1_R_Amt21.Name = "dgvc4A1_R_Amt21";
         this.dgvc4A1_R_Amt21.Width = 80;
         // 
         // dgvc4A1_R_Amt22
         // 
         this.dgvc4A1_R_Amt22.DataPropertyName = "R_Amt22";
         dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle50.Format = "N0";
         this.dgvc4A1_R_Amt22.DefaultCellStyle = dataGridViewCellStyle50;
         this.dgvc4A1_R_Amt22.HeaderText = "Other Amount";
         this.dgvc4A1_R_Amt22.MaxInputLength = 15;
         this.dgvc4A1_R_Amt22.Name = "dgvc4A1_R_Amt22";
         this.dgvc4A1_R_Amt22.Width = 80;
         // 
         // tp_4A2
         // 
         this.tp_4A2.Controls.Add(this.lbl_4A2);
         this.tp_4A2.Controls.Add(this.dgv_4A2);
         this.tp_4A2.Location = new System.Drawing.Point(4, 22);
         this.tp_4A2.Name = "tp_4A2";
         this.tp_4A2.Size = new System.Drawing.Size(773, 371);
         this.tp_4A2.TabIndex = 9;
         this.tp_4A2.Text = "Clause 4A(2)";
         this.tp_4A2.UseVisualStyleBackColor = true;
         // 
         // lbl_4A2
         // 
         this.lbl_4A2.BackColor = System.Drawing.Color.Tan;
         this.lbl_4A2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lbl_4A2.Location = new System.Drawing.Point(6, 23);
         this.lbl_4A2.Name = "lbl_4A2";
         this.lbl_4A2.Size = new System.Drawing.Size(760, 16);
         this.lbl_4A2.TabIndex = 9;
         this.lbl_4A2.Text = "[ 4A(2) ]  Details of Challan";
         this.lbl_4A2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // dgv_4A2
         // 
         this.dgv_4A2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgv_4A2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc4A2_Month,
            this.dgvc4A2_R_Str1,
            this.dgvc4A2_R_Date1_Str,
            this.dgvc4A2_R_Str2,
            this.dgvc4A2_R_Date2_Str,
            this.dgvc4A2_R_Str3,
            this.dgvc4A2_R_Date3_Str,
            this.dgvc4A2_R_Str4,
            this.dgvc4A2_R_Date4_Str});
         this.dgv_4A2.Location = new System.Drawing.Point(6, 40);
         this.dgv_4A2.Name = "dgv_4A2";
         this.dgv_4A2.RowHeadersWidth = 25;
         dataGridViewCellStyle51.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgv_4A2.RowsDefaultCellStyle = dataGridViewCellStyle51;
         this.dgv_4A2.Size = new System.Drawing.Size(760, 288);
         this.dgv_4A2.TabIndex = 8;
         // 
         // dgvc4A2_Month
         // 
         this.dgvc4A2_Month.DataPropertyName = "MonthStr";
         this.dgvc4A2_Month.Frozen = true;
         this.dgvc4A2_Month.HeaderText = "Month";
         this.dgvc4A2_Month.MaxInputLength = 15;
         this.dgvc4A2_Month.Name = "dgvc4A2_Month";
         this.dgvc4A2_Month.Width = 80;
         // 
         // dgvc4A2_R_Str1
         // 
         this.dgvc4A2_R_Str1.DataPropertyName = "R_Str1";
         dataGridViewCellStyle52.NullValue = null;
         this.dgvc4A2_R_Str1.DefaultCellStyle = dataGridViewCellStyle52;
         this.dgvc4A2_R_Str1.HeaderText = "Challan\u00A0#\u00A01";
         this.dgvc4A2_R_Str1.MaxInputLength = 12;
         this.dgvc4A2_R_Str1.Name = "dgvc4A2_R_Str1";
         this.dgvc4A2_R_Str1.Width = 83;
         // 
         // dgvc4A2_R_Date1_Str
         // 
         this.dgvc4A2_R_Date1_Str.DataPropertyName = "R_Date1_Str";
         dataGridViewCellStyle53.Format = "d";
         dataGridViewCellStyle53.NullValue = "dd/mm/yyyy";
         this.dgvc4A2_R_Date1_Str.DefaultCellStyle = dataGridViewCellStyle53;
         this.dgvc4A2_R_Date1_Str.HeaderText = "Date\u00A0-\u00A01";
         this.dgvc4A2_R_Date1_Str.MaxInputLength = 12;
         this.dgvc4A2_R_Date1_Str.Name = "dgvc4A2_R_Date1_Str";
         this.dgvc4A2_R_Date1_Str.Width = 80;
         // 
         // dgvc4A2_R_Str2
         // 
         this.dgvc4A2_R_Str2.DataPropertyName = "R_Str2";
         this.dgvc4A2_R_Str2.HeaderText = "Challan\u00A0#\u00A02";
         this.dgvc4A2_R_Str2.MaxInputLength = 12;
         this.dgvc4A2_R_Str2.Name = "dgvc4A2_R_Str2";
         this.dgvc4A2_R_Str2.Width = 83;
         // 
         // dgvc4A2_R_Date2_Str
         // 
         this.dgvc4A2_R_Date2_Str.DataPropertyName = "R_Date2_Str";
         dataGridViewCellStyle54.Format = "d";
         dataGridViewCellStyle54.NullValue = "dd/mm/yyyy";
         this.dgvc4A2_R_Date2_Str.DefaultCellStyle = dataGridViewCellStyle54;
         this.dgvc4A2_R_Date2_Str.HeaderText = "Date\u00A0-\u00A02";
         this.dgvc4A2_R_Date2_Str.MaxInputLength = 12;
         this.dgvc4A2_R_Date2_Str.Name = "dgvc4A2_R_Date2_Str";
         this.dgvc4A2_R_Date2_Str.Width = 80;
         // 
         // dgvc4A2_R_Str3
         // 
         this.dgvc4A2_R_Str3.DataPropertyName = "R_Str3";
         this.dgvc4A2_R_Str3.HeaderText = "Challan\u00A0#\u00A03";
         this.dgvc4A2_R_Str3.MaxInputLength = 12;
         this.dgvc4A2_R_Str3.Name = "dgvc4A2_R_Str3";
         this.dgvc4A2_R_Str3.Width = 83;
         // 
         // dgvc4A2_R_Date3_Str
         // 
         this.dgvc4A2_R_Date3_Str.DataPropertyName = "R_Date3_Str";
         dataGridViewCellStyle55.Format = "d";
         dataGridViewCellStyle55.NullValue = "dd/mm/yyyy";
         this.dgvc4A2_R_Date3_Str.DefaultCellStyle = dataGridViewCellStyle55;
         this.dgvc4A2_R_Date3_Str.HeaderText = "Date\u00A0-\u00A03";
         this.dgvc4A2_R_Date3_Str.MaxInputLength = 12;
         this.dgvc4A2_R_Date3_Str.Name = "dgvc4A2_R_Date3_Str";
         this.dgvc4A2_R_Date3_Str.Width = 80;
         // 
         // dgvc4A2_R_Str4
         // 
         this.dgvc4A2_R_Str4.DataPropertyName = "R_Str4";
         this.dgvc4A2_R_Str4.HeaderText = "Challan\u00A0#\u00A04";
         this.dgvc4A2_R_Str4.MaxInputLength = 12;
         this.dgvc4A2_R_Str4.Name = "dgvc4A2_R_Str4";
         this.dgvc4A2_R_Str4.Width = 83;
         // 
         // dgvc4A2_R_Date4_Str
         // 
         this.dgvc4A2_R_Date4_Str.DataPropertyName = "R_Date4_Str";
         dataGridViewCellStyle56.Format = "d";
         dataGridViewCellStyle56.NullValue = "dd/mm/yyyy";
         this.dgvc4A2_R_Date4_Str.DefaultCellStyle = dataGridViewCellStyle56;
         this.dgvc4A2_R_Date4_Str.HeaderText = "Date\u00A0-\u00A04";
         this.dgvc4A2_R_Date4_Str.MaxInputLength = 12;
         this.dgvc4A2_R_Date4_Str.Name = "dgvc4A2_R_Date4_Str";
         this.dgvc4A2_R_Date4_Str.Width = 80;
         // 
         // tp_4B
         // 
         this.tp_4B.Controls.Add(this.dgv_4B);
         this.tp_4B.Controls.Add(this.lbl4B);
         this.tp_4B.Location = new System.Drawing.Point(4, 22);
         this.tp_4B.Name = "tp_4B";
         this.tp_4B.Size = new System.Drawing.Size(773, 371);
         this.tp_4B.TabIndex = 10;
         this.tp_4B.Text = "Clause 4B";
         this.tp_4B.UseVisualStyleBackColor = true;
         // 
         // dgv_4B
         // 
         this.dgv_4B.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgv_4B.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc4B_R_Str1,
            this.dgvc4B_R_Str2,
            this.dgvc4B_R_Str3,
            this.dgvc4B_R_Date1_Str});
         this.dgv_4B.Location = new System.Drawing.Point(134, 45);
         this.dgv_4B.Name = "dgv_4B";
         this.dgv_4B.RowHeadersWidth = 30;
         dataGridViewCellStyle57.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgv_4B.RowsDefaultCellStyle = dataGridViewCellStyle57;
         this.dgv_4B.RowTemplate.Height = 18;
         this.dgv_4B.Size = new System.Drawing.Size(532, 292);
         this.dgv_4B.TabIndex = 12;
         // 
         // dgvc4B_R_Str1
         // 
         this.dgvc4B_R_Str1.DataPropertyName = "R_Str1";
         this.dgvc4B_R_Str1.Frozen = true;
         this.dgvc4B_R_Str1.HeaderText = "Srl. No.";
         this.dgvc4B_R_Str1.MaxInputLength = 15;
         this.dgvc4B_R_Str1.Name = "dgvc4B_R_Str1";
         // 
         // dgvc4B_R_Str2
         // 
         this.dgvc4B_R_Str2.DataPropertyName = "R_Str2";
         this.dgvc4B_R_Str2.HeaderText = "Month / Quarter";
         this.dgvc4B_R_Str2.MaxInputLength = 7;
         this.dgvc4B_R_Str2.Name = "dgvc4B_R_Str2";
         // 
         // dgvc4B_R_Str3
         // 
         this.dgvc4B_R_Str3.DataPropertyName = "R_Str3";
         this.dgvc4B_R_Str3.HeaderText = "Source Documents No.";
         this.dgvc4B_R_Str3.MaxInputLength = 12;
         this.dgvc4B_R_Str3.Name = "dgvc4B_R_Str3";
         this.dgvc4B_R_Str3.Width = 150;
         // 
         // dgvc4B_R_Date1_Str
         // 
         this.dgvc4B_R_Date1_Str.DataPropertyName = "R_Date1_Str";
         dataGridViewCellStyle58.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle58.Format = "d";
         dataGridViewCellStyle58.NullValue = "dd/mm/yyyy";
         this.dgvc4B_R_Date1_Str.DefaultCellStyle = dataGridViewCellStyle58;
         this.dgvc4B_R_Date1_Str.HeaderText = "Source Documents Date";
         this.dgvc4B_R_Date1_Str.MaxInputLength = 11;
         this.dgvc4B_R_Date1_Str.Name = "dgvc4B_R_Date1_Str";
         this.dgvc4B_R_Date1_Str.Width = 150;
         // 
         // lbl4B
         // 
         this.lbl4B.BackColor = System.Drawing.Color.Tan;
         this.lbl4B.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lbl4B.Location = new System.Drawing.Point(134, 28);
         this.lbl4B.Name = "lbl4B";
         this.lbl4B.Size = new System.Drawing.Size(532, 16);
         this.lbl4B.TabIndex = 11;
         this.lbl4B.Text = "[ 4B ]  Source Document Details";
         this.lbl4B.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // tp_5B1
         // 
         this.tp_5B1.Controls.Add(this.lblCrCenvat);
         this.tp_5B1.Controls.Add(this.dgv_5B1);
         this.tp_5B1.Location = new System.Drawing.Point(4, 22);
         this.tp_5B1.Name = "tp_5B1";
         this.tp_5B1.Size = new System.Drawing.Size(773, 371);
         this.tp_5B1.TabIndex = 2;
         this.tp_5B1.Text = "Clause 5B(1)";
         this.tp_5B1.UseVisualStyleBackColor = true;
         // 
         // lblCrCenvat
         // 
         this.lblCrCenvat.BackColor = System.Drawing.Color.Tan;
         this.lblCrCenvat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblCrCenvat.Location = new System.Drawing.Point(10, 5);
         this.lblCrCenvat.Name = "lblCrCenvat";
         this.lblCrCenvat.Size = new System.Drawing.Size(745, 16);
         this.lblCrCenvat.TabIndex = 5;
         this.lblCrCenvat.Text = "[ 5B(1) ]  CENVAT Cr. Taken && Utilised - Of Service Tax  and Central Excise duty" +
    "";
         this.lblCrCenvat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // dgv_5B1
         // 
         this.dgv_5B1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgv_5B1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc5B1_Month,
            this.dgvc5B1_R_Amt1,
            this.dgvc5B1_R_Amt2,
            this.dgvc5B1_R_Amt3,
            this.dgvc5B1_R_Amt4,
            this.dgvc5B1_R_Amt5,
            this.dgvc5B1_R_Amt6,
            this.dgvc5B1_R_Amt7,
            this.dgvc5B1_R_Amt8,
            this.dgvc5B1_R_Amt9,
            this.dgvc5B1_R_Amt10,
            this.dgvc5B1_R_Amt11,
            this.dgvc5B1_R_Am12,
            this.dgvc5B1_R_Amt13,
            this.dgvc5B1_R_Amt14});
         this.dgv_5B1.Location = new System.Drawing.Point(11, 22);
         this.dgv_5B1.Name = "dgv_5B1";
         this.dgv_5B1.RowHeadersWidth = 25;
         dataGridViewCellStyle59.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgv_5B1.RowsDefaultCellStyle = dataGridViewCellStyle59;
         this.dgv_5B1.Size = new System.Drawing.Size(744, 344);
         this.dgv_5B1.TabIndex = 4;
         this.dgv_5B1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgv_5B1);
         this.dgv_5B1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
         // 
         // dgvc5B1_Month
         // 
         this.dgvc5B1_Month.DataPropertyName = "MonthStr";
         this.dgvc5B1_Month.Frozen = true;
         this.dgvc5B1_Month.HeaderText = "Month";
         this.dgvc5B1_Month.MaxInputLength = 15;
         this.dgvc5B1_Month.Name = "dgvc5B1_Month";
         this.dgvc5B1_Month.ReadOnly = true;
         this.dgvc5B1_Month.Width = 80;
         // 
         // dgvc5B1_R_Amt1
         // 
         this.dgvc5B1_R_Amt1.DataPropertyName = "R_Amt1";
         dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle60.Format = "N0";
         this.dgvc5B1_R_Amt1.DefaultCellStyle = dataGridViewCellStyle60;
         this.dgvc5B1_R_Amt1.Frozen = true;
         this.dgvc5B1_R_Amt1.HeaderText = "Opening Balance";
         this.dgvc5B1_R_Amt1.MaxInputLength = 15;
         this.dgvc5B1_R_Amt1.Name = "dgvc5B1_R_Amt1";
         this.dgvc5B1_R_Amt1.Width = 80;
         // 
         // dgvc5B1_R_Amt2
         // 
         this.dgvc5B1_R_Amt2.DataPropertyName = "R_Amt2";
         dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle61.Format = "N0";
         dataGridViewCellStyle61.NullValue = null;
         this.dgvc5B1_R_Amt2.DefaultCellStyle = dataGridViewCellStyle61;
         this.dgvc5B1_R_Amt2.HeaderText = "Cr.\u00A0of\u00A0STx taken\u00A0on Inputs";
         this.dgvc5B1_R_Amt2.MaxInputLength = 15;
         this.dgvc5B1_R_Amt2.Name = "dgvc5B1_R_Amt2";
         this.dgvc5B1_R_Amt2.Width = 80;
         // 
         // dgvc5B1_R_Amt3
         // 
         this.dgvc5B1_R_Amt3.DataPropertyName = "R_Amt3";
         dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle62.Format = "N0";
         dataGridViewCellStyle62.NullValue = null;
         this.dgvc5B1_R_Amt3.DefaultCellStyle = dataGridViewCellStyle62;
         this.dgvc5B1_R_Amt3.HeaderText = "Cr.\u00A0of\u00A0STx taken\u00A0on Capital\u00A0Goods";
         this.dgvc5B1_R_Amt3.MaxInputLength = 15;
         this.dgvc5B1_R_Amt3.Name = "dgvc5B1_R_Amt3";
         // 
         // dgvc5B1_R_Amt4
         // 
         this.dgvc5B1_R_Amt4.DataPropertyName = "R_Amt4";
         dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle63.Format = "N0";
         dataGridViewCellStyle63.NullValue = null;
         this.dgvc5B1_R_Amt4.DefaultCellStyle = dataGridViewCellStyle63;
         this.dgvc5B1_R_Amt4.HeaderText = "Cr.\u00A0of\u00A0STx taken\u00A0on Input\u00A0Services";
         this.dgvc5B1_R_Amt4.MaxInputLength = 15;
         this.dgvc5B1_R_Amt4.Name = "dgvc5B1_R_Amt4";
         // 
         // dgvc5B1_R_Amt5
         // 
         this.dgvc5B1_R_Amt5.DataPropertyName = "R_Amt5";
         dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle64.Format = "N0";
         this.dgvc5B1_R_Amt5.DefaultCellStyle = dataGridViewCellStyle64;
         this.dgvc5B1_R_Amt5.HeaderText = "Cr.\u00A0of\u00A0STx\u00A0taken from Input Service Distriburor";
         this.dgvc5B1_R_Amt5.MaxInputLength = 15;
         this.dgvc5B1_R_Amt5.Name = "dgvc5B1_R_Amt5";
         this.dgvc5B1_R_Amt5.Width = 105;
         // 
         // dgvc5B1_R_Amt6
         // 
         this.dgvc5B1_R_Amt6.DataPropertyName = "R_Amt6";
         dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle65.Format = "N0";
         this.dgvc5B1_R_Amt6.DefaultCellStyle = dataGridViewCellStyle65;
         this.dgvc5B1_R_Amt6.HeaderText = "Cr.\u00A0of\u00A0STx taken\u00A0from Inter\u00A0unit Transfer";
         this.dgvc5B1_R_Amt6.MaxInputLength = 15;
         this.dgvc5B1_R_Amt6.Name = "dgvc5B1_R_Amt6";
         // 
         // dgvc5B1_R_Amt7
         // 
         this.dgvc5B1_R_Amt7.DataPropertyName = "R_Amt7";
         dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         dataGridViewCellStyle66.Format = "N0";
         this.dgvc5B1_R_Amt7.DefaultCellStyle = dataGridViewCellStyle66;
         this.dgvc5B1_R_Amt7.HeaderText = "Total\u00A0Credit taken";
         this.dgvc5B1_R_Amt7.MaxInputLength = 15;
         this.dgvc5B1_R_Amt7.Name = "dgvc5B1_R_Amt7";
         this.dgvc5B1_R_Amt7.ReadOnly = true;
         this.dgvc5B1_R_Amt7.Width = 80;
         // 
         // dgvc5B1_R_Amt8
         // 
         this.dgvc5B1_R_Amt8.DataPropertyName = "R_Amt8";
         dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle67.Format = "N0";
         this.dgvc5B1_R_Amt8.DefaultCellStyle = dataGridViewCellStyle67;
         this.dgvc5B1_R_Amt8.HeaderText = "Cr.\u00A0of\u00A0STx utilized\u00A0for\u00A0payment\u00A0of Service\u00A0Tax";
         this.dgvc5B1_R_Amt8.MaxInputLength = 15;
         this.dgvc5B1_R_Amt8.Name = "dgvc5B1_R_Amt8";
         this.dgvc5B1_R_Amt8.Width = 110;
         // 
         // dgvc5B1_R_Amt9
         // 
         this.dgvc5B1_R_Amt9.DataPropertyName = "R_Amt9";
         dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle68.Format = "N0";
         this.dgvc5B1_R_Amt9.DefaultCellStyle = dataGridViewCellStyle68;
         this.dgvc5B1_R_Amt9.HeaderText = "Cr.\u00A0of\u00A0STx\u00A0utilized for payment on Taxable service";
         this.dgvc5B1_R_Amt9.MaxInputLength = 15;
         this.dgvc5B1_R_Amt9.Name = "dgvc5B1_R_Amt9";
         this.dgvc5B1_R_Amt9.Width = 110;
         // 
         // dgvc5B1_R_Amt10
         // 
         this.dgvc5B1_R_Amt10.DataPropertyName = "R_Amt10";
         dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle69.Format = "N0";
         this.dgvc5B1_R_Amt10.DefaultCellStyle = dataGridViewCellStyle69;
         this.dgvc5B1_R_Amt10.HeaderText = "Cr.\u00A0of\u00A0STx\u00A0utilized\u00A0for Payment\u00A0of Excise Duty";
         this.dgvc5B1_R_Amt10.MaxInputLength = 15;
         this.dgvc5B1_R_Amt10.Name = "dgvc5B1_R_Amt10";
         // 
         // dgvc5B1_R_Amt11
         // 
         this.dgvc5B1_R_Amt11.DataPropertyName = "R_Amt11";
         dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle70.Format = "N0";
         this.dgvc5B1_R_Amt11.DefaultCellStyle = dataGridViewCellStyle70;
         this.dgvc5B1_R_Amt11.HeaderText = "Cr.\u00A0of\u00A0STx utilized\u00A0towards clearance";
         this.dgvc5B1_R_Amt11.MaxInputLength = 15;
         this.dgvc5B1_R_Amt11.Name = "dgvc5B1_R_Amt11";
         // 
         // dgvc5B1_R_Am12
         // 
         this.dgvc5B1_R_Am12.DataPropertyName = "R_Amt12";
         dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle71.Format = "N0";
         this.dgvc5B1_R_Am12.DefaultCellStyle = dataGridViewCellStyle71;
         this.dgvc5B1_R_Am12.HeaderText = "Cr.\u00A0of\u00A0STx utilized\u00A0towards Inter\u00A0unit Transfer";
         this.dgvc5B1_R_Am12.MaxInputLength = 15;
         this.dgvc5B1_R_Am12.Name = "dgvc5B1_R_Am12";
         // 
         // dgvc5B1_R_Amt13
         // 
         this.dgvc5B1_R_Amt13.DataPropertyName = "R_Amt13";
         dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         dataGridViewCellStyle72.Format = "N0";
         this.dgvc5B1_R_Amt13.DefaultCellStyle = dataGridViewCellStyle72;
         this.dgvc5B1_R_Amt13.HeaderText = "Total\u00A0Cr. utilized";
         this.dgvc5B1_R_Amt13.MaxInputLength = 15;
         this.dgvc5B1_R_Amt13.Name = "dgvc5B1_R_Amt13";
         this.dgvc5B1_R_Amt13.ReadOnly = true;
         this.dgvc5B1_R_Amt13.Width = 90;
         // 
         // dgvc5B1_R_Amt14
         // 
         this.dgvc5B1_R_Amt14.DataPropertyName = "R_Amt14";
         dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         dataGridViewCellStyle73.Format = "N0";
         this.dgvc5B1_R_Amt14.DefaultCellStyle = dataGridViewCellStyle73;
         this.dgvc5B1_R_Amt14.HeaderText = "Closing Balance";
         this.dgvc5B1_R_Amt14.MaxInputLength = 15;
         this.dgvc5B1_R_Amt14.Name = "dgvc5B1_R_Amt14";
         this.dgvc5B1_R_Amt14.ReadOnly = true;
         this.dgvc5B1_R_Amt14.Width = 90;
         // 
         // tp_5B2
         // 
         this.tp_5B2.Controls.Add(this.lblCrEdCss);
         this.tp_5B2.Controls.Add(this.dgv_5B2);
         this.tp_5B2.Location = new System.Drawing.Point(4, 22);
         this.tp_5B2.Name = "tp_5B2";
         this.tp_5B2.Size = new System.Drawing.Size(773, 371);
         this.tp_5B2.TabIndex = 3;
         this.tp_5B2.Text = "Clause 5B(2)";
         this.tp_5B2.UseVisualStyleBackColor = true;
         // 
         // lblCrEdCss
         // 
         this.lblCrEdCss.BackColor = System.Drawing.Color.Tan;
         this.lblCrEdCss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblCrEdCss.Location = new System.Drawing.Point(10, 5);
         this.lblCrEdCss.Name = "lblCrEdCss";
         this.lblCrEdCss.Size = new System.Drawing.Size(745, 16);
         this.lblCrEdCss.TabIndex = 5;
         this.lblCrEdCss.Text = "[ 5B(2) ]  CENVAT Cr. Taken && Utilised - Of E-Cess and Secondary && Higher E-Cess" +
    " Credit";
         this.lblCrEdCss.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // dgv_5B2
         // 
         this.dgv_5B2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgv_5B2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc5B2_Month,
            this.dgvc5B2_R_Amt1,
            this.dgvc5B2_R_Amt2,
            this.dgvc5B2_R_Amt3,
            this.dgvc5B2_R_Amt4,
            this.dgvc5B2_R_Amt5,
            this.dgvc5B2_R_Amt6,
            this.dgvc5B2_R_Amt7,
            this.dgvc5B2_R_Amt8,
            this.dgvc5B2_R_Amt9,
            this.dgvc5B2_R_Amt10,
            this.dgvc5B2_R_Amt11,
            this.dgvc5B2_R_Amt12,
            this.dgvc5B2_R_Amt13});
         this.dgv_5B2.Location = new System.Drawing.Point(11, 22);
         this.dgv_5B2.Name = "dgv_5B2";
         this.dgv_5B2.RowHeadersWidth = 25;
         dataGridViewCellStyle74.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgv_5B2.RowsDefaultCellStyle = dataGridViewCellStyle74;
         this.dgv_5B2.Size = new System.Drawing.Size(744, 344);
         this.dgv_5B2.TabIndex = 4;
         this.dgv_5B2.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgv_5B2);
         this.dgv_5B2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
         // 
         // dgvc5B2_Month
         // 
         this.dgvc5B2_Month.DataPropertyName = "MonthStr";
         this.dgvc5B2_Month.Frozen = true;
         this.dgvc5B2_Month.HeaderText = "Month";
         this.dgvc5B2_Month.MaxInputLength = 15;
         this.dgvc5B2_Month.Name = "dgvc5B2_Month";
         this.dgvc5B2_Month.ReadOnly = true;
         this.dgvc5B2_Month.Width = 80;
         // 
         // dgvc5B2_R_Amt1
         // 
         this.dgvc5B2_R_Amt1.DataPropertyName = "R_Amt1";
         dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle75.Format = "N0";
         this.dgvc5B2_R_Amt1.DefaultCellStyle = dataGridViewCellStyle75;
         this.dgvc5B2_R_Amt1.Frozen = true;
         this.dgvc5B2_R_Amt1.HeaderText = "Opening Balance";
         this.dgvc5B2_R_Amt1.MaxInputLength = 15;
         this.dgvc5B2_R_Amt1.Name = "dgvc5B2_R_Amt1";
         this.dgvc5B2_R_Amt1.Width = 90;
         // 
         // dgvc5B2_R_Amt2
         // 
         this.dgvc5B2_R_Amt2.DataPropertyName = "R_Amt2";
         dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle76.Format = "N0";
         dataGridViewCellStyle76.NullValue = null;
         this.dgvc5B2_R_Amt2.DefaultCellStyle = dataGridViewCellStyle76;
         this.dgvc5B2_R_Amt2.HeaderText = "Cr.\u00A0of\u00A0EC\u00A0taken on Inputs";
         this.dgvc5B2_R_Amt2.MaxInputLength = 15;
         this.dgvc5B2_R_Amt2.Name = "dgvc5B2_R_Amt2";
         this.dgvc5B2_R_Amt2.Width = 110;
         // 
         // dgvc5B2_R_Amt3
         // 
         this.dgvc5B2_R_Amt3.DataPropertyName = "R_Amt3";
         dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle77.Format = "N0";
         dataGridViewCellStyle77.NullValue = null;
         this.dgvc5B2_R_Amt3.DefaultCellStyle = dataGridViewCellStyle77;
         this.dgvc5B2_R_Amt3.HeaderText = "Cr.\u00A0of\u00A0EC\u00A0taken on Capital Goods";
         this.dgvc5B2_R_Amt3.MaxInputLength = 15;
         this.dgvc5B2_R_Amt3.Name = "dgvc5B2_R_Amt3";
         this.dgvc5B2_R_Amt3.Width = 110;
         // 
         // dgvc5B2_R_Amt4
         // 
         this.dgvc5B2_R_Amt4.DataPropertyName = "R_Amt4";
         dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle78.Format = "N0";
         this.dgvc5B2_R_Amt4.DefaultCellStyle = dataGridViewCellStyle78;
         this.dgvc5B2_R_Amt4.HeaderText = "Cr.\u00A0of\u00A0EC\u00A0taken on Input services";
         this.dgvc5B2_R_Amt4.MaxInputLength = 15;
         this.dgvc5B2_R_Amt4.Name = "dgvc5B2_R_Amt4";
         this.dgvc5B2_R_Amt4.Width = 110;
         // 
         // dgvc5B2_R_Amt5
         // 
         this.dgvc5B2_R_Amt5.DataPropertyName = "R_Amt5";
         dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle79.Format = "N0";
         this.dgvc5B2_R_Amt5.DefaultCellStyle = dataGridViewCellStyle79;
         this.dgvc5B2_R_Amt5.HeaderText = "Cr.\u00A0of\u00A0EC\u00A0as received from ISD";
         this.dgvc5B2_R_Amt5.MaxInputLength = 15;
         this.dgvc5B2_R_Amt5.Name = "dgvc5B2_R_Amt5";
         // 
         // dgvc5B2_R_Amt6
         // 
         this.dgvc5B2_R_Amt6.DataPropertyName = "R_Amt6";
         dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle80.Format = "N0";
         this.dgvc5B2_R_Amt6.DefaultCellStyle = dataGridViewCellStyle80;
         this.dgvc5B2_R_Amt6.HeaderText = "Cr.\u00A0of\u00A0EC\u00A0from Inter unit Transfer";
         this.dgvc5B2_R_Amt6.MaxInputLength = 15;
         this.dgvc5B2_R_Amt6.Name = "dgvc5B2_R_Amt6";
         // 
         // dgvc5B2_R_Amt7
         // 
         this.dgvc5B2_R_Amt7.DataPropertyName = "R_Amt7";
         dataGridViewCellStyle81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         dataGridViewCellStyle81.Format = "N0";
         this.dgvc5B2_R_Amt7.DefaultCellStyle = dataGridViewCellStyle81;
         this.dgvc5B2_R_Amt7.HeaderText = "Total credit of EC";
         this.dgvc5B2_R_Amt7.MaxInputLength = 15;
         this.dgvc5B2_R_Amt7.Name = "dgvc5B2_R_Amt7";
         this.dgvc5B2_R_Amt7.ReadOnly = true;
         // 
         // dgvc5B2_R_Amt8
         // 
         this.dgvc5B2_R_Amt8.DataPropertyName = "R_Amt8";
         dataGridViewCellStyle82.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle82.Format = "N0";
         this.dgvc5B2_R_Amt8.DefaultCellStyle = dataGridViewCellStyle82;
         this.dgvc5B2_R_Amt8.HeaderText = "Cr. of EC utilised on Services";
         this.dgvc5B2_R_Amt8.MaxInputLength = 15;
         this.dgvc5B2_R_Amt8.Name = "dgvc5B2_R_Amt8";
         this.dgvc5B2_R_Amt8.Width = 110;
         // 
         // dgvc5B2_R_Amt9
         // 
         this.dgvc5B2_R_Amt9.DataPropertyName = "R_Amt9";
         dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle83.Format = "N0";
         this.dgvc5B2_R_Amt9.DefaultCellStyle = dataGridViewCellStyle83;
         this.dgvc5B2_R_Amt9.HeaderText = "Cr. of EC utilised on Goods";
         this.dgvc5B2_R_Amt9.MaxInputLength = 15;
         this.dgvc5B2_R_Amt9.Name = "dgvc5B2_R_Amt9";
         this.dgvc5B2_R_Amt9.Width = 110;
         // 
         // dgvc5B2_R_Amt10
         // 
         this.dgvc5B2_R_Amt10.DataPropertyName = "R_Amt10";
         dataGridViewCellStyle84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle84.Format = "N0";
         this.dgvc5B2_R_Amt10.DefaultCellStyle = dataGridViewCellStyle84;
         this.dgvc5B2_R_Amt10.HeaderText = "Cr. of EC utilised on clearance";
         this.dgvc5B2_R_Amt10.MaxInputLength = 15;
         this.dgvc5B2_R_Amt10.Name = "dgvc5B2_R_Amt10";
         this.dgvc5B2_R_Amt10.Width = 110;
         // 
         // dgvc5B2_R_Amt11
         // 
         this.dgvc5B2_R_Amt11.DataPropertyName = "R_Amt11";
         dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle85.Format = "N0";
         this.dgvc5B2_R_Amt11.DefaultCellStyle = dataGridViewCellStyle85;
         this.dgvc5B2_R_Amt11.HeaderText = "Cr. of EC towards Inter unit Transfer";
         this.dgvc5B2_R_Amt11.MaxInputLength = 15;
         this.dgvc5B2_R_Amt11.Name = "dgvc5B2_R_Amt11";
         this.dgvc5B2_R_Amt11.Width = 110;
         // 
         // dgvc5B2_R_Amt12
         // 
         this.dgvc5B2_R_Amt12.DataPropertyName = "R_Amt12";
         dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         dataGridViewCellStyle86.Format = "N0";
         this.dgvc5B2_R_Amt12.DefaultCellStyle = dataGridViewCellStyle86;
         this.dgvc5B2_R_Amt12.HeaderText = "Total Cr. of EC utilised";
         this.dgvc5B2_R_Amt12.MaxInputLength = 15;
         this.dgvc5B2_R_Amt12.Name = "dgvc5B2_R_Amt12";
         this.dgvc5B2_R_Amt12.ReadOnly = true;
         // 
         // dgvc5B2_R_Amt13
         // 
         this.dgvc5B2_R_Amt13.DataPropertyName = "R_Amt13";
         dataGridViewCellStyle87.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle87.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         dataGridViewCellStyle87.Format = "N0";
         this.dgvc5B2_R_Amt13.DefaultCellStyle = dataGridViewCellStyle87;
         this.dgvc5B2_R_Amt13.HeaderText = "Closing Balance";
         this.dgvc5B2_R_Amt13.MaxInputLength = 15;
         this.dgvc5B2_R_Amt13.Name = "dgvc5B2_R_Amt13";
         this.dgvc5B2_R_Amt13.ReadOnly = true;
         // 
         // tp_6A
         // 
         this.tp_6A.Controls.Add(this.lblCrIsd);
         this.tp_6A.Controls.Add(this.dgv_6A);
         this.tp_6A.Location = new System.Drawing.Point(4, 22);
         this.tp_6A.Name = "tp_6A";
         this.tp_6A.Size = new System.Drawing.Size(773, 371);
         this.tp_6A.TabIndex = 4;
         this.tp_6A.Text = "Clause 6A";
         this.tp_6A.UseVisualStyleBackColor = true;
         // 
         // lblCrIsd
         // 
         this.lblCrIsd.BackColor = System.Drawing.Color.Tan;
         this.lblCrIsd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblCrIsd.Location = new System.Drawing.Point(10, 10);
         this.lblCrIsd.Name = "lblCrIsd";
         this.lblCrIsd.Size = new System.Drawing.Size(745, 16);
         this.lblCrIsd.TabIndex = 5;
         this.lblCrIsd.Text = "[ 6A ]  Isd - CENVAT credit of Service Tax && Central Excise Duty";
         this.lblCrIsd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // dgv_6A
         // 
         this.dgv_6A.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgv_6A.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc6A_Month,
            this.dgvc6A_R_Amt1,
            this.dgvc6A_R_Amt2,
            this.dgvc6A_R_Amt3,
            this.dgvc6A_R_Amt4,
            this.dgvc6A_R_Amt5});
         this.dgv_6A.Location = new System.Drawing.Point(11, 27);
         this.dgv_6A.Name = "dgv_6A";
         this.dgv_6A.RowHeadersWidth = 25;
         dataGridViewCellStyle88.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgv_6A.RowsDefaultCellStyle = dataGridViewCellStyle88;
         this.dgv_6A.Size = new System.Drawing.Size(744, 301);
         this.dgv_6A.TabIndex = 4;
         this.dgv_6A.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
         // 
         // dgvc6A_Month
         // 
         this.dgvc6A_Month.DataPropertyName = "MonthStr";
         this.dgvc6A_Month.Frozen = true;
         this.dgvc6A_Month.HeaderText = "Month";
         this.dgvc6A_Month.MaxInputLength = 15;
         this.dgvc6A_Month.Name = "dgvc6A_Month";
         this.dgvc6A_Month.ReadOnly = true;
         this.dgvc6A_Month.Width = 80;
         // 
         // dgvc6A_R_Amt1
         // 
         this.dgvc6A_R_Amt1.DataPropertyName = "R_Amt1";
         dataGridViewCellStyle89.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle89.Format = "N0";
         this.dgvc6A_R_Amt1.DefaultCellStyle = dataGridViewCellStyle89;
         this.dgvc6A_R_Amt1.Frozen = true;
         this.dgvc6A_R_Amt1.HeaderText = "Opening Balance";
         this.dgvc6A_R_Amt1.MaxInputLength = 15;
         this.dgvc6A_R_Amt1.Name = "dgvc6A_R_Amt1";
         this.dgvc6A_R_Amt1.Width = 120;
         // 
         // dgvc6A_R_Amt2
         // 
         this.dgvc6A_R_Amt2.DataPropertyName = "R_Amt2";
         dataGridViewCellStyle90.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle90.Format = "N0";
         dataGridViewCellStyle90.NullValue = null;
         this.dgvc6A_R_Amt2.DefaultCellStyle = dataGridViewCellStyle90;
         this.dgvc6A_R_Amt2.HeaderText = "Credit\u00A0taken\u00A0on Input Service";
         this.dgvc6A_R_Amt2.MaxInputLength = 15;
         this.dgvc6A_R_Amt2.Name = "dgvc6A_R_Amt2";
         this.dgvc6A_R_Amt2.Width = 130;
         // 
         // dgvc6A_R_Amt3
         // 
         this.dgvc6A_R_Amt3.DataPropertyName = "R_Amt3";
         dataGridViewCellStyle91.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle91.Format = "N0";
         dataGridViewCellStyle91.NullValue = null;
         this.dgvc6A_R_Amt3.DefaultCellStyle = dataGridViewCellStyle91;
         this.dgvc6A_R_Amt3.HeaderText = "Credit distributed";
         this.dgvc6A_R_Amt3.MaxInputLength = 15;
         this.dgvc6A_R_Amt3.Name = "dgvc6A_R_Amt3";
         this.dgvc6A_R_Amt3.Width = 120;
         // 
         // dgvc6A_R_Amt4
         // 
         this.dgvc6A_R_Amt4.DataPropertyName = "R_Amt4";
         dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle92.Format = "N0";
         this.dgvc6A_R_Amt4.DefaultCellStyle = dataGridViewCellStyle92;
         this.dgvc6A_R_Amt4.HeaderText = "Credit\u00A0not\u00A0eligible for\u00A0distribution";
         this.dgvc6A_R_Amt4.MaxInputLength = 15;
         this.dgvc6A_R_Amt4.Name = "dgvc6A_R_Amt4";
         this.dgvc6A_R_Amt4.Width = 140;
         // 
         // dgvc6A_R_Amt5
         // 
         this.dgvc6A_R_Amt5.DataPropertyName = "R_Amt5";
         dataGridViewCellStyle93.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle93.Format = "N0";
         this.dgvc6A_R_Amt5.DefaultCellStyle = dataGridViewCellStyle93;
         this.dgvc6A_R_Amt5.HeaderText = "Closing Balance";
         this.dgvc6A_R_Amt5.MaxInputLength = 15;
         this.dgvc6A_R_Amt5.Name = "dgvc6A_R_Amt5";
         this.dgvc6A_R_Amt5.Width = 125;
         // 
         // tp_6B
         // 
         this.tp_6B.Controls.Add(this.lblEdCsRcvd);
         this.tp_6B.Controls.Add(this.dgv_6B);
         this.tp_6B.Location = new System.Drawing.Point(4, 22);
         this.tp_6B.Name = "tp_6B";
         this.tp_6B.Size = new System.Drawing.Size(773, 371);
         this.tp_6B.TabIndex = 5;
         this.tp_6B.Text = "Clause 6B";
         this.tp_6B.UseVisualStyleBackColor = true;
         // 
         // lblEdCsRcvd
         // 
         this.lblEdCsRcvd.BackColor = System.Drawing.Color.Tan;
         this.lblEdCsRcvd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblEdCsRcvd.Location = new System.Drawing.Point(10, 10);
         this.lblEdCsRcvd.Name = "lblEdCsRcvd";
         this.lblEdCsRcvd.Size = new System.Drawing.Size(745, 16);
         this.lblEdCsRcvd.TabIndex = 5;
         this.lblEdCsRcvd.Text = "[ 6B ]  Isd - CENVAT credit of E-Cess and Secondary && Higher E-Cess Credit";
         this.lblEdCsRcvd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // dgv_6B
         // 
         this.dgv_6B.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgv_6B.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc6B_Month,
            this.dgvc6B_R_Amt1,
            this.dgvc6B_R_Amt2,
            this.dgvc6B_R_Amt3,
            this.dgvc6B_R_Amt4,
            this.dgvc6B_R_Amt5});
         this.dgv_6B.Location = new System.Drawing.Point(11, 27);
         this.dgv_6B.Name = "dgv_6B";
         this.dgv_6B.RowHeadersWidth = 25;
         dataGridViewCellStyle94.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgv_6B.RowsDefaultCellStyle = dataGridViewCellStyle94;
         this.dgv_6B.Size = new System.Drawing.Size(744, 301);
         this.dgv_6B.TabIndex = 4;
         this.dgv_6B.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
         // 
         // dgvc6B_Month
         // 
         this.dgvc6B_Month.DataPropertyName = "MonthStr";
         this.dgvc6B_Month.Frozen = true;
         this.dgvc6B_Month.HeaderText = "Month";
         this.dgvc6B_Month.MaxInputLength = 15;
         this.dgvc6B_Month.Name = "dgvc6B_Month";
         this.dgvc6B_Month.ReadOnly = true;
         this.dgvc6B_Month.Width = 80;
         // 
         // dgvc6B_R_Amt1
         // 
         this.dgvc6B_R_Amt1.DataPropertyName = "R_Amt1";
         dataGridViewCellStyle95.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle95.Format = "N0";
         this.dgvc6B_R_Amt1.DefaultCellStyle = dataGridViewCellStyle95;
         this.dgvc6B_R_Amt1.Frozen = true;
         this.dgvc6B_R_Amt1.HeaderText = "Opening Balance";
         this.dgvc6B_R_Amt1.MaxInputLength = 15;
         this.dgvc6B_R_Amt1.Name = "dgvc6B_R_Amt1";
         // 
         // dgvc6B_R_Amt2
         // 
         this.dgvc6B_R_Amt2.DataPropertyName = "R_Amt2";
         dataGridViewCellStyle96.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle96.Format = "N0";
         dataGridViewCellStyle96.NullValue = null;
         this.dgvc6B_R_Amt2.DefaultCellStyle = dataGridViewCellStyle96;
         this.dgvc6B_R_Amt2.HeaderText = "Cr.\u00A0of\u00A0E-Cess\u00A0on Input\u00A0Service";
         this.dgvc6B_R_Amt2.MaxInputLength = 15;
         this.dgvc6B_R_Amt2.Name = "dgvc6B_R_Amt2";
         this.dgvc6B_R_Amt2.Width = 120;
         // 
         // dgvc6B_R_Amt3
         // 
         this.dgvc6B_R_Amt3.DataPropertyName = "R_Amt3";
         dataGridViewCellStyle97.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle97.Format = "N0";
         dataGridViewCellStyle97.NullValue = null;
         this.dgvc6B_R_Amt3.DefaultCellStyle = dataGridViewCellStyle97;
         this.dgvc6B_R_Amt3.HeaderText = "Cr.\u00A0of\u00A0E-Cess Distributed";
         this.dgvc6B_R_Amt3.MaxInputLength = 15;
         this.dgvc6B_R_Amt3.Name = "dgvc6B_R_Amt3";
         this.dgvc6B_R_Amt3.Width = 110;
         // 
         // dgvc6B_R_Amt4
         // 
         this.dgvc6B_R_Amt4.DataPropertyName = "R_Amt4";
         dataGridViewCellStyle98.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle98.Format = "N0";
         this.dgvc6B_R_Amt4.DefaultCellStyle = dataGridViewCellStyle98;
         this.dgvc6B_R_Amt4.HeaderText = "Cr. of E-Cess not eligible for Distribution";
         this.dgvc6B_R_Amt4.MaxInputLength = 15;
         this.dgvc6B_R_Amt4.Name = "dgvc6B_R_Amt4";
         this.dgvc6B_R_Amt4.Width = 215;
         // 
         // dgvc6B_R_Amt5
         // 
         this.dgvc6B_R_Amt5.DataPropertyName = "R_Amt5";
         dataGridViewCellStyle99.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle99.Format = "N0";
         this.dgvc6B_R_Amt5.DefaultCellStyle = dataGridViewCellStyle99;
         this.dgvc6B_R_Amt5.HeaderText = "Closing Balance";
         this.dgvc6B_R_Amt5.MaxInputLength = 15;
         this.dgvc6B_R_Amt5.Name = "dgvc6B_R_Amt5";
         this.dgvc6B_R_Amt5.Width = 90;
         // 
         // btnSave
         // 
         this.btnSave.Location = new System.Drawing.Point(596, 404);
         this.btnSave.Name = "btnSave";
         this.btnSave.Size = new System.Drawing.Size(75, 23);
         this.btnSave.TabIndex = 41;
         this.btnSave.Text = "Save";
         this.btnSave.UseVisualStyleBackColor = true;
         this.btnSave.Click += new System.EventHandler(this.ClickBtnSaveModule);
         // 
         // btnReport
         // 
         this.btnReport.Location = new System.Drawing.Point(697, 404);
         this.btnReport.Name = "btnReport";
         this.btnReport.Size = new System.Drawing.Size(75, 23);
         this.btnReport.TabIndex = 43;
         this.btnReport.Text = "Print";
         this.btnReport.UseVisualStyleBackColor = true;
         this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
         // 
         // btnDelete
         // 
         this.btnDelete.Location = new System.Drawing.Point(491, 404);
         this.btnDelete.Name = "btnDelete";
         this.btnDelete.Size = new System.Drawing.Size(75, 23);
         this.btnDelete.TabIndex = 42;
         this.btnDelete.Text = "Delete";
         this.btnDelete.UseVisualStyleBackColor = true;
         this.btnDelete.Visible = false;
         // 
         // cmbPremises
         // 
         this.cmbPremises.BackColor = System.Drawing.SystemColors.Info;
         this.cmbPremises.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbPremises.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cmbPremises.FormattingEnabled = true;
         this.cmbPremises.Location = new System.Drawing.Point(144, 402);
         this.cmbPremises.Name = "cmbPremises";
         this.cmbPremises.Size = new System.Drawing.Size(158, 21);
         this.cmbPremises.TabIndex = 40;
         // 
         // lblPremise
         // 
         this.lblPremise.AutoSize = true;
         this.lblPremise.BackColor = System.Drawing.Color.Transparent;
         this.lblPremise.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblPremise.ForeColor = System.Drawing.SystemColors.ActiveCaption;
         this.lblPremise.Location = new System.Drawing.Point(22, 405);
         this.lblPremise.Name = "lblPremise";
         this.lblPremise.Size = new System.Drawing.Size(116, 13);
         this.lblPremise.TabIndex = 39;
         this.lblPremise.Text = "Select a Premise";
         // 
         // FrmSrvcTxRet
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(779, 434);
         this.Controls.Add(this.lblPremise);
         this.Controls.Add(this.cmbPremises);
         this.Controls.Add(this.btnDelete);
         this.Controls.Add(this.btnReport);
         this.Controls.Add(this.btnSave);
         this.Controls.Add(this.tabControl);
         this.HelpButton = true;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FrmSrvcTxRet";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = " Service  Tax  Return   [ ST - 3 ]";
         this.Shown += new System.EventHandler(this.ShownFrmSTxRet);
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
         this.tabControl.ResumeLayout(false);
         this.tpMain.ResumeLayout(false);
         this.tpMain.PerformLayout();
         this.tpClause3F.ResumeLayout(false);
         this.tcClause3F.ResumeLayout(false);
         this.tpClause3F1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgv_3F1)).EndInit();
         this.tpClause3F2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgv_3F2)).EndInit();
         this.tpClause3Othr.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgv_3Othr)).EndInit();
         this.tp_4A1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgv_4A1)).EndInit();
         this.tp_4A2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgv_4A2)).EndInit();
         this.tp_4B.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgv_4B)).EndInit();
         this.tp_5B1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgv_5B1)).EndInit();
         this.tp_5B2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgv_5B2)).EndInit();
         this.tp_6A.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgv_6A)).EndInit();
         this.tp_6B.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgv_6B)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
   }// FrmSrvcTxRet

}// namespace
