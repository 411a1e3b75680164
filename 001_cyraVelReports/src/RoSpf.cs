/*
 * Bundles the options for a summary page report: the client record and display flag go to the base
 * under the summary page module, while both info objects are kept for read-only access.
 */
using cyraVel.Library;
using cyraVel.Common;
using System.Windows.Forms;
using cyraVel.Reports;

namespace cyraVel.Reports
{
    public class RoSpf : ReportOptionsBasic
    {
        private SpfInfo mInfo;
        private MinorInfo mMinorInfo;
        public RoSpf(Mst_Cly_Off pClientInfo, SpfInfo pInfo,MinorInfo pMinorInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.SummeryPage,pDisplayReport)
        {
            mInfo = pInfo;
            mMinorInfo=pMinorInfo;
        }
        public SpfInfo Info { get { return mInfo; } }
        public MinorInfo MinorInfo{ get { return mMinorInfo; } }
    }
}
