/*
 * Report options for the BP_Tds module. It hands client office data and the display flag to
 * ReportOptionsBasic and exposes the AstPdInfo read-only through Info.
 */
using System.Windows.Forms;
using cyraVel.Common;
using abstraction.reporting;
using cyraVel.Library;

namespace cyraVel.Reports
{
    public class RoTds : ReportOptionsBasic
    {
        AstPdInfo mInfo;
        public RoTds(Mst_Cly_Off pClientInfo, AstPdInfo pInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.BP_Tds, pDisplayReport)
        {
            mInfo = pInfo;
        }

        public AstPdInfo Info
        {
            get
            {
                return mInfo;
            }
        }

    }
}
