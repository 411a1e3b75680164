using cyraVel.Library;
using sellaVex.Library;

namespace sellaVex.Forms
{
    /// <summary>
    /// The billing module as the client sees it: the data manager on the client's server
    /// connection and the billing report manager.
    /// </summary>
    public class BillingClientInterface : iBillingClientInterface
    {
        iBillingDataMgr mDataMgr;
        iBillingReportManager mReportMgr;

        public BillingClientInterface(iServerConnectivity pServerConn, iClientInterface pClientInterface)
        {
            mDataMgr = new EntBillingDataMgr(pServerConn, pClientInterface.DataManager);
            // Passes this before construction finishes, so the data manager is assigned above.
            mReportMgr = new sellaVex.Reports.BillingReportManager(pClientInterface, this);
        }

        public iBillingDataMgr DataMgr
        {
            get { return mDataMgr; }
        }

        public iBillingReportManager ReportMgr
        {
            get { return mReportMgr; }
        }
    }
}
