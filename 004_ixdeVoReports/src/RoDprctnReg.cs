/*
 * Holds the options for a report in the FAReports module. The client info and display flag go to
 * the base class, the DprctnInfo passed in is kept and exposed as DprInfo, and DPR_Year starts at
 * the current year.
 */
using cyraVel.Reports;
using cyraVel.Reports.old;
using cyraVel.Library;
using cyraVel.Common;

using ixdeVo.Library;

namespace ixdeVo.Reports
{
	#region DPR Report
	#region Options
	public class RoDprctnReg : ReportOptionsBasic 
	{
		private iFaClientInterface mFaClient;
		private ixdeVo.Library.Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
		/// <summary>
		/// This stays eYear.CYear until it is changed through DPR_Year.
		/// </summary>
		private eYear mDPR_Year = eYear.CYear;
		private DprctnInfo mDprInfo;

		#region CONSTRUCTORS & DESTRUCTOR
		public RoDprctnReg( iFaClientInterface pFaClient, Mst_Cly_Off pClientInfo, bool pDisplayReport, FaClyAccInfo pCurr, FaClyAccInfo pNext, DprctnInfo pDprInfo )
			: base( pClientInfo, eModules.FAReports, pDisplayReport ) 
		{
			mDprInfo = pDprInfo;
		} 
		#endregion CONSTRUCTORS & DESTRUCTOR

		#region PROPERTIES
		public DprctnInfo DprInfo { get { return mDprInfo; } }
		#region DPR : Attributes
		#region Year
		[System.ComponentModel.Browsable( true )]
		public eYear DPR_Year 
		{
			get { return mDPR_Year; }
			set { mDPR_Year = value; }
		}
		#endregion Year
		#endregion DPR : Attributes
		#endregion PROPERTIES
	} 
	#endregion Options
	#endregion DPR Report
}
