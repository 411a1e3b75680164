/*
 * Builds one EntFaDataMngr and one FaReportManager in the constructor and exposes them through the
 * iFaClientInterface properties.
 */
using ixdeVo.Library;
using sellaVex.Library;
using cyraVel.Library;


namespace ixdeVo.Forms0708
{
    public class FaClientInterface : ixdeVo.Library.iFaClientInterface
    {

        iClientInterface mClientInterface;

        ixdeVo.Library.iFaDataMngr mFaDataMngr;
        ixdeVo.Library.iFaReportMngr mFaRepoMngr;


        public FaClientInterface(iServerConnectivity pServerConn, cyraVel.Library.iClientInterface pClientInterface, iBillingClientInterface pBylClient)
        {
            mClientInterface = pClientInterface;
            // mClientInterface must be assigned first, because its DataManager is passed in here.
            mFaDataMngr = new EntFaDataMngr(pServerConn, mClientInterface.DataManager);
            // Built after mFaDataMngr, so the this passed in already returns a data manager
            // through DataMngr.
            mFaRepoMngr = new ixdeVo.Reports.FaReportManager(mClientInterface,this, pBylClient);
        }

        public ixdeVo.Library.iFaDataMngr DataMngr
        {
            get { return mFaDataMngr; }
        }

        public ixdeVo.Library.iFaReportMngr ReportMngr
        {
            get { return mFaRepoMngr; }
        }
    }
}
