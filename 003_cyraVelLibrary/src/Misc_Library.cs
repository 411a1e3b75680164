/*
 * Describes one book record as a MySQL table row, with form and data attributes on each property.
 * Every property is a plain get/set over a field, and the two dates also have string properties
 * that convert through UtilsDate.
 */
using System;
using cyraVel.Common;
using abstraction.tattva.sql;
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using System.Windows.Forms;

namespace cyraVel.Library
{
    /// <summary>
    /// Book_Cd and Published_Yr are both marked as primary key columns, so one book code can appear
    /// once per published year.
    /// </summary>
    [Serializable]
    [MysqlTableAttribute(typeof(cs0607))]
    public class Misc_Library
    {
        public Misc_Library() { }

        #region Properties
        private string mBook_Cd = "";
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(12, NullValue = "")]

        public string Book_Cd
        {
            get { return mBook_Cd; }
            set { mBook_Cd = value; }
        }

        /// <summary>
        /// No initial value, so the year starts at 0, which is also its DataAttribute NullValue.
        /// </summary>
        private int mPublished_Yr;
        [MysqlPrimaryKeyColumn(NotNull=true)]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(4, NullValue = 0)]
        public int Published_Yr
        {
            get { return mPublished_Yr; }
            set { mPublished_Yr = value; }
        }

        private string mBook_Title = "";
        [TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(40, NullValue = "")]
        [MysqlColumnAttribute(NotNull=true)]
        public string Book_Title
        {
            get { return mBook_Title; }
            set { mBook_Title = value; }
        }

        private string mCategory = "";
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumnAttribute(NotNull = false)]
        [DataAttribute(5, NullValue = "")]
        public string Category
        {
            get { return mCategory; }
            set { mCategory = value; }
        }

        private string mAuthor = "";
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(40, NullValue = "")]
        public string Author
        {
            get { return mAuthor; }
            set { mAuthor = value; }
        }

        private string mPublished_By = "";
        [DataAttribute(30, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Published_By
        {
            get { return mPublished_By; }
            set { mPublished_By = value; }
        }

        private string mSubject = "";
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumnAttribute(NotNull = false)]
        [DataAttribute(20, NullValue = "")]
        public string Subject
        {
            get { return mSubject; }
            set { mSubject = value; }
        }

        /// <summary>
        /// Cost carries two decimals in its DataAttribute; this class does no rounding itself.
        /// </summary>
        private double mCost;
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
        public double Cost
        {
            get { return mCost; }
            set { mCost = value; }
        }

        /// <summary>
        /// Starts at UtilsDate.DateBad. The DateTime property has no TextBoxAttribute; only
        /// Purchase_Dt_Str carries one.
        /// </summary>
        private DateTime mPurchase_Dt = UtilsDate.DateBad;
        [DataAttribute(-1)]
        [MysqlColumnAttribute(NotNull=false)]
        public DateTime Purchase_Dt
        {
            get { return mPurchase_Dt; }
            set { mPurchase_Dt = value; }
        }

        /// <summary>
        /// Keeps no state: reading formats Purchase_Dt with UtilsDate.DateToString, and writing
        /// parses with UtilsDate.StringToDate, so text set here replaces the stored date.
        /// </summary>
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(10, NullValue = "")]
        public string Purchase_Dt_Str
        {
            get { return UtilsDate.DateToString(Purchase_Dt); }
            set { Purchase_Dt = UtilsDate.StringToDate(value); }
        }

        private string mStored_Place = "";
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, NullValue = "")]
        [MysqlColumnAttribute(NotNull=false)]
        public string Stored_Place
        {
            get { return mStored_Place; }
            set { mStored_Place = value; }
        }

        /// <summary>
        /// Issued_To and Issued_Dt are independent fields; nothing here clears one when the other
        /// changes.
        /// </summary>
        private string mIssued_To = "";
        [DataAttribute(40, NullValue = "")]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumnAttribute(NotNull = false)]
        public string Issued_To
        {
            get { return mIssued_To; }
            set { mIssued_To = value; }
        }

        /// <summary>
        /// Same pattern as Purchase_Dt: it starts at UtilsDate.DateBad, and only Issued_Dt_Str
        /// carries the TextBoxAttribute.
        /// </summary>
        private DateTime mIssued_Dt = UtilsDate.DateBad;
        [DataAttribute(-1, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public DateTime Issued_Dt
        {
            get { return mIssued_Dt; }
            set { mIssued_Dt = value; }
        }

        /// <summary>
        /// Text view of Issued_Dt; every write goes through UtilsDate.StringToDate into Issued_Dt.
        /// </summary>
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(10, NullValue = "")]
        public string Issued_Dt_Str
        {
            get { return UtilsDate.DateToString(Issued_Dt); }
            set { Issued_Dt = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// Remarks has the largest DataAttribute size in the class, 210.
        /// </summary>
        private string mRemarks = "";
        [MysqlColumnAttribute(NotNull = false)]
        [DataAttribute(210, NullValue="")]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Remarks
        {
            get { return mRemarks; }
            set { mRemarks = value; }
        }

        #endregion
        
    }
}
