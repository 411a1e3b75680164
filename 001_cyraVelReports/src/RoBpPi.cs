/*
 * Report options for the BP_PI module. It passes client office data and the display flag to
 * ReportOptionsBasic and exposes the given PiInfo read-only through Info.
 */
using System.Windows.Forms;
using cyraVel.Common;
using abstraction.reporting;
using cyraVel.Library;

namespace cyraVel.Reports
{
    public class RoBpPi : ReportOptionsBasic
    {
        PiInfo mInfo;
        public RoBpPi(Mst_Cly_Off pClientInfo, PiInfo pInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.BP_PI, pDisplayReport)
        {
            mInfo = pInfo;
        }

        public PiInfo Info
        {
            get
            {
                return mInfo;
            }
        }

    }
}
