/*
 * Report options for the deemed-income module that also carry a CgDiInfo object, set once in the
 * constructor and exposed read-only through Info.
 */
using cyraVel.Common;
using cyraVel.Library;
using System.Windows.Forms;

namespace cyraVel.Reports
{
    public class RoDeemIncm : ReportOptionsBasic
    {
        private CgDiInfo mInfo;

        /// <summary>
        /// Constructor for Deemed Income from StkHldrs.
        /// </summary>
        public RoDeemIncm(Mst_Cly_Off pClientInfo, CgDiInfo pInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.DEEMED_INCOME, pDisplayReport)
        {
            mInfo = pInfo;
        }

        public CgDiInfo Info { get { return mInfo; } }
    }
}
