/*
 * Holds the options for a general-ledger report. The constructor stores the client interface and
 * the current and next-year account info. It also appends the caller's user parameters to the
 * inherited UserParams collection. A year choice decides the date range: with the next year,
 * DateFrom and DateTo come from UtilsDate's next financial-year dates, otherwise from the stored
 * fields. Two account arrays, the selection and a full list, both start empty. HasData defers to a
 * FaHelper assigned after construction.
 */
using System;
using System.ComponentModel;

using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Library;

namespace ixdeVo.Reports
{
    public class RoGenLedger : cyraVel.Library.ReportOptionsBasic
	{
        Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
        
        private iFaClientInterface mFaClient;
        private FaClyAccInfo mCurrAccInfo;
        private FaClyAccInfo mNextAccInfo;

        eYear mGL_Year = eYear.Current;
        DateTime mDateFrom = new DateTime(Constants.PYr, 4, 1);
        DateTime mDateTo = new DateTime(Constants.SYr, 3, 31);

        bool mGL_AccOnNewPg;
        bool mGL_PrintCCShd;
        bool mGL_MnthlyTot;

        /// <summary>
        /// Both account arrays start empty rather than null, so a caller can loop over them before
        /// they are filled.
        /// </summary>
        Fa_Cly_Acc[] mSelFaClyAccs = new Fa_Cly_Acc[0] { };
        Fa_Cly_Acc[] mFaClyAccs = new Fa_Cly_Acc[0] { };
        FaHelper  mFaHelper;
 
//-------------------------------------

        public RoGenLedger(
                iFaClientInterface pFaClient, 
                Mst_Cly_Off pClientInfo, 
                UserParamInfo upInfo,
                bool pDisplayReport, 
                FaClyAccInfo pCurrAccInfo, 
                FaClyAccInfo pNextAccInfo) :
            base(pClientInfo, eModules.FaClyGenLedger, pDisplayReport)
        {
            mFaClient = pFaClient;
            mCurrAccInfo  = pCurrAccInfo;
            mNextAccInfo = pNextAccInfo;
            // AddRange appends to the collection the base class holds, so any entries already
            // there stay. A null upInfo throws here.
            UserParams.AddRange(upInfo.UserPrm);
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

        [Browsable (true)]   
        public eYear GL_Year
        {
            get { return mGL_Year; }
            set { mGL_Year = value; }
        }


        [CheckBox]
        [Browsable (true)]
        public Boolean GL_AccOnNewPg
        {
            get { return mGL_AccOnNewPg; }
            set { mGL_AccOnNewPg = value; }
        }

        [CheckBox]
        [Browsable (true)]
        public Boolean GL_PrintCCShd
        {
            get { return mGL_PrintCCShd; }
            set { mGL_PrintCCShd = value; }
        }

        [CheckBox]
        [Browsable (true)]
        public Boolean GL_MnthlyTot
        {
            // The setter is written before the getter, which has no effect on behaviour.
            set { mGL_MnthlyTot = value; }
            get { return mGL_MnthlyTot; }
        }

        public DateTime DateFrom
        {
            get
            {
                // With the next year selected, the stored mDateFrom is ignored but kept until the
                // year changes back.
                if (GL_Year == eYear.Next) return UtilsDate.NextFinStart;
                else return mDateFrom;
            }

            set
            {
                mDateFrom = value;
            }
        }

        [TextBox()]
        public string GL_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom); }
            // Parsed text is stored through DateFrom, so it is kept even while the next year hides
            // it.
            set { DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            get
            {
                // Same next-year override as DateFrom, using the financial-year end instead.
                if (GL_Year == eYear.Next) return UtilsDate.NextFinEnd;
                else return mDateTo;
            }

            set
            {
                mDateTo = value;
            }
        }

        [TextBox()]
        public string GL_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        public DateTime CalculatedDateTo
        {
            // Adds one day to DateTo, so 31 March becomes 1 April, an exclusive end that still
            // covers the last day.
            get { return DateTo.AddDays(1); }
        }

        public Fa_Cly_Acc[] SelFaClyAccs
        {
            get { return mSelFaClyAccs; }
            set { mSelFaClyAccs = value; }
        }

        public Fa_Cly_Acc[] FaClyAccs
        {
            get { return mFaClyAccs; }
            set { mFaClyAccs = value; }
        }

        public FaHelper FaHelper
        {
            get { return mFaHelper; }
            set { mFaHelper = value; }
        }

        public Boolean HasData
        {
            // Throws NullReferenceException if FaHelper was never assigned.
            get { return mFaHelper.HasData; }
        }
    }
}
