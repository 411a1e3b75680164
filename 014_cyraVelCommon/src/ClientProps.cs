/*
 * Stores client-side settings (a list of IP addresses, the last window size and a folder path) as
 * XML in the application home folder. Serialize writes an instance and Deserialize reads it back,
 * and both build the same file name from the type name, so the two must stay in step. Deserialize
 * returns null when no file has been saved yet, so callers must handle that case.
 */
namespace cyraVel.Common
{
    using System.Drawing;
    using System.Drawing.Design;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    using System.IO;
    using System.Xml.Serialization;

    public class ClientProps
    {
        /// <summary>
        /// Starts as an empty array, so a fresh instance never returns null from IpAddresses unless
        /// a caller assigns null.
        /// </summary>
        private string[] mIpAddresses = new string[0];

        Size mLastFormSize = new Size(0, 0);
        string mOpenOfficePath = @"c:\program files\openoffice.org 2.0";

        public static void Serialize(ClientProps pProps)
        {
            string xmlFileName = typeof(ClientProps).Name + ".xml";
            XmlSerializer ser = new XmlSerializer(typeof(ClientProps));
            // FileMode.Create overwrites any earlier settings file completely.
            Stream stream = new FileStream(Constants.PathAppHome + Path.DirectorySeparatorChar + xmlFileName, FileMode.Create);
            ser.Serialize(stream, pProps);
            stream.Flush();
            stream.Close();
        }

        public static ClientProps Deserialize()
        {
            XmlSerializer ser = new XmlSerializer(typeof(ClientProps));

            string file = Constants.PathAppHome + Path.DirectorySeparatorChar + typeof(ClientProps).Name + ".xml";
            ClientProps rc = null;
            if (File.Exists(file))
            {
                Stream stream = new FileStream(file, FileMode.Open);
                rc = (ClientProps)ser.Deserialize(stream);
                stream.Close();
            }
            return rc;
        }

        public string[] IpAddresses
        {
            get { return mIpAddresses; }
            set { mIpAddresses = value; }
        }

        /// <summary>
        /// Hidden from a PropertyGrid, but XmlSerializer still writes it because it looks only at
        /// public read/write properties.
        /// </summary>
        [Browsable(false)]
        public Size LastFormSize
        {
            get { return mLastFormSize; }
            set { mLastFormSize = value; }
        }

        [Editor(typeof(System.Windows.Forms.Design.FolderNameEditor), typeof(UITypeEditor))]
        public string OpenOfficePath
        {
            get { return mOpenOfficePath; }
            set { mOpenOfficePath = value; }
        }
    }
}
