/*
 * Anx_Spf_Urf_Othr is a flat row of a description and an amount, tied to an Anx_Spf_Urf_Mn record
 * by Cust_Id and Module. SCtr tells apart the rows under the same parent. The full constructor
 * fills every field in one call. The parameterless one leaves the defaults: customer -1, empty
 * strings, and zero amount and counter.
 */
using System;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    [Serializable]
    [MysqlTable(typeof(cs0607))]
    public class Anx_Spf_Urf_Othr
    {
        private long mCust_Id = -1;
        private string mModule = "";//Module
        private int mSCtr = 0;
        private string mO_Desc = "";
        private double mO_Amt = 0;
        private string mP_Fix_Cd = "";

        public Anx_Spf_Urf_Othr() { }
        public Anx_Spf_Urf_Othr(long pCust_Id, string pModule, int pSCtr, string pO_Desc, double pO_Amt, string pP_Fix_Cd)
        {
            mCust_Id = pCust_Id;
            mModule = pModule;
            mSCtr = pSCtr;
            mO_Desc = pO_Desc;
            mO_Amt = pO_Amt;
            mP_Fix_Cd = pP_Fix_Cd;
        }
        /// <summary>
        /// Cust_Id and Module together reference Anx_Spf_Urf_Mn, and with SCtr they form the
        /// primary key. Two rows for the same customer and module therefore need different SCtr
        /// values.
        /// </summary>
        [MysqlReferenceColumn(typeof(Anx_Spf_Urf_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id
        {
            get
            {
                return mCust_Id;
            }
            set
            {
                mCust_Id = value;
            }
        }
        /// <summary>
        /// Starts as an empty string, so a row built with the parameterless constructor needs
        /// Module set before it can match a parent record.
        /// </summary>
        [MysqlReferenceColumn(typeof(Anx_Spf_Urf_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(5, NullValue = "")]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public string Module
        {
            get
            {
                return mModule;
            }
            set
            {
                mModule = value;
            }
        }
        [Data(2, NullValue = 0)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int SCtr
        {
            get
            {
                return mSCtr;
            }
            set
            {
                mSCtr = value;
            }
        }

        [MysqlColumn(NotNull = false)]
        [Data(50, NullValue = "")]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public string O_Desc
        {
            get
            {
                return mO_Desc;
            }
            set
            {
                mO_Desc = value;
            }
        }
        [Data(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public double O_Amt
        {
            get
            {
                return mO_Amt;
            }
            set
            {
                mO_Amt = value;
            }
        }
        /// <summary>
        /// Unlike in Anx_Ifos_Mn, P_Fix_Cd here is a plain nullable column and not part of the key.
        /// </summary>
        [Data(20, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public string P_Fix_Cd
        {
            get
            {
                return mP_Fix_Cd;
            }
            set
            {
                mP_Fix_Cd = value;
            }
        }
    }
}
