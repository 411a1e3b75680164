using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;

namespace cyraVel.Tests.Reports
{
	/// <summary>
	/// The client as the report logic sees it: its data manager answers each Retrieve with the
	/// Info the test gave, or an empty Info of the type asked for (made from the call's arguments where it takes them), and records the final values
	/// saved; the report manager is the program's GeneralReportManager.
	/// </summary>
	internal class ReportClient : RealProxy, iClientInterface
	{
		public readonly Dictionary<string, object> Data = new Dictionary<string, object>();
		public readonly List<FnlValsInfo> Saved = new List<FnlValsInfo>();
		private readonly iClientDataManager mDataManager;
		private readonly GeneralReportManager mRepManager;

		public ReportClient(Mst_Cly_Off pClient) : base(typeof(iClientDataManager)) {
			CurrentClient = pClient;
			Data["get_CurrentClient"] = pClient;
			LoginInfo lLogin = new LoginInfo(new Mst_Staff());
			lLogin.License.FirmName = "Rao & Co";
			Data["get_LoginInfo"] = lLogin;
			mDataManager = (iClientDataManager)GetTransparentProxy();
			mRepManager = new GeneralReportManager(new DirectoryInfo(Path.GetTempPath()), new DirectoryInfo(Path.GetTempPath()), this);
		}

		public override IMessage Invoke(IMessage pMsg) {
			IMethodCallMessage lCall = (IMethodCallMessage)pMsg;
			Type lReturns = ((System.Reflection.MethodInfo)lCall.MethodBase).ReturnType;
			object lValue;
			if (lCall.MethodName == "FnlValsSave") Saved.Add((FnlValsInfo)lCall.Args[0]);
			if (!Data.TryGetValue(lCall.MethodName, out lValue)) {
				if (lReturns.IsArray) lValue = Array.CreateInstance(lReturns.GetElementType(), 0);
				else if (lReturns.GetConstructor(Type.GetTypeArray(lCall.Args)) != null) lValue = Activator.CreateInstance(lReturns, lCall.Args);
				else if (lReturns.IsClass && lReturns.GetConstructor(Type.EmptyTypes) != null) lValue = Activator.CreateInstance(lReturns);
			}
			if (lValue == null && lReturns.IsValueType && lReturns != typeof(void)) lValue = Activator.CreateInstance(lReturns);
			return new ReturnMessage(lValue, null, 0, lCall.LogicalCallContext, lCall);
		}

		public iClientDataManager DataManager { get { return mDataManager; } }
		public iClientGuiManager GuiManager { get { return null; } }
		public iClientReportManager RepManager { get { return mRepManager; } }
		public ClientProps ClientProps { get { return null; } }
		public iServerConnectivity ServerConn { get { return null; } }
		public Mst_Cly_Off CurrentClient { get; set; }
		public void HandleException(Exception pExc) { throw new Exception("report failed", pExc); }
		public void LoginSuccess() { }
		public void Logout() { }

		/// <summary>The text the engine wrote for the options.</summary>
		public static string Text(ReportOptionsBasic pOptions) {
			return File.ReadAllText(pOptions.ReportFile);
		}
	}
}
