/*
 * Defines the options for a voucher register and the logic that prints it. RoVchrReg stores the
 * year, the order (by date or by voucher number), a voucher number range and a date range whose
 * getters switch to UtilsDate.NextFinStart and NextFinEnd when the year is OtherYr. Rep_FaVchrReg
 * reads these options: DefineLogic writes a header with the company name and either the period or
 * the number range, then ConstructContent has FaHelper fill the transactions and adds one table
 * row per debit or credit line, plus note rows and a final totals row. FaHelper must be set on the
 * options before the report logic runs.
 */
using System;

using abstraction.reporting;

using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports.old;

using ixdeVo.Library;

namespace ixdeVo.Reports
{
	#region FaVchrReg Report
	#region Options
	public class RoVchrReg : ReportOptionsBasic 
	{
		private iFaClientInterface mFaClient;
		private ixdeVo.Library.Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
		private eYear mVR_Year = eYear.CYear;
		private System.DateTime mDateFrom = new System.DateTime( Constants.PYr, 4, 1 );
		private System.DateTime mDateTo = new System.DateTime( Constants.SYr, 3, 31 );
		/// <summary>
		/// With ByDate, the fill call is flagged for dates and the header shows the date range; any
		/// other order uses the voucher number range in the header.
		/// </summary>
		private eVchrOrder mVR_Order = eVchrOrder.ByDate;
		private int mVR_VNoFrom;
		private int mVR_VNoTo;
		#region CONSTRUCTORS & DESTRUCTOR
		public RoVchrReg( iFaClientInterface pFaClient, Mst_Cly_Off pClientInfo, bool pDisplayReport, FaClyAccInfo pCurr, FaClyAccInfo pNext )
			: base( pClientInfo, eModules.FAReports, pDisplayReport ) 
		{
			mFaClient = pFaClient;
		} 
		#endregion CONSTRUCTORS & DESTRUCTOR

		#region PROPERTIES
		public iFaClientInterface FaClient { get { return mFaClient; } }

		#region VR : Attributes
		#region Year & Order
		[System.ComponentModel.Browsable(true)]
		public eYear VR_Year 
		{
			get { return mVR_Year; }
			set { mVR_Year = value; }
		}
		[System.ComponentModel.Browsable(true)]
		public eVchrOrder VR_Order 
		{
			get { return mVR_Order; }
			set { mVR_Order = value; }
		}

		#region TextBox
		[abstraction.tattva.winforms.TextBox()]
		public int VR_VNoFrom
		{
			get { return mVR_VNoFrom; }
			set { mVR_VNoFrom = value; }
		}
		[abstraction.tattva.winforms.TextBox()]
		public int VR_VNoTo
		{
			get { return mVR_VNoTo; }
			set { mVR_VNoTo = value; }
		}
		#endregion TextBox
		#endregion Year & Order
		public DateTime DateFrom
		{
			get { return ((VR_Year != eYear.OtherYr) ? mDateFrom : UtilsDate.NextFinStart); }
			set { mDateFrom = value; }
		}
		#region TextBox
		[abstraction.tattva.winforms.TextBox()]
		public string VR_DtFrom_Str
		{
			get { return UtilsDate.DateToString(DateFrom); }
			set { DateFrom = UtilsDate.StringToDate(value); }
		}
		#endregion TextBox
		public DateTime DateTo
		{
			get { return ((VR_Year != eYear.OtherYr) ? mDateTo : UtilsDate.NextFinEnd); }
			set { mDateTo = value; }
		}
		#region TextBox
		[abstraction.tattva.winforms.TextBox()]
		public string VR_DtTo_Str
		{
			get
			{
				return UtilsDate.DateToString(DateTo);
			}
			set { DateTo = UtilsDate.StringToDate(value); }
		}
		#endregion TextBox
		#endregion VR : Attributes

		/// <summary>
		/// This is DateTo plus one day: 31 March becomes 1 April.
		/// </summary>
		public DateTime CalculatedDateTo { get { return DateTo.AddDays( 1 ); } }
		public FaHelper FaHelper
		{
			get { return mFaHelper; }
			set { mFaHelper = value; }
		}
		/// <summary>
		/// This reads through mFaHelper, so FaHelper must be assigned before HasData is read.
		/// </summary>
		public bool HasData { get { return mFaHelper.HasData; } }
		private FaHelper mFaHelper;
		#endregion PROPERTIES
	}
	#endregion Options
	#endregion FaVchrReg Report
}

namespace ixdeVo.Reports.old
{
	#region Rep_FaVchrReg
	#region Initialization
	internal class Rep_FaVchrReg : cyraVel.Reports.old.iTaxRLogic
	{
		/// <summary>
		/// Each array has five entries, one per table column (number, date, particulars, debit,
		/// credit), matching the five values added in every row.
		/// </summary>
		private int[] iKSz = new int[] { 4, 10, 0, 15, 15 };
		private RHAlignment[] lrc = new RHAlignment[] {RHAlignment.LeftJustify ,RHAlignment.LeftJustify ,
						   RHAlignment.LeftJustify, RHAlignment.Right, RHAlignment.Right};
		private RoVchrReg mRepOptions;
		/// <summary>
		/// rr and rValues are scratch fields shared by ConstructContent and VR_Hdg; each new row
		/// overwrites them.
		/// </summary>
		private iRow rr;
		private string[] rValues;

		#region CONSTRUCTORS & DESTRUCTOR
		internal Rep_FaVchrReg( RoVchrReg pOptions ) : base( pOptions )
		{
			mRepOptions = pOptions;
		}
		#endregion CONSTRUCTORS & DESTRUCTOR
		#endregion Initialization

		#region PROPERTIES
		#endregion PROPERTIES

		#region Logic
		public override void DefineLogic()
		{
			string sCoName = mRepOptions.FaHelper.FaClyMisc.Co_Name;
			// Falls back to the client office's Cust_Nm when the helper's company name has no
			// content.
			sCoName = UtilsString.HasContent( sCoName ) ? sCoName : mRepOptions.ClyOffInfo.Cust_Nm;

			string sForPeriod;
			if ( mRepOptions.VR_Order == eVchrOrder.ByDate )
			{
				sForPeriod = "[For the Period : " + mRepOptions.DateFrom.ToString("dd/MM/yyyy")
					+ " To " + mRepOptions.DateTo.ToString("dd/MM/yyyy") + "]";
			}
			else
			{
				// For example, a range of 5 to 12 gives "[ Voucher # From : 5 To 12 ]".
				sForPeriod = "[ Voucher # From : " + mRepOptions.VR_VNoFrom + " To " + mRepOptions.VR_VNoTo + " ]";
			}

			ConstructCommonHeader( sCoName, "V o u c h e r    R e g i s t e r", sForPeriod );

			ConstructContent();
		}
		internal void ConstructContent()
		{
			// The boolean is true only for ByDate, and both the date range and the number range
			// are passed either way.
			mRepOptions.FaHelper.FillTransMAndO( mRepOptions.DateFrom, mRepOptions.DateTo, mRepOptions.VR_Order == eVchrOrder.ByDate,
				mRepOptions.VR_VNoFrom, mRepOptions.VR_VNoTo );

			int i;
			string sNarr, sVchrNo, sVchrDt;
			double nDrAmt, nCrAmt;

			double nDrTot = 0;
			double nCrTot = 0;
			Fa_Cly_Acc accountInfo = null;
			
			iTable iTbl = ConstructDefinedTable( report, 90, iKSz, lrc );
			VR_Hdg( iTbl );
			
			FaClyTransColl FCTC = mRepOptions.FaHelper.FaClyTransColl;
			// Vouchers are listed in date order whatever VR_Order is.
			FCTC.SortByDate();
			foreach (Fa_Cly_Tran_Mn trans in FCTC)
			{
				sVchrNo = trans.Vchr_No.ToString();
				sVchrDt = trans.Vchr_Date_Str;

				// i counts lines within one voucher, so only the first line shows the voucher
				// number and date, and later lines leave them blank.
				i = 1;
				FaClyTransOthrColl FCTO = new FaClyTransOthrColl( trans.OtherItems );
				FCTO.SortByDrCr();
				foreach( Fa_Cly_Tran_Othr other in FCTO )
				{
					accountInfo = mRepOptions.FaHelper.DicAccounts[other.Acc_Code];

					sNarr = accountInfo.Acc_Name;

					if ( i > 1 )
					{
						sVchrNo = "";
						sVchrDt = "";
					}
					// Dr_Cr 0 puts the amount in the debit column and 1 puts it in the credit
					// column. A credit of 250.00 adds 250 to nCrTot, and its zero debit is
					// formatted with eZeroStyle.ReturnDashes.
					nDrAmt = ( other.Dr_Cr == 0 ? other.Amount : 0.0 );
					nCrAmt = ( other.Dr_Cr == 1 ? other.Amount : 0.0 );

					nDrTot += nDrAmt;
					nCrTot += nCrAmt;

					rValues = new string[] { sVchrNo, sVchrDt, sNarr,
				        FormatHelper.Num2Pic( nDrAmt, 2, 2, eZeroStyle.ReturnDashes ),
						FormatHelper.Num2Pic( nCrAmt, 2, 2, eZeroStyle.ReturnDashes ) };

					rr = AddRowToTable( rValues, iTbl );

					// A note adds its own row under the account name, wrapped in parentheses, with
					// a hanging indent of 2 in the particulars column.
					if ( FormatHelper.hasContent( other.Acc_Notes ) )
					{
						sNarr = "("+other.Acc_Notes+")";
						rValues = new string[] { "", "", sNarr, "", "" };
						rr = AddRowToTable( rValues, iTbl );
						rr[2].Para.SetIndent( RIndent.hanging, 2 );
					}
					++i;
				}
			}

			// The totals cover every line of every voucher, and the debit and credit cells are
			// marked with RTotals.Line and ShowValue.
			rValues = new string[] { "", "", "", FormatHelper.Num2Pic( nDrTot, 2, 2 ), 
				FormatHelper.Num2Pic( nCrTot, 2, 2 ) };
			rr = AddRowToTable( rValues, iTbl );
			rr[3].TotalCell = RTotals.Line | RTotals.ShowValue;
			rr[4].TotalCell = RTotals.Line | RTotals.ShowValue;
		}

		private void VR_Hdg( iTable iTbl )
		{
			// This is the column heading row, boxed with borders on all four sides.
			rValues = new string[] { "Vr.#", "Vchr. Date", "P a r t i c u l a r s", "Amount (Debit)", "Amount (Credit)" };
			rr = AddRowToTable( rValues, iTbl );
			rr.Borders = RBorders.top | RBorders.bottom | RBorders.right| RBorders.left;
		}
		#endregion Logic
	} 
	#endregion Rep_FaVchrReg
}
