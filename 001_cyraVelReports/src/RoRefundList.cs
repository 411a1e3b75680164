/*
 * Report options for the RefundList module. The user picks the ordering, client grouping and entry
 * type, while callers fill the filter values, final values and client misc records that GetClyMisc
 * searches by customer id.
 */
using System.ComponentModel;
using System.Windows.Forms;
using abstraction.tattva;

using abstraction.reporting.engines;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports
{
	public class RoRefundList : ReportOptionsBasic
	{
		private iClientInterface	mClientInterface;
		private ClientGroupHelper	mClientGroupHelper;

		private eMisMainOrder		mIRL_Order;
		private eMisAllPartic		mIRL_ClyGrp;
		private eMisRefundEntries	mIRL_Entry;
		private Anx_Fnl_Vals[]		mFnlVals;

		/// <summary>
		/// The string filters start as empty strings and the ids start at -1 rather than null or
		/// zero.
		/// </summary>
		private string				mValAoCd = "";
		private string				mValStatus = "";
		private string				mValWard = "";
		private long				mValGroupId = -1;
		private long				mClientId = -1;

		/// <summary>
		/// Starts as an empty array so GetClyMisc can loop without a null check. Assigning null
		/// through ClyMiscs would make that loop throw.
		/// </summary>
		private Mst_Cly_Misc[]		mClyMiscs = new Mst_Cly_Misc[0];

		public RoRefundList( iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport )
			: base( pClientInfo, eModules.RefundList, pDisplayReport )
		{
			mClientInterface = pClientInterface;
		}

		public iClientInterface ClientInterfce { get { return mClientInterface; } }

		[Browsable( true )]
		public eMisMainOrder IRL_Order
		{
			get { return mIRL_Order; }
			set { mIRL_Order = value; }
		}

		[Browsable( true )]
		public eMisAllPartic IRL_ClyGrp
		{
			get { return mIRL_ClyGrp; }
			set { mIRL_ClyGrp = value; }
		}

		public string ValAoCd { get { return mValAoCd; } set { mValAoCd = value; } }
		public string ValStatus { get { return mValStatus; } set { mValStatus = value; } }
		public string ValWard { get { return mValWard; } set { mValWard = value; } }
		public long ValGroupId { get { return mValGroupId; } set { mValGroupId = value; } }
		/// <summary>
		/// Reads and writes mClientId, whose name has no Val prefix.
		/// </summary>
		public long ValClientId { get { return mClientId; } set { mClientId = value; } }

		[Browsable( true )]
		public eMisRefundEntries IRL_Entry
		{
			get { return mIRL_Entry; }
			set { mIRL_Entry = value; }
		}

		/// <summary>
		/// Has no default and stays null until assigned.
		/// </summary>
		public Anx_Fnl_Vals[] FnlVals
		{
			get { return mFnlVals; }
			set { mFnlVals = value; }
		}

		[Browsable( false )]
		public ClientGroupHelper ClientGroupHelper
		{
			get { return mClientGroupHelper; }
			set { mClientGroupHelper = value; }
		}

		public Mst_Cly_Misc[] ClyMiscs
		{
			get { return mClyMiscs; }
			set { mClyMiscs = value; }
		}

		/// <summary>
		/// Scans every record and keeps the last one whose Cust_Id matches, so with duplicates the
		/// later record wins, and it returns null when none match. For example, with ids 5, 7, 5
		/// and pCustId 5, the third record is returned.
		/// </summary>
		public Mst_Cly_Misc GetClyMisc( long pCustId )
		{
			Mst_Cly_Misc vReturn = null;
			foreach( Mst_Cly_Misc vI in mClyMiscs )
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
