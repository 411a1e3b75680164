using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace cyraVel.EnterpriseClient0708 {
	/// <summary>
	/// Finds another running copy of this program (a process of the same name) and brings its
	/// window forward.
	/// </summary>
	public static class SingleInstanceApplication {
		[DllImport("user32.dll")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);

		/// <summary>True when another copy runs; pOther is set to it.</summary>
		public static bool MultiInstance(ref Process pOther) {
			Process lCurrent = Process.GetCurrentProcess();
			foreach (Process lProc in Process.GetProcessesByName(lCurrent.ProcessName)) {
				if (lProc.Id != lCurrent.Id) {
					pOther = lProc;
					return true;
				}
			}
			return false;
		}

		/// <summary>Raises the main window of pProc where the desktop has the Windows call for it.</summary>
		public static void BringWindowToFront(Process pProc) {
			if (pProc == null || pProc.MainWindowHandle == IntPtr.Zero)
				return;
			try { SetForegroundWindow(pProc.MainWindowHandle); }
			catch (DllNotFoundException) { }
			catch (EntryPointNotFoundException) { }
		}
	}
}
