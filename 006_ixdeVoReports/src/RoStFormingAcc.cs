/*
 * Holds the options for a report over selected accounts: the year, whether each account starts a
 * new page, the date range, the chosen and available account arrays, and the current and next
 * account info passed in at construction. As in the balance sheet options, choosing eYear.Next
 * makes DateFrom and DateTo return UtilsDate's next-period bounds instead of the stored dates. The
 * string properties round-trip through UtilsDate. The constructor also appends the caller's user
 * parameters to the list held by the base class.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using ixdeVo.Library;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using Attributes = abstraction.tattva.winforms;

namespace ixdeVo.Reports
{
    public class RoStFormingAcc : ReportOptionsBasic
    {
        #region D E C L A R A T I O N
        iFaClientInterface mFaClient;
        FaClyAccInfo mCurrAccInfo;
        FaClyAccInfo mNextAccInfo;

        eYear mSFA_Year = eYear.Current;
        bool mSFA_AccOnNewPg;

        DateTime mDateFrom = new DateTime(Constants.PYr, 4, 01);
        DateTime mDateTo = new DateTime(Constants.SYr, 3, 31);

        FaHelper mFaHelper;
        Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();

        /// <summary>
        /// Both arrays start empty rather than null, so their Length and enumeration work before a
        /// caller assigns a selection.
        /// </summary>
        Fa_Cly_Acc[] mSelFaClyAccs = new Fa_Cly_Acc[0];
        Fa_Cly_Acc[] mFaClyAccs = new Fa_Cly_Acc[0];
        #endregion

        #region C O N S T R U C T O R
        /// <summary>
        /// The base's UserParams must be a List&lt;UserParam&gt; at runtime or the cast throws
        /// InvalidCastException. upInfo.UserPrm is appended after any entries the base already
        /// holds, so upInfo must not be null.
        /// </summary>
        public RoStFormingAcc(iFaClientInterface pFaClient, Mst_Cly_Off pClientInfo, UserParamInfo upInfo, bool pDisplayReport, 
            FaClyAccInfo pCurrAccInfo, FaClyAccInfo pNextAccInfo)
            : base(pClientInfo, eModules.FaSFA, pDisplayReport)
        {
            mFaClient = pFaClient;
            mCurrAccInfo = pCurrAccInfo;
            mNextAccInfo = pNextAccInfo;

            ((System.Collections.Generic.List<UserParam>)base.UserParams).AddRange(upInfo.UserPrm);
        }
        #endregion

        #region P R O P E R T I E S
        #region Supporting Properties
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
        #endregion

        #region Data Properties
        [Browsable(true)]
        public eYear SFA_Year
        { get { return mSFA_Year; } set { mSFA_Year = value; } }

        [Attributes.CheckBox]
        [Browsable(true)]
        public bool SFA_AccOnNewPg
        { get { return mSFA_AccOnNewPg; } set { mSFA_AccOnNewPg = value; } }

        public DateTime DateFrom
        {
            get
            {
                // Next overrides the stored date without clearing it. Setting DateFrom in that
                // state only changes what is returned once SFA_Year holds another value.
                if (SFA_Year == eYear.Next)
                    return UtilsDate.NextFinStart;

                return mDateFrom;
            }
            set { mDateFrom = value; }
        }

        [Attributes.TextBox]
        public string SFA_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom); }
            set { this.DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            get
            {
                if (SFA_Year == eYear.Next)
                    return UtilsDate.NextFinEnd;

                return mDateTo;
            }
            set { mDateTo = value; }
        }

        [Attributes.TextBox]
        public string SFA_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { this.DateTo = UtilsDate.StringToDate(value); }
        }

        public DateTime CalculatedDateTo
        {
            // This is one day past DateTo, e.g. 31 March gives 1 April. It can be used as an
            // exclusive end so that entries on the last day are included.
            get { return (DateTo.AddDays(1)); }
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
        #endregion

        #region Developer Properties
        public FaHelper FaHelper
        {
            get { return mFaHelper; }
            set { mFaHelper = value; }
        }
        public Boolean HasData
        {
            get { return this.mFaHelper.HasData; }
        }
        #endregion
        #endregion

    }
}
