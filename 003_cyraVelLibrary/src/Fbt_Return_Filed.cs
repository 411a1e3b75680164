/*
 * Holds one client's filed FBT return as a MySQL-mapped record keyed by Cust_Id, which the forms
 * bind to through its attributes. Each DateTime property has a _Str twin that formats through
 * UtilsDate.DateToString and parses back through UtilsDate.StringToDate, so a text-box edit lands
 * in the same field that the column maps. Strings start empty and dates start at
 * UtilsDate.DateBad, so a new record has every value set before anything is loaded.
 */
using System;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;
using System.Windows.Forms;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    /// <summary>
    /// One client's filed FBT return: receipt number and date, the section it was filed under,
    /// the ward and the date of the 115WK payment. Cust_Id is the key, so a client has one.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607))]
    public class Fbt_Return_Filed
    {
        /// <summary>
        /// Stays -1 until the record is tied to a client; Cust_Id also declares -1 as its
        /// NullValue.
        /// </summary>
        long mCust_Id = -1;
        string mFRet_Rcpt_No = "";
        DateTime mFRet_Rcpt_Dt = UtilsDate.DateBad;
        string mFRet_Sectn = "";
        string mFRet_Filed_Ward = "";
        DateTime mDt_115WK = UtilsDate.DateBad;

        /// <summary>
        /// Cust_Id is the whole primary key and also references Mst_Cly_Off, with both reference
        /// rules set to Cascade.
        /// </summary>
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string FRet_Rcpt_No
        {
            get { return mFRet_Rcpt_No; }
            set { mFRet_Rcpt_No = value; }
        }

        [Data(-1, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public DateTime FRet_Rcpt_Dt
        {
            get { return mFRet_Rcpt_Dt; }
            set { mFRet_Rcpt_Dt = value; }
        }

        /// <summary>
        /// Has no Data or Mysql attribute: this text form only reads and writes FRet_Rcpt_Dt, so
        /// the date is held in one place.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string FRet_Rcpt_Dt_Str
        {
            get { return UtilsDate.DateToString(FRet_Rcpt_Dt); }
            set { FRet_Rcpt_Dt = UtilsDate.StringToDate(value); }
        }

        /// <summary>One of RetFilingSec_FBT.sValue.</summary>
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(8, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string FRet_Sectn
        {
            get { return mFRet_Sectn; }
            set { mFRet_Sectn = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string FRet_Filed_Ward
        {
            get { return mFRet_Filed_Ward; }
            set { mFRet_Filed_Ward = value; }
        }

        [Data(-1, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public DateTime Dt_115WK
        {
            get { return mDt_115WK; }
            set { mDt_115WK = value; }
        }

        /// <summary>
        /// Works like FRet_Rcpt_Dt_Str; setting it replaces Dt_115WK with whatever StringToDate
        /// returns for the text.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Dt_115WK_Str
        {
            get { return UtilsDate.DateToString(Dt_115WK); }
            set { Dt_115WK = UtilsDate.StringToDate(value); }
        }
    }
}
