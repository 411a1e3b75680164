using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports
{
    /// <summary>
    /// Options of the advance tax calculation report: the client and its advance tax rows.
    /// </summary>
    public class RoAdvTaxCal
        : ReportOptionsBasic
    {
        private AdvTxCalInfo mInfo;

        public RoAdvTaxCal(Mst_Cly_Off pClientInfo, AdvTxCalInfo pInfo, bool pDisplayReport)
            :
            base(pClientInfo, eModules.ATC, pDisplayReport)
        {
            mInfo = pInfo;
        }

        public AdvTxCalInfo Info
        {
            get { return mInfo; }
        }
    }
}
