/*
 * Report options for the IFOS module. The constructor passes the client and display flag to the
 * base class and keeps the two info objects, which are then exposed read-only.
 */
using System.Windows.Forms;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.tattva;

namespace cyraVel.Reports
{
	public class RoIfos : ReportOptionsBasic
	{
		IfosInfo					mInfo;
		MinorInfo					mMinorInfo;

		public RoIfos( Mst_Cly_Off pClientInfo, IfosInfo pInfo, MinorInfo pMinorInfo, bool pDisplayReport )
			: base( pClientInfo, eModules.IFOS, pDisplayReport )
		{
			mInfo			= pInfo;
			mMinorInfo		= pMinorInfo;
		}

		public IfosInfo Info{ get{ return mInfo; } }
		public MinorInfo MinorInfo{ get{ return mMinorInfo; } }
	}
}
