// Stand-in for the framework's office-document viewer control (abstraction.tattva.oo), which
// embedded an office suite to show a report document. A renderer is not rebuilt: this plain
// control shows the loaded file as the text the stand-in report engine writes, and says it has loaded.
using System;
using System.IO;
using System.Windows.Forms;

namespace abstraction.tattva.oo
{
	/// <summary>Where the viewer keeps its working copies.</summary>
	public class OoConfig
	{
		private static readonly OoConfig sInstance = new OoConfig();

		public static OoConfig Instance { get { return sInstance; } }

		public DirectoryInfo TempFolder { get; set; }
	}

	public class OoControl : UserControl
	{
		private readonly TextBox mView = new TextBox();

		public OoControl() {
			mView.Dock = DockStyle.Fill;
			mView.Multiline = mView.ReadOnly = true;
			mView.WordWrap = false;
			mView.ScrollBars = ScrollBars.Both;
			mView.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9);
			Controls.Add(mView);
		}

		/// <summary>Raised when a loaded document is shown.</summary>
		public event EventHandler ControlLoaded;

		/// <summary>The view itself; setting its Url to another address lets go of the document.</summary>
		public OoControl Browser { get { return this; } }

		public Uri Url {
			get { return mUrl; }
			set { mUrl = value; mView.Text = value == null ? string.Empty : value.ToString(); }
		}
		private Uri mUrl;

		public void LoadFile(FileInfo pFile) {
			Url = new Uri(pFile.FullName);
			mView.Text = File.ReadAllText(pFile.FullName);
			if (ControlLoaded != null) ControlLoaded(this, EventArgs.Empty);
		}
	}
}
