using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Library
{
    [Serializable]
    [global::abstraction.tattva.sql.mysql5.MysqlTableAttribute(typeof(cs0607), DatabaseEngine.INNODB)]
    public class Mst_Anx_Notes
    {
        /// <summary>
        /// Equals the property name Anx_Module, for use where the column is named as text.
        /// </summary>
        public const string col_Anx_Module = "Anx_Module";

        /// <summary>
        /// A value of -1 marks a row that has not been given a generated id. It matches the
        /// declared NullValue.
        /// </summary>
        private long mRow_Id = -1;
        /// <summary>
        /// New instances default to module 1, while every seed row below uses 8.
        /// </summary>
        private int mAnx_Module = 1;
        private string mAnx_Note = "";

        public Mst_Anx_Notes()
        {
        }

        /// <summary>
        /// Lets the seed list set the id explicitly, which the parameterless constructor leaves at
        /// -1.
        /// </summary>
        public Mst_Anx_Notes(long pRow_Id, int pAnx_Module, string pAnx_Note)
        {
            mRow_Id = pRow_Id;
            mAnx_Module = pAnx_Module;
            mAnx_Note = pAnx_Note;
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn(NotNull = true, AutoGenerate = true)]
        [Data(20, NullValue = -1L)]
        public long Row_Id
        {
            get { return mRow_Id; }
            set { mRow_Id = value; }
        }

        [MysqlColumnAttribute(NotNull = true)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2, NullValue = 0)]
        public int Anx_Module
        {
            get { return mAnx_Module; }
            set { mAnx_Module = value; }
        }

        /// <summary>
        /// Required column with room for 225 characters.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumnAttribute(NotNull = true)]
        [Data(225, NullValue = "")]
        public string Anx_Note
        {
            get { return mAnx_Note; }
            set { mAnx_Note = value; }
        }

        static Mst_Anx_Notes[] sMstInitialData = new Mst_Anx_Notes[0];
        /// <summary>
        /// Runs once, before the class is first used. Ids follow insertion order, so a new entry
        /// appended here would get id 23.
        /// </summary>
        static Mst_Anx_Notes()
        {
            List<Mst_Anx_Notes> pMstItems = new List<Mst_Anx_Notes>();
            Mst_Anx_Notes lItem = null;
            lItem = new Mst_Anx_Notes(1, 8, "() Xerox of Advance Tax Challan");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(2, 8, "() Xerox of LIP Receipts");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(3, 8, "() Xerox of NSC Certificates");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(4, 8, "() Xerox of PPF Receipts");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(5, 8, "() Xerox of SA Tax Challan");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(6, 8, "() Xerox of TDS Certificates");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(7, 8, "Advance Tax Challans");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(8, 8, "Balance Sheet and P & L A/c");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(9, 8, "Capital A/c. and Balance Sheet");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(10, 8, "Donation Receipt");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(11, 8, "Housing loan certificate");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(12, 8, "Income & Expenditure a/c and Balance Sheet");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(13, 8, "LIC Receipts, PPF Receipt");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(14, 8, "LIC Receipts, PPF Receipt, Mediclaim Receipt");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(15, 8, "Mediclaim Receipt, PPF Receipt, LIC Receipt");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(16, 8, "NSC certificates");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(17, 8, "PPF Receipts");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(18, 8, "Proof of investment in IDBI bonds");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(19, 8, "Receipt of investment u/s 80CCC");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(20, 8, "Salary Certificate in Form 16");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(21, 8, "Statement of Total Income along with Annexures");
            pMstItems.Add(lItem);
            lItem = new Mst_Anx_Notes(22, 8, "Tax Audit report U/s 44AB");
            pMstItems.Add(lItem);

            sMstInitialData = pMstItems.ToArray();
        }

        /// <summary>
        /// Returns the same shared array each time, so changes to its elements are seen by every
        /// caller.
        /// </summary>
        [InitialData]
        public static Mst_Anx_Notes[] InitialMstData { get { return sMstInitialData; } }
    }
}
