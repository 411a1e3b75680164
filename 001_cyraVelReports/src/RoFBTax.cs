/*
 * Report options for the FbTax module. The info object is fixed at construction and exposed
 * read-only.
 */
using cyraVel.Library;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.reporting;
using System.Windows.Forms;

namespace cyraVel.Reports
{
	public class RoFBTax : ReportOptionsBasic
	{
		FbtInfo				mInfo;
		/// <summary>
		/// The constructor does not set this field, so it stays null until a caller assigns the
		/// full client record through ClientAllData.
		/// </summary>
		Mst_Cly_Off			mClientAllData;

		public RoFBTax( Mst_Cly_Off pClientInfo, FbtInfo pInfo, bool pDisplayReport )
			: base( pClientInfo, eModules.FbTax, pDisplayReport )
		{
			mInfo = pInfo;
		}

		public FbtInfo Info { get { return mInfo; } }
		
		public Mst_Cly_Off ClientAllData
		{
			get{ return mClientAllData; }
			set{ mClientAllData = value; }
		}
	}
}
