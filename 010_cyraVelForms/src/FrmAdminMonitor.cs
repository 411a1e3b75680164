/*
 * Shows an admin view of current logins and of session history, which are loaded through the data
 * manager's SessionRetrieve once the form is shown. Bind builds lookups of the loaded staff and
 * client records, fills in names on logins and sessions, and binds both grids read-only. The
 * Filter button narrows the history by the date pickers, then by the selected clients, then by the
 * selected users. StoreFilteringCriteria then records the span of session times on show plus the
 * selected ids. Report and Delete Range both act on that recorded criteria, and a delete reloads
 * the data, which resets the history and list selections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyraVel;
using cyraVel.Library;
using cyraVel.Common;
using cyraVel.Reports;

namespace cyraVel.Forms
{
    public class FrmAdminMonitor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by RetrieveData when loading threw; the Shown handler reads it to close the form.
        /// </summary>
        private bool mCloseThisForm;
        private iClientInterface mClientInterface;
		private iClientGuiManager mGuiMngr;
		private iClientDataManager mDataMngr;
        private SessionInfo mSsnInfo;
        private SessionColl mCurrentHistory;
        /// <summary>
        /// Ticks of the recorded range; From above To marks an empty range.
        /// </summary>
        private long mFilterFromDate;
        private long mFilterToDate;
        /// <summary>
        /// Ids selected in the list boxes as of the last bind or filter, not the live selection.
        /// </summary>
        private long [] mFilterUsers;
        private long [] mFilterFiles;

        #region  --------------------------------------------------------------------- Constructors  ---------
		/// <summary>
		/// The range starts empty. The managers must be set before CustomInitialize, which uses the
		/// GUI manager, and InitializeComponent must run first so the controls exist.
		/// </summary>
		public FrmAdminMonitor(iClientInterface pClientInterface)
		{
            mFilterFromDate = DateTime.MaxValue.Ticks;
            mFilterToDate = DateTime.MinValue.Ticks;
            mFilterUsers = new long [0];
            mFilterFiles = new long [0];
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;
			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize() 
		{ 
			this.SuspendLayout();

            // Only the designer's columns appear; their DataPropertyName values choose the bound
            // properties.
            dgvActiveSessions.AutoGenerateColumns = false;
			dgvSessionHistory.AutoGenerateColumns = false;
            // Replaces the designer's default start date with 1 April of Constants.SYr.
            dtpSsnFrom.Value = new DateTime(Constants.SYr, 4, 1);

			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSsnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

			this.ResumeLayout(false);
		}
        #endregion

        #region ----------------------------------------------------------------------  Asynchronous Calls -----

        /// <summary>
        /// Runs on Shown, so loading starts after the form is first displayed.
        /// </summary>
        private void ShownFrmMonitor(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm)
            {
                Close();
            }
        }
        #endregion

        #region ----------------------------------------------------------------------  Asynchronous Calls -----

        private void RetrieveData()
        {
            try
            {
                mSsnInfo = mDataMngr.SessionRetrieve();
                Bind();
            }
            catch (Exception X)
            {
                // The exception is passed on for reporting, and the form is flagged to close
                // instead of rethrowing.
                mClientInterface.HandleException(X);
                mCloseThisForm = true;
            }
        }
        #endregion 

        #region ----------------------------------------------------------------------------------------- Gui Events -----
        private void Bind()
        {
          // Records are keyed by id; a repeated id keeps the last record in the dictionary but
          // still adds one list entry per record.
          Dictionary<long, Mst_Staff> lStaffs = new Dictionary<long,Mst_Staff>();
          List<ListControlItem> lStaffsUI = new List<ListControlItem>();
          List<ListControlItem> lClientsUI = new List<ListControlItem>();
          foreach (Mst_Staff lMstStaff in mSsnInfo.Staffs)
          {
            lStaffsUI.Add(new ListControlItem(lMstStaff.StaffCodeAndName, lMstStaff.Staff_Id));
            lStaffs[lMstStaff.Staff_Id] = lMstStaff;
          }

          Dictionary<long, Mst_Cly_Off> lClients = new Dictionary<long,Mst_Cly_Off>();
          foreach (Mst_Cly_Off lMstClient in mSsnInfo.Clients)
          {
            lClientsUI.Add(new ListControlItem(lMstClient.CodeName, lMstClient.Cust_Id));
            lClients[lMstClient.Cust_Id] = lMstClient;
          }
          
          LoginInfo[] lLoginInfos = mSsnInfo.LoginInfos;
          Mst_Cly_Off lMstEachClient = null;
          foreach (LoginInfo lEachLoginInfo in lLoginInfos)
          {
            // Logins whose CustId matches no loaded client keep their existing CustNm.
            if (lClients.TryGetValue(lEachLoginInfo.CustId, out lMstEachClient))
            {
              lEachLoginInfo.CustNm = lMstEachClient.Cust_Nm;
            }
          }

          // The grid gets a list over a copy of the login array, with editing, adding and removing
          // turned off.
          BindingList <LoginInfo> lq = new BindingList<LoginInfo>(new List<LoginInfo>(lLoginInfos));
          lq.AllowEdit = false; lq.AllowNew = false; lq.AllowRemove = false;
          dgvActiveSessions.DataSource = lq;
          foreach (Session lSsn in mSsnInfo.Sessions)
          {
            // Each session is given both lookups before the history grid binds it.
            lSsn.SetNames(lStaffs, lClients);
          }

          // Order matters: the history must be set and both selections cleared before
          // StoreFilteringCriteria reads them. That way the first criteria span every session,
          // with no user or client selected.
          ResetSessionHistory();
          ListControlItem.AssignListToListControl(lbxUsers, lStaffsUI);
          lbxUsers.SelectedIndex = -1;
          ListControlItem.AssignListToListControl(lbxFiles, lClientsUI);
          lbxFiles.SelectedIndex = -1;
          StoreFilteringCriteria();
        }

        /// <summary>
        /// The stored date range comes from the sessions actually shown, not from the pickers. For
        /// example, sessions with Tyme 100, 250 and 180 store 100..250. An empty history stores an
        /// empty range, with From set above To.
        /// </summary>
        private void StoreFilteringCriteria()
        {
          if (mCurrentHistory != null && mCurrentHistory.Count > 0)
          {
            mFilterFromDate = DateTime.MaxValue.Ticks;
            mFilterToDate = DateTime.MinValue.Ticks;
            foreach (Session lSsn in mCurrentHistory)
            {
              mFilterFromDate = Math.Min(lSsn.Tyme, mFilterFromDate);
              mFilterToDate = Math.Max(lSsn.Tyme, mFilterToDate);
            }
          }
          else
          {
            mFilterFromDate = DateTime.MaxValue.Ticks;
            mFilterToDate = DateTime.MinValue.Ticks;
          }

          mFilterFiles = GetListBoxSelection(lbxFiles);
          mFilterUsers = GetListBoxSelection(lbxUsers);
        }

        private long [] GetListBoxSelection(ListBox lbx)
        {
          // Returns each selected item's ListValue in SelectedItems order; no selection gives an
          // empty array.
          long[] retAry = new long[lbx.SelectedItems.Count];
          for (int lInx = 0; lInx < retAry.Length; lInx++)
          {
            retAry[lInx] = (long)((ListControlItem)lbx.SelectedItems[lInx]).ListValue;
          }

          return retAry;
        }

        private void ResetSessionHistory()
        {
          // Copies into a new collection, so the grid and mCurrentHistory never hold
          // mSsnInfo.Sessions itself.
          SessionColl lCurrHstry = new SessionColl();
          lCurrHstry.AddRange(mSsnInfo.Sessions);
          ResetSessionHistory(lCurrHstry);
        }

        private void ResetSessionHistory(SessionColl lColl)
        {
          // Detaches the grid first so it lets go of the old list before the new one is bound.
          dgvSessionHistory.DataSource = null;
          // BindingList wraps lColl rather than copying it, and mCurrentHistory keeps that same
          // collection for the report and for StoreFilteringCriteria.
          BindingList<Session> lq = new BindingList<Session>(lColl);
          lq.AllowEdit = false; lq.AllowNew = false; lq.AllowRemove = false;
          mCurrentHistory = lColl;
          dgvSessionHistory.DataSource = lq;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
          // Each filter step takes the previous result as input: dates first, then the sessions of
          // any selected client, then the sessions of any selected user.
          SessionColl lSO = new SessionColl();
          lSO.AddRange(mSsnInfo.Sessions);
          lSO = lSO.Filter(dtpSsnFrom.Value, dtpSsnTo.Value);
          if (lbxFiles.SelectedItems.Count > 0)
          {
            SessionColl lByCust = new SessionColl();
            // Each selected client adds its own matches, so the result is a union. For example,
            // with 10 sessions in range, client A with 3 and client B with 2 gives 5.
            foreach (ListControlItem lLCI in lbxFiles.SelectedItems)
            {
              lByCust.AddRange(lSO.FilterByCustId((long)lLCI.ListValue));
            }
            lSO = lByCust;
          }

          if (lbxUsers.SelectedItems.Count > 0)
          {
            SessionColl lByStaff = new SessionColl();
            foreach (ListControlItem lLCI in lbxUsers.SelectedItems)
            {
              lByStaff.AddRange(lSO.FilterByStaffId((long)lLCI.ListValue));
            }
            lSO = lByStaff;
          }

          ResetSessionHistory(lSO);
          // Records the criteria from what is now shown, after the grid has been rebound.
          StoreFilteringCriteria();
        }

        private void ClickBtnSsnReport(object sender, EventArgs e)
        {
          // The report gets the criteria stored at the last bind or filter, not the current
          // control values.
          mClientInterface.RepManager.SessionRepo(mSsnInfo, mCurrentHistory, CreateFilteringCriteria());
        }

        private void btnDelSession_Click(object sender, EventArgs e)
        {
          // Deletion uses the stored criteria: the span of Tyme values of the shown sessions and
          // the selected ids, not the picker values. If the last filter showed nothing, From is
          // above To.
          SsnDelOptions lSO = CreateFilteringCriteria();
          mDataMngr.SessionDelete(lSO);
          // Reloading rebinds both grids and resets the history, the list selections and the
          // stored criteria.
          RetrieveData();
        }

        private SsnDelOptions CreateFilteringCriteria()
        {
          SsnDelOptions lSO = new SsnDelOptions();
          // The arrays are passed by reference, but StoreFilteringCriteria assigns fresh arrays
          // each time, so later selections don't change a criteria object already built.
          lSO.mFilterFiles = mFilterFiles;
          lSO.mFilterUsers = mFilterUsers;
          lSO.mFilterFromDate = mFilterFromDate;
          lSO.mFilterToDate = mFilterToDate;

          return lSO;
        }

        #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // The designer components are released only on an explicit dispose; the base class is always
      // called.
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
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
    private DataGridView dgvActiveSessions;
    private DataGridViewTextBoxColumn dgvcStaff_Nm;
    private DataGridViewTextBoxColumn dgvcCust_Nm;
    private DataGridViewTextBoxColumn dgvcTymeStr;
    private DataGridViewTextBoxColumn dgvcModuleStr;
    private DataGridViewTextBoxColumn dgvcSsnStaff_Nm;
    private DataGridViewTextBoxColumn dgvcSsnCust_Nm;
    private DataGridViewTextBoxColumn dgvcSsnTimeStart;
    /// <summary>
    /// This column has no DataPropertyName, so binding does not fill it; the other history columns
    /// take Staff_Nm, Cust_Nm, TymeStr and ModuleStr from each Session.
    /// </summary>
    private DataGridViewTextBoxColumn dgvcSsnHours;
    private DataGridViewTextBoxColumn dgvcSsnModuleStr;
  }
}
