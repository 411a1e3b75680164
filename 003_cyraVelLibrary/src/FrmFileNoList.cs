/*
 * Modal picker over the client master. The constructor loads all clients and groups from the data
 * manager, builds one list row per client and sorts by the first column. The user narrows rows by
 * choosing a column and typing a prefix, sorts by clicking headers, and picks a row by
 * double-click or Enter. Every pick goes through the SelectedClient setter, which may ask for the
 * file password and, when client setting is on, makes the client current on the client interface.
 * ShowDialog(string) skips the window when a code matches and passes that check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using cs0607 = cyraVel.Library.cs0607;

using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;
using abstraction.tattva.sql.mysql5;
using cyraVel.Common;

namespace cyraVel.Library {
	public class FrmFileNoList:Form {

		public FrmFileNoList(iClientInterface pClientInterface)
			: this(pClientInterface, true) { }

		/// <summary>
		/// When false, SelectedClient only records the pick: no password prompt, and the client
		/// interface is left untouched.
		/// </summary>
		bool mSetClient = true;

		/// <summary>
		/// The list for the pick-up of last year's clients (pPrevYear); the pick-up itself (part
		/// 008) is not yet joined, so SelectedPrevClient stays unset.
		/// </summary>
		public FrmFileNoList(iClientInterface pClientInterface, bool pSetClient, bool pPrevYear)
			: this(pClientInterface, pSetClient) { }

		public Mst_Cly_Off SelectedPrevClient { get; set; }

		/// <summary>
		/// The managers must be stored before CustomInitialize and RetrieveData use them.
		/// InitializeComponent must run first, because both of those touch listView and its
		/// columns.
		/// </summary>
		public FrmFileNoList(iClientInterface pClientInterface, bool pSetClient) {
			mSetClient = pSetClient;
			mClientInterface = pClientInterface;
			mGuiMngr = pClientInterface.GuiManager;
			mDataMngr = pClientInterface.DataManager;
			InitializeComponent();
			CustomInitialize();
			RetrieveData();
		}

		#region attrs
		iClientGuiManager mGuiMngr;
		iClientDataManager mDataMngr;
		iClientInterface mClientInterface;

		Mst_Cly_Off[] mClients = new Mst_Cly_Off[] { };
		Mst_Cly_Group[] mGroups = new Mst_Cly_Group[] { };
		List<string> lstAoCodes = new List<string>();
		List<string> lstWardNos = new List<string>();

		/// <summary>
		/// Every row built at load, in retrieval order. Filtering and reset rebuild the visible
		/// list from here, so rows hidden by a filter are never lost.
		/// </summary>
		List<ListViewItem> mAllLviItems = new List<ListViewItem>();
		/// <summary>
		/// Column of the last fresh sort. Clicking that header again reverses the current rows
		/// instead of sorting; -1 ensures the first sort always runs.
		/// </summary>
		int mLastSortedCol = -1;
		#endregion attrs

		#region properties
		/// <summary>
		/// Linear search returning the first client whose code equals pCustCd exactly
		/// (case-sensitive), or null when none does.
		/// </summary>
		public Mst_Cly_Off this[string pCustCd] {
			get {
				Mst_Cly_Off lClient=null;
				foreach(Mst_Cly_Off p in mClients) {
					if(p.Cust_Cd.Equals(pCustCd)) {
						lClient=p;
						break;
					}
				}
				return lClient;
			}
		}

		public Mst_Cly_Off this[long pCustId] {
			get {
				Mst_Cly_Off lClient = null;
				foreach (Mst_Cly_Off p in mClients) {
					if (p.Cust_Id == pCustId) {
						lClient = p;
						break;
					}
				}
				return lClient;
			}
		}

		Mst_Cly_Off mSelectedClient;
		public Mst_Cly_Off SelectedClient {
			get { return mSelectedClient; }
			// An empty RVak passes straight through; otherwise the typed text must equal it
			// exactly. On a mismatch the field is reset to null, so callers see no selection and
			// CurrentClient keeps its previous value.
			private set {
				mSelectedClient = value;
				if (mSetClient && value != null) {
					bool lPass = value.RVak.Length==0;
					if (!lPass) {
						InputForm lInput = new InputForm();
						lInput.Text = "Enter File Password";
						lInput.TextBox.PasswordChar = '*';
						lInput.ShowDialog();
						lPass = lInput.Input.Equals(value.RVak);
					}
					if (lPass) {
						mClientInterface.CurrentClient = value;
					} else {
						mSelectedClient = null;
					}
				}
			}
		}

		public Mst_Cly_Off[] Clients { get { return mClients; } }
		public Mst_Cly_Group[] Groups { get { return mGroups; } }

		#endregion properties
		#region initializing
		private void CustomInitialize() {
			SuspendLayout();
			// btnCancel lies inside the list view's area, so sending it back keeps it hidden while
			// it still answers Escape as the form's CancelButton.
			btnCancel.SendToBack();
			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			SetupFiltering();
			ResumeLayout(false);
		}

		private void SetupFiltering() {
			List<ListControlItem> lstFilterItems = new List<ListControlItem>();
			// One filter choice per column, carrying the ColumnHeader itself so TxtChFilter can
			// recover its index.
			foreach(ColumnHeader lCh in listView.Columns) {
				lstFilterItems.Add(new ListControlItem(lCh.Text, lCh));
			}
			ListControlItem.AssignListToListControl(cmbFilter, lstFilterItems);
		}

		private void RetrieveData() {
			mClients = mDataMngr.ClientsRetrieve();
			mGroups = mDataMngr.GroupsRetrieve().Groups;

			// Built once and shared by every Lvi call, rather than rebuilding the DicGroups
			// property for each client.
			Dictionary<long, Mst_Cly_Group> lDicGroups = DicGroups;

			foreach (Mst_Cly_Off lClient in mClients) {
				mAllLviItems.Add(lClient.Lvi(lDicGroups));
			}
			listView.Items.AddRange(mAllLviItems.ToArray());
			SortLviByColumnHeader(0);
		}

		/// <summary>
		/// Rebuilt on every access; if a Grp_Id repeats, the last group wins.
		/// </summary>
		public Dictionary<long, Mst_Cly_Group> DicGroups {
			get {
				Dictionary<long, Mst_Cly_Group> lDic = new Dictionary<long, Mst_Cly_Group>();
				foreach (Mst_Cly_Group lGrp in mGroups) {
					lDic[lGrp.Grp_Id] = lGrp;
				}
				return lDic;
			}
		}

		public Dictionary<long, Mst_Cly_Off> DicClients {
			get {
				Dictionary<long, Mst_Cly_Off> lDic = new Dictionary<long, Mst_Cly_Off>();
				foreach (Mst_Cly_Off lGrp in mClients) {
					lDic[lGrp.Cust_Id] = lGrp;
				}
				return lDic;
			}
		}

		/// <summary>
		/// Distinct Ao_Code values of the loaded clients, sorted; codes B, A, B give A, B.
		/// </summary>
		public List<string> AoCodes {
			get {
				Dictionary<string, string> lDic = new Dictionary<string, string>();
				string lKey;
				foreach(Mst_Cly_Off lC in mClients) {
					lKey=lC.Ao_Code;
					if(!lDic.ContainsKey(lKey)) {
						lDic[lKey]=lKey;
					}
				}
				List<string> lLst = new List<string>(lDic.Keys);
				lLst.Sort();
				return lLst;
			}
		}

		/// <summary>
		/// Same dedupe-and-sort as AoCodes, over Ward_No.
		/// </summary>
		public List<string> WardNos {
			get {
				Dictionary<string, string> lDic = new Dictionary<string, string>();
				string lKey;
				foreach (Mst_Cly_Off lC in mClients) {
					lKey = lC.Ward_No;
					if (!lDic.ContainsKey(lKey)) {
						lDic[lKey] = lKey;
					}
				}
				List<string> lLst = new List<string>(lDic.Keys);
				lLst.Sort();
				return lLst;
			}
		}
		#endregion initializing
		#region events
		private void DblClickListView(object sender, EventArgs e) {
			SelectFileNo();
		}

		private void KeyUpListView(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter && e.Modifiers == 0) {
				SelectFileNo();
				e.Handled = true;
			}
		}

		/// <summary>
		/// MultiSelect is off, so the count is 0 or 1 and the message appears only when nothing is
		/// selected. The form closes after a pick even if the password check cleared the selection.
		/// </summary>
		private void SelectFileNo() {
			if(listView.SelectedItems.Count==1) {
				SelectedClient=(Mst_Cly_Off)listView.SelectedItems[0].Tag;
				Close();
			} else {
				MessageBox.Show("select only one item");
			}
		}

		/// <summary>
		/// search list to find pCustCd (Mst_Cly_Off.Cust_Cd)
		/// </summary>
		public void ShowDialog(string pCustCd) {
			Mst_Cly_Off lClientByCode = null;
			if(pCustCd!=null && mClients!=null && mClients.Length>0) {
				foreach(Mst_Cly_Off lClient in mClients) {
					if(lClient.Cust_Cd.Equals(pCustCd)) {
						lClientByCode=lClient;
						break;
					}
				}
			}
			SelectedClient=lClientByCode;	//try and set to any val available in SelectedClient, will disallow this by if()
			// A null code, no match or a failed password leaves SelectedClient null and opens the
			// list instead.
			if(SelectedClient==null) {
				base.ShowDialog();
			}
		}

		private void ClickBtnCancel(object sender, EventArgs e) {
			Close();
		}

		private void TxtChFilter(object sender, EventArgs e) {
			// Nothing happens until a column has been chosen in cmbFilter.
			if(cmbFilter.SelectedIndex!=-1) {
				string lText=tbFilter.Text;
				// Prefix match on the chosen column's text, always over all loaded rows, so
				// deleting characters widens the result again. tbFilter forces upper case and
				// StartsWith is case-sensitive, so cells beginning in lower case are not matched.
				if(lText.Length>0) {
					ColumnHeader lCh = (ColumnHeader)cmbFilter.SelectedValue;
					int lChIndex = listView.Columns.IndexOf(lCh);
					List<ListViewItem> lstALvis = new List<ListViewItem>();
					foreach(ListViewItem lLvi in mAllLviItems) {
						if(lLvi.SubItems[lChIndex].Text.StartsWith(lText)) {
							lstALvis.Add(lLvi);
						}
					}
					listView.Items.Clear();
					listView.Items.AddRange(lstALvis.ToArray());
				} else {
					ResetFilter();
				}
			}
		}

		private void ClickBtnResetFilter(object sender, EventArgs e) {
			ResetFilter();
		}

		/// <summary>
		/// Restores every row in load order; the header sort is not reapplied.
		/// </summary>
		private void ResetFilter() {
			tbFilter.Text = string.Empty;
			listView.Items.Clear();
			listView.Items.AddRange(mAllLviItems.ToArray());
		}

		private void ClickLviCh(object sender, ColumnClickEventArgs e) {
			SortLviByColumnHeader(e.Column);
		}

		/// <summary>
		/// Insertion sort of the rows now shown, filtered or not, ascending by string.CompareTo on
		/// that column. Each row walks back from the end past every row it is not greater than.
		/// With B, A, C: B goes in; A is not greater than B, so it lands at 0; C is greater than B,
		/// so it lands last, giving A, B, C.
		/// </summary>
		private void SortLviByColumnHeader(int lColIndex) {
			List<ListViewItem> lstALvis = new List<ListViewItem>();
			if (lColIndex != mLastSortedCol) {
				while (lstALvis.Count < listView.Items.Count) {
					int j = lstALvis.Count - 1;
					ListViewItem lLvi = listView.Items[lstALvis.Count];
					for (; j >= 0; j--) {
						if (lLvi.SubItems[lColIndex].Text.CompareTo(lstALvis[j].SubItems[lColIndex].Text) > 0)
							break;
					}
					lstALvis.Insert(j + 1, lLvi);
				}
				mLastSortedCol = lColIndex;
			} else {
				foreach (ListViewItem lLvi in listView.Items)
					lstALvis.Insert(0, lLvi);	// Reverse the current order.
			}
			listView.Items.Clear();
			listView.Items.AddRange(lstALvis.ToArray());
		}
		#endregion events

		#region Windows Forms Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ColumnHeader chStatus;
		private System.Windows.Forms.ColumnHeader chName;
		private System.Windows.Forms.ColumnHeader chFileNo;
		private System.Windows.Forms.Label lblFilter;
		private System.Windows.Forms.TextBox tbFilter;
		private System.Windows.Forms.ColumnHeader chGName;
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.Label lblFilterVal;
		private System.Windows.Forms.ColumnHeader chGroup;
		private System.Windows.Forms.ComboBox cmbFilter;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnResetFilter;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.cmbFilter = new System.Windows.Forms.ComboBox();
			this.chGroup = new System.Windows.Forms.ColumnHeader();
			this.lblFilterVal = new System.Windows.Forms.Label();
			this.listView = new System.Windows.Forms.ListView();
			this.chFileNo = new System.Windows.Forms.ColumnHeader();
			this.chName = new System.Windows.Forms.ColumnHeader();
			this.chStatus = new System.Windows.Forms.ColumnHeader();
			this.chGName = new System.Windows.Forms.ColumnHeader();
			this.tbFilter = new System.Windows.Forms.TextBox();
			this.lblFilter = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnResetFilter = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cmbFilter
			// 
			this.cmbFilter.BackColor = System.Drawing.SystemColors.Info;
			this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFilter.Location = new System.Drawing.Point(101, 407);
			this.cmbFilter.Name = "cmbFilter";
			this.cmbFilter.Size = new System.Drawing.Size(121, 21);
			this.cmbFilter.TabIndex = 4;
			// 
			// chGroup
			// 
			this.chGroup.Text = "Group";
			this.chGroup.Width = 70;
			// 
			// lblFilterVal
			// 
			this.lblFilterVal.AutoSize = true;
			this.lblFilterVal.BackColor = System.Drawing.Color.Transparent;
			this.lblFilterVal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFilterVal.Location = new System.Drawing.Point(267, 410);
			this.lblFilterVal.Name = "lblFilterVal";
			this.lblFilterVal.Size = new System.Drawing.Size(90, 13);
			this.lblFilterVal.TabIndex = 7;
			this.lblFilterVal.Text = "Filter Value :";
			this.lblFilterVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// listView
			// 
			this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.listView.BackColor = System.Drawing.SystemColors.Info;
			this.listView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFileNo,
            this.chName,
            this.chStatus,
            this.chGroup,
            this.chGName});
			this.listView.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView.FullRowSelect = true;
			this.listView.GridLines = true;
			this.listView.HideSelection = false;
			this.listView.Location = new System.Drawing.Point(15, 12);
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size(750, 386);
			this.listView.TabIndex = 1;
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = System.Windows.Forms.View.Details;
			this.listView.DoubleClick += new System.EventHandler(this.DblClickListView);
			this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ClickLviCh);
			this.listView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUpListView);
			// 
			// chFileNo
			// 
			this.chFileNo.Text = "File #";
			this.chFileNo.Width = 66;
			// 
			// chName
			// 
			this.chName.Text = "N a m e";
			this.chName.Width = 225;
			// 
			// chStatus
			// 
			this.chStatus.Text = "Status";
			this.chStatus.Width = 172;
			// 
			// chGName
			// 
			this.chGName.Text = "Group Name";
			this.chGName.Width = 198;
			// 
			// tbFilter
			// 
			this.tbFilter.BackColor = System.Drawing.Color.White;
			this.tbFilter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbFilter.Location = new System.Drawing.Point(364, 407);
			this.tbFilter.Name = "tbFilter";
			this.tbFilter.Size = new System.Drawing.Size(128, 21);
			this.tbFilter.TabIndex = 5;
			this.tbFilter.TextChanged += new System.EventHandler(this.TxtChFilter);
			// 
			// lblFilter
			// 
			this.lblFilter.BackColor = System.Drawing.Color.Transparent;
			this.lblFilter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFilter.Location = new System.Drawing.Point(12, 410);
			this.lblFilter.Name = "lblFilter";
			this.lblFilter.Size = new System.Drawing.Size(84, 14);
			this.lblFilter.TabIndex = 6;
			this.lblFilter.Text = "Search On ?";
			this.lblFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(680, 367);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.TabStop = false;
			this.btnCancel.Text = "ESCAPE";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.ClickBtnCancel);
			// 
			// btnResetFilter
			// 
			this.btnResetFilter.BackColor = System.Drawing.Color.Tan;
			this.btnResetFilter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnResetFilter.Location = new System.Drawing.Point(512, 406);
			this.btnResetFilter.Name = "btnResetFilter";
			this.btnResetFilter.Size = new System.Drawing.Size(96, 23);
			this.btnResetFilter.TabIndex = 9;
			this.btnResetFilter.Text = "Reset Filter";
			this.btnResetFilter.UseVisualStyleBackColor = false;
			this.btnResetFilter.Click += new System.EventHandler(this.ClickBtnResetFilter);
			// 
			// FrmFileNoList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(781, 436);
			this.Controls.Add(this.btnResetFilter);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblFilterVal);
			this.Controls.Add(this.lblFilter);
			this.Controls.Add(this.tbFilter);
			this.Controls.Add(this.cmbFilter);
			this.Controls.Add(this.listView);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmFileNoList";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " L i s t     F r o m     C l i e n t s     M a s t e r";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Windows Forms Designer generated code
	}
}
