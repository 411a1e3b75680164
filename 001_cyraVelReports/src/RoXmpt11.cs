/*
 * Report options for the BP_Xm11 module. It passes client office data and the display flag to
 * ReportOptionsBasic and exposes the given Xmpt11Info read-only through Info.
 */
using System.Windows.Forms;
using cyraVel.Common;
using abstraction.reporting;
using cyraVel.Library;

namespace cyraVel.Reports
{
    public class RoXmpt11 : ReportOptionsBasic
    {
        Xmpt11Info mInfo;
        public RoXmpt11(Mst_Cly_Off pClientInfo, Xmpt11Info pInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.BP_Xm11, pDisplayReport)
        {
            mInfo = pInfo;
        }

        public Xmpt11Info Info
        {
            get
            {
                return mInfo;
            }
        }

    }
}
