/*
 * Holds the option values for a report: the client interface and the current and next account info
 * passed to the constructor, a year choice, a format check box, a date range with text-box string
 * forms, the selected accounts and a helper. The date getters return the stored dates only while
 * AS_Year is not OtherYr. For OtherYr they return UtilsDate.NextFinStart and NextFinEnd instead.
 * The string properties convert through UtilsDate and write into the same stored dates.
 */
using System;

using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports.old;

using sellaVex.Library;

using ixdeVo.Library;

using abstraction.reporting;

namespace ixdeVo.Reports
{
	#region Options Class
	public class RoAccSmry : cyraVel.Library.ReportOptionsBasic
    {
		private iFaClientInterface mFaClient;
		private FaClyAccInfo mCurrAccInfo;
		private FaClyAccInfo mNextAccInfo;
		private Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
		private UserParams mUserParams = new UserParams();
		private eYear mAS_Year = eYear.CYear;
		/// <summary>
		/// The defaults run from 1 April of Constants.PYr to 31 March of Constants.SYr, and they
		/// apply only while AS_Year is not OtherYr.
		/// </summary>
		private DateTime mDateFrom = new DateTime(Constants.PYr, 4, 1);
		private DateTime mDateTo = new DateTime(Constants.SYr, 3, 31);
		private bool mAS_Tformat = false;
		private Fa_Cly_Acc[] mSelFaClyAccs = new Fa_Cly_Acc[0];
        #region Constructors & Destructors
		public RoAccSmry(iFaClientInterface pFaClient, Mst_Cly_Off pClientInfo, bool pDisplayReport, FaClyAccInfo pCurr, FaClyAccInfo pNext)
			: base( pClientInfo, eModules.FAAccReports, pDisplayReport )
		{
			mFaClient = pFaClient;
			mCurrAccInfo = pCurr;
			mNextAccInfo = pNext;
		} 

		#endregion Constructors & Destructors

		#region Class OverRides (Properties & Methods)

		#endregion Class OverRides (Properties & Methods)

		#region Class Properties


		#endregion Class Properties

		#region Properties
		public iFaClientInterface FaClient { get { return mFaClient; } }
		public FaClyAccInfo CurrAccInfo { get { return mCurrAccInfo; } }
		public FaClyAccInfo NextAccInfo { get { return mNextAccInfo; } }

		#region AS : Attributes
		[System.ComponentModel.Browsable(true)]
		public eYear AS_Year
		{
			get { return mAS_Year; }
			set { mAS_Year = value; }
		}
		#region Check Box
		[System.ComponentModel.Browsable(true)]
		[abstraction.tattva.winforms.CheckBox()]
		public bool AS_Tformat
		{
			get { return mAS_Tformat; }
			set { mAS_Tformat = value; }
		}
		#endregion Check Box
		public DateTime DateFrom
		{
			get { return ((AS_Year != eYear.OtherYr) ? mDateFrom : UtilsDate.NextFinStart); }
			set { mDateFrom = value; }
		}
		#region TextBox
		[abstraction.tattva.winforms.TextBox()]
		public string AS_DtFrom_Str
		{
			get { return UtilsDate.DateToString(DateFrom); }
			// Setting the string parses it and stores it through DateFrom. While AS_Year is
			// OtherYr, the getter still returns NextFinStart, so the typed value is not what is
			// read back.
			set { DateFrom = UtilsDate.StringToDate(value); }
		}
		#endregion TextBox
		public DateTime DateTo
		{
			get { return ((AS_Year != eYear.OtherYr) ? mDateTo : UtilsDate.NextFinEnd); }
			set { mDateTo = value; }
		}
		#region TextBox
		[abstraction.tattva.winforms.TextBox()]
		public string AS_DtTo_Str
		{
			get
			{
				return UtilsDate.DateToString(DateTo);
			}
			set { DateTo = UtilsDate.StringToDate(value); }
		}
		#endregion TextBox

		#endregion AS : Attributes
		/// <summary>
		/// This is one day past DateTo: a DateTo of 31 March gives 1 April.
		/// </summary>
		public DateTime CalculatedDateTo { get { return DateTo.AddDays( 1 ); } }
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
		private FaHelper mFaHelper;

		#endregion Properties
	}

	#endregion Options Class
}
