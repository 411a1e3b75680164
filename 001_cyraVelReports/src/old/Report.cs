/*
 * A singleton whose static constructor runs on first use of the type. It sets the application
 * culture to en-GB, reads the report template, temp and common paths from Constants, creates the
 * temp and common directories, and deletes the files in the temp directory.
 */
using System.Collections;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using abstraction.reporting.engines;
using cyraVel.Common;

namespace cyraVel.Reports.old
{
	public class Report
	{
		private static Report					rprt;
		protected internal static Hashtable		htLicensing = new Hashtable();

		public static string					PathRepoTemp;
		public static string					PathRepoCommon;
		public static string					PathRepoTemplates;

		public static readonly string			PRINT_SP_TEXT_CHARS	= ReportEngine.PRINT_SP_TEXT_CHARS;
		public static readonly string			OUTPUT_FILENAME		= ReportEngine.OUTPUT_FILENAME;
		public static readonly string			FILE_EXTENSION		= ReportEngine.FILE_EXTENSION;
		public static readonly string			ReportFileType		= "REPORT_FILE_TYPE";
		public static readonly int				TblDefaultWidth		= 76;

		static Report()
		{
			// From this point on, formatting of numbers and dates on the thread follows en-GB.
			Application.CurrentCulture = new CultureInfo( "en-GB" );

			PathRepoTemplates	= Constants.PathRepoTmplte;
			PathRepoTemp		= Constants.PathRepoTemp;
			// Any error while creating the directory is ignored, and the finally block then clears
			// its files.
			try
			{
				Directory.CreateDirectory( PathRepoTemp );
			}
			catch
			{
			}
			finally
			{
				DirectoryInfo vTempDir = new DirectoryInfo( PathRepoTemp );
				foreach( FileInfo vFile in vTempDir.GetFiles() )
				{
					// Each delete is attempted separately, so a file that cannot be deleted is
					// skipped and the remaining files are still removed.
					try
					{
						vFile.Delete();
					}
					catch
					{
					}
				}
			}

			PathRepoCommon = Constants.PathRepoCommon;
			try
			{
				Directory.CreateDirectory( PathRepoCommon );
			}
			catch
			{
			}
		}

		/// <summary>
		/// Creates the single instance on the first call and returns that same instance afterwards.
		/// </summary>
		public static Report Value()
		{
			if( rprt == null )
			{
				rprt = new Report();
			}
			return rprt;
		}

		/// <summary>
		/// Private, so instances can come only from Value.
		/// </summary>
		private Report()
		{
		}
	}
}
