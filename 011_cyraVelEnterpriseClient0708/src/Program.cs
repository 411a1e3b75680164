/*
 * Configures logging from the application's XML configuration and fixes the culture to en-GB. It
 * then creates the needed paths and runs the main client window until it closes.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Xml.XPath;
using log4net;
using log4net.Repository;
using log4net.Config;
using log4net.Appender;
using abstraction.tattva;
using cyraVel.Common;
using cyraVel.Library;
using static cyraVel.Library.Utils_Gui;


namespace cyraVel.EnterpriseClient0708 {
	internal static class Program {
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() {
			try {
				log4net.Config.XmlConfigurator.Configure();

				// Mono's Application.CurrentCulture leaves the thread's culture, which parses the dates.
				Application.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture =
					System.Globalization.CultureInfo.GetCultureInfo("en-GB");
				Application.EnableVisualStyles();

				CommonLib.CreatePaths();

				Application.Run(new FrmEntprsClient());

			}
			catch(Exception e) {
				// Any exception from startup or from the running window ends up here, where it is
				// logged and Main returns without rethrowing.
				WARNLOGGER.Error("Error on Startup . . .", e);
			}
		}
	}
}
