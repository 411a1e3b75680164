/*
 * Holds the trial-balance report options on top of ReportOptionsBasic: the accounting client, the
 * year to report, a group-heading flag and a date range. The date getters return the stored range
 * unless TB_Year is Next, in which case they return the next financial year's start and end. The
 * string properties convert through UtilsDate, so text input reaches the same fields. FaHelper
 * must be assigned before HasData is read.
 */
namespace ixdeVo.Reports
{
    #region Using Directives

    using ixdeVo.Library ;
    using cyraVel.Common ;
    using cyraVel.Library ;
    using System.ComponentModel;
    using System ;
    using abstraction.tattva.winforms;

    #endregion
    
    #region RoTrialBal Class
       
    public class RoTrialBal  : ReportOptionsBasic
    { 
        #region Declarations

        private iFaClientInterface mFaClient ;
        /// <summary>
        /// Starting at Current means DateFrom and DateTo return the stored fields until TB_Year is
        /// set to Next.
        /// </summary>
        private eYear mTB_Year = eYear.Current ;
        /// <summary>
        /// By default the range runs from 1 April of Constants.PYr to 31 March of Constants.SYr.
        /// </summary>
        DateTime mDateFrom = new System.DateTime(Constants.PYr,4,1) ;
        DateTime mDateTo = new System.DateTime(Constants.SYr,3,31) ;
        private bool mTB_GrpHdg ;
        private FaHelper mFaHelper ;
        
        #endregion
        
        #region Constructors 
        
        public RoTrialBal( 
            iFaClientInterface pFaClient, 
            Mst_Cly_Off pClientInfo, 
            bool pDisplayReport )  : base(pClientInfo, eModules.Facct, pDisplayReport)
        {
            // The client info and the module go to the base class, and only the client is kept
            // here.
            mFaClient     = pFaClient ;
        }
        
        #endregion Constructors

        #region Public Properties

        public iFaClientInterface FaClient
        {
            get{ return mFaClient ; }
        }


        [Browsable(true)]
        public eYear TB_Year 
        {
            get { return mTB_Year ; }
            set { mTB_Year = value ; }
        }
        [Browsable(true)]
        [CheckBox]
        public bool TB_GrpHdg 
        {
            get { return mTB_GrpHdg ; }
            set { mTB_GrpHdg = value ; }
        }
        public DateTime DateFrom 
        {
            get 
            {
                // For the next year the stored start is ignored, but the setter still keeps it, so
                // it returns when TB_Year changes back. DateTo applies the same override.
                if ( TB_Year == eYear.Next )
                {
                    return UtilsDate.NextFinStart ;
                }
                else
                {
                    return mDateFrom ;
                }
            }
            set 
            {
                mDateFrom = value ;
            }
        }
        public string TB_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom)   ; }
            // The parsed date is stored even while TB_Year is Next, but the getter keeps reporting
            // the next-year start until the year changes.
            set { DateFrom = UtilsDate.StringToDate(value)  ; }
        }
        
        
        public DateTime  DateTo
        {
            get 
            {
                if ( TB_Year == eYear.Next )
                {
                    return UtilsDate.NextFinEnd ;
                }
                else
                {
                    return mDateTo ;
                }
            }
            set {mDateTo = value; }
        }


        [TextBox]
        public  string   TB_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo)  ; }
            set { DateTo = UtilsDate.StringToDate(value) ;}
        }

        /// <summary>
        /// Calculated date to allow report parameter date min 
        /// </summary>
        public DateTime CalculatedDateTo
        {
            // This reads DateTo, so it follows the next-year override too; for example, 31 March
            // gives 1 April.
            get { return DateTo.AddDays(1) ; }
        }

        /// <summary>
        /// Get and set 
        /// </summary>
        public FaHelper FaHelper
        {
            get { return mFaHelper ; }
            set { mFaHelper = value ; }
        }

        public bool HasData
        {
            // HasData reads mFaHelper without a null check, so it needs FaHelper to be set first.
            get { return mFaHelper.HasData ; }
        }



        #endregion Public Properties



        #region Public Methods

        #endregion Public Methods


    }
    #endregion

}
