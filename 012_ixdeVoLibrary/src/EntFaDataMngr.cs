/*
 * Gives client code one object for reading, saving and deleting the records below by forwarding
 * every call to the remote server. Each call attaches the session key from the client data
 * manager's LoginInfo. Calls scoped to a client also send the Cust_Id of mDataMngr.CurrentClient.
 * The class holds only the two references passed to its constructor and reads the server, session
 * and current client again on every call, so CurrentClient must be set before any client-scoped
 * call.
 */
using System;
using System.Data;
using ixdeVo.Library;

using cyraVel.Library;
using cyraVel.Common;
using sellaVex.Library;

using abstraction.tattva.sql;

namespace ixdeVo.Library
{
	/// <summary>
	/// Contract that client code uses through iFaClientInterface.DataMngr; no method takes a
	/// session key or customer id, because the implementation supplies both.
	/// </summary>
	public interface iFaDataMngr
	{
		/// <summary>
		/// Marked obsolete, so callers get a compiler warning; FaClyAccTemplate builds its options
		/// the same way.
		/// </summary>
		[Obsolete]
		FaClyGrpInfo FaClyGroupTemplate(int pYear_CN, bool pCreateAll);

		FaMstNrrtnInfo MstNrrtnRetrieve();
		void MstNrrtnSave(FaMstNrrtnInfo pInfo);

		FaMstGrpInfo MstGrpRetrieve();
		void MstGrpSave(FaMstGrpInfo pInfo);
		void MstGrpDelete(FaMstGrpInfo pInfo);

		FaMstAccInfo MstAccRetrieve();
		void MstAccSave(FaMstAccInfo pInfo);
		void MstAccDelete(FaMstAccInfo pInfo);

		/// <summary>
		/// Only the year is passed; the implementation adds the current client.
		/// </summary>
		FaClyGrpInfo FaClyGrpRetrieve(int pYear_CN);
		void FaClyGrpSave(FaClyGrpInfo pInfo);
		void FaClyGrpDelete(FaClyGrpInfo lInfo);

		FaClyAccInfo FaClyAccRetrieve(int pYear_CN);
		void FaClyAccSave(FaClyAccInfo pInfo);
		void FaClyAccDelete(FaClyAccInfo lInfo);
		FaClyAccInfo FaClyAccTemplate(int pYearCN, bool pCreateAll);
        /// <summary>
        /// The long that the remote save returns is handed back unchanged.
        /// </summary>
        long FaClyQuickAccSave(Fa_Cly_Acc pAccount);

        FaMiscInfo FaMiscRetrieve(int pYear_CN);
        void FaMiscSave(FaMiscInfo pInfo);
        void FaMiscDelete(FaMiscInfo pInfo);

		TranInfo FaTranRetrieve(int pYear_CN);
		void FaTranSave(TranInfo pInfo);
		void FaTranDelete(TranInfo pInfo);
		void FaTranRenumber(int pYear_CN);

		DprctnInfo FaDprnRetrieve(int pYear_CN);
		void FaDprnSave(DprctnInfo pInfo);
		void FaDprnDelete(DprctnInfo pInfo);

		/// <summary>
		/// The query text goes to the server as given, with only the session key added.
		/// </summary>
		DataTable ExecuteSelect(string pQuery);
	}


	/// <summary>
	/// Stateless adapter from iFaDataMngr to iEnterpriseRemoteFaServer; every method is a single
	/// remote call, and remote failures propagate to the caller unchanged.
	/// </summary>
	public class EntFaDataMngr : iFaDataMngr
	{
		/// <summary>
		/// Source of both the session key, through LoginInfo, and the current client used by
		/// client-scoped calls.
		/// </summary>
		iClientDataManager mDataMngr;
		/// <summary>
		/// Its RemoteServer is cast to the typed server interface on each use.
		/// </summary>
		iServerConnectivity mServerConn;

		public EntFaDataMngr(iServerConnectivity pServerConn, iClientDataManager pDataMngr)
		{
			mServerConn = pServerConn;
			mDataMngr = pDataMngr;
		}

		/// <summary>
		/// The cast runs on every access, so a connection whose server lacks
		/// iEnterpriseRemoteFaServer fails with InvalidCastException on the first call, not at
		/// construction.
		/// </summary>
		iEnterpriseRemoteFaServer RemoteServer { get { return ((iEnterpriseRemoteFaServer)(mServerConn.RemoteServer)); } }

		/// <summary>
		/// Read fresh each time, so a new login's session key is picked up without rebuilding this
		/// object.
		/// </summary>
		LoginInfo LoginInfo { get { return mDataMngr.LoginInfo; } }

		//////////////////////////////////////////////////////////////////////

		public FaMstNrrtnInfo MstNrrtnRetrieve()
		{
			return RemoteServer.FaMstNrrtnRetrieve(LoginInfo.SessionKey);
		}
		public void MstNrrtnSave(FaMstNrrtnInfo pInfo)
		{
			RemoteServer.FaMstNrrtnSave(LoginInfo.SessionKey, pInfo);
		}
		//////////////////////////////////////////////////////////////////////

		public FaMstGrpInfo MstGrpRetrieve()
		{
			return RemoteServer.FaMstGrpRetrieve(LoginInfo.SessionKey);
		}
		public void MstGrpSave(FaMstGrpInfo pInfo)
		{
			RemoteServer.FaMstGrpSave(LoginInfo.SessionKey, pInfo);
		}

		public void MstGrpDelete(FaMstGrpInfo pInfo)
		{
			RemoteServer.FaMstGrpDelete(LoginInfo.SessionKey, pInfo);
		}
		//////////////////////////////////////////////////////////////////////

		public FaMstAccInfo MstAccRetrieve()
		{
			return RemoteServer.FaMstAccRetrieve(LoginInfo.SessionKey);
		}
		public void MstAccSave(FaMstAccInfo pInfo)
		{
			RemoteServer.FaMstAccSave(LoginInfo.SessionKey, pInfo);
		}

		public void MstAccDelete(FaMstAccInfo pInfo)
		{
			RemoteServer.FaMstAccDelete(LoginInfo.SessionKey, pInfo);
		}
		//////////////////////////////////////////////////////////////////////
		//  Client Groups
		//////////////////////////////////////////////////////////////////////
		public FaClyGrpInfo FaClyGrpRetrieve(int pYear_CN)
		{
			// Cust_Id is read from CurrentClient when the call runs, so switching clients changes
			// which records come back.
			return RemoteServer.FaClyGrpRetrieve(LoginInfo.SessionKey, mDataMngr.CurrentClient.Cust_Id, pYear_CN);
		}
		public void FaClyGrpSave(FaClyGrpInfo pInfo)
		{
			// Unlike the misc, transaction and depreciation calls, group and account save and
			// delete send no customer id; only the info object reaches the server.
			RemoteServer.FaClyGrpSave(LoginInfo.SessionKey, pInfo);
		}

		public FaClyGrpInfo FaClyGroupTemplate(int pYear_CN, bool pCreateAll)
		{
			// The options combine the current client's id and name with the year and the
			// create-all flag.
			return RemoteServer.FaClyGroupTemplate(LoginInfo.SessionKey, FaClyAccOptions.OptionsForFaAccTemplate(
				mDataMngr.CurrentClient.Cust_Id, mDataMngr.CurrentClient.Cust_Nm, pYear_CN, pCreateAll));
		}

		public void FaClyGrpDelete(FaClyGrpInfo lInfo)
		{
			RemoteServer.FaClyGrpDelete(LoginInfo.SessionKey, lInfo);
		}

		//////////////////////////////////////////////////////////////////////
		//  Client Accounts
		//////////////////////////////////////////////////////////////////////
		public FaClyAccInfo FaClyAccRetrieve(int pYear_CN)
		{
			return RemoteServer.FaClyAccRetrieve(LoginInfo.SessionKey, mDataMngr.CurrentClient.Cust_Id, pYear_CN);
		}
		public void FaClyAccSave(FaClyAccInfo pInfo)
		{
			RemoteServer.FaClyAccSave(LoginInfo.SessionKey, pInfo);
		}

        public long FaClyQuickAccSave(Fa_Cly_Acc pAccount)
        {
            return RemoteServer.FaClyQuickAccSave(LoginInfo.SessionKey, pAccount);
        }

		public void FaClyAccDelete(FaClyAccInfo pInfo)
		{
			RemoteServer.FaClyAccDelete(LoginInfo.SessionKey, pInfo);
		}

		public FaClyAccInfo FaClyAccTemplate(int pYearCN, bool pCreateAll)
		{
			// Built exactly as in FaClyGroupTemplate, but sent to the account template call.
			FaClyAccOptions lOpts =  FaClyAccOptions.OptionsForFaAccTemplate(
				mDataMngr.CurrentClient.Cust_Id, mDataMngr.CurrentClient.Cust_Nm,
				pYearCN, pCreateAll);

			return RemoteServer.FaClyAccTemplate(LoginInfo.SessionKey,  lOpts);
		}
        //////////////////////////////////////////////////////////////////////
        //  Miscellaneous
        //////////////////////////////////////////////////////////////////////
        public FaMiscInfo FaMiscRetrieve(int pYear_CN)
        {
            return RemoteServer.FaMiscRetrieve(LoginInfo.SessionKey, mDataMngr.CurrentClient.Cust_Id, pYear_CN);
        }
        public void FaMiscSave(FaMiscInfo pInfo)
        {
            // Save and delete here pass the current client's Cust_Id next to the info object.
            RemoteServer.FaMiscSave(LoginInfo.SessionKey, mDataMngr.CurrentClient.Cust_Id, pInfo);
        }
        public void FaMiscDelete(FaMiscInfo pInfo)
        {
            RemoteServer.FaMiscDelete(LoginInfo.SessionKey, mDataMngr.CurrentClient.Cust_Id, pInfo);
        }

		//////////////////////////////////////////////////////////////////////
		//  Transactions
		//////////////////////////////////////////////////////////////////////
		public TranInfo FaTranRetrieve(int pYear_CN)
		{
			return RemoteServer.FaTranRetrieve(LoginInfo.SessionKey, mDataMngr.CurrentClient.Cust_Id, pYear_CN);
		}
		public void FaTranSave(TranInfo pInfo)
		{
			RemoteServer.FaTranSave(LoginInfo.SessionKey, mDataMngr.CurrentClient.Cust_Id, pInfo);
		}

		public void FaTranDelete(TranInfo pInfo)
		{
			RemoteServer.FaTranDelete(LoginInfo.SessionKey, mDataMngr.CurrentClient.Cust_Id, pInfo);
		}
		public void FaTranRenumber(int pYear_CN)
		{
			// Renumbering is requested for the current client and the given year only.
			RemoteServer.FaTranRenumber(LoginInfo.SessionKey, mDataMngr.CurrentClient.Cust_Id, pYear_CN);
		}
		//////////////////////////////////////////////////////////////////////
		//  Depreciation
		//////////////////////////////////////////////////////////////////////
		public DprctnInfo FaDprnRetrieve(int pYear_CN)
		{
			return RemoteServer.FaDprnRetrieve(LoginInfo.SessionKey, mDataMngr.CurrentClient.Cust_Id, pYear_CN);
		}
		public void FaDprnSave(DprctnInfo pInfo)
		{
			RemoteServer.FaDprnSave(LoginInfo.SessionKey, mDataMngr.CurrentClient.Cust_Id, pInfo);
		}

		public void FaDprnDelete(DprctnInfo pInfo)
		{
			RemoteServer.FaDprnDelete(LoginInfo.SessionKey, mDataMngr.CurrentClient.Cust_Id, pInfo);
		}

		//////////////////////////////////////////////////////////////////////

		public DataTable ExecuteSelect(string pQuery)
		{
			// No client id is added, so the query text alone decides which rows come back.
			return RemoteServer.ExecuteSelect(LoginInfo.SessionKey, pQuery);
		}
	}
}
