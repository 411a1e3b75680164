using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using cyraVel.Common;

namespace cyraVel.Library
{
    /// <summary>
    /// Helpers of the licence request form: the name shown for each module, and the request as
    /// the text the user sends in, written in the same Base64-of-XML form as the licence file
    /// (LicensedClient.UserLicense). It grants nothing.
    /// </summary>
    public static class LicensingHelper
    {
        public static readonly Dictionary<LicenseModule, string> dicModuleNames = new Dictionary<LicenseModule, string>();

        static LicensingHelper()
        {
            foreach (LicenseModule lModule in Enum.GetValues(typeof(LicenseModule)))
                dicModuleNames[lModule] = lModule.ToString();
        }

        public static string EncrptRequest(LicenseRequest pRequest)
        {
            using (MemoryStream lStream = new MemoryStream())
            {
                new XmlSerializer(typeof(LicenseRequest)).Serialize(lStream, pRequest);
                return Convert.ToBase64String(lStream.ToArray());
            }
        }
    }
}
