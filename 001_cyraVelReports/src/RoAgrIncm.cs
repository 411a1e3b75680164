/*
 * Report options for the Agricultural module. The constructor passes the client and display flag
 * to the base class and stores the info object, which is exposed read-only through Info.
 */
using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;
using abstraction.reporting.engines;
using abstraction.tattva;
using System.Windows.Forms;

namespace cyraVel.Reports
{
	public class RoAgrIncm : ReportOptionsBasic
	{
		AgrAopInfo					mInfo;

		public RoAgrIncm( Mst_Cly_Off pClientInfo, AgrAopInfo pInfo, bool pDisplayReport )
			: base( pClientInfo, eModules.Agricultural, pDisplayReport )
		{
			mInfo		= pInfo;
		}

		public AgrAopInfo Info{ get{ return mInfo; } }
	}
}
