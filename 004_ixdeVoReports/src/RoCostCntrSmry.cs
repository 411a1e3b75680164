/*
 * Holds the options for a cost-centre summary report. These are the client interface and the
 * current and next-year account info given at construction, a year choice, two layout flags, a
 * date range and the selected accounts. As in the other option classes, choosing the next year
 * makes DateFrom and DateTo return UtilsDate's next financial-year dates instead of the stored
 * ones. The selected accounts start as an empty array, and the FaHelper is assigned from outside.
 */
using System;
using System.ComponentModel;

using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Library;

namespace ixdeVo.Reports
{
    public class RoCostCntrSmry : cyraVel.Library.ReportOptionsBasic
    {
        Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
        private iFaClientInterface mFaClient;
        private FaClyAccInfo mCurrAccInfo;
        private FaClyAccInfo mNextAccInfo;
        private UserParams mUserParams = new UserParams ();
        
        eYear mCCS_Year = eYear.Current;
        DateTime mDateFrom = new DateTime(Constants.PYr, 4, 1);
        DateTime mDateTo = new DateTime(Constants.SYr, 3, 31);
        
        bool mCCS_Tformat;
        bool mCCS_AccOnNewPg;

        /// <summary>
        /// Starts as an empty array, not null, so a caller can enumerate it before any selection is
        /// made.
        /// </summary>
        Fa_Cly_Acc[] mSelFaClyAccs = new Fa_Cly_Acc[0] { };
        FaHelper  mFaHelper;
        
//-------------------------------------

        public RoCostCntrSmry (iFaClientInterface pFaClient, Mst_Cly_Off pClientInfo, bool pDisplayReport, FaClyAccInfo pCurr, FaClyAccInfo pNext) :
                base (pClientInfo, eModules.FaClyCostCntrSummary, pDisplayReport)
        {
            // These three are set only here and exposed read-only, so they stay fixed for the life
            // of the options object.
            mFaClient = pFaClient;
            mCurrAccInfo  = pCurr;
            mNextAccInfo = pNext;
        }

        public iFaClientInterface FaClient
        {
            get { return mFaClient; }
        }


        public FaClyAccInfo CurrAccInfo
        {
            get { return mCurrAccInfo;}
        }
        
        public FaClyAccInfo NextAccInfo
        {
            get { return mNextAccInfo; }
        }

        [Browsable (true)]
        public eYear CCS_Year
        {
            get { return mCCS_Year; }
            set { mCCS_Year = value; }
        }

        [CheckBox]
        [Browsable (true)]
        public Boolean CCS_Tformat
        {
            get { return mCCS_Tformat; }
            set { mCCS_Tformat = value; }
        }
        [CheckBox]
        [Browsable (true)]
        public Boolean CCS_AccOnNewPg
        {
            get { return mCCS_AccOnNewPg; }
            set { mCCS_AccOnNewPg = value; }
        }
        public DateTime DateFrom
        {
            get
            {
                // Next year wins over the stored date; whatever was set into mDateFrom is returned
                // again only when another year is chosen.
                if (CCS_Year == eYear.Next) return UtilsDate.NextFinStart;
                else return mDateFrom;
            }

            set
            {
                mDateFrom = value;
            }
        }

        [TextBox]
        public string CCS_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom); }
            // Text is parsed by UtilsDate.StringToDate and stored through the DateFrom setter,
            // whatever year is selected.
            set { DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            get
            {
                if (CCS_Year == eYear.Next) return UtilsDate.NextFinEnd;
                else return mDateTo;
            }

            set
            {
                mDateTo = value;
            }
        }

        [TextBox()]
        public string CCS_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        public DateTime CalculatedDateTo
        {
            // One day after DateTo; for example, a DateTo of 31 March yields 1 April.
            get { return DateTo.AddDays(1); }
        }

        public Fa_Cly_Acc[] SelFaClyAccs
        {
            get { return mSelFaClyAccs; }
            // The setter stores the caller's array reference itself, so later changes to that
            // array show up here.
            set { mSelFaClyAccs = value; }
        }

        public FaHelper FaHelper
        {
            get { return mFaHelper; }
            set { mFaHelper = value; }
        }
    }
}
