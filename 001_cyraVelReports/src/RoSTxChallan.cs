/*
 * Report options for the ServiceTaxChallan module. The challan is fixed at construction and
 * read-only, while callers set the service tax master info and the full client record afterwards;
 * both stay null until then.
 */
using System.Windows.Forms;

using cyraVel.Library;
using cyraVel.Common;

using abstraction.tattva;

namespace cyraVel.Reports
{
	public class RoSTxChallan : ReportOptionsBasic
	{
		private SrvcTax_Chlln	mChallan;
		private STaxMstInfo		mMstSrvcTaxInfo;
		private Mst_Cly_Off		mClientAllData;

		public RoSTxChallan( Mst_Cly_Off pClientInfo, SrvcTax_Chlln pChallan, bool pDisplayReport )
			: base( pClientInfo, eModules.ServiceTaxChallan, pDisplayReport ) 
		{
			mChallan			= pChallan;
		}

		public SrvcTax_Chlln Challan { get { return mChallan; } }
		public STaxMstInfo MstSrvcTaxInfo { get { return mMstSrvcTaxInfo; } set { mMstSrvcTaxInfo = value; } }
		public Mst_Cly_Off ClientAllData { get { return mClientAllData; } set { mClientAllData = value; } }
	}
}
