// Part of the enterprise server stand-in (see Program.cs): the one remote object. Users, sessions
// and locks as the Library's SessionManager keeps them; every Save writes the Info's rows for the
// client through Store, every Retrieve reads them back. The stand-in has no licence: its licence
// data licenses no module.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Server
{
	public partial class EnterpriseServer : MarshalByRefObject, iEnterpriseRemoteServer
	{
		/// <summary>The admin user (Staff_Id 1, whose sessions KillAllSessionsExceptAdmin keeps) and
		/// the password ResetAdminPwd gives it back.</summary>
		public const string cAdminCd = "ADMIN";
		public const string cAdminPwd = "admin";
		private const string cCust = "Cust_Id";

		private readonly SessionManager mSessions;
		private readonly ExecutorFactory mFactory = new ExecutorFactory(DbConfig.FromSettings());
		private readonly object mLock = new object();

		public EnterpriseServer() {
			mSessions = new SessionManager(this);
		}

		/// <summary>Served for as long as the program runs.</summary>
		public override object InitializeLifetimeService() {
			return null;
		}

		/// <summary>The schemas the server stores in, from their MysqlSchema classes.</summary>
		private static readonly Type[] Schemas = { typeof(cs0607), typeof(sellaVex.Library.csBilling), typeof(ixdeVo.Library.cs0607) };

		/// <summary>Creates each schema that is missing, with its tables' initial data, and the admin
		/// user when there is none.</summary>
		public void CreateSchemas() {
			Run(e => {
				MysqlIntegrity lIntegrity = new MysqlIntegrity((MysqlExecutor)e);
				foreach (Type lSchema in Schemas) {
					if (lIntegrity.IsSchemaExist(lSchema)) continue;
					lIntegrity.CreateSchema(lSchema);
					foreach (MysqlTable lTable in MysqlIntegrity.SchemaTables(lSchema)) {
						foreach (PropertyInfo lProp in lTable.Type.GetProperties(BindingFlags.Public | BindingFlags.Static)) {
							if (Attribute.IsDefined(lProp, typeof(InitialDataAttribute))) e.SmartInsert((object[])lProp.GetValue(null, null));
						}
					}
				}
				if (Store.Select<Mst_Staff>(e, "Staff_Id", 1L).Length == 0) {
					e.Insert(new object[] { new Mst_Staff { Staff_Id = 1, Staff_Cd = cAdminCd, Staff_Nm = "Administrator", Staff_Pwd = cAdminPwd, Axes_Area = -1 } });
				}
				return 0;
			});
		}

		/// <summary>Runs pWork on one executor, without strict mode as MySQL 5 ran (a text longer than
		/// its column is cut, not refused), and commits; a database failure reaches the client as
		/// the RemoteServerException it handles.</summary>
		protected T Run<T>(Func<iExecutor, T> pWork) {
			lock (mLock) {
				using (iExecutor lExe = mFactory.GetExecutor()) {
					try {
						lExe.ExecuteSelect("set session sql_mode = ''");
						T lResult = pWork(lExe);
						lExe.Commit();
						return lResult;
					} catch (SqlException lExc) {
						throw new RemoteServerException("Database Error", lExc);
					}
				}
			}
		}

		protected void Run(Action<iExecutor> pWork) {
			Run(e => { pWork(e); return 0; });
		}

		/// <summary>Run for a live session only.</summary>
		protected T Run<T>(long pSessionKey, Func<iExecutor, T> pWork) {
			lock (mLock) if (!mSessions.isSessionValid(pSessionKey)) throw new InvalidSessionException();
			return Run(pWork);
		}

		protected void Run(long pSessionKey, Action<iExecutor> pWork) {
			Run(pSessionKey, e => { pWork(e); return 0; });
		}

		/// <summary>Deletes the rows of pTable for the owner within the scope.</summary>
		protected static void Delete(iExecutor pExe, Type pTable, string pOwner, object pId, params object[] pScope) {
			iDelete lDelete = pExe.GetDeletor(pTable);
			lDelete.Conditions.Add(Store.Where(pTable, pOwner, pId, pScope));
			pExe.ExecuteInsUpdDel(lDelete);
		}

		private static Anx_Notes Note(iExecutor pExe, long pCustId, eModules pModule) {
			Anx_Notes[] lNotes = Store.Select<Anx_Notes>(pExe, cCust, pCustId, "Module", pModule.ToString());
			return lNotes.Length > 0 ? lNotes[0] : new Anx_Notes();
		}

		#region Licence, files, backup

		/// <summary>The stand-in holds no licence.</summary>
		public LicensedClient GetLicenseData() { return new LicensedClient(); }

		public Array RetrieveAllData(long pSessionKey, Type pType) { return Run(pSessionKey, e => e.ExecuteSelect(pType)); }

		private static DirectoryInfo FileStore {
			get { return Directory.CreateDirectory(Path.Combine(Constants.PathAppHome, "ServerFiles")); }
		}

		private static string StoredFile(string pName) {
			return Path.Combine(FileStore.FullName, Path.GetFileName(pName));
		}

		public void SaveFileWithServer(string pName, byte[] pFileData, bool pOverwrite) {
			if (!pOverwrite && File.Exists(StoredFile(pName))) throw new CyraVelBaseException("The server already holds " + pName);
			File.WriteAllBytes(StoredFile(pName), pFileData);
		}

		public void DeleteOpFileFromServer(long pSessionKey, string sFileNm) { Run(pSessionKey, e => File.Delete(StoredFile(sFileNm))); }

		public ServerFileInfo[] GetFilesSavedWithServer() {
			return Array.ConvertAll(FileStore.GetFiles(), f => new ServerFileInfo(f));
		}

		public byte[] GetFileFromServer(string pName) { return File.ReadAllBytes(StoredFile(pName)); }

		private static byte[] Serialize(object pValue) {
			using (MemoryStream lStream = new MemoryStream()) {
				new BinaryFormatter().Serialize(lStream, pValue);
				return lStream.ToArray();
			}
		}

		private static T Deserialize<T>(byte[] pBytes) {
			using (MemoryStream lStream = new MemoryStream(pBytes)) return (T)new BinaryFormatter().Deserialize(lStream);
		}

		/// <summary>Whether a restore with pOptions takes back pSchema's tables.</summary>
		private static bool Restores(Type pSchema, RestoreOptions pOptions) {
			return pSchema == typeof(sellaVex.Library.csBilling) ? pOptions.RestoreBilling : pSchema != typeof(cs0607) || pOptions.RestoreTax;
		}

		/// <summary>Every table of every schema, as its rows; the licence's table (no serializable
		/// class) is not the server's to back up.</summary>
		public byte[] Backup(BackupOptions pOptions) {
			return Run(e => {
				Dictionary<Type, Array> lAll = new Dictionary<Type, Array>();
				foreach (Type lSchema in Schemas) {
					foreach (MysqlTable lTable in MysqlIntegrity.SchemaTables(lSchema)) if (lTable.Type.IsSerializable) lAll[lTable.Type] = e.ExecuteSelect(lTable.Type);
				}
				return Serialize(lAll);
			});
		}

		public void Restore(RestoreOptions pOptions, byte[] pFileBytes) {
			Dictionary<Type, Array> lAll = Deserialize<Dictionary<Type, Array>>(pFileBytes);
			Run(e => {
				e.ExecuteSelect("set foreign_key_checks = 0");
				foreach (Type lSchema in Schemas) {
					if (!Restores(lSchema, pOptions)) continue;
					foreach (MysqlTable lTable in MysqlIntegrity.SchemaTables(lSchema)) {
						if (!lAll.ContainsKey(lTable.Type)) continue;
						e.ExecuteInsUpdDel(e.GetDeletor(lTable.Type));
						e.Insert((object[])lAll[lTable.Type]);
					}
				}
				e.ExecuteSelect("set foreign_key_checks = 1");
			});
		}

		/// <summary>A client's rows in every table that holds a Cust_Id, its accounts' too.</summary>
		public byte[] FileBackup(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => {
				Dictionary<Type, Array> lAll = new Dictionary<Type, Array>();
				foreach (Type lSchema in new[] { typeof(cs0607), typeof(ixdeVo.Library.cs0607) }) {
					foreach (MysqlTable lTable in MysqlIntegrity.SchemaTables(lSchema)) {
						if (lTable.TableColumns[cCust] != null) lAll[lTable.Type] = Store.Select(e, lTable.Type, cCust, pCustId);
					}
				}
				return Serialize(lAll);
			});
		}

		/// <summary>Takes back a client's rows: into pOptions.CustId (its rows replaced when
		/// Overwrite), or into a new client when none is given; CustCd, when given, is its file number.
		/// Into another client, a row whose key the server numbers (an FA group, an account) is a
		/// copy under a new number, which the columns referring to it (or to a unique column that
		/// reads it, as Smry_Code reads Acc_Code) follow; the backed-up client keeps its own.</summary>
		public void FileRestore(long pSessionKey, FileRestoreOptions pOptions) {
			Dictionary<Type, Array> lAll = Deserialize<Dictionary<Type, Array>>(pOptions.Data);
			Run(pSessionKey, e => {
				long lCustId = pOptions.CustId, lFrom = lCustId;
				foreach (Mst_Cly_Off lClient in lAll[typeof(Mst_Cly_Off)]) {
					lFrom = lClient.Cust_Id;
					if (pOptions.CustCd.Length > 0) lClient.Cust_Cd = pOptions.CustCd;
					lClient.Cust_Id = lCustId;
					if (lCustId > 0) e.SmartInsert(new object[] { lClient });
					else { e.Insert(new object[] { lClient }); lCustId = lClient.Cust_Id; }
				}
				Dictionary<Type, Dictionary<long, long>> lNumbers = new Dictionary<Type, Dictionary<long, long>>();
				foreach (KeyValuePair<Type, Array> lRows in lAll) {
					if (lRows.Key == typeof(Mst_Cly_Off)) continue;
					if (pOptions.Overwrite) Delete(e, lRows.Key, cCust, lCustId);
					ColumnCollection lColumns = MysqlTable.Of(lRows.Key).TableColumns;
					MysqlTableColumn lNumbered = lFrom == lCustId ? null : (MysqlTableColumn)Array.Find(lColumns.KeyColumns, k => k.ColumnAttr.AutoGenerate);
					if (lNumbered != null) lNumbers[lRows.Key] = new Dictionary<long, long>();
					foreach (object lRow in lRows.Value) {
						((MysqlTableColumn)lColumns[cCust]).SetDbValue(lRow, lCustId);
						foreach (MysqlTableColumn lColumn in lColumns) {
							Type lTo = lColumn.ColumnAttr.Reference;
							MysqlTableColumn lThere = lTo == null || !lNumbers.ContainsKey(lTo) ? null : (MysqlTableColumn)MysqlTable.Of(lTo).TableColumns[lColumn.Name];
							long lNew;
							if (lThere != null && (lThere.ColumnAttr.AutoGenerate || lThere.ColumnAttr.Unique) && lNumbers[lTo].TryGetValue(Convert.ToInt64(lColumn.GetDbValue(lRow)), out lNew)) lColumn.SetDbValue(lRow, lNew);
						}
						if (lNumbered == null) { e.SmartInsert(new[] { lRow }); continue; }
						long lOld = Convert.ToInt64(lNumbered.GetDbValue(lRow));
						lNumbered.SetDbValue(lRow, 0L);
						e.Insert(new[] { lRow });
						lNumbers[lRows.Key][lOld] = Convert.ToInt64(lNumbered.GetDbValue(lRow));
					}
				}
			});
		}

		#endregion

		#region Users and sessions

		public void RegisterEnterpriseClient(string pVersion) { }

		/// <summary>A new session for the user whose code and password match; else AuthenticationException.</summary>
		public LoginInfo Login(string pUsr, string pPwd) {
			Mst_Staff[] lStaff = Run(e => Store.Select<Mst_Staff>(e, "Staff_Cd", pUsr));
			if (lStaff.Length == 0 || lStaff[0].Staff_Pwd != pPwd) throw new AuthenticationException();
			lock (mLock) return mSessions.NewSession(lStaff[0]);
		}

		public void Logout(long pSessionKey) { lock (mLock) mSessions.DropSession(pSessionKey, "0 Logout"); }

		public bool UpdatePassword(string pUsername, string pOldPwd, string pNewPwd) {
			return Run(e => {
				Mst_Staff[] lStaff = Store.Select<Mst_Staff>(e, "Staff_Cd", pUsername);
				if (lStaff.Length == 0 || lStaff[0].Staff_Pwd != pOldPwd) return false;
				lStaff[0].Staff_Pwd = pNewPwd;
				e.Update(lStaff);
				return true;
			});
		}

		public void KillMySessions(long pSessionKey) { lock (mLock) mSessions.KillExtraUserSessions(pSessionKey); }

		public void ResetAdminPwd() {
			Run(e => {
				Mst_Staff[] lAdmin = Store.Select<Mst_Staff>(e, "Staff_Id", 1L);
				foreach (Mst_Staff lStaff in lAdmin) lStaff.Staff_Pwd = cAdminPwd;
				e.Update(lAdmin);
			});
		}

		public LoginInfo[] GetUserSessions() { lock (mLock) return mSessions.ToArray(); }

		/// <summary>Logs a session's action; SessionManager calls it for its own live sessions.</summary>
		public void SessionSave(long pSessionKey, Session ss) { Run(e => e.SmartInsert(new object[] { ss })); }

		public void LockModule(long pSessionKey, long pCustId, eModules[] pModules) { lock (mLock) mSessions.LockModule(pSessionKey, pCustId, pModules); }

		public void UnlockModules(long pSessionKey) { lock (mLock) mSessions.UnlockModule(pSessionKey); }

		public SessionInfo SessionRetrieve(long pSessionKey) {
			return Run(pSessionKey, e => new SessionInfo {
				Staffs = (Mst_Staff[])e.ExecuteSelect(typeof(Mst_Staff)), Clients = (Mst_Cly_Off[])e.ExecuteSelect(typeof(Mst_Cly_Off)),
				LoginInfos = mSessions.ToArray(), Sessions = (Session[])e.ExecuteSelect(typeof(Session))
			});
		}

		/// <summary>Deletes the logged actions between the two times, of the given clients and staff
		/// (none given: all).</summary>
		public void SessionDelete(long pSsnKey, SsnDelOptions pOptions) {
			Run(pSsnKey, e => {
				ColumnCollection lColumns = e.GetTable(typeof(Session)).TableColumns;
				iDelete lDelete = e.GetDeletor(typeof(Session));
				lDelete.Conditions.Add(new Condition(lColumns["Tyme"], ConditionalOperator.GreaterThanOrEqualTo, new Literal(pOptions.mFilterFromDate)));
				lDelete.Conditions.Add(new Condition(new Literal(pOptions.mFilterToDate), ConditionalOperator.GreaterThanOrEqualTo, lColumns["Tyme"]));
				if (pOptions.mFilterFiles.Length > 0) lDelete.Conditions.Add(new Condition(lColumns[cCust], ConditionalOperator.In, pOptions.mFilterFiles));
				if (pOptions.mFilterUsers.Length > 0) lDelete.Conditions.Add(new Condition(lColumns["Staff_Id"], ConditionalOperator.In, pOptions.mFilterUsers));
				e.ExecuteInsUpdDel(lDelete);
			});
		}

		#endregion

		#region Groups, staff, masters, parameters

		public GroupInfo GroupsRetrieve(long pSessionKey) { return Run(pSessionKey, e => new GroupInfo { Groups = (Mst_Cly_Group[])e.ExecuteSelect(typeof(Mst_Cly_Group)) }); }
		public void GroupSave(long pSessionKey, GroupInfo pInfo) { Run(pSessionKey, e => e.SmartInsert(pInfo.Groups)); }
		public void GroupDelete(long pSessionKey, GroupInfo pInfo) { Run(pSessionKey, e => e.Delete(pInfo.Groups)); }

		public StaffInfo StaffRetrieve(long pSessionKey) { return Run(pSessionKey, e => new StaffInfo { Staffs = (Mst_Staff[])e.ExecuteSelect(typeof(Mst_Staff)) }); }
		public void StaffSave(long pSessionKey, StaffInfo pInfo) { Run(pSessionKey, e => e.SmartInsert(pInfo.Staffs)); }
		public void StaffDelete(long pSessionKey, StaffInfo pInfo) { Run(pSessionKey, e => e.Delete(pInfo.Staffs)); }

		public Mst_Cly_Category[] ClyCategoryRetrieveByGroup(long pSessionKey, long pGroupId) { return Run(pSessionKey, e => Store.Select<Mst_Cly_Category>(e, "Grp_Id", pGroupId)); }
		public void ClyCategorySave(long pSessionKey, Mst_Cly_Category[] pCategs, long pGroupId) {
			Run(pSessionKey, e => { Delete(e, typeof(Mst_Cly_Category), "Grp_Id", pGroupId); e.SmartInsert(pCategs); });
		}

		public Mst_Anx_Notes[] MstAnxNotesRetrieve(long pSessionKey) { return Run(pSessionKey, e => (Mst_Anx_Notes[])e.ExecuteSelect(typeof(Mst_Anx_Notes))); }
		public void MstAnxNotesSave(long pSessionKey, Mst_Anx_Notes[] pDeletes, Mst_Anx_Notes[] pInsUpds) { Run(pSessionKey, e => { e.Delete(pDeletes); e.SmartInsert(pInsUpds); }); }
		public Mst_Partic[] MstParticRetrieve(long pSessionKey) { return Run(pSessionKey, e => (Mst_Partic[])e.ExecuteSelect(typeof(Mst_Partic))); }
		public void MstParticSave(long pSessionKey, Mst_Partic[] pDeletes, Mst_Partic[] pInsUpds) { Run(pSessionKey, e => { e.Delete(pDeletes); e.SmartInsert(pInsUpds); }); }

		public UserParamInfo UserParamRetrieve(long pSessionKey) { return Run(pSessionKey, e => new UserParamInfo { UserPrm = (UserParam[])e.ExecuteSelect(typeof(UserParam)) }); }
		public void UserParamSave(long pSessionKey, UserParamInfo pInfo) { Run(pSessionKey, e => e.SmartInsert(pInfo.UserPrm)); }

		public LibrryInfo LibrryRetrieve(long pSessionKey) { return Run(pSessionKey, e => new LibrryInfo { Librry = (Misc_Library[])e.ExecuteSelect(typeof(Misc_Library)) }); }
		public void LibrrySave(long pSessionKey, LibrryInfo pInfo) { Run(pSessionKey, e => { e.ExecuteInsUpdDel(e.GetDeletor(typeof(Misc_Library))); e.Insert(pInfo.Librry); }); }

		public AppntmtInfo AppntmtRetrieve(long pSessionKey, long pStaffId) {
			return Run(pSessionKey, e => {
				AppntmtInfo lInfo = new AppntmtInfo();
				lInfo.SetUserApp(Store.Select<Misc_Appntmnt>(e, "Staff_Id", pStaffId));
				lInfo.Staffs = (Mst_Staff[])e.ExecuteSelect(typeof(Mst_Staff));
				return lInfo;
			});
		}
		public void AppntmtSave(long pSessionKey, long pStaffId, AppntmtInfo pInfo) {
			// The client numbers the rows (A_Ctr, a part of the key) of every login but the
			// administrator's (Staff_Id 1), whose rows are numbered here.
			if (pStaffId == 1L) pInfo.SetStaffIdCtr(pStaffId);
			Run(pSessionKey, e => Store.Save(e, pInfo, "Staff_Id", pStaffId, typeof(Mst_Staff)));
		}

		#endregion

		#region Clients

		/// <summary>Numbers the new client and writes it with its detail rows; returns its Cust_Id.</summary>
		public long ClientSave(long pSessionKey, Mst_Cly_Off pClyOff) {
			return Run(pSessionKey, e => {
				pClyOff.Cust_Id = -1;
				e.Insert(new object[] { pClyOff });
				Store.Save(e, pClyOff, cCust, pClyOff.Cust_Id);
				return pClyOff.Cust_Id;
			});
		}

		public void ClientUpdate(long pSessionKey, Mst_Cly_Off pClyOff) { Run(pSessionKey, e => Store.Save(e, pClyOff, cCust, pClyOff.Cust_Id)); }

		/// <summary>The client and its rows in every table.</summary>
		public void ClientDelete(long pSessionKey, Mst_Cly_Off pClyOff) {
			Run(pSessionKey, e => {
				foreach (MysqlTable lTable in MysqlIntegrity.SchemaTables(typeof(cs0607))) {
					if (lTable.Type != typeof(Mst_Cly_Off) && lTable.TableColumns[cCust] != null) Delete(e, lTable.Type, cCust, pClyOff.Cust_Id);
				}
				Delete(e, typeof(Mst_Cly_Off), cCust, pClyOff.Cust_Id);
			});
		}

		/// <summary>Every client with its categories.</summary>
		public Mst_Cly_Off[] ClientsRetrieve(long pSessionKey) {
			return Run(pSessionKey, e => {
				Mst_Cly_Off[] lClients = (Mst_Cly_Off[])e.ExecuteSelect(typeof(Mst_Cly_Off));
				Mst_Cly_Category[] lCategs = (Mst_Cly_Category[])e.ExecuteSelect(typeof(Mst_Cly_Category));
				foreach (Mst_Cly_Off lClient in lClients) lClient.ClyCatgry = Array.FindAll(lCategs, c => c.Cust_Id == lClient.Cust_Id);
				return lClients;
			});
		}

		/// <summary>The client with its detail rows; null when there is none.</summary>
		public Mst_Cly_Off ClientRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => {
				Mst_Cly_Off[] lClient = Store.Select<Mst_Cly_Off>(e, cCust, pCustId);
				if (lClient.Length == 0) return null;
				lClient[0].AnxNotes = Note(e, pCustId, eModules.MCly);
				return Store.Fill(e, lClient[0], cCust, pCustId);
			});
		}

		/// <summary>False when another client holds that file number.</summary>
		public bool ChangeFileNo(long pSessionKey, long pCustId, string pNewCustCd) {
			return Run(pSessionKey, e => {
				if (Store.Select<Mst_Cly_Off>(e, "Cust_Cd", pNewCustCd).Length > 0) return false;
				Mst_Cly_Off[] lClient = Store.Select<Mst_Cly_Off>(e, cCust, pCustId);
				foreach (Mst_Cly_Off lOne in lClient) lOne.Cust_Cd = pNewCustCd;
				e.Update(lClient);
				return lClient.Length > 0;
			});
		}

		/// <summary>Stores the client's password and finalised state.</summary>
		public void LockFileNo(long pSessionKey, Mst_Cly_Off pClient) { Run(pSessionKey, e => e.Update(new object[] { pClient })); }

		public GiClyInfo GenInfoRetrieve(long pSessionKey, long pCustId) { return Run(pSessionKey, e => Store.Fill(e, new GiClyInfo(), cCust, pCustId)); }
		public void GenInfoSave(long pSessionKey, long pCustId, GiClyInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }

		#endregion

		#region Schedules

		public SalaryInfo SalaryRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => {
				SalaryInfo lInfo = Store.Fill(e, new SalaryInfo(), cCust, pCustId, "Module", eModules.Salary.ToString());
				lInfo.AddSalariesOthr(Store.Select<Anx_Sal_Othr>(e, cCust, pCustId));
				return lInfo;
			});
		}
		public void SalarySave(long pSessionKey, long pCustId, SalaryInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }

		/// <summary>The year's FA amounts, split by their code's section, and its items by kind.</summary>
		public ItFaInfo ItFaRetrieve(long pSessionKey, long pCustId, int pYear_CN) {
			return Run(pSessionKey, e => {
				ItFaInfo lInfo = new ItFaInfo(pYear_CN);
				lInfo.FaBs = Store.Select<Anx_ItFa>(e, cCust, pCustId, "Year_CN", pYear_CN, "P_Fix_Cd", "ItBs%");
				lInfo.FaPl = Store.Select<Anx_ItFa>(e, cCust, pCustId, "Year_CN", pYear_CN, "P_Fix_Cd", "ItPl%");
				lInfo.FaOi = Store.Select<Anx_ItFa>(e, cCust, pCustId, "Year_CN", pYear_CN, "P_Fix_Cd", "ItOi%");
				lInfo.FaQd = Store.Select<Anx_ItFa>(e, cCust, pCustId, "Year_CN", pYear_CN, "P_Fix_Cd", "ItQd%");
				lInfo.FaQdTrdg = Store.Select<Anx_ItFaQd>(e, cCust, pCustId, "Year_CN", pYear_CN, "Qd_Type", Anx_ItFaQd.QdTrdg);
				lInfo.FaQdRm = Store.Select<Anx_ItFaQd>(e, cCust, pCustId, "Year_CN", pYear_CN, "Qd_Type", Anx_ItFaQd.QdRm);
				lInfo.FaQdFg = Store.Select<Anx_ItFaQd>(e, cCust, pCustId, "Year_CN", pYear_CN, "Qd_Type", Anx_ItFaQd.QdFg);
				return lInfo;
			});
		}
		public void ItFaSave(long pSessionKey, long pCustId, ItFaInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, "Year_CN", pInfo.Year_CN)); }

		private HpInfo HpRetrieve(long pSessionKey, long pCustId, int pSorO, eModules pModule) {
			return Run(pSessionKey, e => {
				HpInfo lInfo = Store.Fill(e, new HpInfo(pSorO), cCust, pCustId, "Hp_SO", pSorO, "Module", pModule.ToString());
				lInfo.AddHpOthr(Store.Select<Anx_Hp_Othr>(e, cCust, pCustId, "Hp_SO", pSorO));
				return lInfo;
			});
		}
		public HpInfo SopRetrieve(long pSessionKey, long pCustId) { return HpRetrieve(pSessionKey, pCustId, iHPModule.SOP, eModules.CorpHP); }
		public void SopSave(long pSessionKey, long pCustId, HpInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, "Hp_SO", iHPModule.SOP)); }
		public HpInfo OhpRetrieve(long pSessionKey, long pCustId) { return HpRetrieve(pSessionKey, pCustId, iHPModule.OHP, eModules.CorpBP); }
		public void OhpSave(long pSessionKey, long pCustId, HpInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, "Hp_SO", iHPModule.OHP)); }

		public BpInfo BpRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => {
				BpInfo lInfo = Store.Fill(e, new BpInfo(), cCust, pCustId, "Module", eModules.ITR5.ToString());
				lInfo.AddBpOthers(Store.Select<Anx_BP_Othr>(e, cCust, pCustId));
				lInfo.AddDpr(Store.Select<Anx_Bp_Dpr_Mn>(e, cCust, pCustId), Store.Select<Anx_Bp_Dpr_Othr>(e, cCust, pCustId));
				return lInfo;
			});
		}
		public void BpSave(long pSessionKey, long pCustId, BpInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }

		public SpfInfo SpfRetrieve(long pSessionKey, long pCustId) { return Run(pSessionKey, e => Store.Fill(e, new SpfInfo(eModules.BpSPF.ToString()), cCust, pCustId, "Module", eModules.BpSPF.ToString())); }
		public void SpfSave(long pSessionKey, long pCustId, SpfInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, "Module", pInfo.Module)); }
		public UrfInfo UrfRetrieve(long pSessionKey, long pCustId) { return Run(pSessionKey, e => Store.Fill(e, new UrfInfo(), cCust, pCustId, "Module", eModules.Anx_Urf.ToString())); }
		public void UrfSave(long pSessionKey, long pCustId, UrfInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, "Module", eModules.Anx_Urf.ToString())); }

		public PiInfo PiRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => {
				PiInfo lInfo = Store.Fill(e, new PiInfo(), cCust, pCustId, "Module", eModules.BpPI.ToString());
				Anx_Bp_Pi_Othr[] lOthrs = Store.Select<Anx_Bp_Pi_Othr>(e, cCust, pCustId);
				Func<int, Anx_Bp_Pi_Mn[]> lSection = m => Array.ConvertAll(Store.Select<Anx_Bp_Pi_Mn>(e, cCust, pCustId, "PI_Modu", m), lMn => {
					lMn.IndividualAddns = Array.FindAll(lOthrs, o => o.PI_Modu == lMn.PI_Modu && o.PI_Ctr == lMn.PI_Ctr && o.PI_IE == iPrsmIncmSubModule.IndivAddn);
					lMn.IndividualDedns = Array.FindAll(lOthrs, o => o.PI_Modu == lMn.PI_Modu && o.PI_Ctr == lMn.PI_Ctr && o.PI_IE == iPrsmIncmSubModule.IndivDedn);
					return lMn;
				});
				lInfo.MnItems_44AD = lSection(iPrsmIncmModule.AD_44);
				lInfo.MnItems_44AE = lSection(iPrsmIncmModule.AE_44);
				lInfo.MnItems_44AF = lSection(iPrsmIncmModule.AF_44);
				return lInfo;
			});
		}
		public void PiSave(long pSessionKey, long pCustId, PiInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }

		public void PtnrBSave(long pSessionKey, long pCustId, PtnrBInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }
		/// <summary>The shares held by the partner whose own Cust_Id is given.</summary>
		public PtnrBInfo PbPartnerData(long pSessionKey, long pPartnerCustId) { return PtnrB(pSessionKey, "PCust_Id", pPartnerCustId); }
		public PtnrBInfo PtnrBRetrieve(long pSessionKey, long pCustId) { return PtnrB(pSessionKey, cCust, pCustId); }
		private PtnrBInfo PtnrB(long pSessionKey, string pColumn, long pId) {
			return Run(pSessionKey, e => { PtnrBInfo lInfo = new PtnrBInfo(); lInfo.FillModule(Store.Select<Anx_Ptnr_Benf_Mn>(e, pColumn, pId)); return lInfo; });
		}

		public SpecInfo SiRetrieve(long pSessionKey, long pCustId, int pYear_CN) {
			return Run(pSessionKey, e => {
				SpecInfo lInfo = Store.Fill(e, new SpecInfo(pYear_CN), cCust, pCustId, "Year_CN", pYear_CN, "Cg_Module", iCGMode.Specu_Incm, "Cg_Ctr", new Not(0), "Module", eModules.ANX_CG_SPCL.ToString());
				lInfo.SetExp_CommnItems(Store.Select<Anx_Cg_Othr>(e, cCust, pCustId, "Year_CN", pYear_CN, "Cg_Module", iCGMode.Specu_Incm));
				return lInfo;
			});
		}
		public void SiSave(long pSessionKey, long pCust_Id, SpecInfo pInfo) {
			pInfo.MainItems = WithCommonExpRows(pInfo.MainItems, pInfo.CommonExp, pCust_Id, pInfo.Year_CN);
			Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCust_Id, "Year_CN", pInfo.Year_CN, "Cg_Module", iCGMode.Specu_Incm));
		}
		/// <summary>The main rows, counter 0, that the common expenses reference, ahead of pMains;
		/// the Retrieves leave them out.</summary>
		private static Anx_Cg_Mn[] WithCommonExpRows(Anx_Cg_Mn[] pMains, Anx_Cg_Othr[] pExps, long pCustId, int pYear_CN) {
			List<Anx_Cg_Mn> lMains = new List<Anx_Cg_Mn>(Anx_Cg_Mn.GetCommonExpZeroRow(pExps, pCustId, pYear_CN));
			lMains.AddRange(pMains);
			return lMains.ToArray();
		}

		public CgInfo CgRetrieve(long pSessionKey, long pCustId, int pYear_CN) {
			return Run(pSessionKey, e => {
				CgInfo lInfo = Store.Fill(e, new CgInfo(pYear_CN), cCust, pCustId, "Year_CN", pYear_CN, "Cg_Module", new Not(iCGMode.Specu_Incm), "Cg_Ctr", new Not(0));
				lInfo.SetOtherItems(Store.Select<Anx_Cg_Othr>(e, cCust, pCustId, "Year_CN", pYear_CN, "Cg_Module", new Not(iCGMode.Specu_Incm)));
				lInfo.AnxNotesLt = Note(e, pCustId, eModules.ANX_CG_LTCG);
				lInfo.AnxNotesSt = Note(e, pCustId, eModules.ANX_CG_STCG);
				lInfo.AnxNotesXi = Note(e, pCustId, eModules.ANX_CG_SI);
				return lInfo;
			});
		}
		public void CgSave(long pSessionKey, long pCust_Id, CgInfo pInfo) {
			pInfo.MainItems = WithCommonExpRows(pInfo.MainItems, pInfo.CommonExp, pCust_Id, pInfo.Year_CN);
			Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCust_Id, "Year_CN", pInfo.Year_CN, "Cg_Module", new Not(iCGMode.Specu_Incm)));
		}

		public CgDiInfo CgDiRetrieve(long pSessionKey, long pCustId) { return Run(pSessionKey, e => Store.Fill(e, new CgDiInfo(), cCust, pCustId, "Module", eModules.CgDI.ToString())); }
		public void CgDiSave(long pSessionKey, long pCustId, CgDiInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }

		public IfosInfo IfosRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => {
				IfosInfo lInfo = Store.Fill(e, new IfosInfo(), cCust, pCustId, "Module", eModules.uCHTTPM.ToString());
				lInfo.SplitIfosModules(Store.Select<Anx_Ifos_Mn>(e, cCust, pCustId));
				return lInfo;
			});
		}
		public void IfosSave(long pSessionKey, long pCustId, IfosInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }

		public D6aInfo D6aRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => {
				D6aInfo lInfo = Store.Fill(e, new D6aInfo(), cCust, pCustId, "Module", eModules.Module_D6aNotes.ToString());
				lInfo.SplitD6aModules(Store.Select<Anx_D6a_Mn>(e, cCust, pCustId));
				return lInfo;
			});
		}
		public void D6aSave(long pSessionKey, long pCustId, D6aInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }

		public AgrAopInfo AgrAopRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => {
				AgrAopInfo lInfo = new AgrAopInfo();
				lInfo.SplitAgrAopIncm(Store.Select<Anx_Misc_Prm>(e, cCust, pCustId, "Module", eModules.ITR2.ToString(), "P_Fix_Cd", "074%"));
				return lInfo;
			});
		}
		public void AgrAopSave(long pSessionKey, long pCustId, AgrAopInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }

		public UalInfo UnaLossRetrieve(long pSessionKey, long pCustId) { return Run(pSessionKey, e => Store.Fill(e, new UalInfo(), cCust, pCustId)); }
		public void UnaLossSave(long pSessionKey, long pCustId, UalInfo lInfo) { Run(pSessionKey, e => Store.Save(e, lInfo, cCust, pCustId)); }

		public XmptIncmInfo XmptIncmRetrieve(long pSessionKey, long pCustId) { return Run(pSessionKey, e => Store.Fill(e, new XmptIncmInfo(), cCust, pCustId, "Module", eModules.ITR1.ToString())); }
		public void XmptIncmSave(long pSessionKey, long pCustId, XmptIncmInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, "Module", eModules.ITR1.ToString())); }
		public Xmpt11Info Xmpt11Retrieve(long pSessionKey, long pCustId) { return Run(pSessionKey, e => Store.Fill(e, new Xmpt11Info(), cCust, pCustId, "Module", eModules.ITR6.ToString())); }
		public void Xmpt11Save(long pSessionKey, long pCustId, Xmpt11Info pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, "Module", eModules.ITR6.ToString())); }

		public AstPdInfo AstPdRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => {
				AstPdInfo lInfo = Store.Fill(e, new AstPdInfo(), cCust, pCustId);
				lInfo.SplitAstModules(Store.Select<Anx_Tax_Pd_Ast>(e, cCust, pCustId, "P_Fix_Cd", "08%"));
				return lInfo;
			});
		}
		public void AstPdSave(long pSessionKey, long pCustId, AstPdInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, "P_Fix_Cd", "08%")); }

		public ChllnInfo ChllnRetrieve(long pSessionKey, long pCustId, int pChllnMode) { return Run(pSessionKey, e => Store.Fill(e, new ChllnInfo(pChllnMode), cCust, pCustId, "Module", pChllnMode, "P_Fix_Cd", "%Chln%")); }
		public void ChllnSave(long pSessionKey, long pCustId, ChllnInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, "Module", pInfo.ChllnMode, "P_Fix_Cd", "%Chln%")); }
		public Anx_Tax_Pd_Ast[] ChllnAllRetrieve(long pSessionKey) { return Run(pSessionKey, e => Store.Select<Anx_Tax_Pd_Ast>(e, null, null, "P_Fix_Cd", "%Chln%")); }

		public DocsInfo DocsRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => {
				DocsInfo lInfo = Store.Fill(e, new DocsInfo(), cCust, pCustId);
				lInfo.AnxNoteDoc = Note(e, pCustId, eModules.Module_Documents);
				lInfo.AnxNoteXmpt = Note(e, pCustId, eModules.Module_Exemption);
				lInfo.AnxNoteSi = Note(e, pCustId, eModules.Module_Issues);
				return lInfo;
			});
		}
		public void DocsSave(long pSessionKey, long pCustId, DocsInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }

		public InOutInfo InOutRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => { InOutInfo lInfo = new InOutInfo(); lInfo.SplitInOut(Store.Select<Anx_InOut>(e, cCust, pCustId)); return lInfo; });
		}
		public void InOutSave(long pSessionKey, long pCustId, InOutInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }

		/// <summary>The final values stay with FnlValsSave.</summary>
		public AdvTxCalInfo AdvTxCalRetrieve(long pSessionKey, long pCustId) { return Run(pSessionKey, e => Store.Fill(e, new AdvTxCalInfo(), cCust, pCustId)); }
		public void AdvTxCalSave(long pSessionKey, long pCustId, AdvTxCalInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, typeof(Anx_Fnl_Vals))); }

		/// <summary>Replaces the module's final values of each client the values name.</summary>
		public void FnlValsSave(long pSessionKey, FnlValsInfo pInfo) {
			Run(pSessionKey, e => {
				List<long> lCustIds = new List<long>();
				if (pInfo.CustId > 0) lCustIds.Add(pInfo.CustId);
				foreach (Anx_Fnl_Vals lValue in pInfo.FinalValues) if (!lCustIds.Contains(lValue.Cust_Id)) lCustIds.Add(lValue.Cust_Id);
				Delete(e, typeof(Anx_Fnl_Vals), null, null, cCust, lCustIds, "Module", pInfo.Module.ToString());
				e.SmartInsert(pInfo.FinalValues);
			});
		}
		public Anx_Fnl_Vals[] FnlValsRetrieve(long pSessionKey, long pCustId) { return Run(pSessionKey, e => Store.Select<Anx_Fnl_Vals>(e, cCust, pCustId)); }
		public Anx_Fnl_Vals[] FnlValsRetrieve(long pSessionKey) { return Run(pSessionKey, e => (Anx_Fnl_Vals[])e.ExecuteSelect(typeof(Anx_Fnl_Vals))); }

		/// <summary>The persons' rows, under the module MinorChild.SetNumbering gives them.</summary>
		public void MinorSave(long pSessionKey, long pCustId, MinorInfo pInfo) {
			Run(pSessionKey, e => { Delete(e, typeof(Anx_Misc_Prm), cCust, pCustId, "Module", eModules.MISC_PARAMETERS.ToString()); e.SmartInsert((object[])pInfo.SaveItems()); });
		}
		public MinorInfo MinorRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => { MinorInfo lInfo = new MinorInfo(); lInfo.AddMinorData(Store.Select<Anx_Misc_Prm>(e, cCust, pCustId, "Module", eModules.MISC_PARAMETERS.ToString())); return lInfo; });
		}

		/// <summary>The year's FBT rows and the client's return details; the FBT challans the Info
		/// carries are the challan screen's rows, saved there.</summary>
		public void FbtSave(long pSessionKey, long pCustId, FbtInfo pInfo) {
			Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, "Year_CN", pInfo.Year_CN, typeof(Anx_Tax_Pd_Ast)));
		}
		/// <summary>The year's FBT rows, split by code; this year's (1) FBT challans are the
		/// current-year and self-assessment ones, the next year's (2) the next-year ones.</summary>
		public FbtInfo FbtRetrieve(long pSessionKey, long pCustId, int pYear_CN) {
			return Run(pSessionKey, e => {
				FbtInfo lInfo = Store.Fill(e, new FbtInfo(pYear_CN), cCust, pCustId);
				lInfo.SplitFbtModules(Store.Select<Fbt_Anex>(e, cCust, pCustId, "Year_CN", pYear_CN));
				lInfo.FbtChln_AdvCur = Store.Select<Anx_Tax_Pd_Ast>(e, cCust, pCustId, "P_Fix_Cd", pYear_CN == iYearMode.Next ? "%Chln_FbtNxt" : "%Chln_FbtCur");
				if (pYear_CN == iYearMode.Current) lInfo.FbtChln_Sa = Store.Select<Anx_Tax_Pd_Ast>(e, cCust, pCustId, "P_Fix_Cd", "%Chln_FbtSa");
				return lInfo;
			});
		}

		public void STaxMstSave(long pSessionKey, long pCustId, STaxMstInfo pInfo) {
			Run(pSessionKey, e => { pInfo.DelStxMstMn = new SrvcTax_Mst[0]; Store.Save(e, pInfo, cCust, pCustId); });
		}
		public STaxMstInfo STaxMstRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => new STaxMstInfo { STxMstMn = Store.Select<SrvcTax_Mst>(e, cCust, pCustId) });
		}
		public void STaxChllnSave(long pSessionKey, long pCustId, STaxChllnInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }
		public STaxChllnInfo STaxChllnRetrieve(long pSessionKey, long pCustId) { return Run(pSessionKey, e => Store.Fill(e, new STaxChllnInfo(), cCust, pCustId)); }
		public void SrvcTaxRetSave(long pSessionKey, long pCustId, SrvcTaxRetInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, typeof(SrvcTax_Mst))); }
		public SrvcTaxRetInfo SrvcTaxRetRetrieve(long pSessionKey, long pCustId) {
			return Run(pSessionKey, e => {
				SrvcTaxRetInfo lInfo = Store.Fill(e, new SrvcTaxRetInfo(), cCust, pCustId);
				lInfo.SetPremisesData(Store.Select<SrvcTax_Ret_Mn>(e, cCust, pCustId), Store.Select<SrvcTax_Ret_Othr>(e, cCust, pCustId));
				return lInfo;
			});
		}
		public void TdsMstDdctrSave(long pSessionKey, long pCustId, Tds_MstDdctrInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }
		public Tds_MstDdctrInfo TdsMstDdctrRetrieve(long pSessionKey, long pCustId) { return Run(pSessionKey, e => Store.Fill(e, new Tds_MstDdctrInfo(), cCust, pCustId)); }
		public void TdsSal_Save(long pSessionKey, long pCustId, TdsSalInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, "P_Fix_Cd", Basket((int)TBasket.TdsSal))); }
		public TdsSalInfo TdsSal_Retrieve(long pSessionKey, long pCustId, int pBasket) { return Run(pSessionKey, e => Store.Fill(e, new TdsSalInfo(), cCust, pCustId, "P_Fix_Cd", Basket(pBasket))); }
		public void CoDstrbtdProfSave(long pSessionKey, long pCustId, DstrbtProfInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, "P_Fix_Cd", Basket((int)TBasket.CompanyInfo))); }
		public DstrbtProfInfo CoDstrbtdProfRetrieve(long pSessionKey, long pCustId, TBasket pBasket) { return Run(pSessionKey, e => Store.Fill(e, new DstrbtProfInfo(), cCust, pCustId, "P_Fix_Cd", Basket((int)pBasket))); }
		/// <summary>The P_Fix_Cd pattern of a TBasket group's rows.</summary>
		private static string Basket(int pBasket) { return pBasket.ToString("00") + "%"; }
		public void TdsMstPartySave(long pSessionKey, long pCustId, Tds_MstPartyInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId)); }
		public Tds_MstPartyInfo TdsMstPartyRetrieve(long pSessionKey, long pCustId) { return Run(pSessionKey, e => Store.Fill(e, new Tds_MstPartyInfo(), cCust, pCustId)); }

		#endregion

		#region Queries

		public DataTable ExecuteSelect(long pSessionKey, string pQuery) { return Run(pSessionKey, e => Named(e.ExecuteSelect(pQuery))); }

		private static DataTable Named(DataTable pTable) {
			if (string.IsNullOrEmpty(pTable.TableName)) pTable.TableName = "Result";
			return pTable;
		}

		/// <summary>The columns' values, headed by their aliases, from their tables joined on Cust_Id
		/// where they hold it, within the conditions and in the order given.</summary>
		public DataTable MisRep(long pSessionKey, iColumn[] iColumns, iWhereCondition[] iWhereConditions, iColumn[] pOrders) {
			return Run(pSessionKey, e => {
				List<object> lArgs = new List<object>();
				List<string> lColumns = new List<string>(), lTables = new List<string>(), lOrders = new List<string>();
				Conditions lWhere = new Conditions();
				iColumn lFirstCust = null;
				foreach (iColumn lColumn in iColumns) {
					lColumns.Add(lColumn.ToSql(lArgs) + " as " + MysqlTable.Quote(lColumn.Alias));
					if (lTables.Contains(lColumn.Table.ToSql())) continue;
					lTables.Add(lColumn.Table.ToSql());
					iColumn lCust = lColumn.Table.TableColumns[cCust];
					if (lCust == null) continue;
					if (lFirstCust == null) lFirstCust = lCust;
					else lWhere.Add(new Condition(lCust, ConditionalOperator.EqualTo, lFirstCust));
				}
				if (iWhereConditions != null) lWhere.AddRange(iWhereConditions);
				if (pOrders != null) foreach (iColumn lOrder in pOrders) lOrders.Add(lOrder.ToSql(lArgs));
				string lSql = "select " + string.Join(", ", lColumns) + " from " + string.Join(", ", lTables) + " where " + lWhere.ToSql(lArgs)
					+ (lOrders.Count > 0 ? " order by " + string.Join(", ", lOrders) : "");
				return Named(((MysqlExecutor)e).Query(lSql, lArgs));
			});
		}

		#endregion
	}
}
