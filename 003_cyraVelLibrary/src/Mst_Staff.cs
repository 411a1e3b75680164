using System;
using System.Windows.Forms;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Library
{
    /// <summary>
    /// A user of the program. Axes_Area holds the eAccessMngmnt bits the user is allowed; the
    /// login name is Staff_Cd.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Mst_Staff
    {
        /// <summary>
        /// -1, here and as the NullValue, marks a record with no key yet; the column is declared
        /// AutoGenerate.
        /// </summary>
        private long mStaff_Id = -1;
        private string mStaff_Cd = "";
        private string mStaff_Nm = "";
        private string mStaff_Pwd = "";
        /// <summary>
        /// 0 means no eAccessMngmnt bit is set, so a new user is allowed nothing until bits are
        /// added.
        /// </summary>
        private long mAxes_Area = 0;

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn(NotNull = true, AutoGenerate = true)]
        [Data(20, NullValue = -1L)]
        public long Staff_Id
        {
            get { return mStaff_Id; }
            set { mStaff_Id = value; }
        }

        /// <summary>
        /// Declared NotNull and Unique: each user needs a code distinct from every other user's.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = true, Unique = true)]
        [Data(10, NullValue = "")]
        public string Staff_Cd
        {
            get { return mStaff_Cd; }
            set { mStaff_Cd = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = true)]
        [Data(40, NullValue = "")]
        public string Staff_Nm
        {
            get { return mStaff_Nm; }
            set { mStaff_Nm = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [Data(40, NullValue = "")]
        public string Staff_Pwd
        {
            get { return mStaff_Pwd; }
            set { mStaff_Pwd = value; }
        }

        [MysqlColumn(NotNull = false)]
        [Data(20, NullValue = 0L)]
        public long Axes_Area
        {
            get { return mAxes_Area; }
            set { mAxes_Area = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [Data(20, NullValue = "")]
        public string Qualfctn { get; set; } = "";

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [Data(140, NullValue = "")]
        public string Res_Addrs { get; set; } = "";

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [Data(15, NullValue = "")]
        public string Res_Tel1 { get; set; } = "";

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [Data(15, NullValue = "")]
        public string Res_Tel2 { get; set; } = "";

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [Data(50, NullValue = "")]
        public string Email1 { get; set; } = "";

        [MysqlColumn(NotNull = false)]
        [Data(-1)]
        public DateTime Dt_Birth { get; set; } = UtilsDate.DateBad;

        /// <summary>
        /// Text form of Dt_Birth with no column attribute; the value is held only through Dt_Birth.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Dt_Birth_Str
        {
            get { return UtilsDate.DateToString(Dt_Birth); }
            set { Dt_Birth = UtilsDate.StringToDate(value); }
        }

        [MysqlColumn(NotNull = false)]
        [Data(-1)]
        public DateTime Dt_Joing { get; set; } = UtilsDate.DateBad;

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Dt_Joing_Str
        {
            get { return UtilsDate.DateToString(Dt_Joing); }
            set { Dt_Joing = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// Read-only display text, e.g. Staff_Cd "S01" and Staff_Nm "Accounts" give "S01 -
        /// Accounts"; an empty name still leaves the " - ".
        /// </summary>
        public string StaffCodeAndName
        {
            get { return Staff_Cd + " - " + Staff_Nm; }
        }
    }
}
