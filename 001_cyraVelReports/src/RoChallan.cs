using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Reports
{
	/// <summary>
	/// Options for the income tax challan. The payment printed is fixed at construction.
	/// </summary>
	public class RoChallan : ReportOptionsBasic
	{
		private Anx_Tax_Pd_Ast	mChallan;
		private Mst_Cly_Off		mClientAllData;

		public RoChallan( Mst_Cly_Off pClientInfo, Anx_Tax_Pd_Ast pChallan, bool pDisplayReport )
			: base( pClientInfo, eModules.Challan, pDisplayReport )
		{
			mChallan = pChallan;
		}

		public Anx_Tax_Pd_Ast Challan { get { return mChallan; } }
		public Mst_Cly_Off ClientAllData { get { return mClientAllData; } set { mClientAllData = value; } }
	}
}
