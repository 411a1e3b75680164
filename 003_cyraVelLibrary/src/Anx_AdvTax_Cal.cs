using System;
using System.Collections.Generic;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    /// <summary>
    /// One line of the advance-tax calculation: an income head or deduction (an "ATC" master
    /// parameter) with the amounts estimated for each of the four instalments. The key is Cust_Id
    /// and P_Fix_Cd. CurrIncm is the current year's income the form fills from the final values;
    /// it is not stored.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Anx_AdvTax_Cal
    {
        /// <summary>
        /// One row per "ATC" master parameter, in master order. A stored row with the same
        /// P_Fix_Cd is reused as the same instance; a new row takes the parameter's text as C_Desc.
        /// The final values are not needed to build the rows.
        /// </summary>
        public static Anx_AdvTax_Cal[] ConstructGridDisplayData(Anx_AdvTax_Cal[] pItems, Anx_Fnl_Vals[] pFnlVals)
        {
            List<Anx_AdvTax_Cal> lRows = new List<Anx_AdvTax_Cal>();
            foreach (Parameter lParam in MasterParams.Instance[Parameter.PrmAdvTxCalPrefix])
            {
                Anx_AdvTax_Cal lRow = Array.Find(pItems, delegate(Anx_AdvTax_Cal a) { return a.P_Fix_Cd == lParam.P_Fix_Cd; });
                if (lRow == null)
                {
                    lRow = new Anx_AdvTax_Cal();
                    lRow.P_Fix_Cd = lParam.P_Fix_Cd;
                    lRow.C_Desc = lParam.P_Items;
                }
                lRows.Add(lRow);
            }
            return lRows.ToArray();
        }

        private long mCust_Id = -1;
        private string mP_Fix_Cd = "";
        private string mC_Desc = "";
        private double mC_Q1Amt = 0;
        private double mC_Q2Amt = 0;
        private double mC_Q3Amt = 0;
        private double mC_Q4Amt = 0;
        private double mCurrIncm = 0;

        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = "")]
        public string P_Fix_Cd { get { return mP_Fix_Cd; } set { mP_Fix_Cd = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        public string C_Desc { get { return mC_Desc; } set { mC_Desc = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double C_Q1Amt { get { return mC_Q1Amt; } set { mC_Q1Amt = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double C_Q2Amt { get { return mC_Q2Amt; } set { mC_Q2Amt = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double C_Q3Amt { get { return mC_Q3Amt; } set { mC_Q3Amt = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double C_Q4Amt { get { return mC_Q4Amt; } set { mC_Q4Amt = value; } }

        public double CurrIncm { get { return mCurrIncm; } set { mCurrIncm = value; } }

        /// <summary>
        /// A row is saved only when some instalment holds an amount.
        /// </summary>
        public bool RowHasValue
        {
            get { return C_Q1Amt != 0 || C_Q2Amt != 0 || C_Q3Amt != 0 || C_Q4Amt != 0; }
        }
    }
}
