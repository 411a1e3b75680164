/*
 * Shows administrators the sessions that are logged in now and a filterable history of past
 * sessions, and lets them report on or delete the filtered range. When the form is first shown,
 * RetrieveData loads a SessionInfo from the data manager, and Bind fills both grids and the user
 * and client list boxes. The Filter button narrows the full history by the date pickers, then by
 * the selected clients, then by the selected users. StoreFilteringCriteria then records the bounds
 * and selections of that result. Report and delete both read those stored fields through
 * CreateFilteringCriteria, and after a delete RetrieveData rebinds everything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Drawing;
using System.ComponentModel;

using cyraVel.Common;
using abstraction.tattva.winforms;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    public class FrmAdminMonitor : Form
    {
        /// <summary>
        /// Set when loading fails; ShownFrmMonitor closes the form when it is set after the first
        /// load.
        /// </summary>
        private bool mCloseThisForm = false;

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        private SessionInfo mSsnInfo;
        private SessionColl mCurrentHistory = null;

        /// <summary>
        /// These are the stored criteria sent to report and delete. The starting values form an
        /// inverted range, with From later than To, until StoreFilteringCriteria fills them from
        /// real sessions. Empty id arrays mean no user or client was selected.
        /// </summary>
        private long mFilterFromDate = DateTime.MaxValue.Ticks;
        private long mFilterToDate = DateTime.MinValue.Ticks;
        private long[] mFilterUsers = new long[0];
        private long[] mFilterFiles = new long[0];

        
        public FrmAdminMonitor(iClientInterface pClientInterface)
        {
            // • Cache references of commonly-used objects
            mClientInterface = pClientInterface;
            // The managers must be cached before CustomInitialize runs, because it calls mGuiMngr
            // on controls that InitializeComponent has just created.
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            InitializeComponent();
            CustomInitialize();
        }


        private void CustomInitialize()
        {
            this.SuspendLayout();


            // • Set grid display modes
            dgvActiveSessions.AutoGenerateColumns = false;
            // Columns come only from the designer, so each column's DataPropertyName must match a
            // property of LoginInfo or Session for its cells to fill.
            dgvSessionHistory.AutoGenerateColumns = false;

            // • Set date filters
            dtpSsnFrom.Value = new DateTime(Constants.SYr, 04, 01);

            // • Initialize form
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(
                btnSsnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

            this.ResumeLayout(false);
        }


        /// <summary>
        /// Data is loaded on Shown. If RetrieveData failed, it has already reported the error and
        /// set mCloseThisForm, so the form closes itself.
        /// </summary>
        private void ShownFrmMonitor(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm) this.Close();
        }


        #region Data

        private void RetrieveData()
        {
            try
            {
                // Every later step reads mSsnInfo, so Bind runs only after a successful retrieve.
                // Any exception from either call goes to the client interface and marks the form
                // for closing.
                mSsnInfo = mDataMngr.SessionRetrieve();
                Bind();
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }


        /// <summary>
        /// Order matters here. Names are filled in before the grids bind. History is reset before
        /// StoreFilteringCriteria reads mCurrentHistory. The list boxes are repopulated with no
        /// selection, so the stored user and client filters come out empty.
        /// </summary>
        private void Bind()
        {

            // • Create a lookup of loaded staffs
            Dictionary<long, Mst_Staff> staffDict = new Dictionary<long, Mst_Staff>();

            List<ListControlItem> staffList = new List<ListControlItem>();
            List<ListControlItem> clientList = new List<ListControlItem>();

            foreach (Mst_Staff staff in mSsnInfo.Staffs)
            {
                staffList.Add(new ListControlItem(staff.StaffCodeAndName, staff.Staff_Id));
                // Indexer assignment tolerates duplicate ids: the last staff with an id wins in
                // the lookup, while the list still gets every entry.
                staffDict[staff.Staff_Id] = staff;
            }


            Dictionary<long, Mst_Cly_Off> clientDict = new Dictionary<long, Mst_Cly_Off>();
            foreach (Mst_Cly_Off cly in mSsnInfo.Clients)
            {
                clientList.Add(new ListControlItem(cly.CodeName, cly.Cust_Id));
                clientDict[cly.Cust_Id] = cly;
            }


            // • Set names for the active sessions grid
            LoginInfo[] loginInfos = mSsnInfo.LoginInfos;
            Mst_Cly_Off cly1 = null;
            foreach (LoginInfo loginInfo in loginInfos)
            {
                // • Set custNm
                if (clientDict.TryGetValue(loginInfo.CustId, out cly1))
                {
                    // Logins whose client id is not in the lookup keep whatever CustNm they
                    // already had.
                    loginInfo.CustNm = cly1.Cust_Nm;
                }
            }

            // The login array is copied into a BindingList that refuses edits, new rows and
            // removals.
            BindingList<LoginInfo> tList = new BindingList<LoginInfo>();
            foreach (LoginInfo loginInfo in loginInfos) tList.Add(loginInfo);
            tList.AllowEdit = false;
            tList.AllowNew = false;
            tList.AllowRemove = false;

            dgvActiveSessions.DataSource = tList;


            // • Set names in session history
            foreach (Session session in mSsnInfo.Sessions)
            {
                // Sessions get their display names from the same two lookups built above.
                session.SetNames(staffDict, clientDict);
            }


            // • Bind session history
            ResetSessionHistory();


            // • Filters <list controls>
            ListControlItem.AssignListToListControl(lbxUsers, staffList);
            // Clearing the selection after assigning the list means a fresh bind never carries
            // over old user or client filters.
            lbxUsers.SelectedIndex = -1;


            // • Filters
            ListControlItem.AssignListToListControl(lbxFiles, clientList);
            lbxFiles.SelectedIndex = -1;


            // • Remember user selected filters for delete purposes
            StoreFilteringCriteria();
        }


        /// <summary>
        /// Dates are taken from the sessions actually shown, not from the pickers. For history Tyme
        /// values 500, 200 and 350, the range becomes From 200 and To 500. With no history, the
        /// inverted MaxValue/MinValue pair is kept.
        /// </summary>
        private void StoreFilteringCriteria()
        {
            // • Dates
            if (mCurrentHistory != null && mCurrentHistory.Count > 0)
            {
                mFilterFromDate = DateTime.MaxValue.Ticks;
                mFilterToDate = DateTime.MinValue.Ticks;
                foreach (Session ssn in mCurrentHistory)
                {
                    mFilterFromDate = Math.Min(ssn.Tyme, mFilterFromDate);
                    mFilterToDate = Math.Max(ssn.Tyme, mFilterToDate);
                }
            }

            else
            {
                mFilterFromDate = DateTime.MaxValue.Ticks;
                mFilterToDate =  DateTime.MinValue.Ticks;
            }


            // • Files
            mFilterFiles = GetListBoxSelection(lbxFiles);

            // • Users
            mFilterUsers = GetListBoxSelection(lbxUsers);
        }


        /// <summary>
        /// Returns the ids of the selected items in selection order, or an empty array when nothing
        /// is selected. Every item must be a ListControlItem whose ListValue is a long, or the cast
        /// throws.
        /// </summary>
        private long[] GetListBoxSelection(ListBox lbx)
        {
            long[] id = new long[lbx.SelectedItems.Count];

            for (int i = 0; i < id.Length; i++)
            {
                id[i] = (long)((ListControlItem)(lbx.SelectedItems[i])).ListValue;
            }

            return id;
        }

        #endregion Data


        #region Filters

        /// <summary>
        /// Binds a new collection holding every session, rather than mSsnInfo.Sessions itself.
        /// </summary>
        private void ResetSessionHistory()
        {
            // • Create a session collection with all sessions
            SessionColl localColl = new SessionColl();
            localColl.AddRange(mSsnInfo.Sessions);

            ResetSessionHistory(localColl);
        }


        /// <summary>
        /// The grid is detached first so it drops the previous binding. BindingList wraps lColl
        /// rather than copying it, and mCurrentHistory is set to the same collection. As a result,
        /// the grid, the report and StoreFilteringCriteria all see one set of sessions.
        /// </summary>
        private void ResetSessionHistory(SessionColl lColl)
        {
            dgvSessionHistory.DataSource = null;

            // • Create a binding list that is easy to bind to a grid view
            BindingList<Session> bndList = new BindingList<Session>(lColl);
            bndList.AllowEdit = false;
            bndList.AllowNew = false;
            bndList.AllowRemove = false;

            mCurrentHistory = lColl;

            // • Display in datagridview
            dgvSessionHistory.DataSource = bndList;
        }

        #endregion Filters


        #region User Events

        /// <summary>
        /// Filters combine as AND between kinds and OR within a kind. Each selected client adds its
        /// matches from the date-filtered set, then each selected user adds its matches from that
        /// result. With clients A and B and user X selected, the grid shows in-range sessions for A
        /// or B that belong to X. An empty list box skips its step.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            SessionColl localColl = new SessionColl();
            localColl.AddRange(mSsnInfo.Sessions);

            // • Dates
            localColl = localColl.Filter(dtpSsnFrom.Value, dtpSsnTo.Value);

            // • Files
            if (lbxFiles.SelectedItems.Count > 0)
            {
                SessionColl fileColl = new SessionColl();
                foreach (ListControlItem lci in lbxFiles.SelectedItems)
                {
                    fileColl.AddRange(localColl.FilterByCustId((long)lci.ListValue));
                }
                localColl = fileColl;
            }


            // • Users
            if (lbxUsers.SelectedItems.Count > 0)
            {                
                SessionColl userColl = new SessionColl();
                foreach (ListControlItem lci in lbxUsers.SelectedItems)
                {
                    userColl.AddRange(localColl.FilterByStaffId((long)lci.ListValue));
                }
                localColl = userColl;
            }


            // Criteria are stored after the grid is reset, so the date bounds come from the newly
            // filtered sessions.
            ResetSessionHistory(localColl);

            // • Keep record of criteria for filtered sessions, mainly for the purpose of deleting those sessions
            StoreFilteringCriteria();
        }


        /// <summary>
        /// The report gets the full SessionInfo, the sessions now in the grid and the stored
        /// criteria.
        /// </summary>
        private void ClickBtnSsnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.SessionRepo(mSsnInfo, mCurrentHistory, CreateFilteringCriteria());
        }


        /// <summary>
        /// Deletion uses the criteria stored at the last bind or filter, not the current state of
        /// the pickers or list boxes. Changing those controls without pressing Filter therefore
        /// does not change what is deleted. Reloading afterwards rebinds both grids and clears the
        /// filters.
        /// </summary>
        private void btnDelSession_Click(object sender, EventArgs e)
        {
            // • Don't check, if the current collection is empty
            SsnDelOptions ops = CreateFilteringCriteria();

            mDataMngr.SessionDelete(ops);
            RetrieveData();
        }

        /// <summary>
        /// Copies the stored fields into a new SsnDelOptions; the id arrays are shared by
        /// reference, not copied.
        /// </summary>
        private SsnDelOptions CreateFilteringCriteria()
        {
            SsnDelOptions ops = new SsnDelOptions();
            ops.mFilterFiles = mFilterFiles;
            ops.mFilterUsers = mFilterUsers;
            ops.mFilterFromDate = mFilterFromDate;
            ops.mFilterToDate = mFilterToDate;

            return ops;
        }
        #endregion User Events


        #region Designer generated code

        /// <summary>
        /// Releases the designer's component container along with the form.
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

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.DateTimePicker dtpSsnTo;

        private System.Windows.Forms.ListBox lbxFiles;
        private System.Windows.Forms.DateTimePicker dtpSsnFrom;
        private System.Windows.Forms.Label lblSsnFrom;
        private System.Windows.Forms.Button btnDelSession;
        private System.Windows.Forms.Label lblSsnFiles;
        private System.Windows.Forms.Button btnSsnFilter;
        private System.Windows.Forms.ListBox lbxUsers;
        private System.Windows.Forms.Label lblSsnTo;
        private System.Windows.Forms.Button btnSsnReport;
        private System.Windows.Forms.Label lblSsnUsers;
        private System.Windows.Forms.GroupBox gbxSssnHstry;

        private System.Windows.Forms.DataGridView dgvSessionHistory;
        private System.Windows.Forms.DataGridView dgvActiveSessions;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStaff_Nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCust_Nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTymeStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcModuleStr;

        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSsnStaff_Nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSsnCust_Nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSsnTimeStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSsnHours;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSsnModuleStr;


		/// <summary>
		/// Builds and lays out every control, and wires the Shown event and the Report, Filter and
		/// Delete Range clicks to this form's handlers. Both list boxes allow multiple selection
		/// and sort their items, so their display order can differ from the order Bind adds them.
		/// The filters read ids, not positions, so this does not matter.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();

            this.lblSsnUsers = new System.Windows.Forms.Label();
			this.btnSsnReport = new System.Windows.Forms.Button();
			this.lblSsnTo = new System.Windows.Forms.Label();
			this.lbxUsers = new System.Windows.Forms.ListBox();
			this.btnSsnFilter = new System.Windows.Forms.Button();
			this.lblSsnFiles = new System.Windows.Forms.Label();
			this.btnDelSession = new System.Windows.Forms.Button();
			this.lblSsnFrom = new System.Windows.Forms.Label();
			this.dtpSsnFrom = new System.Windows.Forms.DateTimePicker();
			this.lbxFiles = new System.Windows.Forms.ListBox();
			this.dtpSsnTo = new System.Windows.Forms.DateTimePicker();
			this.gbxSssnHstry = new System.Windows.Forms.GroupBox();
			this.dgvSessionHistory = new System.Windows.Forms.DataGridView();
            this.dgvcSsnStaff_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSsnCust_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSsnTimeStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSsnHours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSsnModuleStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvActiveSessions = new System.Windows.Forms.DataGridView();
            this.dgvcStaff_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCust_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTymeStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcModuleStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxSssnHstry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSessionHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActiveSessions)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSsnUsers
            // 
            this.lblSsnUsers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSsnUsers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSsnUsers.Location = new System.Drawing.Point(532, 83);
            this.lblSsnUsers.Name = "lblSsnUsers";
            this.lblSsnUsers.Size = new System.Drawing.Size(45, 14);
            this.lblSsnUsers.TabIndex = 26;
            this.lblSsnUsers.Text = "Users";
            // 
            // btnSsnReport
            // 
            this.btnSsnReport.BackColor = System.Drawing.Color.Tan;
            this.btnSsnReport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSsnReport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSsnReport.Location = new System.Drawing.Point(8, 231);
            this.btnSsnReport.Name = "btnSsnReport";
            this.btnSsnReport.Size = new System.Drawing.Size(84, 26);
            this.btnSsnReport.TabIndex = 28;
            this.btnSsnReport.Text = "Report";
            this.btnSsnReport.UseVisualStyleBackColor = false;
            this.btnSsnReport.Click += new System.EventHandler(this.ClickBtnSsnReport);
            // 
            // lblSsnTo
            // 
            this.lblSsnTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSsnTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSsnTo.Location = new System.Drawing.Point(532, 51);
            this.lblSsnTo.Name = "lblSsnTo";
            this.lblSsnTo.Size = new System.Drawing.Size(25, 15);
            this.lblSsnTo.TabIndex = 21;
            this.lblSsnTo.Text = "To";
            this.lblSsnTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbxUsers
            // 
            this.lbxUsers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxUsers.Location = new System.Drawing.Point(585, 81);
            this.lbxUsers.Name = "lbxUsers";
            this.lbxUsers.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxUsers.Size = new System.Drawing.Size(171, 69);
            this.lbxUsers.Sorted = true;
            this.lbxUsers.TabIndex = 24;
            // 
            // btnSsnFilter
            // 
            this.btnSsnFilter.BackColor = System.Drawing.Color.Tan;
            this.btnSsnFilter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSsnFilter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSsnFilter.Location = new System.Drawing.Point(585, 230);
            this.btnSsnFilter.Name = "btnSsnFilter";
            this.btnSsnFilter.Size = new System.Drawing.Size(56, 26);
            this.btnSsnFilter.TabIndex = 23;
            this.btnSsnFilter.Text = "Filter";
            this.btnSsnFilter.UseVisualStyleBackColor = false;
            this.btnSsnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // lblSsnFiles
            // 
            this.lblSsnFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSsnFiles.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSsnFiles.Location = new System.Drawing.Point(532, 159);
            this.lblSsnFiles.Name = "lblSsnFiles";
            this.lblSsnFiles.Size = new System.Drawing.Size(51, 15);
            this.lblSsnFiles.TabIndex = 27;
            this.lblSsnFiles.Text = "Clients";
            // 
            // btnDelSession
            // 
            this.btnDelSession.BackColor = System.Drawing.Color.Tan;
            this.btnDelSession.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelSession.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDelSession.Location = new System.Drawing.Point(652, 230);
            this.btnDelSession.Name = "btnDelSession";
            this.btnDelSession.Size = new System.Drawing.Size(104, 26);
            this.btnDelSession.TabIndex = 30;
            this.btnDelSession.Text = "Delete Range";
            this.btnDelSession.UseVisualStyleBackColor = false;
            this.btnDelSession.Click += new System.EventHandler(this.btnDelSession_Click);
            // 
            // lblSsnFrom
            // 
            this.lblSsnFrom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSsnFrom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSsnFrom.Location = new System.Drawing.Point(532, 24);
            this.lblSsnFrom.Name = "lblSsnFrom";
            this.lblSsnFrom.Size = new System.Drawing.Size(43, 13);
            this.lblSsnFrom.TabIndex = 20;
            this.lblSsnFrom.Text = "From";
            this.lblSsnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpSsnFrom
            // 
            this.dtpSsnFrom.CustomFormat = "dd MMM yy, hh:mm tt";
            this.dtpSsnFrom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSsnFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSsnFrom.Location = new System.Drawing.Point(585, 20);
            this.dtpSsnFrom.Name = "dtpSsnFrom";
            this.dtpSsnFrom.Size = new System.Drawing.Size(171, 21);
            this.dtpSsnFrom.TabIndex = 19;
            this.dtpSsnFrom.Value = new System.DateTime(2003, 3, 1, 0, 0, 0, 0);
            // 
            // lbxFiles
            // 
            this.lbxFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxFiles.Location = new System.Drawing.Point(585, 156);
            this.lbxFiles.Name = "lbxFiles";
            this.lbxFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxFiles.Size = new System.Drawing.Size(171, 69);
            this.lbxFiles.Sorted = true;
            this.lbxFiles.TabIndex = 25;
            // 
            // dtpSsnTo
            // 
            this.dtpSsnTo.CustomFormat = "dd MMM yy, hh:mm tt";
            this.dtpSsnTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSsnTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSsnTo.Location = new System.Drawing.Point(585, 48);
            this.dtpSsnTo.Name = "dtpSsnTo";
            this.dtpSsnTo.Size = new System.Drawing.Size(171, 21);
            this.dtpSsnTo.TabIndex = 22;
            // 
            // gbxSssnHstry
            // 
            this.gbxSssnHstry.BackColor = System.Drawing.Color.PeachPuff;
            this.gbxSssnHstry.Controls.Add(this.dgvSessionHistory);
            this.gbxSssnHstry.Controls.Add(this.dtpSsnFrom);
            this.gbxSssnHstry.Controls.Add(this.lblSsnFiles);
            this.gbxSssnHstry.Controls.Add(this.lbxFiles);
            this.gbxSssnHstry.Controls.Add(this.lblSsnTo);
            this.gbxSssnHstry.Controls.Add(this.dtpSsnTo);
            this.gbxSssnHstry.Controls.Add(this.btnDelSession);
            this.gbxSssnHstry.Controls.Add(this.btnSsnReport);
            this.gbxSssnHstry.Controls.Add(this.lblSsnFrom);
            this.gbxSssnHstry.Controls.Add(this.btnSsnFilter);
            this.gbxSssnHstry.Controls.Add(this.lbxUsers);
            this.gbxSssnHstry.Controls.Add(this.lblSsnUsers);
            this.gbxSssnHstry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSssnHstry.ForeColor = System.Drawing.Color.Blue;
            this.gbxSssnHstry.Location = new System.Drawing.Point(9, 167);
            this.gbxSssnHstry.Name = "gbxSssnHstry";
            this.gbxSssnHstry.Size = new System.Drawing.Size(762, 259);
            this.gbxSssnHstry.TabIndex = 32;
            this.gbxSssnHstry.TabStop = false;
            this.gbxSssnHstry.Text = " Sessions  History ";
            // 
            // dgvSessionHistory
            // 
            this.dgvSessionHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSessionHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSsnStaff_Nm,
            this.dgvcSsnCust_Nm,
            this.dgvcSsnTimeStart,
            this.dgvcSsnHours,
            this.dgvcSsnModuleStr});
            this.dgvSessionHistory.Location = new System.Drawing.Point(8, 20);
            this.dgvSessionHistory.Name = "dgvSessionHistory";
            this.dgvSessionHistory.RowHeadersWidth = 25;
            this.dgvSessionHistory.Size = new System.Drawing.Size(518, 205);
            this.dgvSessionHistory.TabIndex = 31;
            // 
            // dgvcSsnStaff_Nm
            // 
            this.dgvcSsnStaff_Nm.DataPropertyName = "Staff_Nm";
            this.dgvcSsnStaff_Nm.HeaderText = "User Name";
            this.dgvcSsnStaff_Nm.Name = "dgvcSsnStaff_Nm";
            // 
            // dgvcSsnCust_Nm
            // 
            this.dgvcSsnCust_Nm.DataPropertyName = "Cust_Nm";
            this.dgvcSsnCust_Nm.HeaderText = "Client\'s Name";
            this.dgvcSsnCust_Nm.Name = "dgvcSsnCust_Nm";
            this.dgvcSsnCust_Nm.Width = 140;
            // 
            // dgvcSsnTimeStart
            // 
            this.dgvcSsnTimeStart.DataPropertyName = "TymeStr";
            this.dgvcSsnTimeStart.HeaderText = "Time Started";
            this.dgvcSsnTimeStart.Name = "dgvcSsnTimeStart";
            // 
            // dgvcSsnHours
            // 
            this.dgvcSsnHours.HeaderText = "Hours";
            this.dgvcSsnHours.Name = "dgvcSsnHours";
            this.dgvcSsnHours.Width = 60;
            // 
            // dgvcSsnModuleStr
            // 
            this.dgvcSsnModuleStr.DataPropertyName = "ModuleStr";
            this.dgvcSsnModuleStr.HeaderText = "Module";
            this.dgvcSsnModuleStr.Name = "dgvcSsnModuleStr";
            // 
            // dgvActiveSessions
            // 
            this.dgvActiveSessions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvActiveSessions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcStaff_Nm,
            this.dgvcCust_Nm,
            this.dgvcTymeStr,
            this.dgvcModuleStr});

            this.dgvActiveSessions.Location = new System.Drawing.Point(11, 8);
            this.dgvActiveSessions.Name = "dgvActiveSessions";
            this.dgvActiveSessions.RowHeadersWidth = 25;
            this.dgvActiveSessions.Size = new System.Drawing.Size(644, 150);
            this.dgvActiveSessions.TabIndex = 33;
            // 
            // dgvcStaff_Nm
            // 
            this.dgvcStaff_Nm.DataPropertyName = "Staff_Name";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcStaff_Nm.DefaultCellStyle = dataGridViewCellStyle1; 
            this.dgvcStaff_Nm.HeaderText = "User Name";
            this.dgvcStaff_Nm.Name = "dgvcStaff_Nm";
            this.dgvcStaff_Nm.Width = 150;
            // 
            // dgvcCust_Nm
            // 
            this.dgvcCust_Nm.DataPropertyName = "CustNm";
            this.dgvcCust_Nm.HeaderText = "Client\'s Name  in  Use";
            this.dgvcCust_Nm.Name = "dgvcCust_Nm";
            this.dgvcCust_Nm.Width = 200;
            // 
            // dgvcTymeStr
            // 
            this.dgvcTymeStr.DataPropertyName = "TymeStr";
            this.dgvcTymeStr.HeaderText = "Time\u00A0Started";
            this.dgvcTymeStr.Name = "dgvcTymeStr";
            // 
            // dgvcModuleStr
            // 
            this.dgvcModuleStr.DataPropertyName = "ModuleStr";
            this.dgvcModuleStr.HeaderText = "Module";
            this.dgvcModuleStr.Name = "dgvcModuleStr";
            this.dgvcModuleStr.Width = 150;
            // 
            // FrmAdminMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.dgvActiveSessions);
            this.Controls.Add(this.gbxSssnHstry);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdminMonitor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Session Monitoring";
            this.Shown += new System.EventHandler(this.ShownFrmMonitor);
            this.gbxSssnHstry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSessionHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActiveSessions)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #endregion Designer generated code
    }
}
