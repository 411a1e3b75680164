using System;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using cyraVel.Common;

namespace cyraVel.Library
{
    /// <summary>
    /// One asset whose sale gives deemed capital gain (section 50): sale value against written
    /// down value. The key is Cust_Id and Di_Ctr.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Anx_CG_Deem
    {
        private long mCust_Id = -1;
        private int mDi_Ctr = 0;
        private string mDi_Desc = "";
        private double mDi_SV_Amt = 0;
        private double mDi_WDV_Amt = 0;

        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2)]
        public int Di_Ctr { get { return mDi_Ctr; } set { mDi_Ctr = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        public string Di_Desc { get { return mDi_Desc; } set { mDi_Desc = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Di_SV_Amt { get { return mDi_SV_Amt; } set { mDi_SV_Amt = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Di_WDV_Amt { get { return mDi_WDV_Amt; } set { mDi_WDV_Amt = value; } }

        /// <summary>
        /// A row counts if it has a description or any non-zero amount.
        /// </summary>
        public bool IsValidEntry { get { return UtilsString.HasContent(Di_Desc) || Di_SV_Amt != 0 || Di_WDV_Amt != 0; } }
    }

    /// <summary>
    /// The deemed capital gain entries of a client with their notes.
    /// </summary>
    [Serializable]
    public class CgDiInfo
    {
        public Anx_CG_Deem[] DiMn = new Anx_CG_Deem[0];
        public Anx_Notes AnxNotes = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

        public bool HasData { get { return DiMn.Length > 0; } }

        /// <summary>
        /// Gives every entry this client and a counter from 1 in array order.
        /// </summary>
        public void SetCustId_Ctr(long pCustId)
        {
            int lCtr = 1;
            foreach (Anx_CG_Deem lDi in DiMn)
            {
                lDi.Cust_Id = pCustId;
                lDi.Di_Ctr = lCtr++;
            }
            AnxNotes.Cust_Id = pCustId;
            AnxNotes.Module = eModules.CgDI.ToString();
        }
    }
}
