/*
 * Loads the depreciation rows of one assessment year from the fixed asset data manager, shows them
 * in an editable grid whose first column picks a fixed asset account, and sends them back on save.
 * The Shown handler calls RetrieveData, which builds the account list and then BindDpr, which
 * wraps mDprMn in a BindingList as the grid's data source. Grid edits, added rows and deleted rows
 * raise ControlsChanged, which enables Save. DoSave strips rows that are not valid and sends the
 * rest with the client id, the year code from GetYearCN and the chosen method. Switching the year
 * checkbox offers to save first, and ToggleYearQuietly keeps the checkbox matching the rows on
 * screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ixdeVo.Library;
using Messages = ixdeVo.Forms0708.Messages;
using abstraction.tattva.winforms;
using cyraVel.Library;
using cyraVel.Common;

namespace ixdeVo.Forms
{
    //==========================================================================================================================================
    /// <summary>
    /// Designs Form for Depreciation Details for Different Fixed Asset Accounts
    /// </summary>
    //==========================================================================================================================================

    public partial class FrmFaClyDprn : Form
    {   private const string cBlankFaStr = "--";   // Blank String for ComboBox
        /// <summary>
        /// Set by RetrieveData when the account master is empty or loading throws; the Shown
        /// handler closes the form on it and ccCbxNextYr reverts the year on it.
        /// </summary>
        private bool                              mCloseThisForm;
        /// <summary>
        /// Backing field for ControlsChanged; when true, closing or switching years prompts to
        /// save.
        /// </summary>
        private bool                              mControlsChanged;
        /// <summary>
        /// True only inside ToggleYearQuietly, so the CheckedChanged handler ignores checkbox flips
        /// made in code.
        /// </summary>
        private bool                              mYearToggling;
        private iClientInterface                  mClientInterface;
        private iClientGuiManager                 mGuiMngr;
        private iClientDataManager                mDataMngr;
        private iFaDataMngr                       mFaDataMngr;
        private iFaClientInterface                mFaClient;
        /// <summary>
        /// Groups keyed by id, used to prefix each account name with its group in the combo list.
        /// </summary>
        private Dictionary<long, Fa_Cly_Group>    dicGroups;
        /// <summary>
        /// Grid data source wrapping mDprMn; BindingList over an existing list wraps it, so rows
        /// the user adds or deletes change mDprMn itself.
        /// </summary>
        private BindingList<Fa_Cly_DprMn>         mblDprMn;
        /// <summary>
        /// Items for the account combo column, rebuilt on every retrieve.
        /// </summary>
        private List<ListControlItem    > mAccList = new List<ListControlItem>();
        /// <summary>
        /// Rows for the current year; DoSave filters this list in place.
        /// </summary>
        private List<Fa_Cly_DprMn       > mDprMn   = new List<Fa_Cly_DprMn>();
        //==================================================================================================================================
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pClientInterface">Client Interface</param>
        /// <param name="pFaClient">Fixed Asset Client</param>
        //==================================================================================================================================
        public FrmFaClyDprn(iClientInterface pClientInterface, iFaClientInterface pFaClient)
        {   mClientInterface  = pClientInterface;
            // The general data and GUI managers come from the client interface; the fixed asset
            // ones below come from the fixed asset client.
            mDataMngr         = mClientInterface.DataManager;
            mGuiMngr          = mClientInterface.GuiManager;

            mFaClient         = pFaClient;
            // Fixed asset data manager used both to retrieve and to save depreciation data.
            mFaDataMngr       = pFaClient.DataMngr;

            InitializeComponent();
            // Must follow InitializeComponent because it configures the controls the designer
            // creates.
            CustomInitialize();
        }
        //==================================================================================================================================
        /// <summary>
        /// Custom Initialize to form
        /// </summary>
        //==================================================================================================================================
        private void CustomInitialize()
        {   SuspendLayout();

        // Stops the grid adding a column for every property; only the designer columns appear,
        // each bound through its DataPropertyName.
        dgvDprctn.AutoGenerateColumns = false;
            // Lets the drop-down list be wider than the 200-pixel column so the group-prefixed
            // account names fit.
            dgvcAcc_Code.DropDownWidth = 300;

            mGuiMngr.SetFormProperties(this, cyraVel.Common.Constants.KlrForm, null, null);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpFixedAsset }, Constants.KlrScrn_DE, "");

            mGuiMngr.SetButtonProperties(btnSave  , Messages.FrmClyAcc_TipSaveAcc, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.FrmClyTran_TipReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

            // Set Tool Tip to CheckBoxes
            ToolTip pTip = new ToolTip();
            // Tooltip names the year that ticking the box switches to.
            string  pMsg = "For working of Ass.Year (" + Constants.AssYrNext + ") . . .";
            pTip.SetToolTip(cbxNextYear, pMsg);

            // Method 1 is Straight Line and 2 is Written Down Value; BindDpr selects from these
            // values and DoSave casts SelectedValue back to int.
            ListControlItem.AssignListToListControl(cmbDprnMethod,
                UtilsMain.StringPairs(new string[] {"Straight Line","Written Down Value"}, new int[] {1,2}, false));

            // Set Event Handler when any cell value changed - For setting ControlsChanged tag

            dgvDprctn.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

            // A row typed into the new-row line also counts as a change.
            dgvDprctn.UserAddedRow     += new DataGridViewRowEventHandler(ControlsChangedHandler);
            // Raised before the row is removed; the deletion is not cancelled, only flagged.
            dgvDprctn.UserDeletingRow  += new DataGridViewRowCancelEventHandler(ControlsChangedHandler);

            ResumeLayout(false);
        }
        //==================================================================================================================================
        /// <summary>
        /// Shown event triggers after form is displayed to the user
        /// </summary>
        //==================================================================================================================================
        private void ShownFrmClyDpr(object sender, EventArgs e)
        {   RetrieveData();
            // Close is called after the warning or exception shown by RetrieveData; the lines
            // below still run before the form goes away.
            if (mCloseThisForm) Close();
            // Save stays disabled after the first load until the user edits something.
            ControlsChanged = false;
            btnSave.Enabled = false;
        }
        //==================================================================================================================================
        /// <summary>
        /// Triggers on Form Closing
        /// </summary>
        //==================================================================================================================================
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {   if (ControlsChanged)
            {  DialogResult pResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                // A failed save cancels the close so the edits are not lost; answering No closes
                // without saving.
                if (pResult.Equals(DialogResult.Yes))   e.Cancel = !DoSave();
                else                                    Dispose(true);
            }
        }
        //==================================================================================================================================
        /// <summary>
        /// Returns year code for next year checkbox
        /// </summary>
        //==================================================================================================================================
        private int GetYearCN()
        {   if (cbxNextYear.Checked) return 2;
            else                     return 1;
        }
        //==================================================================================================================================
        /// <summary>
        /// Retrieves Data from Server & Binds to Form
        /// </summary>
        //==================================================================================================================================
        private void RetrieveData()
        {  try
           {    DprctnInfo  pDprInfo   = mFaDataMngr.FaDprnRetrieve(GetYearCN());

                // Data is replaced only when at least one account exists; otherwise the rows shown
                // earlier stay in place.
                if (pDprInfo.MstClyAcc != null  &&  pDprInfo.MstClyAcc.Length > 0)
                {   mDprMn.Clear();
                    // mDprMn is reused rather than replaced; BindDpr wraps it again in a new
                    // BindingList.
                    mDprMn.AddRange(pDprInfo.DprMns);
                    dicGroups  =  Fa_Cly_Group.Dictionary(pDprInfo.MstClyGrp);

                    mAccList.Clear();
                    // Blank entry with value -1 is added before the real accounts; the whole list,
                    // blank included, is then sorted.
                    mAccList.Add(new ListControlItem(cBlankFaStr, -1L));

                    // For prefixing names with group name
                    string pName;
                    foreach (Fa_Cly_Acc sAcc in pDprInfo.MstClyAcc)
                    {   pName = sAcc.GetCategPrefixWithName(dicGroups);
                        // Shown text is the group-prefixed name and the value is the account code,
                        // which matches the Acc_Code column's bound property.
                        mAccList.Add(new ListControlItem(pName, sAcc.Acc_Code));
                    }

                    mAccList.Sort();
                    // Items are assigned before binding so account codes in the bound rows find
                    // matching combo entries.
                    ListControlItem.AssignListToDgvcCombo(dgvcAcc_Code, mAccList);
                    BindDpr();
                    // Clears any change flag raised while rebinding, so a freshly loaded year is
                    // not reported as edited.
                    ControlsChanged = false;
                    btnSave.Enabled = false;
}
                else
                {   MessageBox.Show("A/c Master is Empty  !!\n\nCreate atleast One A/c in ACCOUNT MASTER & come Back . . .", "Empty Account Master !!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The form is closed only from the Shown handler; from the year checkbox,
                    // ccCbxNextYr switches the year back instead.
                    mCloseThisForm = true;
                }
           }
           catch (Exception pExc)
           {   mClientInterface.HandleException(pExc);
               // A failed load is treated like an empty master: the Shown handler closes the form
               // and ccCbxNextYr reverts the year.
               mCloseThisForm = true;
           }
        }
        //==================================================================================================================================
        /// <summary>
        /// Binds Clients Depr.Data Info to Non-Valided Bilding List and Backs it Back to Datagrid As a DataSource
        /// </summary>
        //==================================================================================================================================
        private void BindDpr()
        {   
            // The method is read from the first row only; with no rows the combo keeps its current
            // selection.
            if (mDprMn != null  &&  mDprMn.Count > 0) 
                cmbDprnMethod.SelectedValue = mDprMn[0].Dpr_Method;

            mblDprMn = new BindingList<Fa_Cly_DprMn>(mDprMn);
            // Setting a new source makes the grid show the rows of the year just loaded.
            dgvDprctn.DataSource = mblDprMn;
            ControlsChanged = false;
            dgvDprctn.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        }
        //==================================================================================================================================
        /// <summary>
        /// Gets and sets the flag that controls are changed 
        /// </summary>
        //==================================================================================================================================
        private bool ControlsChanged
        {  get {  return mControlsChanged;  }
            // Setting true enables Save, but setting false does not disable it, so callers disable
            // btnSave themselves.
            set {  mControlsChanged = value;
                   if  (value) btnSave.Enabled = true;
                }
        }
        //==================================================================================================================================
        /// <summary>
        /// Setting Changes Flag when Controls Changed
        /// </summary>
        //==================================================================================================================================
        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {  ControlsChanged = true;
           btnSave.Enabled = true;
        }
        //==================================================================================================================================
        /// <summary>
        /// Error Handling for Datagrid View Columns
        /// </summary>
        //==================================================================================================================================
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {   UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }
        //==================================================================================================================================
        /// <summary>
        /// Save Button Click Event
        /// </summary>
        //==================================================================================================================================
        private void ClickBtnSave(object sender, EventArgs e)
        {   DoSave();
        }
        //==================================================================================================================================
        /// <summary>
        /// Saving Client Data into Server when Save Button is Clicked
        /// </summary>
        /// <returns>Save Result True or False</returns>
        //==================================================================================================================================
        private bool DoSave()
        {   bool pReturn = true;

            // With no changes nothing is sent and the result is true, so closing an unedited form
            // proceeds.
            if (ControlsChanged)
             {   try
                 {  DprctnInfo pDprInfo  = new DprctnInfo();
                    // Rows whose IsValidRow is false are removed from mDprMn itself, not only from
                    // the array that is sent.
                    pDprInfo.DprMns      = FilterBadDataBeforeSaveMn(mDprMn);        // Remove Invalid Rows

                    // The list under the grid was just changed outside the BindingList, so the
                    // grid is refreshed to drop the removed rows.
                    mblDprMn.ResetBindings();

                    // Stamps the data with the current client's id, the year code (1 current, 2
                    // next) and the selected method before it goes to the server.
                    pDprInfo.SetDefaults(mClientInterface.CurrentClient.Cust_Id,     // For Setting Cust_Id of current client
                        GetYearCN(), (int) cmbDprnMethod.SelectedValue);

                    mFaDataMngr.FaDprnSave(pDprInfo);                                // Depreciation Info Save

                    string pClient      = mClientInterface.CurrentClient.Cust_Cd;    // Client Code Name
                    string pMessage     = "DEPRECIATION Module for Client  '" +
                                            pClient + "'  Saved . . .";
                    // Shown only when FaDprnSave returns without throwing; a throw skips it and
                    // the flag reset below.
                    MessageBox.Show(pMessage, Messages.Gen_HdgModuleSaved,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Marks the data as saved so closing or switching years no longer prompts.
                    ControlsChanged     = false;
                    btnSave.Enabled     = false;
                }
                catch (Exception pExc)
                {   pReturn             = false;
                     // A false result lets FrmClosing cancel the close and lets ccCbxNextYr stay
                     // on the unsaved year.
                     mClientInterface.HandleException(pExc);
                }
             }
             return pReturn;
         }
         //==================================================================================================================================
         /// <summary>
         /// Remove 'Blank' Rows Before Saving
         /// </summary>
         /// <param name="pList">List Containing Fa_Cly_DprMn</param>
         /// <returns>Array of Fa_Cly_DprMn</returns>
         //==================================================================================================================================
         private Fa_Cly_DprMn[] FilterBadDataBeforeSaveMn(List<Fa_Cly_DprMn> pList)
         {   List<Fa_Cly_DprMn> pNewList = new List<Fa_Cly_DprMn>();
             // First pass only collects the rows to drop, since removing from a list while a
             // foreach walks it throws.
             foreach (Fa_Cly_DprMn sRow in pList)
             {  if (!sRow.IsValidRow) pNewList.Add(sRow);
             }
             
             foreach (Fa_Cly_DprMn sRow in pNewList)
             {   pList.Remove(sRow);
             }

             // The returned array and mDprMn now hold the same rows, so the grid matches what was
             // saved.
             return   pList.ToArray(); 
         }
         //==================================================================================================================================
         /// <summary>
         /// Report PopUp Button Event
         /// </summary>
         //==================================================================================================================================
         void ClickBtnReport(object sender, EventArgs e)
         {  mFaClient.ReportMngr.DprctnReport();
         }
        //==================================================================================================================================
        /// <summary>
        /// Check Box Event Click for Next Year Check Box
        /// </summary>
        //==================================================================================================================================
        void ccCbxNextYr(object sender, EventArgs e)
        {   if (mYearToggling) return;
            // The checkbox already shows the new year here, while the grid still holds the old
            // year's rows.
            if (ControlsChanged)
            {   DialogResult pResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // For Yes or Cancel the checkbox goes back to the old year so GetYearCN in DoSave
                // saves the rows under the year they belong to.
                if (!pResult.Equals(DialogResult.No))
                {   ToggleYearQuietly();                              // Rows shown belong to the previous year
                    // Cancel, or a failed save, returns here with the checkbox still on the old
                    // year, so checkbox and rows agree.
                    if (!pResult.Equals(DialogResult.Yes) || !DoSave()) return;
                    // After a good save the checkbox moves forward again to the year the user
                    // picked.
                    ToggleYearQuietly();
                }
            }
            // Cleared so an earlier failure does not revert this switch.
            mCloseThisForm = false;
            // Answering No reaches here as well and loads the new year, dropping the unsaved
            // edits.
            RetrieveData();
            // If the new year could not be loaded, the old rows remain, so the checkbox goes back
            // to their year.
            if (mCloseThisForm) ToggleYearQuietly();                  // Keep the year matching the rows still shown
        }
        //==================================================================================================================================
        /// <summary>
        /// Flips the next year check box without reloading data
        /// </summary>
        //==================================================================================================================================
        private void ToggleYearQuietly()
        {   mYearToggling = true;
            // Changing Checked raises CheckedChanged synchronously; the flag set above makes
            // ccCbxNextYr return at once.
            cbxNextYear.Checked = !cbxNextYear.Checked;
            // Cleared right after so later clicks by the user reload data as usual.
            mYearToggling = false;
        }
    }
}
