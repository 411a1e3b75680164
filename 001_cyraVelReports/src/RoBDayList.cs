/*
 * Holds the option values for a report run under module Mo_XPgr_BDays. These are a selector from
 * eMisBDayOptn, a from/to date range, a client group helper and an array of Mst_Cly_Prsnl records
 * that the report looks up one client at a time through GetClyPrsnl. The dates can be read and set
 * either as DateTime or as strings converted by UtilsDate, and both forms share the same backing
 * fields.
 */
using System;
using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Reports
{
	public class RoBDayList : ReportOptionsBasic
	{
		private iClientInterface mClientInterface = null;

		public iClientInterface ClientInterfce
		{
			get { return mClientInterface; }
		}

		private eMisBDayOptn mBL_For;
		[System.ComponentModel.Browsable(true)]
		public eMisBDayOptn BL_For
		{
			get { return mBL_For; }
			set { mBL_For = value; }
		}

		private ClientGroupHelper mClientGroupHelper = null;

		/// <summary>
		/// The range defaults to 1 April of Constants.SYr here and to 31 March of Constants.EYr for
		/// mDateTo.
		/// </summary>
		private DateTime mDateFrom = new DateTime(Constants.SYr, 4, 1);
		public DateTime DateFrom
		{
			get { return mDateFrom; }
			set { mDateFrom = value; }
		}

		[abstraction.tattva.winforms.TextBoxAttribute()]
		public String BL_FromDt_Str
		{
			get { return UtilsDate.DateToString(this.DateFrom); }
			set { this.DateFrom = UtilsDate.StringToDate(value); }
		}

		private DateTime mDateTo = new DateTime(Constants.EYr, 3, 31);
		public DateTime DateTo
		{
			get { return mDateTo; }
			set { mDateTo = value; }
		}
		[abstraction.tattva.winforms.TextBoxAttribute()]
		public String BL_ToDt_Str
		{
			get { return UtilsDate.DateToString(this.DateTo); }
			set { this.DateTo = UtilsDate.StringToDate(value); }
		}

		[System.ComponentModel.Browsable(false)]
		public ClientGroupHelper ClientGroupHelper
		{
			get { return mClientGroupHelper; }
			set { mClientGroupHelper = value; }
		}

		private Mst_Cly_Prsnl[] mClyPrsnl = new Mst_Cly_Prsnl[0];
		public Mst_Cly_Prsnl[] ClyPrsnl
		{
			get { return mClyPrsnl; }
			set { mClyPrsnl = value; }
		}

		/// <summary>
		/// The scan keeps going after a hit, so with duplicate Cust_Id values the last match wins.
		/// It returns null when nothing matches, which includes the default empty array.
		/// </summary>
		public Mst_Cly_Prsnl GetClyPrsnl(long pCustId)
		{
			Mst_Cly_Prsnl llItem = null;
			foreach (Mst_Cly_Prsnl llEm in mClyPrsnl)
			{
				if (llEm.Cust_Id == pCustId)
				{
					llItem = llEm;
				}
			}
			return llItem;
		}

		public RoBDayList(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo,
		                    Boolean pDisplayReport)
			: base(pClientInfo, eModules.Mo_XPgr_BDays, pDisplayReport)
		{

			mClientInterface = pClientInterface;
		}
	}
}
