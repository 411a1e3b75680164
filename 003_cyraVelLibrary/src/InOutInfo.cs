/*
 * Holds a customer's correspondence items divided by direction. SplitInOut takes a flat array of
 * Anx_InOut records and puts each into InMn or OutMn according to its I_O value. SetCustId_Ctr
 * stamps the customer id, the direction and a running counter on every item, and HasData reports
 * whether either array holds anything. Anx_InOut maps to a MySQL table. It stores its dates as
 * DateTime and offers them as strings through UtilsDate for text box binding.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

using cyraVel.Common;

namespace cyraVel.Library
{
    # region -- InOutInfo --

    /// <summary>
    /// This class is to handle the data obtained from Anx_InOut items
    /// and to split them into incoming and outgoing items
    /// </summary>
    [Serializable]
    public class InOutInfo
    {
        /// <summary>
        /// Items whose I_O is neither IN nor OUT match no case and are left out of both arrays.
        /// Each call replaces both arrays, so earlier contents are dropped. A null pModul throws at
        /// the foreach.
        /// </summary>
        public void SplitInOut(Anx_InOut[] pModul)
        {
            List<Anx_InOut> In = new List<Anx_InOut>();
            List<Anx_InOut> Out = new List<Anx_InOut>();
            foreach (Anx_InOut x in pModul)
            {
                switch ((eInOut)x.I_O)
                {
                    case eInOut.IN:
                        In.Add(x);
                        break;
                    case eInOut.OUT:
                        Out.Add(x);
                        break;
                }
            }
            this.InMn = In.ToArray();
            this.OutMn = Out.ToArray();
        }

        /// <summary>
        /// These are public fields that start as empty arrays, so HasData and SetCustId_Ctr work
        /// before any split.
        /// </summary>
        public Anx_InOut[] InMn = new Anx_InOut[0];
        public Anx_InOut[] OutMn = new Anx_InOut[0];

        public InOutInfo()
        {
        }

        /// <summary>
        /// To Assign the CustId, the in/out type and the counter to all contained io items
        /// </summary>
        public void SetCustId_Ctr(long pCustId)
        {
            // I_O is rewritten from the array the item sits in, so moving an item between InMn and
            // OutMn changes its I_O here. The items are numbered 1, 2, 3 and so on across both.
            int lCtr = 1;
            foreach (Anx_InOut x in this.InMn)
            {
                x.Cust_Id = pCustId;
                x.I_O = (int)eInOut.IN;
                x.IO_Ctr = lCtr++;
            }
            // The counter carries on from the IN items. With two IN items and three OUT items, IN
            // gets 1 and 2 and OUT gets 3, 4 and 5.
            foreach (Anx_InOut x in this.OutMn)
            {
                x.Cust_Id = pCustId;
                x.I_O = (int)eInOut.OUT;
                x.IO_Ctr = lCtr++;
            }
        }

        public bool HasData
        {
            get
            {
                // True as soon as either array holds at least one item; it is false only when both
                // are empty.
                return (this.InMn.Length > 0 || this.OutMn.Length > 0);
            }
        }
    }

    # endregion

    /// <summary>
    /// One piece of correspondence. Its key is made of Cust_Id, I_O, IO_Ctr and Rsponded_YN.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607))]
    public class Anx_InOut
    {
        /// <summary>
        /// Cust_Id references Mst_Cly_Off with CASCADE rules and is a key part. The field starts at
        /// -1, and unlike the string columns its Data attribute gives no null value.
        /// </summary>
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey=true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }
        
        /// <summary>
        /// I_O holds eInOut values stored as int; SplitInOut casts it back to eInOut to choose an
        /// array.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        public int I_O
        {
            get { return mI_O; }
            set { mI_O = value; }
        }

        /// <summary>
        /// Part of the key, so that two items of one direction and response keep a row each.
        /// </summary>
        [Data(5)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        public int IO_Ctr
        {
            get { return mIO_Ctr; }
            set { mIO_Ctr = value; }
        }
        
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15 , NullValue="")]
        public string Ref_No
        {
            get { return mRef_No; }
            set { mRef_No = value; }
        }
        
        [MysqlColumn( NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15 , NullValue = "")]
        public string Doc_Type
        {
            get { return mDoc_Type; }
            set { mDoc_Type = value; }
        }

        /// <summary>
        /// Date columns use Data width -1. The field starts at UtilsDate.DateBad, not DateTime's
        /// default.
        /// </summary>
        [MysqlColumn(NotNull=false)]
        [Data(-1)]
        public DateTime Doc_Dt
        {
            get { return mDoc_Dt; }
            set { mDoc_Dt = value; }
        }
        
        /// <summary>
        /// Doc_Dt_Str has no MySQL attribute and keeps no field of its own. Reads and writes
        /// convert through UtilsDate to and from Doc_Dt, so the text box edits the same value that
        /// is stored.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(10 , NullValue = "")]
        public string Doc_Dt_Str
        {
            get { return UtilsDate.DateToString(Doc_Dt); }
            set { Doc_Dt = UtilsDate.StringToDate(value); }
        }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = "")]
        public string Doc_Source
        {
            get { return mDoc_Source; }
            set { mDoc_Source = value; }
        }

        [MysqlColumn(NotNull = false)]
        [Data(-1, NullValue = "")]
        public DateTime Due_Dt
        {
            get { return mDue_Dt; }
            set { mDue_Dt = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(10, NullValue = "")]
        public string Due_Dt_Str
        {
            get { return UtilsDate.DateToString(Due_Dt); }
            set { Due_Dt = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// Rsponded_YN is part of the key and starts as RspdnImg.NotResponded stored as an int, so
        /// changing an item's response state changes its key.
        /// </summary>
        [MysqlPrimaryKeyColumn(NotNull=true)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1)]
        public int Rsponded_YN
        {
            get { return mRsponded_YN; }
            set { mRsponded_YN = value; }
        }
        
        [MysqlColumn(NotNull=false)]
        [Data(-1)]
        public DateTime Rsponded_Dt
        {
            get { return mRsponded_Dt; }
            set { mRsponded_Dt = value; }
        }
        
        /// <summary>
        /// Binds Rsponded_Dt as text in the same way that Doc_Dt_Str binds Doc_Dt.
        /// </summary>
        [Data(10, NullValue = "")]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Rsponded_Dt_Str
        {
            get { return UtilsDate.DateToString(Rsponded_Dt); }
            set { Rsponded_Dt = UtilsDate.StringToDate(value); }
        }

        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15 , NullValue = "")]
        public string Rcv_Dspch_By
        {
            get { return mRcv_Dspch_By; }
            set { mRcv_Dspch_By = value; }
        }

        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(200 , NullValue = "")]
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }
        
        #region -- private fields --
        
        private long mCust_Id =-1L;
        private int mI_O;
        private int mIO_Ctr;
        private string mRef_No="";
        private string mDoc_Type="";
        /// <summary>
        /// All three dates start at UtilsDate.DateBad and the strings start empty rather than null.
        /// </summary>
        private DateTime mDoc_Dt=UtilsDate.DateBad;
        private string mDoc_Source="";
        private DateTime mDue_Dt=UtilsDate.DateBad;
        private int mRsponded_YN=(int)RspdnImg.NotResponded;
        private DateTime mRsponded_Dt=UtilsDate.DateBad;
        private string mRcv_Dspch_By="";
        private string mRemark="";
        
        #endregion
        
        public Anx_InOut()
        { 
        }
        
    }
}
