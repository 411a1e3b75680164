using System;
using System.Reflection;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Forms0708;
using cyraVel.Library;
using cyraVel.Server;

namespace cyraVel.Tests.Screens
{
	/// <summary>
	/// The client as the program joins it for its screens: the real data manager on a remoting
	/// proxy of the server stand-in (served in this process by the server tests' fixture) and the
	/// real MdiGuiManager on an MDI window. A timer closes each modal message box as it opens.
	/// </summary>
	public sealed class ScreenClient : iClientInterface, iServerConnectivity, IDisposable
	{
		private readonly string mUri;
		private readonly Form mMdi = new Form { IsMdiContainer = true };
		private readonly Timer mModalCloser = new Timer { Interval = 100 };
		private readonly EntClientDataManager mDataMngr;
		private readonly MdiGuiManager mGuiMngr;
		public readonly ToolStripMenuItem LoginMenu = new ToolStripMenuItem("Login");
		public int ModalsClosed;

		public ScreenClient(string pUri) {
			mUri = pUri;
			// Another test may have dropped the schema the server made.
			new EnterpriseServer().CreateSchemas();
			mDataMngr = new EntClientDataManager(this, this);
			MdiGuiManagerData lData = new MdiGuiManagerData(mMdi);
			lData.SplashScreen = new Panel();
			lData.UserStatus = new ToolStripStatusLabel();
			lData.LoginMenuItem = LoginMenu;
			mMdi.Controls.Add(lData.SplashScreen);
			mGuiMngr = new MdiGuiManager(this, lData);
			mMdi.Show();
			mModalCloser.Tick += delegate {
				foreach (Form lForm in Application.OpenForms) {
					if (lForm.Modal) { ModalsClosed++; lForm.Close(); break; }
				}
			};
			mModalCloser.Start();
		}

		/// <summary>Logs in as the server's administrator and makes a new client the current one.</summary>
		public ScreenClient WithNewClient() {
			mDataMngr.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
			Mst_Cly_Off[] lHeld = mDataMngr.ClientsRetrieve();
			int lNo = lHeld.Length;
			string lCode;
			do lCode = "S" + (++lNo); while (Array.Exists(lHeld, c => c.Cust_Cd == lCode));
			GroupInfo lGroups = new GroupInfo();
			lGroups.Groups = new Mst_Cly_Group[] { new Mst_Cly_Group { Grp_Code = lCode, Grp_Name = "Screens" } };
			mDataMngr.GroupSave(lGroups);
			Mst_Cly_Off lClient = new Mst_Cly_Off();
			lClient.Cust_Cd = lCode; lClient.Cust_Nm = "Screen test"; lClient.Status = "I";
			foreach (Mst_Cly_Group lGroup in mDataMngr.GroupsRetrieve().Groups)
				if (lGroup.Grp_Code == lCode) lClient.Grp_Id = lGroup.Grp_Id;
			CurrentClient = mDataMngr.ClientRetrieve(mDataMngr.ClientSave(lClient));
			return this;
		}

		/// <summary>Opens the screen as the program does and lets it load.</summary>
		public T Open<T>(T pForm) where T : Form {
			mGuiMngr.LoadAForm(pForm);
			Pump();
			return pForm;
		}

		/// <summary>The open screen of type T.</summary>
		public static T Screen<T>() where T : Form {
			foreach (Form lForm in Application.OpenForms) if (lForm is T) return (T)lForm;
			return null;
		}

		public static void Pump() {
			DateTime lEnd = DateTime.Now.AddMilliseconds(400);
			while (DateTime.Now < lEnd) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
		}

		/// <summary>A control or other field the screen keeps to itself.</summary>
		public static T Field<T>(Form pForm, string pName) {
			return (T)pForm.GetType().GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pForm);
		}

		public static void Click(Form pForm, string pButton) {
			Field<Button>(pForm, pButton).PerformClick();
			Pump();
		}

		/// <summary>Starts a new row of the grid's list, as the grid does when the user types into
		/// its last row.</summary>
		public static void NewRow(DataGridView pGrid) {
			// Mono's grid cannot add to an empty list while it shows its new-row line.
			pGrid.AllowUserToAddRows = false;
			System.ComponentModel.IBindingList lList = (System.ComponentModel.IBindingList)pGrid.DataSource;
			((System.ComponentModel.ICancelAddNew)lList).EndNew(lList.IndexOf(lList.AddNew()));
			pGrid.AllowUserToAddRows = true;
			Pump();
		}

		/// <summary>Types pText into a grid cell as the user does.</summary>
		public static void Type(DataGridView pGrid, int pRow, string pColumn, string pText) {
			pGrid.CurrentCell = pGrid.Rows[pRow].Cells[pColumn];
			pGrid.BeginEdit(true);
			pGrid.EditingControl.Text = pText;
			pGrid.EndEdit();
		}

		public iClientDataManager DataManager { get { return mDataMngr; } }
		public iClientGuiManager GuiManager { get { return mGuiMngr; } }
		public iClientReportManager RepManager { get { return null; } }
		public ClientProps ClientProps { get { return null; } }
		public iServerConnectivity ServerConn { get { return this; } }
		public Mst_Cly_Off CurrentClient {
			get { return mDataMngr.CurrentClient; }
			set { mDataMngr.CurrentClient = value; mGuiMngr.SetClientMenus(value); }
		}
		public void HandleException(Exception pExc) { mGuiMngr.DisplayException(mDataMngr.HandleException(pExc)); }
		public void LoginSuccess() { }
		public void Logout() { if (mGuiMngr.Logout()) mDataMngr.Logout(); }

		public iEnterpriseRemoteServer RemoteServer { get; private set; }
		public void ConnectToServer() {
			RemoteServer = (iEnterpriseRemoteServer)Activator.GetObject(typeof(iEnterpriseRemoteServer), mUri);
		}
		public void DisconnectFromServer() { RemoteServer = null; }
		public bool ServerIsConnected { get { return RemoteServer != null; } }
		public string IpAddress { get; set; }

		public void Dispose() {
			mModalCloser.Dispose();
			if (mDataMngr.IsLoggedIn) mDataMngr.Logout();
			mMdi.Dispose();
		}
	}
}
