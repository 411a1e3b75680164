using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Library
{
    /// <summary>
    /// One live login on the server: who is logged in, which client and modules the session
    /// holds, and the licence the server runs under.
    /// </summary>
    [Serializable]
    public class LoginInfo
    {
        private static long sLastKey = 0;
        private static readonly object sKeyLock = new object();

        private long mSessionKey;
        private Mst_Staff mStaff;
        private long mCustId = -1;
        private string mCustNm = "";
        private LicensedClient mLicense = new LicensedClient();
        private eModules[] mLockedModules = new eModules[0];
        private long mLastCommand;
        private int mPendingCount = 0;

        /// <summary>
        /// The session key is the login time in ticks, made unique among this process's logins.
        /// </summary>
        public LoginInfo(Mst_Staff pStaff)
        {
            mStaff = pStaff;
            lock (sKeyLock)
            {
                sLastKey = Math.Max(sLastKey + 1, DateTime.Now.Ticks);
                mSessionKey = sLastKey;
            }
            mLastCommand = mSessionKey;
        }

        public long SessionKey { get { return mSessionKey; } }
        public Mst_Staff Staff { get { return mStaff; } set { mStaff = value; } }
        public long CustId { get { return mCustId; } set { mCustId = value; } }
        public string CustNm { get { return mCustNm; } set { mCustNm = value; } }
        public LicensedClient License { get { return mLicense; } set { mLicense = value; } }
        public eModules[] LockedModules { get { return mLockedModules; } set { mLockedModules = value; } }
        public long LastCommand { get { return mLastCommand; } set { mLastCommand = value; } }
        public int PendingCount { get { return mPendingCount; } set { mPendingCount = value; } }

        public string Staff_Name { get { return mStaff == null ? "" : mStaff.Staff_Nm; } }
        public string TymeStr { get { return Session.TicksToString(mLastCommand); } }

        /// <summary>
        /// The locked module numbers joined with commas, as Session.Module stores them.
        /// </summary>
        public string LockedModulesString
        {
            get
            {
                List<string> lList = new List<string>();
                foreach (eModules lModule in mLockedModules) lList.Add(((int)lModule).ToString());
                return string.Join(",", lList.ToArray());
            }
        }

        public string ModuleStr { get { return Session.ModuleDescription(LockedModulesString); } }
    }

    /// <summary>
    /// One logged action of a session: the session key, the time in ticks, the staff, the client
    /// and the modules held.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Session
    {
        private long mSsn_Key;
        private long mTyme;
        private long mStaff_Id = -1;
        private long mCust_Id = -1;
        private string mModule = "";
        private string mAction = "";
        private string mStaff_Nm = "";
        private string mCust_Nm = "";

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(20, NullValue = 0L)]
        public long Ssn_Key { get { return mSsn_Key; } set { mSsn_Key = value; } }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(20, NullValue = 0L)]
        public long Tyme { get { return mTyme; } set { mTyme = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(20, NullValue = -1L)]
        public long Staff_Id { get { return mStaff_Id; } set { mStaff_Id = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(100, NullValue = "")]
        public string Module { get { return mModule; } set { mModule = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(50, NullValue = "")]
        public string Action { get { return mAction; } set { mAction = value; } }

        public string Staff_Nm { get { return mStaff_Nm; } set { mStaff_Nm = value; } }
        public string Cust_Nm { get { return mCust_Nm; } set { mCust_Nm = value; } }
        public string TymeStr { get { return TicksToString(mTyme); } }
        public string ModuleStr { get { return ModuleDescription(mModule); } }

        /// <summary>
        /// Fills the staff and client names from the lookups; an unknown id leaves the name empty.
        /// </summary>
        public void SetNames(Dictionary<long, Mst_Staff> pStaffs, Dictionary<long, Mst_Cly_Off> pClients)
        {
            Mst_Staff lStaff;
            Mst_Cly_Off lClient;
            mStaff_Nm = pStaffs.TryGetValue(mStaff_Id, out lStaff) ? lStaff.Staff_Nm : "";
            mCust_Nm = pClients.TryGetValue(mCust_Id, out lClient) ? lClient.Cust_Nm : "";
        }

        public static string TicksToString(long pTicks)
        {
            return new DateTime(pTicks).ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Turns "9,12" into the module descriptions joined with commas.
        /// </summary>
        public static string ModuleDescription(string pModules)
        {
            List<string> lList = new List<string>();
            foreach (string lPart in pModules.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int lNo;
                string lDesc = null;
                if (int.TryParse(lPart, out lNo) && lNo >= 0 && lNo < ModuleDesc.ModuDesc.Length) lDesc = ModuleDesc.ModuDesc[lNo];
                lList.Add(lDesc ?? lPart);
            }
            return string.Join(", ", lList.ToArray());
        }
    }

    /// <summary>
    /// Logged actions with the filters of the session monitor and the time sheet. Every filter
    /// returns a new collection.
    /// </summary>
    [Serializable]
    public class SessionColl : List<Session>
    {
        private SessionColl Where(Predicate<Session> pMatch)
        {
            SessionColl lColl = new SessionColl();
            lColl.AddRange(FindAll(pMatch));
            return lColl;
        }

        /// <summary>
        /// Sessions from the start of pFrom's day to the end of pTo's day.
        /// </summary>
        public SessionColl Filter(DateTime pFrom, DateTime pTo)
        {
            long lFrom = pFrom.Date.Ticks;
            long lTo = pTo.Date.AddDays(1).Ticks - 1;
            return Where(delegate(Session s) { return s.Tyme >= lFrom && s.Tyme <= lTo; });
        }

        public SessionColl FilterByCustId(long pCustId) { return Where(delegate(Session s) { return s.Cust_Id == pCustId; }); }
        public SessionColl FilterByStaffId(long pStaffId) { return Where(delegate(Session s) { return s.Staff_Id == pStaffId; }); }
        public SessionColl FilterBySessionKey(long pSsnKey) { return Where(delegate(Session s) { return s.Ssn_Key == pSsnKey; }); }
        public SessionColl FilterByModule(string pModule) { return Where(delegate(Session s) { return s.Module == pModule; }); }

        /// <summary>
        /// The sessions of one staff and one client between two times in ticks.
        /// </summary>
        public SessionColl this[long pStaffId, long pCustId, long pFrom, long pTo]
        {
            get
            {
                return Where(delegate(Session s)
                {
                    return s.Staff_Id == pStaffId && s.Cust_Id == pCustId && s.Tyme >= pFrom && s.Tyme <= pTo;
                });
            }
        }

        public long[] SessionKeys
        {
            get
            {
                List<long> lKeys = new List<long>();
                foreach (Session s in this) if (!lKeys.Contains(s.Ssn_Key)) lKeys.Add(s.Ssn_Key);
                return lKeys.ToArray();
            }
        }

        /// <summary>
        /// The clients and the staff the sessions are of, each once.
        /// </summary>
        public long[] AllFiles
        {
            get
            {
                List<long> lKeys = new List<long>();
                foreach (Session s in this) if (!lKeys.Contains(s.Cust_Id)) lKeys.Add(s.Cust_Id);
                return lKeys.ToArray();
            }
        }

        public long[] AllUsers
        {
            get
            {
                List<long> lKeys = new List<long>();
                foreach (Session s in this) if (!lKeys.Contains(s.Staff_Id)) lKeys.Add(s.Staff_Id);
                return lKeys.ToArray();
            }
        }

        public string[] AllModules
        {
            get
            {
                List<string> lModules = new List<string>();
                foreach (Session s in this) if (!lModules.Contains(s.Module)) lModules.Add(s.Module);
                return lModules.ToArray();
            }
        }

        /// <summary>
        /// From the earliest to the latest logged time; zero for an empty collection.
        /// </summary>
        public TimeSpan TimeSpent
        {
            get
            {
                if (Count == 0) return TimeSpan.Zero;
                long lMin = long.MaxValue, lMax = long.MinValue;
                foreach (Session s in this)
                {
                    lMin = Math.Min(lMin, s.Tyme);
                    lMax = Math.Max(lMax, s.Tyme);
                }
                return new TimeSpan(lMax - lMin);
            }
        }
    }

    /// <summary>
    /// What the session monitor shows: the staff, the clients, the live logins and the logged
    /// actions.
    /// </summary>
    [Serializable]
    public class SessionInfo
    {
        public Mst_Staff[] Staffs = new Mst_Staff[0];
        public Mst_Cly_Off[] Clients = new Mst_Cly_Off[0];
        public LoginInfo[] LoginInfos = new LoginInfo[0];
        public Session[] Sessions = new Session[0];
    }

    /// <summary>
    /// The logged actions to delete: between two times in ticks, of the given clients and staff
    /// (an empty list means all).
    /// </summary>
    [Serializable]
    public class SsnDelOptions
    {
        public long[] mFilterFiles = new long[0];
        public long[] mFilterUsers = new long[0];
        public long mFilterFromDate = DateTime.MinValue.Ticks;
        public long mFilterToDate = DateTime.MaxValue.Ticks;
    }
}
