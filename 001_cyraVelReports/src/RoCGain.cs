/*
 * Holds the options for a capital-gains report. The client office, module and display flag go to
 * the base class, while the gains info, minor info and a year number are kept here. Final values
 * can be attached after construction through FnlVals.
 */
using abstraction.reporting;
using abstraction.tattva;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports
{
    /// <summary>
    /// Description of RoCGain.
    /// </summary>
    public class RoCGain : ReportOptionsBasic
    {
        private CgInfo mInfo;
        private MinorInfo mMinorInfo;
        private Anx_Fnl_Vals[] mFnlVals;
        private int mYearCN = 1;

        public RoCGain(Mst_Cly_Off pClientInfo, bool pDisplayReport, eModules pModule, CgInfo pInfo, MinorInfo pMinorInfo, int pYearCN) 
                    : base(pClientInfo, pModule, pDisplayReport)
        {
            this.mYearCN = pYearCN;
            this.mInfo = pInfo;
            this.mMinorInfo = pMinorInfo;
        }

        public CgInfo Info
        {
            get { return mInfo; }
        }

        public MinorInfo MinorInfo
        {
            get { return mMinorInfo; }
        }

        public bool HasData
        {
            get 
            { 
                // True when the main info has data for the report module. For any module other
                // than CapitalGains, data in the minor info under that module's prefix code also
                // counts.
                return mInfo.HasData(ReportModule) || ((ReportModule != eModules.CapitalGains) && 
                    (mMinorInfo.HasData(MinorInfo.GetPFixCdByModule(ReportModule)))); 
            }
        }

        public Anx_Fnl_Vals[] FnlVals
        {
            get { return mFnlVals; }
            set { mFnlVals = value; }
        }
    }
}
