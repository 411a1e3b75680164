/*
 * Report options for the TeleDirectoryList module. They hold the index order the user picks, a
 * group helper hidden from property grids, and client personal records that GetClyPrsnl searches
 * by customer id.
 */
using System.ComponentModel;
using System.Windows.Forms;
using abstraction.tattva;

using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports
{
	public class RoTeleList : ReportOptionsBasic
	{
		private iClientInterface		mClientInterface;
		private ClientGroupHelper		mClientGroupHelper;
		private eMisFileNdxOrder		mTDL_NdxOrder;
		/// <summary>
		/// An empty array by default, so GetClyPrsnl loops over nothing before any records are
		/// assigned.
		/// </summary>
		private Mst_Cly_Prsnl[]			mClyPrsnl = new Mst_Cly_Prsnl[0];

		public RoTeleList(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport)
			: base( pClientInfo, eModules.TeleDirectoryList, pDisplayReport )
		{
			mClientInterface = pClientInterface;
		}

		public iClientInterface ClientInterfce { get { return mClientInterface; } }

		[Browsable( true )]
		public eMisFileNdxOrder TDL_NdxOrder
		{
			get { return mTDL_NdxOrder; }
			set { mTDL_NdxOrder = value; }
		}

		[Browsable( false )]
		public ClientGroupHelper ClientGroupHelper
		{
			get
			{
				return mClientGroupHelper;
			}
			set
			{
				mClientGroupHelper = value;
			}
		}
		
		public Mst_Cly_Prsnl[] ClyPrsnl
		{
			get { return mClyPrsnl; }
			set { mClyPrsnl = value; }
		}

		/// <summary>
		/// Checks every record, keeps the last match and returns null if no record has that
		/// Cust_Id. For example, with two records both of id 3, the second is returned.
		/// </summary>
		public Mst_Cly_Prsnl GetClyPrsnl( long pCustId )
		{
			Mst_Cly_Prsnl vReturn = null;
			foreach( Mst_Cly_Prsnl vI in mClyPrsnl )
			{
				if( vI.Cust_Id == pCustId )
				{
					vReturn = vI;
				}
			}
			return vReturn;
		}
	}
}
