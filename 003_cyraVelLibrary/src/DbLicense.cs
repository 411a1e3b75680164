/*
 * Defines a license record with two columns, LicenseData and Count, registered under cs0607. The
 * InitialLicense array is marked as initial data.
 */
using abstraction.tattva;
using abstraction.tattva.winforms;

using abstraction.tattva.sql.mysql5;
using abstraction.tattva.sql;

using cyraVel.Common;

namespace cyraVel.Library
{
    [MysqlTable(typeof(cs0607))]
    public class DbLicense
    {
        private Text mDbLicense=new Text();
        private int mCount = 15;

        #region Database-Bound properties and Reflection related methods
        [InitialData]
        public static DbLicense[] InitialLicense
        {
            get { return sLicense; }
        }

        [Data(-1)]
        [MysqlColumn]
        public Text LicenseData
        {
            get { return mDbLicense; }
            set { mDbLicense = value; }
        }



        [MysqlColumn]
        [Data(2)]
        public int Count
        {
            get { return mCount; }
            set { mCount = value; }
        }
        #endregion

        /// <summary>
        /// The seeded entry comes from the parameterless constructor, so it carries an empty Text
        /// and a Count of 15.
        /// </summary>
        private static DbLicense[] sLicense = new DbLicense[] { new DbLicense() };
    }
}
