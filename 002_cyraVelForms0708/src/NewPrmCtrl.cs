/*
 * Hosts a two-level editor: the upper grid lists Parameter rows with their amounts, and the lower
 * grid shows the iParameterObject items of the row entered, either as a multi-row data grid or as
 * a single-item property grid built from sub-parameters. Bind must run first; it sets the amounts,
 * loads every item into lstData, creates the working lists for the item type and binds the
 * parameters. Entering a parameter row copies that parameter's items from lstData into
 * mblLstCurrData and mCurrDataFinal and rebuilds the lower grid's columns. Validating a row or the
 * lower grid raises ValidateData, whose handler may replace mCurrDataFinal; leaving a row or
 * validating the control writes mCurrDataFinal back into lstData under the parameter's P_Fix_Cd.
 * Cell edits, added rows and deleted rows are forwarded through NpcChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using log4net;

namespace cyraVel.Forms0708
{
    internal partial class NewPrmCtrl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shared by every instance; the handlers log the working list count before and after their
        /// steps.
        /// </summary>
        private static ILog sLogger = LogManager.GetLogger(typeof(NewPrmCtrl));

        #region ctor

        #region fields

        /// <summary>
        /// Every bound item across all parameters; its indexer groups items by a parameter's
        /// P_Fix_Cd, and it is the store Data&lt;T&gt; reads and OverwriteOldDataWithNew updates.
        /// </summary>
        private LstPrmObjs lstData = new LstPrmObjs();
        private Mst_Cly_Off mCurrentClient;
        private iClientInterface mClient;
        /// <summary>
        /// Items of the entered parameter as last accepted by a ValidateData handler; it starts
        /// with the same objects as mblLstCurrData.
        /// </summary>
        private System.Collections.IList mCurrDataFinal;
        /// <summary>
        /// Editable list bound to the lower grid; created as a BindingList of the bound type, which
        /// AddToCurrData relies on when it casts back.
        /// </summary>
        private IBindingList mblLstCurrData;
        /// <summary>
        /// The T of the last Bind, used to resolve sub-parameter column details.
        /// </summary>
        private Type mBindType;
        private NpcCols mNpcCols;
        private NewPrmCtrlEventHandler mValidateDataHandler;
        private System.EventHandler mNpcChangedHandler;
        /// <summary>
        /// Snapshot of the lower grid's items taken on a data error and consumed once by
        /// dgvData_Vlg.
        /// </summary>
        private System.Collections.ArrayList mDataErrorCatchList;
        /// <summary>
        /// Text box column of the entered parameter that receives auto-complete suggestions; null
        /// when there is none.
        /// </summary>
        private System.Windows.Forms.DataGridViewColumn mParticColumn;
        private List<string> mParticItems = new List<string>();
        private int mParticConfig = 1;
        /// <summary>
        /// Parameter whose row was entered last; null after binding so the next RowEnter always
        /// rebuilds the lower grid.
        /// </summary>
        private Parameter mEnteredParam;

        #endregion fields

        public NewPrmCtrl()
        {
            // Designer controls must exist before PostInitialisation touches them.
            InitializeComponent();

            this.PostInitialisation();
        }

        private void PostInitialisation()
        {
            // With auto-generation off, only the designer columns and those built in
            // BindDataWithColumns and SetupPropertyGrid appear.
            this.dgvParam.AutoGenerateColumns = false;
            this.lblParamDesc.Text = string.Empty;
            this.dgvData.AutoGenerateColumns = false;
            this.SetupNpcChanged();
        }

        /// <summary>
        /// Also decides whether the detail label is prefixed with the section.
        /// </summary>
        public bool SectionsColumnVisible
        {
            get { return this.dgvcParamSection.Visible; }
            set { this.dgvcParamSection.Visible = value; }
        }

        /// <summary>
        /// Browsable exposes the splitter in the designer property grid.
        /// </summary>
        [Browsable(true)]
        public SplitContainer Splitter { get { return this.split; } }

        public DataGridViewColumn ParamDescCol { get { return this.dgvcParamDesc; } }

        public DataGridView DgvParam { get { return this.dgvParam; } }

        public DataGridView DgvData { get { return this.dgvData; } }

        #endregion ctor

        #region data handling

        /// <summary>
        /// The item lists are created before the parameter grid is rebound, because
        /// dgvParam_RowEnter reads mblLstCurrData, mCurrDataFinal and lstData when a row is
        /// entered. T must match the type later passed to AddToCurrData and CurrData&lt;T&gt;.
        /// </summary>
        public void Bind<T>(iClientInterface pClient, IEnumerable<T> pData, Parameter[] pParams) where T : iParameterObject
        {
            this.mClient = pClient;
            this.mCurrentClient = this.mClient.CurrentClient;
            // pData is enumerated here and again in Bind<T>, so it must yield the same items both
            // times.
            Parameter.SetAmounts(pParams, new List<T>(pData));
            this.Bind<T>(pData);
            this.Bind(pParams);
        }

        private void Bind(Parameter[] pParams)
        {
            // Clearing mEnteredParam and the data source forces a fresh bind, and a rebuild of the
            // lower grid, even when the same array or Parameter is given again.
            this.mEnteredParam = null;
            this.dgvParam.DataSource = null;
            this.dgvParam.DataSource = pParams;
        }

        /// <summary>
        /// Replaces rather than clears the working lists, since their element type follows T, and
        /// makes a new NpcCols for T.
        /// </summary>
        private void Bind<T>(IEnumerable<T> pData) where T : iParameterObject
        {
            this.lstData.Clear();
            this.mBindType = typeof (T);
            this.mblLstCurrData = new BindingList<T>();
            this.mCurrDataFinal = new List<T>();
            this.mNpcCols = new NpcCols(typeof (T));
            iParameterObject newItem;
            foreach (T item in pData)
            {
                newItem = item;
                this.lstData.Add(newItem);
            }
        }

        /// <summary>
        /// Debug aid that logs each list change with its indexes and a stack trace.
        /// </summary>
        private void lTempBindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            sLogger.Debug("list changed: ListChangedType[" + e.ListChangedType +
                          "] NewIndex[" + e.NewIndex +
                          "] OldIndex[" + e.OldIndex +
                          "] PropDesc[" + e.PropertyDescriptor + "]");
            sLogger.Debug("list changed stack trace: " + new StackTrace().ToString());
        }

        /// <summary>
        /// Casting through object lets the unconstrained T compile; an item of another type throws
        /// InvalidCastException.
        /// </summary>
        public List<T> Data<T>()
        {
            List<T> lRet = new List<T>();
            T lData;
            foreach (iParameterObject lItem in this.lstData)
            {
                lData = (T) (Object) lItem;
                lRet.Add(lData);
            }
            return lRet;
        }

        /// <summary>
        /// Returns a new list, so callers may change it without touching the bound list.
        /// </summary>
        public List<T> CurrData<T>()
        {
            var lRet = new List<T>();
            foreach (T item in this.mblLstCurrData)
            {
                lRet.Add(item);
            }
            return lRet;
        }

        public System.Collections.IList CurrData()
        {
            return new System.Collections.ArrayList(mblLstCurrData);
        }

        /// <summary>
        /// T must equal the bound type or the cast throws. ResetBindings refreshes the grid once
        /// after all adds; validation then runs, which needs a ValidateData subscriber because
        /// InvokeValidateData calls it unchecked.
        /// </summary>
        public void AddToCurrData<T>(IEnumerable<T> pItems)
        {
            BindingList<T> lItems = (BindingList<T>) mblLstCurrData;
            foreach (T lPrm in pItems)
            {
                lItems.Add(lPrm);
            }
            lItems.ResetBindings();
            this.InvokeValidateData();
        }

        /// <summary>
        /// Grids are detached first, then every working list is nulled; Bind must run again before
        /// rows are entered or the lower grid is validated.
        /// </summary>
        public void Unbind()
        {
            this.dgvParam.DataSource = null;
            this.mEnteredParam = null;
            this.dgvData.DataSource = null;
            this.lstData.Clear();
            mNpcCols = null;
            this.mCurrDataFinal = null;
            this.mblLstCurrData = null;
            this.mBindType = null;
        }

        /// <summary>
        /// Null when no row is current or the current row has no bound item.
        /// </summary>
        public Parameter CurrentParam
        {
            get
            {
                Parameter lRet = null;
                if (this.dgvParam.CurrentRow != null && this.dgvParam.CurrentRow.DataBoundItem != null)
                {
                    lRet = (Parameter) this.dgvParam.CurrentRow.DataBoundItem;
                }
                return lRet;
            }
        }

        private void dgvParam_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            sLogger.Debug("dgv param row enter: " + mblLstCurrData.Count);
            if (Utils_Gui.IsValidDgvRowIndex(this.dgvParam, e.RowIndex))
            {
                Parameter lNewParam = (Parameter) this.dgvParam.Rows[e.RowIndex].DataBoundItem;
                Parameter lCurrParam = this.mEnteredParam;
                // The row entered last, not CurrentRow: Mono's grid moves CurrentRow before it
                // raises RowEnter. Comparing it with the entered row's item skips the rebuild when
                // the selection does not actually change.
                if (!ReferenceEquals(lCurrParam, lNewParam))
                {
                    this.mEnteredParam = lNewParam;
                    // The lower grid is detached before its list is cleared in place, so it does
                    // not react to each removal; the same BindingList instance is refilled
                    // afterwards.
                    this.dgvData.DataSource = null;
                    sLogger.Debug("cleared mblLstCurrData");
                    mblLstCurrData.Clear();
                    mCurrDataFinal.Clear();
                    mParticColumn = null;
                    // For a status the parameter does not apply to, the lower grid is hidden with
                    // no source and the amount is locked.
                    if (lNewParam.IsApplicableToStatus(mCurrentClient.Status))
                    {
                        // Columns and data are bound before CustomiseForParam, which may append
                        // property-grid columns and force a single item.
                        BindDataWithColumns(lNewParam);
                        this.CustomiseForParam(lNewParam);
                    }
                    else
                    {
                        this.lblParamDesc.Text = "Selected  Item  is Not Applicable to Status : '" + mCurrentClient.StatusText + "'";
                        DgvData.Visible = false;
                        dgvcParamAmt.ReadOnly = true;
                    }
                }
            }
            sLogger.Debug("dgv param row enter: " + mblLstCurrData.Count);
        }

        /// <summary>
        /// Starts from a hidden grid and an empty label, so a parameter that is neither a data grid
        /// nor a property grid shows only its amount. With the section column shown, P_Sections "A"
        /// and P_Items "Rent" give the label "A : Rent"; hidden, just "Rent".
        /// </summary>
        private void CustomiseForParam(Parameter lNewParam)
        {
            this.dgvData.Visible = false;
            this.lblParamDesc.Text = string.Empty;
            this.dgvcParamAmt.ReadOnly = lNewParam.AmountIsReadonly;
            if (lNewParam.IsDataGrid || lNewParam.IsPropertyGrid)
            {
                this.dgvData.Visible = true;
                this.lblParamDesc.Text = (this.SectionsColumnVisible
                                              ? lNewParam.P_Sections + " : "
                                              : string.Empty)
                                         + lNewParam.P_Items;
                bool lDataGrid = lNewParam.IsDataGrid;
                // Only a data grid lets the user add or delete rows; a property grid edits one
                // item.
                this.dgvData.AllowUserToAddRows = lDataGrid;
                this.dgvData.AllowUserToDeleteRows = lDataGrid;
				
                if (lNewParam.IsPropertyGrid)
                {
                    this.SetupPropertyGrid(lNewParam);
                }
            }
        }

        /// <summary>
        /// Appends one column per sub-parameter after the NpcCols columns; each header comes from
        /// the sub-parameter's P_Items, a positive DgvcWidth overrides the default width, and the
        /// last text box column flagged ParticColumn becomes mParticColumn.
        /// </summary>
        private void SetupPropertyGrid(Parameter pNewParam)
        {
            Parameter[] lSubParams = pNewParam.SubParams;
            SubParamDetails lGetDetails;
            DataGridViewColumn lDgvc;
            foreach (var lItem in lSubParams)
            {
                lGetDetails = lItem.GetSubParamDetails(this.mBindType);
                lDgvc = lGetDetails.GetDgvc();
                lDgvc.HeaderText = lItem.P_Items;
                this.dgvData.Columns.Add(lDgvc);
                if (lItem.ParticColumn && lDgvc is DataGridViewTextBoxColumn)
                {
                    mParticColumn = lDgvc;
                }
                if (lItem.DgvcWidth > 0)
                {
                    lDgvc.Width = lItem.DgvcWidth;;
                }
            }
            sLogger.Debug("filling mblLstCurrData with exactly one item");
            // A list of 0 or 3 items is cleared and gets one new item from AddNew, so T needs a
            // public parameterless constructor unless an AddingNew handler supplies one; a single
            // existing item is kept. mCurrDataFinal is not changed here.
            if (mblLstCurrData.Count != 1)
            {
                mblLstCurrData.Clear();
                mblLstCurrData.AddNew();
            }
        }

        private void BindDataWithColumns(Parameter pNewParam)
        {
            sLogger.Debug("populating mblLstCurrData with data");
            // Each item goes into both lists, so both hold the same objects until validation
            // replaces mCurrDataFinal.
            foreach (var lItem in lstData[pNewParam.P_Fix_Cd])
            {
                mblLstCurrData.Add(lItem);
                mCurrDataFinal.Add(lItem);
            }
            this.dgvData.Columns.Clear();
            // Reset before the call since GetColumns receives it by ref and may set it.
            mParticColumn = null;
            this.dgvData.Columns.AddRange(mNpcCols.GetColumns(pNewParam.DataGridConfig, ref mParticColumn).ToArray());
            // The source is set last, after the columns exist, so binding uses those columns.
            this.dgvData.DataSource = mblLstCurrData;
        }

        /// <summary>
        /// Replaces the current parameter's group in lstData with mCurrDataFinal; when
        /// mCurrDataFinal is null the group is only removed.
        /// </summary>
        private void OverwriteOldDataWithNew()
        {
            if (this.lstData != null && CurrentParam != null)
            {
                foreach (var lItem in this.lstData[CurrentParam.P_Fix_Cd])
                {
                    this.lstData.Remove(lItem);
                }
				
                if (mCurrDataFinal != null)
                {
                    foreach (var lItem in mCurrDataFinal)
                    {
                        this.lstData.Add(lItem);
                    }
                }
            }
        }

        /// <summary>
        /// Runs as the user leaves a parameter row. Only with a validator attached and an editable
        /// amount does the row's amount go through validation as P_Amount of a single item: a list
        /// of two items is cleared to one new item before the amount is copied. A cancelled
        /// validation shows its message but does not set e.Cancel, so the row still changes. The
        /// group is written back to lstData in every case.
        /// </summary>
        private void dgvParam_RowVlg(object sender, DataGridViewCellCancelEventArgs e)
        {
            sLogger.Debug("dgv param row vlg: " + mblLstCurrData.Count);
            if (mValidateDataHandler != null && !CurrentParam.AmountIsReadonly)
            {
                // Detached while the list is reshaped so the grid does not redraw in between.
                this.dgvData.DataSource = null;
                sLogger.Debug("filling mblLstCurrData with exactly one item");
                if (mblLstCurrData.Count != 1)
                {
                    mblLstCurrData.Clear();
                    mblLstCurrData.AddNew();
                }
                ((iParameterObject) mblLstCurrData[0]).P_Amount = CurrentParam.P_Amount;
                NewPrmCtrlEventArgs lTempArgs = new NewPrmCtrlEventArgs(this);
                mValidateDataHandler(lTempArgs);
                if (!lTempArgs.Cancel)
                {
                    mCurrDataFinal = lTempArgs.CurrFinal;
                }
                else
                {
                    if (lTempArgs.CancelMessage.HasContent())
                    {
                        MessageBox.Show(lTempArgs.CancelMessage);
                    }
                }
                this.dgvData.DataSource = mblLstCurrData;
            }
            OverwriteOldDataWithNew();
            sLogger.Debug("dgv param row vlg: " + mblLstCurrData.Count);
        }

        /// <summary>
        /// Commits a pending edit so the value reaches the bound item, then reloads the editing
        /// control from the cell.
        /// </summary>
        private void dgvData_Leave(object sender, EventArgs e)
        {
            this.dgvData.EndEdit();
            this.dgvData.RefreshEdit();
        }

        private void dgvData_Vlg(object sender, CancelEventArgs e)
        {
            // Mono validates the detail grid on close, also while nothing is bound.
            if (mblLstCurrData == null) return;
            sLogger.Debug("dgv data vlg: " + mblLstCurrData.Count);
            if (mValidateDataHandler != null)
            {
                this.dgvData.DataSource = null;
                sLogger.Debug("this is where the error is raised from");
                // Items present at the last data error but no longer in the list are re-added,
                // then the snapshot is dropped so it is used only once.
                if (mDataErrorCatchList != null)
                {
                    foreach (var lItem in mDataErrorCatchList)
                    {
                        if (!mblLstCurrData.Contains(lItem))
                        {
                            mblLstCurrData.Add(lItem);
                        }
                    }
                    mDataErrorCatchList = null;
                }
                // In a property grid, the single item carries the amount from the top grid into
                // validation; an item that does not apply to the status has none.
                if (CurrentParam.IsPropertyGrid && !CurrentParam.AmountIsReadonly && mblLstCurrData.Count > 0)
                {
                    ((iParameterObject) mblLstCurrData[0]).P_Amount = CurrentParam.P_Amount;
                }
                // Copying Cancel keeps focus in the lower grid when the handler rejects the data.
                NewPrmCtrlEventArgs lEventArgs = this.InvokeValidateData();
                e.Cancel = lEventArgs.Cancel;
                // Moves the upper grid's current cell to the amount column of the same row, and
                // RefreshEdit reloads its editing value from the cell.
                DgvParam.CurrentCell = DgvParam[dgvcParamAmt.Index, DgvParam.CurrentRow.Index];
                DgvParam.RefreshEdit();
                this.dgvData.DataSource = mblLstCurrData;
            }
            sLogger.Debug("dgv data vlg: " + mblLstCurrData.Count);
        }

        /// <summary>
        /// The handler receives this control in the args and decides Cancel; only on acceptance
        /// does its CurrFinal become mCurrDataFinal. The args are returned so callers can read
        /// Cancel.
        /// </summary>
        private NewPrmCtrlEventArgs InvokeValidateData()
        {
            NewPrmCtrlEventArgs lTempArgs = new NewPrmCtrlEventArgs(this);
            mValidateDataHandler(lTempArgs);
            if (!lTempArgs.Cancel)
            {
                mCurrDataFinal = lTempArgs.CurrFinal;
            }
            else
            {
                if (lTempArgs.CancelMessage.HasContent())
                {
                    MessageBox.Show(lTempArgs.CancelMessage);
                }
            }
            return lTempArgs;
        }

        /// <summary>
        /// Explicit accessors keep the delegate in a field, so InvokeValidateData can call it
        /// directly and read the args back.
        /// </summary>
        public event NewPrmCtrlEventHandler ValidateData
        {
            add { this.mValidateDataHandler += value; }
            remove { this.mValidateDataHandler -= value; }
        }

        public event System.EventHandler NpcChanged
        {
            add { this.mNpcChangedHandler += value; }
            remove { this.mNpcChangedHandler -= value; }
        }

        /// <summary>
        /// NpcChangedHandler takes (object, EventArgs), so delegate contravariance lets it bind to
        /// all four grid event types; UserDeletingRow fires before the row is removed.
        /// </summary>
        private void SetupNpcChanged()
        {
            this.DgvParam.CellValueChanged += new DataGridViewCellEventHandler(this.NpcChangedHandler);
            this.dgvData.CellValueChanged += new DataGridViewCellEventHandler(this.NpcChangedHandler);
            this.dgvData.UserAddedRow += new DataGridViewRowEventHandler(this.NpcChangedHandler);
            this.dgvData.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.NpcChangedHandler);
        }

        /// <summary>
        /// Re-raises with this control as sender and the grid's original args.
        /// </summary>
        public void NpcChangedHandler(object sender, System.EventArgs e)
        {
            if (this.mNpcChangedHandler != null) this.mNpcChangedHandler(this, e);
        }

        /// <summary>
        /// Writes the entered parameter's accepted items back into lstData when the control is
        /// validated; skipped while unbound.
        /// </summary>
        private void NewPrmCtrl_Vlg(object sender, CancelEventArgs e)
        {
            if (mblLstCurrData != null)
            {
                sLogger.Debug("prm ctrl vlg: " + mblLstCurrData.Count);
                OverwriteOldDataWithNew();
                sLogger.Debug("prm ctrl vlg: " + mblLstCurrData.Count);
            }
        }

        /// <summary>
        /// Both grids share this handler; only errors from the lower grid take the snapshot that
        /// dgvData_Vlg later restores, and UtilsErrors handles the error itself.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (sender == dgvData)
            {
                mDataErrorCatchList = new System.Collections.ArrayList(mblLstCurrData);
            }
            sLogger.Debug("dgv data error: " + mblLstCurrData.Count);
            UtilsErrors.DgvDataErrorEvent((DataGridView) sender, e);
            sLogger.Debug("dgv data error: " + mblLstCurrData.Count);
        }

        /// <summary>
        /// Both grids are detached first so the clears and zeroing raise no row events; the lists
        /// are cleared in place, lstData emptied, each amount set to 0.0, then both grids rebound.
        /// </summary>
        internal void ClearParamAmounts(Parameter[] pParams)
        {
            this.dgvParam.DataSource = null;
            this.dgvData.DataSource = null;
            sLogger.Debug("clearing mblLstCurrData from clear param amounts");
            mblLstCurrData.Clear();
            mCurrDataFinal.Clear();
            lstData.Clear();
            foreach (Parameter lParam in pParams)
            {
                lParam.P_Amount = 0.0;
            }
            this.dgvData.DataSource = mblLstCurrData;
            this.dgvParam.DataSource = pParams;
        }

        /// <summary>
        /// Suggestions are attached only for parameters flagged ParticColumn, using the column
        /// found when the lower grid was built.
        /// </summary>
        private void dgvData_ECS(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (CurrentParam.ParticColumn)
            {
                Utils_Gui.WARNLOGGER.Debug("partic column: " + mParticColumn);
                Utils_Gui.WARNLOGGER.Debug("partic  count: " + mParticItems.Count);
                Utils_Gui.SetAutoCompleteItemsInTextBox(mParticColumn, e, mParticItems.ToArray(), true);
            }
        }

        /// <summary>
        /// The live list rather than a copy; adding to it changes the suggestions, and dgvData_CVC
        /// grows it.
        /// </summary>
        [Browsable(false)]
        public List<string> ParticItems
        {
            get { return mParticItems; }
        }

        /// <summary>
        /// Defaults to 1 and is passed unchanged to Utils_Gui.AddAutoCompleteItem.
        /// </summary>
        [Browsable(false)]
        public int ParticConfig
        {
            get { return mParticConfig; }
            set { mParticConfig = value; }
        }

        /// <summary>
        /// Each changed cell of a ParticColumn parameter offers its value to the suggestion list
        /// through the client's DataManager.
        /// </summary>
        private void dgvData_CVC(object sender, DataGridViewCellEventArgs e)
        {
            if (CurrentParam.ParticColumn)
            {
                Utils_Gui.AddAutoCompleteItem(mClient.DataManager, dgvData, e, mParticColumn, mParticItems, mParticConfig);
            }
        }

        #endregion data handling
    }
}
