/*
 * Holds the options for a profit and loss report. The constructor stores the client interface and
 * the current and next account info, and copies the user parameters into the base class's
 * UserParams. Checkbox properties hold the group heading, previous year details and notes flags.
 * The date properties return either the stored dates or UtilsDate's next financial year bounds,
 * depending on PL_Year. HasData reads through FaHelper, so FaHelper must be assigned before
 * HasData is read.
 */
using System;
using System.Collections.Generic;
using abstraction.reporting;
using cyraVel.Library;
using ixdeVo.Library;
using cyraVel.Common;
using cyraVel.Reports;

namespace ixdeVo.Reports
{
    public class RoProfitLoss : ReportOptionsBasic
    {
        iFaClientInterface mFaClient;
        
        FaClyAccInfo mCurrAccInfo, mNextAccInfo;

        bool mPL_GrpHdg;
        bool mPL_PrvYrDtls;
        bool mPL_Notes;

        FaHelper mFaHelper;
        Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();

        eYear mPL_Year = eYear.Current;

        /// <summary>
        /// Until they are set, the period defaults to 1 April of Constants.PYr through 31 March of
        /// Constants.SYr.
        /// </summary>
        DateTime mDateFrom = new DateTime(Constants.PYr, 4, 1);
        DateTime mDateTo = new DateTime(Constants.SYr, 3, 31);

        public RoProfitLoss(iFaClientInterface pFaClient, Mst_Cly_Off pClientInfo, cyraVel.Library.UserParamInfo upInfo, bool pDisplayReport, FaClyAccInfo pCurrAccInfo, FaClyAccInfo pNextAccInfo)
            : base(pClientInfo, cyraVel.Common.eModules.pl, pDisplayReport)
        {
            mFaClient = pFaClient;
            mCurrAccInfo = pCurrAccInfo;
            mNextAccInfo = pNextAccInfo;

            UserParams.AddRange(upInfo.UserPrm);
        }

        public iFaClientInterface FaClient
        {
            get { return mFaClient; }
        }
        
        [System.ComponentModel.Browsable(true)]
        public eYear PL_Year { get { return mPL_Year; } set { mPL_Year = value; } }
        [abstraction.tattva.winforms.CheckBox]
        [System.ComponentModel.Browsable(true)]
        public bool PL_GrpHdg { get { return mPL_GrpHdg; } set { mPL_GrpHdg = value; } }
        [abstraction.tattva.winforms.CheckBox]
        [System.ComponentModel.Browsable(true)]
        public bool PL_PrvYrDtls { get { return mPL_PrvYrDtls; } set { mPL_PrvYrDtls = value; } }
        [abstraction.tattva.winforms.CheckBox]
        [System.ComponentModel.Browsable(true)]
        public bool PL_Notes { get { return mPL_Notes; } set { mPL_Notes = value; } }

        public DateTime DateFrom
        {
            get
            {
                // When PL_Year is Next, the getter ignores mDateFrom, so an assigned value only
                // shows again once the year is back to Current.
                switch (PL_Year)
                {
                    case eYear.Next: return UtilsDate.NextFinStart;
                    case eYear.Current: default: return mDateFrom;
                }
            }
            set { mDateFrom = value; }
        }
        /// <summary>
        /// Round-trips through UtilsDate, so setting this string writes mDateFrom even while
        /// PL_Year is Next.
        /// </summary>
        public string PL_DtFrom_Str { get { return UtilsDate.DateToString(DateFrom); } set { DateFrom = UtilsDate.StringToDate(value); } }
        public DateTime DateTo {
            get
            {
                switch (PL_Year)
                {
                    case eYear.Next: return UtilsDate.NextFinEnd;
                    case eYear.Current: default: return mDateTo;
                }
            }
            set { mDateTo = value; }
        }
        [abstraction.tattva.winforms.TextBox]
        public string PL_DtTo_Str { get { return UtilsDate.DateToString(DateTo); } set { DateTo = UtilsDate.StringToDate(value); } }
        /// <summary>
        /// The day after DateTo, e.g. a DateTo of 31 March gives 1 April.
        /// </summary>
        public DateTime CalculatedDateTo { get { return DateTo.AddDays(1); } }

        public FaHelper FaHelper { get { return mFaHelper; } set { mFaHelper = value; } }
        public bool HasData { get { return mFaHelper.HasData; } }
    }
}
