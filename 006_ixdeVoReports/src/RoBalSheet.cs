/*
 * Holds the user's choices for a balance sheet report: the year, a print style number, flags for
 * previous-year details, alphabetical accounts and notes, and the date range. The year drives the
 * dates: for eYear.Next the date getters return UtilsDate's next-period bounds, otherwise the
 * stored dates. The string properties convert through UtilsDate. FaHelper must be set before
 * HasData is read.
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
    public class RoBalSheet : ReportOptionsBasic
    {
        #region Declaration
        iFaClientInterface mFaClient;
        eYear mBS_Year = eYear.Current;
        int mBS_PryntStyle = 1;
        bool mBS_PrvYrDtls;
        bool mBS_AccAlfabetically;
        bool mBS_Notes;

        /// <summary>
        /// The default range runs from 1 April of Constants.PYr to 31 March of Constants.SYr.
        /// DateFrom and DateTo return it until they are set, unless BS_Year is Next.
        /// </summary>
        DateTime mDateFrom = new DateTime(Constants.PYr, 4, 01);
        DateTime mDateTo = new DateTime(Constants.SYr, 3, 31);

        FaHelper mFaHelper;
        Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
        #endregion

        public RoBalSheet(iFaClientInterface pFaClient, Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.FaBS, pDisplayReport)
        {
            mFaClient = pFaClient;
        }

        #region P R O P E R T I E S
        #region Supporting Properties
        public iFaClientInterface FaClient
        {
            get { return mFaClient; }
        }
        #endregion

        #region Data Properties
        [Browsable(true)]
        public eYear BS_Year
        { get { return mBS_Year; } set { mBS_Year = value; } }

        [Attributes.ComboBox]
        public int BS_PryntStyle
        { get { return mBS_PryntStyle; } set { mBS_PryntStyle = value; } }

        [Browsable(true)]
        [Attributes.CheckBox]
        public bool BS_PrvYrDtls
        { get { return mBS_PrvYrDtls; } set { mBS_PrvYrDtls = value; } }

        [Attributes.CheckBox]
        [Browsable(true)]
        public bool BS_AccAlfabetically
        { get { return mBS_AccAlfabetically; } set { mBS_AccAlfabetically = value; } }

        [Attributes.CheckBox]
        [Browsable(true)]
        public bool BS_Notes
        { get { return mBS_Notes; } set { mBS_Notes = value; } }

        public DateTime DateFrom
        {
            get
            {
                // The stored value is bypassed, not replaced, so a date set while the year is Next
                // reappears once BS_Year changes to another value.
                if (BS_Year == eYear.Next)
                    return UtilsDate.NextFinStart;

                return mDateFrom;
            }
            set { mDateFrom = value; }
        }

        public string BS_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom); }
            // Parsing goes through UtilsDate.StringToDate into the DateFrom setter, so it writes
            // mDateFrom even while the getter ignores it.
            set { this.DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            get
            {
                if (BS_Year == eYear.Next)
                    return UtilsDate.NextFinEnd;

                return mDateTo;
            }
            set { mDateTo = value; }
        }

        [Attributes.TextBox]
        public string BS_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { this.DateTo = UtilsDate.StringToDate(value); }
        }

        public DateTime CalculatedDateTo
        {
            // This is the day after DateTo, e.g. 31 March gives 1 April. It can serve as an
            // exclusive upper bound that covers the whole last day.
            get { return (DateTo.AddDays(1)); }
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
            // This reads through mFaHelper with no null check, so FaHelper must be assigned first
            // or this throws NullReferenceException.
            get { return this.mFaHelper.HasData; }
        }
        #endregion
        #endregion
    }
}
