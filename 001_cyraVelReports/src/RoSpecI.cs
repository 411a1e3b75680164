/*
 * Carries spec data, minor-income data and a year indicator into a report, on top of the client
 * and module settings kept by ReportOptionsBasic. HasData is true only when both data sets have
 * data for the report module, with minor info looked up by that module's prefix code.
 */
using cyraVel.Library;
using cyraVel.Common;


namespace cyraVel.Reports
{
    public class RoSpecI : ReportOptionsBasic
    {
        private SpecInfo mInfo;
        private MinorInfo mMinorInfo;
        private int mYearCN = 1;
        public RoSpecI(Mst_Cly_Off pClientInfo, bool pDisplayReport, eModules pModule, SpecInfo pInfo, MinorInfo pMinorInfo, int pYearCN)
            : base(pClientInfo, pModule, pDisplayReport)
        {
            this.mYearCN = pYearCN;
            this.mInfo = pInfo;
            this.mMinorInfo = pMinorInfo;
        }
        public SpecInfo Info
        {
            get { return mInfo; }
        }
        public MinorInfo MinorInfo
        {
            get { return mMinorInfo; }
        }
        public bool HasData
        {
            get { return mInfo.HasData(ReportModule) && mMinorInfo.HasData(MinorInfo.GetPFixCdByModule(ReportModule)); }
        }
    }
}
