/*
 * Holds one line of a voucher: an account, a summary account, a Dr_Cr side and an amount, with
 * notes and a reconciliation date. Attributes on the properties map each row to a MySQL table
 * keyed by its parent Fa_Cly_Tran_Mn row (Cust_Id, Year_CN, Vchr_No) plus Ctr, and bind the values
 * to text boxes that never write back to the source. The collection sorts lines by their Dr_Cr
 * value.
 */
using System;
using System.ComponentModel;  //  For TypeConverter.
using System.Globalization;   //  For CultureInfo.
using System.Collections.Generic;

using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;
using abstraction.tattva.sql.mysql5;
using cyraVel.Common;


namespace ixdeVo.Library
{
    /// <summary>
    /// Acc_Name, Smry_Name, Curr_Bal and PartyAcc carry no Data or Mysql attributes, unlike the
    /// other properties.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607))]//create tables
	public class Fa_Cly_Tran_Othr 
    {
        private int mVchr_No, mCtr, mDr_Cr;
        private double mAmount, mCurr_Bal;
        /// <summary>
        /// Cust_Id, Acc_Code, Smry_Code and PartyAcc start at -1 to mark them as unset; IsBlank
        /// relies on that value for Acc_Code.
        /// </summary>
        private long mCust_Id = -1;
        /// <summary>
        /// Defaults to 1, the same value as eYear.Current.
        /// </summary>
        private int mYear_CN = 1;
        private long mAcc_Code = -1, mSmry_Code = -1;
        private string mAcc_Notes = "", mIt_Notes = "";
        /// <summary>
        /// Starts as UtilsDate.DateBad rather than a real date.
        /// </summary>
        private DateTime mReco_Date = UtilsDate.DateBad;
        private string mAcc_Name = "";
        private string mSmry_Name = "";
        private long mPartyAcc = -1;

        public Fa_Cly_Tran_Othr() { }
        /// <summary>
        /// Leaves Acc_Name, Smry_Name, Curr_Bal and PartyAcc at their defaults; callers must fill
        /// them separately.
        /// </summary>
        public Fa_Cly_Tran_Othr(long pCust_Id, int pYear_CN, int pVchr_No, long pAcc_Code, long pSmry_Code,
            int pCtr, int pDr_Cr, double pAmount, string pAcc_Notes, string pIt_Notes, DateTime pReco_Date)
        {
            mCust_Id = pCust_Id; mYear_CN = pYear_CN; mVchr_No = pVchr_No;
            mAcc_Code = pAcc_Code; mSmry_Code = pSmry_Code;
            mCtr = pCtr; mDr_Cr = pDr_Cr; mAmount = pAmount;
            mAcc_Notes = pAcc_Notes; mIt_Notes = pIt_Notes;
            mReco_Date = pReco_Date;
        }

        /// <summary>
        /// Cust_Id, Year_CN and Vchr_No each reference Fa_Cly_Tran_Mn and are part of the primary
        /// key; with Ctr, they identify one line.
        /// </summary>
        [Data(20), TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Fa_Cly_Tran_Mn), ReferenceRule.Cascade,ReferenceRule.Cascade,PrimaryKey=true)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        [Data(1), TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Fa_Cly_Tran_Mn), ReferenceRule.Cascade,ReferenceRule.Cascade,PrimaryKey=true)]
        public int Year_CN { get { return mYear_CN; } set { mYear_CN = value; } }

        [Data(6, NullValue = (int)0), TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Fa_Cly_Tran_Mn), ReferenceRule.Cascade,ReferenceRule.Cascade,PrimaryKey=true)]
        public int Vchr_No { get { return mVchr_No; } set { mVchr_No = value; } }

        /// <summary>
        /// Ctr is the only key column that is not a reference, so it tells apart the lines of one
        /// voucher.
        /// </summary>
        [Data(3), TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never), MysqlPrimaryKeyColumn]
        public int Ctr { get { return mCtr; } set { mCtr = value; } }

        [Data(20, NullValue = (Object)0), TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Fa_Cly_Acc), ReferenceRule.Cascade, ReferenceRule.Restrict)]
        public long Acc_Code { get { return mAcc_Code; } set { mAcc_Code = value; } }

        public string Acc_Name { get { return mAcc_Name; } set { mAcc_Name = value; } }

        /// <summary>
        /// Second reference to Fa_Cly_Acc on this class; RefId = 1 keeps it apart from the Acc_Code
        /// reference.
        /// </summary>
        [Data(20), TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Fa_Cly_Acc), ReferenceRule.Cascade, ReferenceRule.Restrict, RefId = 1)]
        public long Smry_Code { get { return mSmry_Code; } set { mSmry_Code = value; } }

        public string Smry_Name { get { return mSmry_Name; } set { mSmry_Name = value; } }

        [Data(1), TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never), MysqlColumn(NotNull=true)]
        public int Dr_Cr { get { return mDr_Cr; } set { mDr_Cr = value; } }

        [Data(15, Decimals = 2), TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never), MysqlColumn(NotNull=true)]
        public double Amount { get { return mAmount; } set { mAmount = value; } }  

        [Data(250, NullValue = ""), TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never), MysqlColumn(NotNull=false)]
        public string Acc_Notes { get { return mAcc_Notes; } set { mAcc_Notes = value; } }

        [Data(100, NullValue = ""), TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never), MysqlColumn(NotNull=false)]
        public string It_Notes { get { return mIt_Notes; } set { mIt_Notes = value; } }

        [Data(-1), MysqlColumn(NotNull=false)]
        public DateTime Reco_Date { get { return mReco_Date; } set { mReco_Date = value; } }

        /// <summary>
        /// Setting this string parses it and replaces Reco_Date, so both properties always show the
        /// same date.
        /// </summary>
        [Data(10, NullValue = ""), TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string Reco_Date_Str { get { return UtilsDate.DateToString(Reco_Date); } set { Reco_Date = UtilsDate.StringToDate(value); } }

        public double Curr_Bal { get { return mCurr_Bal; } set { mCurr_Bal = value; } }

        /// <summary>
        /// Builds the item from It_Notes, Amount and this line's Dr_Cr, with the caller's pFixCd.
        /// </summary>
        public FaItItem GetItaxItem(string pFixCd)
        {
            return new FaItItem(It_Notes, Amount, pFixCd, mDr_Cr);
        }

        public long PartyAcc { get { return mPartyAcc; } set { mPartyAcc = value; } }

        /// <summary>
        /// Key of the parent voucher, the same for all its lines; for example Cust_Id 42, Year_CN 1
        /// and Vchr_No 7 give "42:1:7".
        /// </summary>
        public string MnKeyString { get { return Cust_Id + ":" + Year_CN + ":" + Vchr_No; } }

        /// <summary>
        /// Both conditions must hold: a line with an account but zero amount is not blank, and a
        /// newly built default instance is.
        /// </summary>
        public bool IsBlank { get { return mAcc_Code == -1 && mAmount == 0; } }
    }

	public class FaClyTransOthrColl : List<Fa_Cly_Tran_Othr>
	{
		public FaClyTransOthrColl() { }
		public FaClyTransOthrColl(IEnumerable<Fa_Cly_Tran_Othr> pItems)
			: base(pItems) { }

		public void SortByDrCr()
		{
			// List.Sort is not stable, so lines with equal Dr_Cr may change their relative order.
			Sort(new Comparison<Fa_Cly_Tran_Othr>(SortByDrCr));
		}

		public int SortByDrCr(Fa_Cly_Tran_Othr lFirst, Fa_Cly_Tran_Othr lSecond)
		{
			// Ascending by the Dr_Cr number; for example, a line with 1 comes before one with 2.
			return lFirst.Dr_Cr.CompareTo(lSecond.Dr_Cr);
		}
	}
}
