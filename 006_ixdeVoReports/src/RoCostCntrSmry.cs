/*
 * Holds the options for a report run under eModules.FaCCS, built like the account summary options
 * with two extra checkboxes, one for putting each account on a new page and one for a net total.
 * The constructor hands the client office and display flag to ReportOptionsBasic and keeps the
 * client interface and both FaClyAccInfo objects for read-only access. The year, the checkboxes
 * and the text dates are marked for display by attributes. The text properties go through DateFrom
 * and DateTo, so a chosen eYear.Next also changes the text shown. SelFaClyAccs and FaHelper are
 * left for a caller to set after construction.
 */
using System;
using System.ComponentModel;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Library;

namespace ixdeVo.Reports
{
    public class RoCostCntrSmry : ReportOptionsBasic
    {
        private iFaClientInterface          mFaClient;
        private FaClyAccInfo        mCurrAccInfo;
        private FaClyAccInfo        mNextAccInfo;
        private eYear               mCCS_Year           = eYear.Current;
        private bool                mCCS_Tformat;
        /// <summary>
        /// Unlike the other flags, the net total starts switched on, so a new options object
        /// reports it until the box is cleared.
        /// </summary>
        private bool                mCCS_NetTotal       = true;
        private bool                mCCS_AccOnNewPg;
        private readonly            Fa_Cly_Misc    mFaClyMisc = new Fa_Cly_Misc();
        private readonly UserParams mUserParams   = new UserParams();
        private DateTime            mDateFrom           = new DateTime(Constants.PYr, 4, 1);
        /// <summary>
        /// Default range: 1 April of Constants.PYr through 31 March of Constants.SYr.
        /// </summary>
        private DateTime            mDateTo             = new DateTime(Constants.SYr, 3, 31);
        /// <summary>
        /// Empty array, not null, until a selection is assigned.
        /// </summary>
        private Fa_Cly_Acc[]        mSelFaClyAccs       = {};
        private FaHelper            mFaHelper;

        public RoCostCntrSmry( iFaClientInterface pFaClient,
                          Mst_Cly_Off pClientInfo, 
                          Boolean pDisplayReport, 
                          FaClyAccInfo pCurr, 
                          FaClyAccInfo pNext) : base(pClientInfo, eModules.FaCCS, pDisplayReport) 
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
        public eYear CCS_Year
        {
            get { return mCCS_Year;  }
            set { mCCS_Year = value; }
        }

        [Browsable(true)]
        [CheckBox]
        public bool CCS_Tformat
        {
            get { return mCCS_Tformat; }
            set { mCCS_Tformat = value; }
        }

        [Browsable(true)]
        [CheckBox]
        public bool CCS_AccOnNewPg
        {
            get { return mCCS_AccOnNewPg; }
            set { mCCS_AccOnNewPg = value; }
        }

        [Browsable(true)]
        [CheckBox]
        public bool CCS_NetTotal
        {
            get { return mCCS_NetTotal; }
            set { mCCS_NetTotal = value; }
        }

        public DateTime DateFrom
        {
            // eYear.Next overrides the stored start with the next financial year's start; setting
            // DateFrom then has no visible effect until the year changes.
            get { return (CCS_Year == eYear.Next) ? UtilsDate.NextFinStart : mDateFrom; }
            set { mDateFrom = value; }
        }

        [TextBox]
        public string CCS_DtFrom_Str
        {
            get        { return UtilsDate.DateToString(DateFrom); }
            // The parsed date is stored via DateFrom, so it is kept even while eYear.Next hides it.
            set        { DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            // Like DateFrom, eYear.Next replaces the stored end with the next financial year's
            // end; mDateTo keeps any value set meanwhile.
            get { return (CCS_Year == eYear.Next) ? UtilsDate.NextFinEnd : mDateTo; }
            set { mDateTo = value; }
        }

        [TextBox]
        public string CCS_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        public DateTime CalculatedDateTo
        {
            // One day past DateTo; with CCS_Year set to eYear.Next this is the day after
            // UtilsDate.NextFinEnd.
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
