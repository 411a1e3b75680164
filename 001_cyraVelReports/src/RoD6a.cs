using cyraVel.Library;

namespace cyraVel.Reports
{
    /// <summary>
    /// Report option for D6a form.
    /// </summary>
    public class RoD6a : ReportOptionsBasic
    {
        private D6aInfo mInfo;
        private MinorInfo mMinorInfo;
        private Anx_Fnl_Vals[] mFnlVals;

        /// <summary>
        /// Constructs a <see cref="RoD6a"/> instance.
        /// </summary>
        /// <param name="pClientInfo">The current client.</param>
        /// <param name="pInfo">Contains info for final on-screen saved
        /// values in the D6a form.</param>
        /// <param name="pMinorInfo">Contains minor head info of the report
        /// which va instantiated this instance.</param>
        /// <param name="pDisplayReport">if true, the report will be 
        /// displayed.</param>
        public RoD6a(Mst_Cly_Off pClientInfo, D6aInfo pInfo,
            MinorInfo pMinorInfo, bool pDisplayReport)
            : base(pClientInfo, cyraVel.Common.eModules.TaxationForm26D6a,
            pDisplayReport)
        {
            // Info and MinorInfo are fixed at construction and have no setters.
            mInfo = pInfo;
            mMinorInfo = pMinorInfo;
        }

        public D6aInfo Info
        {
            get { return mInfo; }
        }

        public MinorInfo MinorInfo
        {
            get { return mMinorInfo; }
        }

        /// <summary>
        /// Unlike the other arrays in these options, FnlVals stays null until assigned.
        /// </summary>
        public Anx_Fnl_Vals[] FnlVals
        {
            get{return mFnlVals;}
            set { mFnlVals = value; }
        }
    }
}
