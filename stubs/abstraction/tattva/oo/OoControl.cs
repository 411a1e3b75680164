// Stand-in for the framework's office-document viewer control (abstraction.tattva.oo), which
// embedded an office suite to show a report document. A renderer is not rebuilt: this plain
// control names the loaded file and says it has loaded.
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
		private readonly Label mLabel = new Label();

		public OoControl() {
			mLabel.Dock = DockStyle.Fill;
			Controls.Add(mLabel);
		}

		/// <summary>Raised when a loaded document is shown.</summary>
		public event EventHandler ControlLoaded;

		/// <summary>The view itself; setting its Url to another address lets go of the document.</summary>
		public OoControl Browser { get { return this; } }

		public Uri Url {
			get { return mUrl; }
			set { mUrl = value; mLabel.Text = value == null ? string.Empty : value.ToString(); }
		}
		private Uri mUrl;

		public void LoadFile(FileInfo pFile) {
			Url = new Uri(pFile.FullName);
			if (ControlLoaded != null) ControlLoaded(this, EventArgs.Empty);
		}
	}
}
