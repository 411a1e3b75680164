/*
 * Bundles a session register request: the client interface, the chosen session, the session
 * collection and the filter options. The current client and the SessionsMenu module are passed to
 * the base class. TSR_Order is set after construction and picks how the time sheet report groups
 * its rows.
 */
using System;
using abstraction.reporting;
using abstraction.tattva;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports
{
    /// <summary>
    /// Description of RoSessionReg.
    /// </summary>
    public class RoSessionReg : ReportOptionsBasic
    {
        private iClientInterface mClient;
        private SessionInfo mSsnInfo;
        private SessionColl mSsnColl;
        private SsnDelOptions mOptions;
        /// <summary>
        /// Stays at the enum's default value until TSR_Order is assigned.
        /// </summary>
        private eFileUsrOrder mTSR_Order;

        public RoSessionReg(iClientInterface pClient, bool pDisplayReport
                    , SessionInfo pSsnInfo, SessionColl pSsnColl, SsnDelOptions pOptions
                ) : base(pClient.CurrentClient, eModules.SessionsMenu, pDisplayReport)
        {
            this.mClient = pClient; 
            this.mSsnInfo = pSsnInfo;
            this.mSsnColl = pSsnColl;
            this.mOptions = pOptions;
        }

        public iClientInterface ClientInterface
        {
            get { return mClient; }
        }

        public eFileUsrOrder TSR_Order
        {
            get { return mTSR_Order; }
            set { mTSR_Order = value; }
        }

        public SessionInfo SessnInfo
        {
            get { return mSsnInfo; }
        }

        public SessionColl SessnColl
        {
            get { return mSsnColl; }
        }

        public SsnDelOptions SsnOptions
        {
            get { return mOptions; }
        }

        public string SsnFromDate_Str
        {
            // The filter dates in the options are tick counts. Each is turned back into a DateTime
            // before UtilsDate formats it for the report title.
            get { return UtilsDate.DateToString(new DateTime(mOptions.mFilterFromDate)); }
        }

        public string SsnToDate_Str
        {
            get { return UtilsDate.DateToString(new DateTime(mOptions.mFilterToDate)); }
        }
    }
}
