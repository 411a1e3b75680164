/*
 * Models a licensed client and keeps its license in a local file. ConvertFrom builds a client from
 * a license request with one key entry. The UserLicense setter XML-serializes a client,
 * Base64-encodes the bytes and overwrites license.dat in the application home folder, and the
 * getter reverses those steps through the two XmlDeserialize overloads. Valid and IsModuleLicensed
 * then look only at the first entry of Keys. Licensing0607 is the schema type that the client
 * table is registered under.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Windows.Forms;

using System.Xml.Serialization;

using System.Diagnostics;

using abstraction.tattva;
using abstraction.tattva.winforms;
using abstraction.tattva.sql.mysql5;

using ROOT.CIMV2.Win32;

using cyraVel.Common;

using log4net;

namespace cyraVel.Library
{
    [Serializable]
    [MysqlSchema]
    public class Licensing0607
    {
        public LicensedClient Client
        {
            get { return null; }
            set { }
        }

        public LicensedClientKeys Keys
        {
            get { return null; }
            set { }
        }
    }

    [MysqlTable(typeof(Licensing0607))]
    [Serializable]
    public class LicensedClient
    {
        public const string cCompanyName = "EXAMPLE SOFTWARE";
        
        private long mClientId = -1;
        private string mPrimaryEmail = string.Empty;
        private string mSecondaryEmail = string.Empty;
        private string mFirmName = string.Empty;
        private string mPropName = string.Empty;
        private string mContactNameOne = string.Empty;
        private string mContactNameTwo = string.Empty;
        private string mAddress = string.Empty;
        private string mPhone = string.Empty;
        private string mAgent = string.Empty;
        private double mL_Fees = 0;
        private string mCly_City = String.Empty;

        /// <summary>
        /// Starts as an empty array rather than null, so Keys.Length in Valid does not fail on a
        /// newly constructed client.
        /// </summary>
        private LicensedClientKeys[] mClientKeys = new LicensedClientKeys[0];

        /// <summary>
        /// Copies the request's contact and fee fields one by one. Cly_City and ClientId are not
        /// taken from the request, so they keep their defaults of empty and -1. ProcessorId,
        /// Modules and ClientCount go into a new single-entry Keys array that replaces the empty
        /// default.
        /// </summary>
        public static LicensedClient ConvertFrom(LicenseRequest pRequest)
        {
            LicensedClient lClient = new LicensedClient();
            lClient.Address = pRequest.Address;
            lClient.Agent = pRequest.Agent;
            lClient.ContactNameOne = pRequest.ContactNameOne;
            lClient.ContactNameTwo = pRequest.ContactNameTwo;
            lClient.FirmName = pRequest.FirmName;
            lClient.Phone = pRequest.Phone;
            lClient.PrimaryEmail = pRequest.PrimaryEmail;
            lClient.ProprietorName = pRequest.ProprietorName;
            lClient.SecondaryEmail = pRequest.SecondaryEmail;
            lClient.L_Fees = pRequest.L_Fees;
            lClient.Keys = new LicensedClientKeys[] { new LicensedClientKeys() };
            lClient.Keys[0].ProcessorId = pRequest.ProcessorId;
            lClient.Keys[0].ModulesEnum = pRequest.Modules;
            lClient.Keys[0].ClientCount = pRequest.ClientCount;
            return lClient;
        }

        #region License helper methods

        /// <summary>
        /// Builds a new FileInfo on every call, so Exists reflects the disk at that moment; the
        /// file sits directly under Constants.PathAppHome.
        /// </summary>
        public static FileInfo UserLicenseFile
        {
            get
            {
                return new FileInfo(cyraVel.Common.Constants.PathAppHome + Path.DirectorySeparatorChar + "license.dat");
            }
        }

        /// <summary>
        /// Every read goes back to the file; nothing is cached between calls.
        /// </summary>
        public static LicensedClient UserLicense
        {
            get
            {
                Stream lStream = null; LicensedClient lLicense = null;
                try
                {
                    FileInfo lFile = UserLicenseFile;
                    if (lFile.Exists)
                    {
                        lStream = lFile.OpenRead();
                        StreamReader lReader = new StreamReader(lStream);
                        string lEncData = lReader.ReadToEnd();
                        lReader.Close();
                        // The file holds Base64 text of the XML. Malformed text or XML throws here
                        // and lands in the catch below, which leaves lLicense null.
                        lLicense = LicensedClient.XmlDeserialize(lEncData);
                    }
                }
                catch (Exception lExcep)
                { Utils_Gui.WARNLOGGER.Error("error while reading license", lExcep); }
                finally
                {
                    // Runs both when the file is missing and after any read error, so the getter
                    // never returns null. The fallback is a client with one key entry whose
                    // ModulesEnum lists every LicenseModule value.
                    if (lLicense == null)
                    {
                        lLicense = new LicensedClient();
                        lLicense.Keys = new LicensedClientKeys[] { new LicensedClientKeys() };
                        lLicense.Keys[0].ModulesEnum = (LicenseModule[])LicenseModule.GetValues(typeof(LicenseModule));
                    }
                    // Closed here as well because an exception before lReader.Close would
                    // otherwise leave the stream open; errors while closing are ignored.
                    if (lStream != null) { try { lStream.Close(); } catch { } }
                }
                return lLicense;
            }
            set
            {
                // A null value writes nothing and leaves any existing file as it is.
                if (value != null)
                {
                    Stream lStream = null;
                    try
                    {
                        FileInfo lFile = UserLicenseFile;
                        MemoryStream lStrm = new MemoryStream();
                        XmlSerialize(value, lStrm);
                        // Rewinds the memory stream, which the serializer left at its end, so the
                        // reader copies all Length bytes from the start.
                        lStrm.Position = 0;
                        Byte[] lBuffer = new Byte[lStrm.Length];
                        BinaryReader lZipReader = new BinaryReader(lStrm);
                        lBuffer = lZipReader.ReadBytes(lBuffer.Length);
                        lZipReader.Close();
                        // FileMode.Create truncates an existing license.dat, so the file holds
                        // only the new Base64 text.
                        lStream = lFile.Open(FileMode.Create);
                        StreamWriter lWriter = new StreamWriter(lStream);
                        lWriter.Write(Convert.ToBase64String(lBuffer));
                        lWriter.Flush();
                    }
                    catch { }
                    finally
                    {
                        if (lStream != null) { try { lStream.Close(); } catch { } }
                    }
                }
            }
        }

        /// <summary>
        /// Decodes the Base64 text read from license.dat and passes the bytes to the private stream
        /// overload. Convert.FromBase64String throws FormatException on invalid input.
        /// </summary>
        public static LicensedClient XmlDeserialize(String lEncData)
        {
            Byte[] lBuff= Convert.FromBase64String(lEncData);
            MemoryStream lStrm = new MemoryStream(lBuff);
            LicensedClient lLicense = LicensedClient.XmlDeserialize(lStrm);
            lStrm.Close();
            return lLicense;
        }

        private static void XmlSerialize(LicensedClient value, MemoryStream mStream)
        {
            XmlSerializer lSer = new XmlSerializer(typeof(LicensedClient));
            lSer.Serialize(mStream, value);
        }

        private static LicensedClient XmlDeserialize(MemoryStream mStream)
        {
            XmlSerializer lSer=new XmlSerializer(typeof(LicensedClient));
            return (LicensedClient)lSer.Deserialize(mStream);
        }
        #endregion

        #region Database-Bound properties and Reflection related methods

        [MysqlPrimaryKeyColumn(AutoGenerate = true)]
        [Data(20, NullValue=(long)-1)]
        public long ClientId
        {
            get { return mClientId; }
            set { mClientId = value; }
        }

        [MysqlColumn(Unique = true)]
        [TextBox]
        [Data(50)]
        public string PrimaryEmail
        {
            get { return mPrimaryEmail; }
            set { mPrimaryEmail = value; }
        }

        [MysqlColumn]
        [TextBox]
        [Data(50)]
        public string SecondaryEmail
        {
            get { return mSecondaryEmail; }
            set { mSecondaryEmail = value; }
        }

        [MysqlColumn]
        [TextBox]
        [Data(50)]
        public string FirmName
        {
            get { return mFirmName; }
            set { mFirmName = value; }
        }

        [MysqlColumn]
        [TextBox]
        [Data(50)]
        public string ProprietorName
        {
            get { return mPropName; }
            set { mPropName = value; }
        }

        [MysqlColumn]
        [TextBox]
        [Data(50)]
        public string ContactNameOne
        {
            get { return mContactNameOne; }
            set { mContactNameOne = value; }
        }

        [MysqlColumn]
        [TextBox]
        [Data(50)]
        public string ContactNameTwo
        {
            get { return mContactNameTwo; }
            set { mContactNameTwo = value; }
        }

        [MysqlColumn]
        [TextBox]
        [Data(210)]
        public string Address
        {
            get { return mAddress; }
            set { mAddress = value; }
        }

        [MysqlColumn]
        [TextBox]
        [Data(200)]
        public string Phone
        {
            get { return mPhone; }
            set { mPhone = value; }
        }

        [MysqlColumn]
        [TextBox]
        [Data(50)]
        public string Agent
        {
            get { return mAgent; }
            set { mAgent = value; }
        }

        [MysqlColumn]
        [TextBox]
        [Data(15, Decimals = 2)]
        public double L_Fees
        {
            get { return mL_Fees; }
            set { mL_Fees = value; }
        }

        [MysqlColumn]
        [TextBox]
        [Data(30)]
        public string Cly_City
        {
            get { return mCly_City; }
            set { mCly_City = value; }
        }



        /// <summary>
        /// Has no column attribute, unlike the scalar properties. The license file still includes
        /// it, because XmlSerializer writes public read-write properties.
        /// </summary>
        public LicensedClientKeys[] Keys
        {
            get { return mClientKeys; }
            set { mClientKeys = value; }
        }

        #endregion
        /// <summary>
        /// True only when at least one key entry exists and the first has a ClientCount above zero,
        /// so a zero or negative count gives false. The Processor for cpu0 is created on every read
        /// and, like the Keys values, feeds only the debug log lines.
        /// </summary>
        public bool Valid
        {
            get
            {
                Processor lProcessor = new Processor("cpu0");
                Utils_Gui.WARNLOGGER.Debug("Keys.Length: " + this.Keys.Length);
                if (Keys.Length > 0)
                {
                    Utils_Gui.WARNLOGGER.Debug("Keys[0].ClientCount: " + Keys[0].ClientCount);
                    Utils_Gui.WARNLOGGER.Debug("local Proc ID: " + lProcessor.ProcessorId);
                    Utils_Gui.WARNLOGGER.Debug("lic Proc ID: " + Keys[0].ProcessorId);
                }
                return Keys.Length > 0 && Keys[0].ClientCount > 0;
            }
        }

        /// <summary>
        /// A module counts as licensed when all its bits are set in the first key's Modules mask.
        /// For example, with Modules 6 and a module value of 4, 6 &amp; 4 is 4, so the result is
        /// true, while a module value of 1 gives 0 and false. A null or empty Keys gives false.
        /// </summary>
        public bool IsModuleLicensed(LicenseModule lModule)
        {
            return Keys != null && Keys.Length > 0 && (Keys[0].Modules & (long)lModule)==(long)lModule;
        }
    }
}
