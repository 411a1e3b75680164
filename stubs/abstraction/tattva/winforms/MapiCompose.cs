// Stand-in for the framework's MAPI mail composer: instead of the Windows mail dialog it hands a
// mailto: address with the recipients, subject and body to the desktop's mail program.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace abstraction.tattva.winforms
{
	public class MapiCompose
	{
		private readonly IntPtr mOwner;
		private readonly List<string> mTo = new List<string>();
		private readonly List<string> mCc = new List<string>();
		private readonly List<string> mFiles = new List<string>();

		public MapiCompose(IntPtr pOwner) {
			mOwner = pOwner;
		}

		public string Subject { get; set; }
		public string Body { get; set; }

		public void AddTo(string pName, string pAddress) {
			mTo.Add(pAddress);
		}

		public void AddCc(string pName, string pAddress) {
			mCc.Add(pAddress);
		}

		/// <summary>A file to attach; a mailto: address carries none, so the files are named in the body.</summary>
		public void Add(string pName, string pPath) {
			mFiles.Add(pPath);
		}

		public string MailtoUri {
			get {
				string lBody = Body ?? "";
				if (mFiles.Count > 0) lBody += "\n\nAttach: " + String.Join(", ", mFiles.ToArray());
				return "mailto:" + String.Join(",", mTo.ToArray()) + "?subject=" + Uri.EscapeDataString(Subject ?? "")
					+ (mCc.Count > 0 ? "&cc=" + String.Join(",", mCc.ToArray()) : "") + "&body=" + Uri.EscapeDataString(lBody);
			}
		}

		public void SendDialog() {
			try {
				Process.Start(MailtoUri);
			} catch (Exception lEx) {
				MessageBox.Show("No mail program could be started (" + lEx.Message + ").\n\nSend this to "
					+ String.Join(", ", mTo.ToArray()) + ":\n\n" + Body, Subject);
			}
		}
	}
}
