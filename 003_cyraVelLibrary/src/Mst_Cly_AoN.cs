/*
 * Defines a customer's annex notes row, keyed by a Cust_Id that refers to Mst_Cly_Off. Its
 * attributes bind the properties to the database table, to CSV and to text boxes. A static
 * constructor builds a one-row seed set that InitialMstData exposes, and Ao_Notes_Str shows the
 * Text notes as a plain string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.csv;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    [Serializable, MysqlTable(typeof(cs0607))]
    public class Mst_Cly_AoN
    {
        private static Mst_Cly_AoN[] sMstInitialData = new Mst_Cly_AoN[0];
        static Mst_Cly_AoN()
        {
            System.Collections.Generic.List<Mst_Cly_AoN> objs = new System.Collections.Generic.List<Mst_Cly_AoN>();
            Mst_Cly_AoN r = null;
            // The seed row has Cust_Id 1 and no notes.
            r = new Mst_Cly_AoN(1, null); objs.Add(r);
            sMstInitialData = objs.ToArray();
        }
        [InitialData]
        public static Mst_Cly_AoN[] InitialMstData
        {
            get { return sMstInitialData; }
        }

        public Mst_Cly_AoN()
        {
        }
        public Mst_Cly_AoN(long pCust_Id, Text pAo_Notes)
        {
            mCust_Id = pCust_Id;
            mAo_Notes = pAo_Notes;
        }

        /// <summary>
        /// The default -1 equals the NullValue declared on the Data attribute.
        /// </summary>
        private long mCust_Id = -1;
        [Data(20, NullValue = -1L)]
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.NoAction, ReferenceRule.NoAction, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }
        /// <summary>
        /// CustCd carries only the Csv attribute, with no Data or Mysql column attribute.
        /// </summary>
        private string mCustCd = string.Empty;
        [Csv]
        public string CustCd
        {
            get { return mCustCd; }
            set { mCustCd = value; }
        }

        private Text mAo_Notes = null;
        [MysqlColumn(NotNull = false)]
        [Data(65535, NullValue = "")]
        public Text Ao_Notes
        {
            get { return mAo_Notes; }
            set { mAo_Notes = value; }
        }
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Csv]
        [Data(65535, NullValue = "")]
        public string Ao_Notes_Str
        {
            // Reading turns a null Text into an empty string. Writing null stores an empty Text
            // instead of null, so after any write through this property Ao_Notes is never null.
            get { return Ao_Notes == null ? "" : Ao_Notes.TextValue; }
            set { Ao_Notes = value == null ? new Text() : new Text(value); }
        }
    }
}
