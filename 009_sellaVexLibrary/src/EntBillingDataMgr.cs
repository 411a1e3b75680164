/*
 * Implements iBillingDataMgr on the client side without keeping any billing state of its own: each
 * method forwards its arguments to the remote billing server and adds the current session key as
 * the first argument. The server and login are read again on every call from the two objects
 * passed to the constructor, so a reconnect or new login in those objects takes effect on the next
 * call without rebuilding this one.
 */
using cyraVel.Library;
using System.Data;

namespace sellaVex.Library
{
    public class EntBillingDataMgr : iBillingDataMgr
    {
        private iClientDataManager mDataMgr;
        private iServerConnectivity mServerConn;

        public EntBillingDataMgr(iServerConnectivity pServerConn, iClientDataManager pDataMgr)
        {
            mServerConn = pServerConn;
            mDataMgr = pDataMgr;
        }
        private iEnterpriseRemoteBillingServer RemoteServer
        {
            // Casts on every access; if the connection's RemoteServer is not an
            // iEnterpriseRemoteBillingServer, every call throws InvalidCastException.
            get { return (iEnterpriseRemoteBillingServer)mServerConn.RemoteServer; }
        }
        private LoginInfo LoginInfo
        {
            // Read fresh on each call, so the session key is always the one the data manager holds
            // at that moment.
            get { return mDataMgr.LoginInfo; }
        }

        #region iBillingDataMgr Members

        public MstBylCoInfo MstBylCoRetrieve()
        {
            return RemoteServer.MstBylCoRetrieve(LoginInfo.SessionKey);
        }

        public void MstBylCoSave(MstBylCoInfo pInfo)
        {
            RemoteServer.MstBylCoSave(LoginInfo.SessionKey, pInfo);
        }

        public void MstBylCoDelete(MstBylCoInfo pInfo)
        {
            RemoteServer.MstBylCoDelete(LoginInfo.SessionKey, pInfo);
        }

        public MstCategInfo MstBylCatgryRetrieve()
        {
            return RemoteServer.MstBylCatgryRetrieve(LoginInfo.SessionKey);
        }

        public void MstBylCatgrySave(MstCategInfo pInfo)
        {
            RemoteServer.MstBylCatgrySave(LoginInfo.SessionKey, pInfo);
        }

        public MstBParticInfo MstBylParticRetrieve()
        {
            return RemoteServer.MstBylParticRetrieve(LoginInfo.SessionKey);
        }

        public void MstBylParticSave(MstBParticInfo pInfo)
        {
            RemoteServer.MstBylParticSave(LoginInfo.SessionKey, pInfo);
        }

        public BillInfo BillRetrieve(long pCoCtr, int pYear)
        {
            return RemoteServer.BillRetrieve(LoginInfo.SessionKey, pCoCtr, pYear);
        }

        public void BillSave(BillInfo pInfo)
        {
            RemoteServer.BillSave(LoginInfo.SessionKey, pInfo);
        }

        public int BillMaxBillNo(MaxBillNoOpts pOptions)
        {
            // Goes through mDataMgr.LoginInfo directly, which yields the same session key as the
            // LoginInfo property.
            return RemoteServer.BillMaxBillNo(mDataMgr.LoginInfo.SessionKey, pOptions);
        }

        public void BillDelete(Bill_Mn pCurrentBill)
        {
            RemoteServer.BillDelete(mDataMgr.LoginInfo.SessionKey, pCurrentBill);
        }

        public RcptInfo RcptRetrieve(long pCoCtr, int pYear)
        {
            return RemoteServer.RcptRetrieve(LoginInfo.SessionKey, pCoCtr, pYear);
        }

        public void RcptSave(RcptInfo pInfo)
        {
            RemoteServer.RcptSave(LoginInfo.SessionKey, pInfo);
        }

        public DataTable BankAccounts(int pYearCN, long pCoCtr)
        {
            return RemoteServer.BankAccounts(LoginInfo.SessionKey, pYearCN, pCoCtr);
        }

        public int MaxRcptNo(MaxRcptNoOpts pOptions)
        {
            return RemoteServer.MaxRcptNo(mDataMgr.LoginInfo.SessionKey, pOptions);
        }

        public AdjInfo AdjRetrieve(long pCoCtr)
        {
            return RemoteServer.AdjRetrieve(LoginInfo.SessionKey, pCoCtr);
        }

        public AdjInfo AdjRetrieve(bool pGroupWise, long pCoCtr)
        {
            // The group-wise overload also sends mDataMgr.CurrentClient, read at call time,
            // alongside the company counter.
            return RemoteServer.AdjRetrieve(LoginInfo.SessionKey, pGroupWise, mDataMgr.CurrentClient, pCoCtr);
        }

        public void AdjSave(AdjInfo pInfo)
        {
            RemoteServer.AdjSave(LoginInfo.SessionKey, pInfo);
        }

        public DataTable ExecuteSelect(string pQuery)
        {
            // Sends pQuery unchanged to the server and returns the DataTable it gives back.
            return RemoteServer.ExecuteSelect(LoginInfo.SessionKey, pQuery);
        }

        #endregion
    }
}
