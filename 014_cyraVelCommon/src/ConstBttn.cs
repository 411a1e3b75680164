/*
 * Some kinds reuse another kind's value: Save and SaveCtr copy Ok, Delete copies Cancel, the load
 * and find kinds copy Load, and Print and Email copy Report. Static readonly fields are
 * initialised in source order, so an alias must stay below the field it copies, or it gets an
 * empty colour.
 */
using System.Drawing;

namespace cyraVel.Common
{
	/// <summary>
	/// The back colours the GUI manager gives the forms' buttons, one per kind of button.
	/// </summary>
	public static class ConstBttn
	{
		public static readonly Color KlrOk = Color.FromArgb(200, 230, 200);
		public static readonly Color KlrCancel = Color.FromArgb(240, 210, 210);
		public static readonly Color KlrSave = KlrOk;
		public static readonly Color KlrSaveCtr = KlrOk;
		public static readonly Color KlrLoad = Color.FromArgb(210, 225, 245);
		public static readonly Color KlrLoadFa = KlrLoad;
		public static readonly Color KlrAnxNList = KlrLoad;
		public static readonly Color KlrFind = KlrLoad;
		public static readonly Color KlrClear = Color.FromArgb(235, 235, 210);
		public static readonly Color KlrDelete = KlrCancel;
		public static readonly Color KlrReport = Color.FromArgb(225, 215, 240);
		public static readonly Color KlrPrint = KlrReport;
		public static readonly Color KlrEmail = KlrReport;
	}
}
