/*
 * Maps one key row to the MySQL table registered with Licensing0607. ClientId, which references
 * LicensedClient with both rules set to Cascade, and ProcessorId form the key. Modules stores
 * LicenseModule flags as one long bit mask, and ModulesEnum converts the mask to an array and
 * back. Timestamp_Str is a text view of Timestamp that XML serialization skips.
 */
using System;
using System.Collections.Generic;
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;
using cyraVel.Common;
using System.Xml.Serialization;
using abstraction.tattva.sql;
using cyraVel.Library;

namespace cyraVel.Library
{
    [Serializable()]
    [MysqlTableAttribute(typeof(Licensing0607), DatabaseEngine.All)]
    public class LicensedClientKeys
    {
        /// <summary>
        /// Stays -1 until set, and a database null also reads back as -1.
        /// </summary>
        private long mClientId = -1;

        [DataAttribute(20, NullValue = -1L)]
        [MysqlReferenceColumnAttribute(
            typeof(LicensedClient),
            ReferenceRule.Cascade,
            ReferenceRule.Cascade,
            PrimaryKey = true)]
        public long ClientId
        {
            get { return mClientId; }
            set { mClientId = value; }
        }

        private string mProcessorId = string.Empty;

        [DataAttribute(50, NullValue = "")]
        [MysqlPrimaryKeyColumn]
        public string ProcessorId
        {
            get { return mProcessorId; }
            set { mProcessorId = value; }
        }

        DateTime mTimestamp = UtilsDate.DateBad;

        [DataAttribute(ColumnLength:-1)]
        [MysqlColumnAttribute]
        public DateTime Timestamp
        {
            get { return mTimestamp; }
            set { mTimestamp = value; }
        }
        [XmlIgnore()]
        [DataAttribute(10, NullValue = "")]
        public string Timestamp_Str
        {
            get { return UtilsDate.DateToString(Timestamp); }
            set { Timestamp = UtilsDate.StringToDate(value); }
        }
        long mModules;
        [MysqlColumnAttribute(NotNull = true)]
        [DataAttribute(20)]
        public long Modules
        {
            get { return mModules; }
            set { mModules = value; }
        }

        int mClientCount;
        [DataAttribute(2)]
        [MysqlColumnAttribute(NotNull = true)]
        public int ClientCount
        {
            get { return mClientCount; }
            set { mClientCount = value; }
        }


        /// <summary>
        /// Never stored itself; it only reads and writes mModules. The getter lists every enum
        /// value whose bits are all set in the mask, so a zero-valued member, if the enum has one,
        /// is always included. The setter adds the values rather than OR-ing them: flags 1 and 4
        /// give 5, but 4 given twice gives 8.
        /// </summary>
        [XmlIgnore()]
        public LicenseModule[] ModulesEnum
        {
            get
            {
                List<LicenseModule> lModul = new List<LicenseModule>();
                foreach (LicenseModule lEnum in Enum.GetValues(typeof(LicenseModule)))
                {
                    if (((long)lEnum & mModules) == (long)lEnum)
                        lModul.Add(lEnum);
                }
                return lModul.ToArray();
            }
            set
            {
                long lFinalRes = 0;
                foreach (LicenseModule lMdl in value)
                    lFinalRes += (long)lMdl;
                mModules = lFinalRes;
            }
        }

    }
}
