using ixdeVo.Library0708;
using sellaVex.Library;
using cyraVel.Library0708;


namespace ixdeVo.Forms0708
{
    public class FaClientInterface : ixdeVo.Library0708.iFaClientInterface
    {

        iClientInterface mClientInterface;

        ixdeVo.Library0708.iFaDataMngr mFaDataMngr;
        ixdeVo.Library0708.iFaReportMngr mFaRepoMngr;


        public FaClientInterface(iServerConnectivity pServerConn, cyraVel.Library0708.iClientInterface pClientInterface, iBillingClientInterface pBylClient)
        {
            // Assigned first because the next line reads DataManager through it; a null client
            // interface throws there.
            mClientInterface = pClientInterface;
            mFaDataMngr = new EntFaDataMngr(pServerConn, mClientInterface.DataManager);
            // Passes this before construction finishes, so keep the data manager assigned above.
            mFaRepoMngr = new ixdeVo.Reports.FaReportManager(mClientInterface,this, pBylClient);
        }

        public ixdeVo.Library0708.iFaDataMngr DataMngr
        {
            get { return mFaDataMngr; }
        }

        public ixdeVo.Library0708.iFaReportMngr ReportMngr
        {
            get { return mFaRepoMngr; }
        }
    }
}
