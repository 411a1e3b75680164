/*
 * Holds the options for a balance-sheet report as properties marked with form attributes
 * (ComboBox, CheckBox, TextBox). A year choice controls the date range. When it is the next year,
 * DateFrom and DateTo return UtilsDate's next financial-year dates and ignore the stored fields;
 * otherwise the stored dates are returned. The string properties convert those dates to and from
 * text. HasData reads through to a FaHelper, which must be assigned through its property before
 * HasData is read.
 */
using System;
using System.ComponentModel;

using abstraction.tattva.winforms;
using ixdeVo.Library;
using cyraVel.Common;
using cyraVel.Library;
namespace ixdeVo.Reports
{
    public class RoBalSheet : cyraVel.Library.ReportOptionsBasic
    {
        Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
        
        private iFaClientInterface mFaClient;

        eYear mBS_Year = eYear.Current;
        int mBS_PryntStyle = 1;
        /// <summary>
        /// The default range runs from 1 April of Constants.PYr to 31 March of Constants.SYr, an
        /// April-to-March year.
        /// </summary>
        DateTime mDateFrom = new DateTime(Constants.PYr, 4, 1);
        DateTime mDateTo = new DateTime(Constants.SYr, 3, 31);
        bool mBS_PrvYrDtls;
        bool mBS_AccAlfabetically;
        bool mBS_Notes;
        FaHelper  mFaHelper;

        public RoBalSheet(iFaClientInterface pFaClient, Mst_Cly_Off pClientInfo, bool pDisplayReport) :
            base(pClientInfo, eModules.FaClyBalSheet, pDisplayReport)
        { mFaClient = pFaClient; }

        public iFaClientInterface FaClient
        {
            get { return mFaClient; }
        }
        [Browsable (true)]
        public eYear BS_Year
        {
            get { return mBS_Year; }
            set { mBS_Year = value; }
        }

        [ComboBox]
        public int BS_PryntStyle
        {
            get { return mBS_PryntStyle; }
            set { mBS_PryntStyle = value; }
        }

        [CheckBox]
        [Browsable (true)]
        public Boolean BS_PrvYrDtls
        {
            get { return mBS_PrvYrDtls; }
            set { mBS_PrvYrDtls = value; }
        }

        [CheckBox]
        [Browsable (true)]
        public Boolean BS_AccAlfabetically
        {
            get { return mBS_AccAlfabetically; }
            set { mBS_AccAlfabetically = value; }
        }

        [CheckBox]
        [Browsable (true)]
        public Boolean BS_Notes
        {
            get { return mBS_Notes; }
            set { mBS_Notes = value; }
        }


        public DateTime DateFrom
        {
            get 
            {
                // Choosing the next year overrides the stored date. A value set while Next is
                // selected is kept in mDateFrom, but it is only returned after the year changes
                // back.
                if (BS_Year == eYear.Next) return UtilsDate.NextFinStart;
                else return mDateFrom; 
            }

            set 
            {
                mDateFrom = value;
            }
        }

        public String BS_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom); }
            // The parsed text goes through the DateFrom setter, so it always lands in mDateFrom,
            // even while the next year is selected.
            set { DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            get 
            {
                if (BS_Year == eYear.Next) return UtilsDate.NextFinEnd;
                else return mDateTo; 
            }

            set 
            {
                mDateTo = value;
            }
        }

        [TextBox()]
        public string BS_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        public DateTime CalculatedDateTo
        {
            // The result is one day past DateTo, so it can serve as an exclusive end. For example,
            // a DateTo of 31 March gives 1 April, which still covers all of 31 March.
            get { return DateTo.AddDays(1); }
        }

        public FaHelper FaHelper
        {
            get { return mFaHelper; }
            set { mFaHelper = value; }
        }

        public Boolean HasData
        {
            // A NullReferenceException is thrown if FaHelper has not been assigned yet.
            get { return mFaHelper.HasData; }
        }
    }
}
