/*
 * Report options fixed to the OutCompSheet_S9 module, passing client and display flag to the base
 * and exposing a SalaryInfo.
 */
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports
{
    public class RoSalary : ReportOptionsBasic
    {
        private SalaryInfo mInfo;

        public RoSalary(Mst_Cly_Off pClientInfo, SalaryInfo pInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.OutCompSheet_S9, pDisplayReport) { mInfo = pInfo; }
        public SalaryInfo Info { get { return mInfo; } }
    }
}
