/*
 * Holds the options for a report run under eModules.FaPL: the year, three checkboxes, a date range
 * and a FaHelper. The constructor passes the client office and display flag to ReportOptionsBasic,
 * keeps the client interface and both FaClyAccInfo objects, and appends upInfo's UserPrm entries
 * to the inherited UserParams. The dates can be set directly or as text. The text properties route
 * through DateFrom and DateTo, so eYear.Next overrides both forms. HasData forwards to FaHelper,
 * which a caller assigns after construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Library;

namespace ixdeVo.Reports
{
    public class RoProfitLoss : ReportOptionsBasic
    {
        readonly Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
        private iFaClientInterface mFaClient;
        private FaClyAccInfo        mCurrAccInfo;
        private FaClyAccInfo        mNextAccInfo;
        private eYear               mPL_Year            = eYear.Current;
        private bool                mPL_GrpHdg;
        private bool                mPL_PrvYrDtls;
        private bool                mPL_Notes;
        /// <summary>
        /// Defaults run from 1 April of Constants.PYr to 31 March of Constants.SYr.
        /// </summary>
        private DateTime            mDateFrom           = new DateTime(Constants.PYr, 4, 1);
        private DateTime            mDateTo             = new DateTime(Constants.SYr, 3, 31);
        private FaHelper            mFaHelper;

        public RoProfitLoss( iFaClientInterface pFaClient,
                            Mst_Cly_Off pClientInfo, 
                            UserParamInfo upInfo, 
                            bool pDisplayReport,
                            FaClyAccInfo pCurrAccInfo,
                            FaClyAccInfo pNextAccInfo) : base(pClientInfo, eModules.FaPL, pDisplayReport)
        {
            mFaClient        = pFaClient;
            mCurrAccInfo     = pCurrAccInfo;
            mNextAccInfo     = pNextAccInfo;
            // A null upInfo throws NullReferenceException here, so callers must pass one.
            UserParams.AddRange (upInfo.UserPrm);
        }

        public iFaClientInterface FaClient
        {
            get { return mFaClient; }
        }

        [ Browsable(true) ]
        public eYear PL_Year
        {
            get { return mPL_Year;  }
            set { mPL_Year = value; }
        }

        [Browsable(true)]
        [CheckBox]
        public bool PL_GrpHdg
        {
            get { return mPL_GrpHdg; }
            set { mPL_GrpHdg = value; }
        }

        [Browsable(true)]
        [CheckBox]
        public bool PL_PrvYrDtls
        {
            get { return mPL_PrvYrDtls; }
            set { mPL_PrvYrDtls = value; }
        }

        [Browsable(true)]
        [CheckBox]
        public bool PL_Notes
        {
            get { return mPL_Notes; }
            set { mPL_Notes = value; }
        }

        public DateTime DateFrom
        {
            // eYear.Next forces the next financial year's start; mDateFrom still takes sets but is
            // only used for other years.
            get { return (PL_Year == eYear.Next) ? UtilsDate.NextFinStart : mDateFrom; }
            set { mDateFrom = value; }
        }

        public string PL_DtFrom_Str
        {
            get        { return UtilsDate.DateToString(DateFrom); }
            // Stores through DateFrom, so under eYear.Next the text read back stays the next year's
            // start whatever was entered.
            set        { DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            // eYear.Next returns UtilsDate.NextFinEnd in place of mDateTo, matching DateFrom, so
            // both ends switch together.
            get { return (PL_Year == eYear.Next) ? UtilsDate.NextFinEnd : mDateTo; }
            set { mDateTo = value; }
        }

        [TextBox]
        public string PL_DtTo_Str
        {
            // Formats DateTo, so under eYear.Next this shows the next financial year's end
            // whatever was last entered.
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        public DateTime CalculatedDateTo
        {
            // The day after DateTo: 31 March gives 1 April.
            get { return DateTo.AddDays(1);  }
        }

        public FaHelper FaHelper
        {
            get { return mFaHelper; }
            set { mFaHelper = value; }
        }

        public Boolean HasData
        {
            // Evaluated on each read against the FaHelper assigned at that moment.
            get { return mFaHelper.HasData;  }
        }
   }
}
