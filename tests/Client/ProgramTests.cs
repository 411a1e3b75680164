using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using cyraVel.EnterpriseClient0708;
using Xunit;

namespace cyraVel.Tests.MainWindow
{
	/// <summary>The program as Program.Main runs it: its main window closed on the first idle.</summary>
	public class ProgramTests
	{
		/// <summary>A bill date box holding 15/06/2007 is read as FrmBillg reads it (DateTime.Parse) day first.</summary>
		[Fact]
		public void ProgramMainReadsADateBoxDayFirst() {
			CultureInfo lWas = Thread.CurrentThread.CurrentCulture, lRunning = null;
			EventHandler lIdle = null;
			lIdle = delegate {
				Application.Idle -= lIdle;
				lRunning = Thread.CurrentThread.CurrentCulture;
				Application.OpenForms.OfType<FrmEntprsClient>().Single().Close();
			};
			Application.Idle += lIdle;
			typeof(FrmEntprsClient).Assembly.EntryPoint.Invoke(null, null);
			Thread.CurrentThread.CurrentCulture = lWas;
			Assert.Equal(new DateTime(2007, 6, 15), DateTime.Parse(new TextBox { Text = "15/06/2007" }.Text, lRunning));
		}
	}
}
