/*
 * Holds the options for one report run under eModules.FaAS: the chosen year, a T-format flag, a
 * date range, the selected Fa_Cly_Acc entries and a FaHelper. The constructor passes the client
 * office and display flag to ReportOptionsBasic and keeps the client interface and the two
 * FaClyAccInfo objects for read-only access. Attributed properties expose the year, the flag and
 * the two dates as text. The text properties read and write through DateFrom and DateTo, so the
 * eYear.Next override applies to them too. FaHelper and SelFaClyAccs are plain settable slots that
 * a caller fills after construction.
 */
using System;
using System.ComponentModel;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Library;

namespace ixdeVo.Reports
{
    public class RoAccSmry : ReportOptionsBasic
    {
        private iFaClientInterface     mFaClient;
        private FaClyAccInfo        mCurrAccInfo;
        private FaClyAccInfo        mNextAccInfo;
        private eYear               mAS_Year            = eYear.Current;
        private bool                mAS_Tformat;
        private readonly            Fa_Cly_Misc    mFaClyMisc = new Fa_Cly_Misc();
        private readonly UserParams mUserParams   = new UserParams();
        /// <summary>
        /// The default range runs from 1 April of Constants.PYr to 31 March of Constants.SYr and
        /// stays in effect until DateFrom, DateTo or their text forms are set.
        /// </summary>
        private DateTime            mDateFrom           = new DateTime(Constants.PYr, 4, 1);
        private DateTime            mDateTo             = new DateTime(Constants.SYr, 3, 31);
        /// <summary>
        /// Starts as an empty array rather than null, so a run with no selection can still iterate
        /// it.
        /// </summary>
        private Fa_Cly_Acc[]        mSelFaClyAccs       = {};
        private FaHelper            mFaHelper;

        public RoAccSmry( iFaClientInterface pFaClient,
                          Mst_Cly_Off pClientInfo, 
                          Boolean pDisplayReport, 
                          FaClyAccInfo pCurr, 
                          FaClyAccInfo pNext) : base(pClientInfo, eModules.FaAS, pDisplayReport) 
        {
            mFaClient        = pFaClient;
            mCurrAccInfo     = pCurr;
            mNextAccInfo     = pNext;
        }

        public iFaClientInterface FaClient
        {
            get { return mFaClient; }
        }

        public FaClyAccInfo CurrAccInfo
        {
            get { return mCurrAccInfo; }
        }

        public FaClyAccInfo NextAccInfo
        {
            get { return mNextAccInfo; }
        }

        [ Browsable(true) ]
        public eYear AS_Year
        {
            get { return mAS_Year;  }
            set { mAS_Year = value; }
        }

        [Browsable(true)]
        [CheckBox]
        public bool AS_Tformat
        {
            get { return mAS_Tformat; }
            set { mAS_Tformat = value; }
        }

        public DateTime DateFrom
        {
            // Under eYear.Next the next financial year's start overrides mDateFrom; the stored value
            // is kept for other years.
            get { return (AS_Year == eYear.Next) ? UtilsDate.NextFinStart : mDateFrom; }
            set { mDateFrom = value; }
        }

        [TextBox]
        public string AS_DtFrom_Str
        {
            get        { return UtilsDate.DateToString(DateFrom); }
            set        { DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            // Same rule for the end: eYear.Next gives the next financial year's end.
            get { return (AS_Year == eYear.Next) ? UtilsDate.NextFinEnd : mDateTo; }
            set { mDateTo = value; }
        }

        [TextBox]
        public string AS_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        public DateTime CalculatedDateTo
        {
            // Returns the day after DateTo: with DateTo 31 March the result is 1 April, so any
            // time on 31 March compares below it.
            get { return DateTo.AddDays(1);  }
        }


        public Fa_Cly_Acc[] SelFaClyAccs
        {
            get { return mSelFaClyAccs; }
            set { mSelFaClyAccs = value; }
        }

        public FaHelper FaHelper
        {
            get { return mFaHelper; }
            set { mFaHelper = value; }
        }
   }
}
