using System;
using abstraction.tattva;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    /// <summary>
    /// A file kept in the server's file store, as the server lists it.
    /// </summary>
    [Serializable]
    public class ServerFileInfo
    {
        private string mName = "";
        private string mFullName = "";
        private DateTime mLastWriteTime = DateTime.MinValue;

        public ServerFileInfo() { }

        public ServerFileInfo(System.IO.FileInfo pFile)
        {
            mName = pFile.Name;
            mFullName = pFile.FullName;
            mLastWriteTime = pFile.LastWriteTime;
        }

        public string Name { get { return mName; } set { mName = value; } }
        public string FullName { get { return mFullName; } set { mFullName = value; } }
        public DateTime LastWriteTime { get { return mLastWriteTime; } set { mLastWriteTime = value; } }
    }

    /// <summary>
    /// Options of a whole-database backup; the server backs up everything.
    /// </summary>
    [Serializable]
    public class BackupOptions
    {
    }

    /// <summary>
    /// Which parts of a backup the server restores, as chosen on the restore form.
    /// </summary>
    [Serializable]
    public class RestoreOptions
    {
        private bool mRestoreTax = true;
        private bool mRestoreBilling = true;
        private bool mRestoreReports = true;

        [CheckBox]
        public bool RestoreTax { get { return mRestoreTax; } set { mRestoreTax = value; } }
        [CheckBox]
        public bool RestoreBilling { get { return mRestoreBilling; } set { mRestoreBilling = value; } }
        [CheckBox]
        public bool RestoreReports { get { return mRestoreReports; } set { mRestoreReports = value; } }
    }
}
