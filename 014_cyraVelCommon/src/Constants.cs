using System;
using System.Drawing;
using System.IO;

namespace cyraVel.Common
{
	/// <summary>
	/// The years, paths, colours and port the program works with. This build is for the
	/// assessment year 2007-08, which SYr-EYr names: its financial year runs from 1 April PYr to
	/// 31 March SYr; the next one from 1 April SYr to 31 March EYr; NYr follows EYr.
	/// </summary>
	public static class Constants
	{
		public const int PYr = 2006;
		public const int SYr = 2007;
		public const int EYr = 2008;
		public const int NYr = 2009;

		public const string AssYear = "2007-08";
		public const string YearAss = AssYear;
		public const string AssYrNext = "2008-09";
		public const string YearAssNext = AssYrNext;
		public const string FinYear = "2006-07";
		public const string YearFin = FinYear;
		public const string FinYrNext = "2007-08";
		public const string YearFinNext = FinYrNext;
		public const string YearShort = "0708";
		public const string ShortYear = YearShort;

		/// <summary>A code that stands for "no code": the row it marks is skipped.</summary>
		public const int IGNORE = -1;

		public const int PORTNO_REMOTING = 8707;

		public static readonly Color KlrForm = Color.FromArgb(236, 233, 216);
		public static readonly Color KlrScrn_DE = Color.FromArgb(245, 245, 235);

		public static string PathAppHome {
			get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar); }
		}
		public static string PathRepo { get { return SubFolder("Reports"); } }
		public static string PathRepoTemp { get { return SubFolder(Path.Combine("Reports", "Temp")); } }
		public static string PathRepoCommon { get { return SubFolder(Path.Combine("Reports", "Common")); } }
		public static string PathRepoXml { get { return SubFolder(Path.Combine("Reports", "Xml")); } }
		public static string PathRepoTmplte { get { return SubFolder(Path.Combine("Reports", "Templates")); } }
		public static string PathHelp { get { return Path.Combine(PathAppHome, "csHelp" + YearShort + ".chm"); } }

		private static string SubFolder(string pName) {
			string lPath = Path.Combine(PathAppHome, pName);
			Directory.CreateDirectory(lPath);
			return lPath;
		}

		/// <summary>Report module numbers the report options pass to their base.</summary>
		public static class Modules
		{
			public const eModules B4C = eModules.BlB4C;
			public const eModules Bill_Rct = eModules.BlRct;
			public const eModules BilRmndr = eModules.BlFRL;
		}
	}
}
