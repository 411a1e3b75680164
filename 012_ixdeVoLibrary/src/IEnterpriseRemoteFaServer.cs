/*
 * Declares the remote calls that EntFaDataMngr forwards to, extending
 * iBasicEnterpriseRemoteServer. Every method takes the session key first. Calls tied to one client
 * also take the customer id, and reads take a year selector.
 */
using System.Data;

using cyraVel.Library;
using ixdeVo.Library;

namespace ixdeVo.Library
{
	public interface iEnterpriseRemoteFaServer : iBasicEnterpriseRemoteServer
	{
        /// <summary>
        /// Receives raw query text together with the session key.
        /// </summary>
        DataTable ExecuteSelect(long pSessionKey, string pQuery);

		FaMstNrrtnInfo FaMstNrrtnRetrieve(long pSessionKey);
		void FaMstNrrtnSave(long pSessionKey, FaMstNrrtnInfo pInfo);

		FaMstGrpInfo FaMstGrpRetrieve(long pSessionKey);
		void FaMstGrpSave(long pSessionKey, FaMstGrpInfo pInfo);
		void FaMstGrpDelete(long pSessionKey, FaMstGrpInfo pInfo);

		FaMstAccInfo FaMstAccRetrieve(long pSessionKey);
		void FaMstAccSave(long pSessionKey, FaMstAccInfo pInfo);
		void FaMstAccDelete(long pSessionKey, FaMstAccInfo pInfo);

		/// <summary>
		/// Group and account save and delete receive no customer id, while misc, transaction and
		/// depreciation calls do.
		/// </summary>
		FaClyGrpInfo FaClyGrpRetrieve(long pSessionKey, long pCustId, int pYear_CN);
		void FaClyGrpSave(long pSessionKey, FaClyGrpInfo pInfo);
		void FaClyGrpDelete(long pSessionKey, FaClyGrpInfo lInfo);
		FaClyGrpInfo FaClyGroupTemplate(long pSessionKey, FaClyAccOptions pOpts);

		FaClyAccInfo FaClyAccRetrieve(long pSessionKey, long pCustId, int pYear_CN);
		void FaClyAccSave(long pSessionKey, FaClyAccInfo pInfo);
		void FaClyAccDelete(long pSsnKey, FaClyAccInfo pInfo);
		FaClyAccInfo FaClyAccTemplate(long pSessionKey, FaClyAccOptions lOpts);
        /// <summary>
        /// The parameter p is the session key slot; EntFaDataMngr passes LoginInfo.SessionKey here.
        /// </summary>
        long FaClyQuickAccSave(long p, Fa_Cly_Acc pAccount);

        FaMiscInfo FaMiscRetrieve(long pSessionKey, long pCustId, int pYear_CN);
        void FaMiscSave(long pSessionKey, long pCustId, FaMiscInfo pInfo);
        void FaMiscDelete(long pSessionKey, long pCustId, FaMiscInfo pInfo);

		TranInfo FaTranRetrieve(long pSessionKey, long pCustId, int pYear_CN);
		void FaTranSave(long pSessionKey, long pCustId, TranInfo pInfo);
		void FaTranDelete(long pSessionKey, long pCustId, TranInfo pInfo);


		DprctnInfo FaDprnRetrieve(long pSessionKey, long pCustId, int pYear_CN);
		void FaDprnSave(long pSessionKey, long pCustId, DprctnInfo pInfo);
		void FaDprnDelete(long pSessionKey, long pCustId, DprctnInfo pInfo);

		/// <summary>
		/// Takes the client and the year, with no info object.
		/// </summary>
		void FaTranRenumber(long pSessionKey, long pCustId, int pYear_CN);
	}

}
