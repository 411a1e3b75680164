using System.Drawing;

namespace cyraVel.Common
{
	/// <summary>
	/// The back colours of the screens' buttons, one for each kind of action, handed to
	/// iClientGuiManager.SetButtonProperties.
	/// </summary>
	public static class ConstBttn
	{
		public static readonly Color KlrSave = Color.FromArgb(198, 239, 206);
		public static readonly Color KlrSaveCtr = Color.FromArgb(198, 239, 206);
		public static readonly Color KlrOk = Color.FromArgb(198, 239, 206);
		public static readonly Color KlrDelete = Color.FromArgb(255, 199, 206);
		public static readonly Color KlrCancel = Color.FromArgb(255, 199, 206);
		public static readonly Color KlrClear = Color.FromArgb(255, 235, 156);
		public static readonly Color KlrReport = Color.FromArgb(189, 215, 238);
		public static readonly Color KlrPrint = Color.FromArgb(189, 215, 238);
		public static readonly Color KlrEmail = Color.FromArgb(189, 215, 238);
		public static readonly Color KlrFind = Color.FromArgb(221, 235, 247);
		public static readonly Color KlrLoad = Color.FromArgb(221, 235, 247);
		public static readonly Color KlrLoadFa = Color.FromArgb(221, 235, 247);
		public static readonly Color KlrAnxNList = Color.FromArgb(226, 239, 218);
	}
}
