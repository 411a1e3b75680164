/*
 * Holds the options for a report run under eModules.FaGL. The constructor passes the client office
 * and display flag to ReportOptionsBasic, keeps the client interface and both FaClyAccInfo
 * objects, and appends the user parameters from upInfo to the inherited UserParams. Three
 * checkboxes, the year and two text dates are marked by attributes, and the text dates read and
 * write through DateFrom and DateTo. Two account arrays, SelFaClyAccs and FaClyAccs, and a
 * FaHelper are filled by a caller. HasData forwards to that FaHelper, so it must be set before
 * HasData is read.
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
    public class RoGenLedger : ReportOptionsBasic
    {
        readonly Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
        private eYear            mGL_Year            = eYear.Current;
        private iFaClientInterface mFaClient;
        private FaClyAccInfo        mCurrAccInfo;
        private FaClyAccInfo        mNextAccInfo;
        private bool                mGL_AccOnNewPg;
        private bool                mGL_PrintCCShd;
        private bool                mGL_MnthlyTot;
        /// <summary>
        /// Defaults span 1 April of Constants.PYr to 31 March of Constants.SYr.
        /// </summary>
        private DateTime            mDateFrom           = new DateTime(Constants.PYr, 4, 1);
        private DateTime            mDateTo             = new DateTime(Constants.SYr, 3, 31);
        private Fa_Cly_Acc[]        mSelFaClyAccs       = {};
        /// <summary>
        /// Kept apart from SelFaClyAccs; both start as empty arrays, not null.
        /// </summary>
        private Fa_Cly_Acc[]        mFaClyAccs          = {};
        private FaHelper            mFaHelper;

        public RoGenLedger( iFaClientInterface pFaClient,
                            Mst_Cly_Off pClientInfo, 
                            UserParamInfo upInfo, 
                            bool pDisplayReport,
                            FaClyAccInfo pCurrAccInfo,
                            FaClyAccInfo pNextAccInfo) : base(pClientInfo, eModules.FaGL, pDisplayReport)
        {
            mFaClient        = pFaClient;
            mCurrAccInfo     = pCurrAccInfo;
            mNextAccInfo     = pNextAccInfo;
            // upInfo is dereferenced here, so a null argument makes the constructor throw
            // NullReferenceException.
            UserParams.AddRange (upInfo.UserPrm);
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

        [Browsable(true)]
        public eYear GL_Year
        {
            get { return mGL_Year;  }
            set { mGL_Year = value; }
        }

        [Browsable(true)]
        [CheckBox]
        public bool GL_AccOnNewPg
        {
            get { return mGL_AccOnNewPg; }
            set { mGL_AccOnNewPg = value; }
        }

        [Browsable(true)]
        [CheckBox]
        public bool GL_PrintCCShd
        {
            get { return mGL_PrintCCShd; }
            set { mGL_PrintCCShd = value; }
        }

        [Browsable(true)]
        [CheckBox]
        public bool GL_MnthlyTot
        {
            get { return mGL_MnthlyTot; }
            set { mGL_MnthlyTot = value; }
        }

        public DateTime DateFrom
        {
            // For eYear.Next the next financial year's start is returned and mDateFrom is ignored; a
            // date set meanwhile is kept and shows again when the year changes.
            get { return (GL_Year == eYear.Next) ? UtilsDate.NextFinStart : mDateFrom; }
            set { mDateFrom = value; }
        }

        [TextBox]
        public string GL_DtFrom_Str
        {
            get        { return UtilsDate.DateToString(DateFrom); }
            set        { DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            // The end follows the same rule as the start: eYear.Next yields UtilsDate.NextFinEnd
            // and leaves mDateTo untouched.
            get { return (GL_Year == eYear.Next) ? UtilsDate.NextFinEnd : mDateTo; }
            set { mDateTo = value; }
        }

        [TextBox]
        public string GL_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        public DateTime CalculatedDateTo
        {
            // Adds one day to DateTo, so 31 March becomes 1 April, giving a bound that every time
            // on the last day falls below.
            get { return DateTo.AddDays(1);  }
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
            // Not cached: each read asks the current FaHelper, so replacing FaHelper changes the
            // answer.
            get { return mFaHelper.HasData;  }
        }
   }
}
