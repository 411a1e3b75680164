/*
 * Report options for the InOut module. The constructor stores the client interface, and callers
 * set the file-index ordering and group helper after construction.
 */
using System.Windows.Forms;
using System.ComponentModel;
using cyraVel.Library;
using cyraVel.Common;

using abstraction.tattva;

namespace cyraVel.Reports
{
	public class RoInOut : ReportOptionsBasic
	{
		private iClientInterface				mClientInterface;
		private ClientGroupHelper	mClientGroupHelper;
		private eMisFileNdxOrder	mFileNdxOrder;
		
		public RoInOut( iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport )
			: base( pClientInfo, eModules.InOut, pDisplayReport )
		{
			mClientInterface = pClientInterface;
		}

		public iClientInterface ClientInterfce { get { return mClientInterface; } }
				
		/// <summary>
		/// Browsable true lets a property grid show this ordering for the user to pick. Until then
		/// it holds the enum's default value.
		/// </summary>
		[Browsable( true )]
		public eMisFileNdxOrder FileNdxOrder
		{
			get
			{
				return mFileNdxOrder;
			}
			set
			{
				mFileNdxOrder = value;
			}
		}
		
		/// <summary>
		/// Hidden from property grids. It stays null until a caller assigns it, because the
		/// constructor does not set it.
		/// </summary>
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
	}
}
