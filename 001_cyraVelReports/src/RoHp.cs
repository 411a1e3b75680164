#region ReportOptions CLASSES
using cyraVel.Common;
using cyraVel.Library;
using System.Windows.Forms;

namespace cyraVel.Reports
{
    /// <summary>
    /// Report options class for Report to student-Annexure 2 - CCW
    /// </summary>
    public class RoHp : ReportOptionsBasic
    {
        /// <summary>
        /// Property details are kept as passed and exposed read-only through Info.
        /// </summary>
        private HpInfo mInfo;
        private MinorInfo mMinorInfo;

        /// <summary>
        /// Constructor for Report to student-Annexure 2- CCW
        /// </summary>
        public RoHp(Mst_Cly_Off pClientInfo,
            eModules pHpMode, HpInfo pInfo, MinorInfo pMinorInfo,
            bool pDisplayReport)
            : base(pClientInfo, pHpMode, pDisplayReport)
        {
            mInfo = pInfo;
            mMinorInfo = pMinorInfo;
        }

        /// <summary>
        /// Report Info(Template Name and the Report Name) class instance
        /// </summary>
        public HpInfo Info
        {
            get { return mInfo; }
        }

        /// <summary>
        /// Minor details are kept as passed; with no setter, both values stay fixed once
        /// constructed.
        /// </summary>
        public MinorInfo MinorInfo
        {
            get { return mMinorInfo; }
        }

    }
}
#endregion
