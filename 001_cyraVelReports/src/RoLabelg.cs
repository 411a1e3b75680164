/*
 * Report options for the Labelg module. They are built from a client interface whose current
 * client becomes the base class's client info, and they also hold a client collection and an
 * envelope flag.
 */
using abstraction.tattva;
using abstraction.tattva.winforms;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports
{
	public class RoLabelg : ReportOptionsBasic
	{
		private iClientInterface	mClient;
		private ClientColl			mClientColl;
		/// <summary>
		/// Defaults to false, and the CheckBox attribute on Envelope marks it for a checkbox
		/// editor.
		/// </summary>
		private bool				mEnvelope;

		/// <summary>
		/// The base call reads pClient.CurrentClient, so a null interface throws before any field
		/// is stored.
		/// </summary>
		public RoLabelg( iClientInterface pClient, bool pDisplayReport, ClientColl pClientColl )
			: base( pClient.CurrentClient, eModules.Labelg, pDisplayReport )
		{
			mClient		= pClient;
			mClientColl	= pClientColl;
		}

		// --------------------------------------------------- //

		public iClientInterface ClientInterface { get { return mClient; } }
		public ClientColl ClientsColl { get { return mClientColl; } }

		// --------------------------------------------------- //

		[CheckBox]
		public bool Envelope { get { return mEnvelope; } set { mEnvelope = value; } }
	}
}
