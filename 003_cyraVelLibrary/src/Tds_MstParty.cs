/*
 * Maps the parties of a client's TDS statements to a MySQL InnoDB table whose key is Cust_Id plus
 * a per-client counter, Pty_Ctr. Tds_MstPartyInfo holds the parties as an array, and SetCustId
 * stamps each one with the client and renumbers it by position. Until SetCustId runs, every party
 * keeps Cust_Id -1 and counter 0, so all of them share one key.
 */
using System;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Library
{
    /// <summary>
    /// The parties (deductees) of a client's TDS statements, kept in the eTds party master.
    /// </summary>
    [Serializable]
    public class Tds_MstPartyInfo
    {
        /// <summary>
        /// Starts as an empty array, so calling SetCustId on a new Info changes nothing.
        /// </summary>
        public Tds_MstParty[] MstParties = new Tds_MstParty[0];

        /// <summary>
        /// Ties every party to the client and numbers them from 1 in array order.
        /// </summary>
        public void SetCustId(long pCustId)
        {
            // Example: three parties get Pty_Ctr 1, 2 and 3; calling again after one is removed
            // renumbers the other two as 1 and 2, so a counter follows array position, not the
            // party.
            int lCtr = 1;
            foreach (Tds_MstParty lParty in MstParties)
            {
                lParty.Cust_Id = pCustId;
                lParty.Pty_Ctr = lCtr++;
            }
        }
    }

    /// <summary>
    /// One party to whom the client pays with tax deducted at source.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Tds_MstParty
    {
        /// <summary>Party types of the TDS statements.</summary>
        public const int TypeCompany = 1, TypeNonCompany = 2;

        private long mCust_Id = -1;
        private int mPty_Ctr;
        private string mPty_Nm = "";
        private string mPan_No = "";
        /// <summary>
        /// New parties default to TypeNonCompany (2); TypeCompany is 1.
        /// </summary>
        private int mPty_Type = TypeNonCompany;
        private string mPty_Addrs = "";
        private string mPty_City = "";
        private string mPty_Pin = "";
        private string mPty_Tel = "";
        private string mEmail = "";

        /// <summary>
        /// Cust_Id and Pty_Ctr are both marked primary key, so one client's parties need distinct
        /// counters.
        /// </summary>
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        [MysqlPrimaryKeyColumn]
        [Data(4, NullValue = 0)]
        public int Pty_Ctr { get { return mPty_Ctr; } set { mPty_Ctr = value; } }

        [MysqlColumn(NotNull = true)]
        [Data(75, NullValue = "")]
        public string Pty_Nm { get { return mPty_Nm; } set { mPty_Nm = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(10, NullValue = "")]
        public string Pan_No { get { return mPan_No; } set { mPan_No = value; } }

        /// <summary>
        /// Not null; the only values named in the shown code are TypeCompany and TypeNonCompany.
        /// </summary>
        [MysqlColumn(NotNull = true)]
        [Data(1, NullValue = 0)]
        public int Pty_Type { get { return mPty_Type; } set { mPty_Type = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(140, NullValue = "")]
        public string Pty_Addrs { get { return mPty_Addrs; } set { mPty_Addrs = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(25, NullValue = "")]
        public string Pty_City { get { return mPty_City; } set { mPty_City = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(6, NullValue = "")]
        public string Pty_Pin { get { return mPty_Pin; } set { mPty_Pin = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(25, NullValue = "")]
        public string Pty_Tel { get { return mPty_Tel; } set { mPty_Tel = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(50, NullValue = "")]
        public string Email { get { return mEmail; } set { mEmail = value; } }
    }
}
