using System;
using System.Collections.Generic;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.csv;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    /// <summary>
    /// One amount of a client's FA annexure for one year: a balance sheet, P&amp;L, other info or
    /// quantitative item, named by its master P_Fix_Cd. In a CSV import Fa_Ctr gives the item's
    /// place in the form's code table.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607))]
    public class Anx_ItFa
    {
        long mCust_Id = -1;
        int mYear_CN = 1;
        string mP_Fix_Cd = "";
        string mFa_Desc = "";
        double mFa_Amt;
        int mFa_Ctr;

        /// <summary>
        /// One row per master item whose P_Code starts with pPrefix, in master-list order, less the
        /// codes in pExclude. A saved row for the item is reused; a new one takes the master label.
        /// </summary>
        public static Anx_ItFa[] ConstructGridDisplayData(Anx_ItFa[] pItems, string pPrefix, params string[] pExclude)
        {
            List<Anx_ItFa> iTemp = new List<Anx_ItFa>();
            foreach (Parameter iVal in MasterParams.Instance[pPrefix])
            {
                if (Array.IndexOf(pExclude, iVal.P_Fix_Cd) >= 0)
                    continue;
                Anx_ItFa i = Array.Find(pItems, ix => ix.P_Fix_Cd.Equals(iVal.P_Fix_Cd));
                if (i == null)
                {
                    i = new Anx_ItFa();
                    i.Fa_Desc = iVal.P_Items;
                    i.P_Fix_Cd = iVal.P_Fix_Cd;
                }
                iTemp.Add(i);
            }
            return iTemp.ToArray();
        }

        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(20, NullValue = -1L)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        [MysqlPrimaryKeyColumn]
        [Data(1)]
        public int Year_CN
        {
            get { return mYear_CN; }
            set { mYear_CN = value; }
        }

        [Data(20, NullValue = "")]
        [MysqlReferenceColumn(typeof(Parameter), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }

        [Csv]
        public int Fa_Ctr
        {
            get { return mFa_Ctr; }
            set { mFa_Ctr = value; }
        }

        [Csv]
        [Data(150, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Fa_Desc
        {
            get { return mFa_Desc; }
            set { mFa_Desc = value; }
        }

        [Csv]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double Fa_Amt
        {
            get { return mFa_Amt; }
            set { mFa_Amt = value; }
        }

        /// <summary>
        /// Only items with an amount are saved.
        /// </summary>
        public bool RowHasValue
        {
            get { return this.Fa_Amt != 0.0; }
        }
    }
}
