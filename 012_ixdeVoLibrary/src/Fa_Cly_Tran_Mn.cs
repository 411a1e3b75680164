/*
 * Models a voucher header keyed by customer, year and voucher number, with its detail lines in
 * OtherItems. FaClyTransColl is a List of headers with date and number sorts and the highest
 * voucher number. MnKeyString joins the three key fields so that detail lines can be matched to
 * their header. The Dr/Cr and account-code helpers filter OtherItems by linear scan.
 */
using System;
using cs0607 = ixdeVo.Library.Fa_Cly_Misc;
using cyraVel.Common;
using cyraVel.Library;
using System.Collections.Generic;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.winforms;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;

namespace ixdeVo.Library
{
	[Serializable,
		MysqlTableAttribute(typeof(cs0607), DatabaseEngine.MyIsam)
	]
	public class Fa_Cly_Tran_Mn : ICloneable
	{
		private long mCust_Id = -1;
		private int mYear_CN = 1;
		private int mVchr_No;
		private DateTime mVchr_Date = UtilsDate.DateBad;
		private double mVchr_Total;
		private string mVchr_Nrrtn = "";
		private int mRenumber;
		/// <summary>
		/// An empty array rather than null, so the filters and loops work on a header that has no
		/// detail lines.
		/// </summary>
		private Fa_Cly_Tran_Othr[] mOtherItems = new Fa_Cly_Tran_Othr[0];
		private string mPrefix = String.Empty;
		private string mSuffix = String.Empty;

		public Fa_Cly_Tran_Mn() { }

		public Fa_Cly_Tran_Mn(long pCust_Id, int pYear_CN, int pVchr_No, DateTime pVchr_Date, double pVchr_Total, string pVchr_Nrrtn, int pRenumber)
		{
			this.mCust_Id = pCust_Id;
			this.mYear_CN = pYear_CN;
			this.mVchr_No = pVchr_No;
			this.mVchr_Date = pVchr_Date;
			this.mVchr_Total = pVchr_Total;
			this.mVchr_Nrrtn = pVchr_Nrrtn;
			this.mRenumber = pRenumber;
		}

		[DataAttribute(20), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never),
			MysqlReferenceColumn(typeof(Fa_Cly_Misc), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)
		]
		public long Cust_Id
		{
			get { return this.mCust_Id; }
			set { this.mCust_Id = value; }
		}

		[DataAttribute(1), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never),
			MysqlReferenceColumn(typeof(Fa_Cly_Misc), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)
		]
		public int Year_CN
		{
			get { return this.mYear_CN; }
			set { this.mYear_CN = value; }
		}

		[DataAttribute(6), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never),
			MysqlPrimaryKeyColumn
		]
		public int Vchr_No
		{
			get { return this.mVchr_No; }
			set { this.mVchr_No = value; }
		}

		[DataAttribute(-1),
			MysqlColumn(NotNull = true)
		]
		public DateTime Vchr_Date
		{
			get { return this.mVchr_Date; }
			set { this.mVchr_Date = value; }
		}

		/// <summary>
		/// String view of Vchr_Date; assigning a value parses it through UtilsDate.StringToDate and
		/// replaces the date.
		/// </summary>
		[DataAttribute(10, NullValue = ""), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Vchr_Date_Str
		{
			get { return UtilsDate.DateToString(this.Vchr_Date); }
			set { this.Vchr_Date = UtilsDate.StringToDate(value); }
		}

		[DataAttribute(15, Decimals = 2), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never),
			MysqlColumn(NotNull = true)
		]
		public double Vchr_Total
		{
			get { return this.mVchr_Total; }
			set { this.mVchr_Total = value; }
		}

		[DataAttribute(250, NullValue = ""), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never),
			MysqlColumn
		]
		public string Vchr_Nrrtn
		{
			get { return this.mVchr_Nrrtn; }
			set { this.mVchr_Nrrtn = value; }
		}

		[DataAttribute(6, NullValue = 0), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never),
			MysqlColumn(NotNull = false)
		]
		public int Renumber
		{
			get { return this.mRenumber; }
			set { this.mRenumber = value; }
		}

		public Fa_Cly_Tran_Othr[] OtherItems
		{
			get { return mOtherItems; }
			set { mOtherItems = value; }
		}

		public string MnKeyString
		{
			// Customer 5, year 2 and voucher 17 give "5:2:17". TranInfo.SetOtherItems looks detail
			// lines up by this key, so a line's MnKeyString has to equal it.
			get { return this.Cust_Id + ":" + this.Year_CN + ":" + this.Vchr_No; }
		}

		/// <summary>
		/// Returns the lines whose Dr_Cr equals pDrCr, in stored order, or an empty list when none
		/// match.
		/// </summary>
		public List<Fa_Cly_Tran_Othr> GetDrCrItems(int pDrCr)
		{
			List<Fa_Cly_Tran_Othr> lDrItems = new List<Fa_Cly_Tran_Othr>();
			foreach (Fa_Cly_Tran_Othr lItem in mOtherItems)
				if (lItem.Dr_Cr == pDrCr) lDrItems.Add(lItem);

			return lDrItems;
		}

		/// <summary>
		/// Returns the first line with the code, or null; GetItemsWithAccCode returns all such
		/// lines as an array, which is empty when none match.
		/// </summary>
		public Fa_Cly_Tran_Othr GetItemWithAccCode(long pAccCode)
		{
			Fa_Cly_Tran_Othr lItem = null;
			foreach (Fa_Cly_Tran_Othr lTrInd in this.mOtherItems)
				if (lTrInd.Acc_Code == pAccCode)
				{
					lItem = lTrInd;
					break;
				}

			return lItem;
		}
		
		public Fa_Cly_Tran_Othr[] GetItemsWithAccCode(long pAccCode)
		{
			List<Fa_Cly_Tran_Othr> lItem = new List<Fa_Cly_Tran_Othr>();
			foreach (Fa_Cly_Tran_Othr lTrInd in this.mOtherItems)
				if (lTrInd.Acc_Code == pAccCode)
					lItem.Add(lTrInd);

			return lItem.ToArray();
		}

		public string Prefix
		{
			get { return mPrefix; }
			set { mPrefix = value; }
		}

		public string Suffix
		{
			get { return mSuffix; }
			set { mSuffix = value; }
		}

		public object Clone()
		{
			// Shallow copy: the clone shares the same OtherItems array, so changing an element
			// shows in both, while assigning a new array to one does not.
			return this.MemberwiseClone();
		}
	}

	public class FaClyTransColl : List<Fa_Cly_Tran_Mn>
	{
		public FaClyTransColl() { }
		public FaClyTransColl(IEnumerable<Fa_Cly_Tran_Mn> pAccounts) : base(pAccounts) { }

		public void SortByDate()
		{
			this.Sort(this.SortByDate);
		}

		private int SortByDate(Fa_Cly_Tran_Mn lFirst, Fa_Cly_Tran_Mn lSecond)
		{
			// Vouchers on the same date fall back to voucher number, so lines numbered 9 and 4 on
			// one date give 4 then 9.
			int lRet = lFirst.Vchr_Date.CompareTo(lSecond.Vchr_Date);
			if (lRet == 0)
				lRet = lFirst.Vchr_No.CompareTo(lSecond.Vchr_No);
			return lRet;
		}

		public void SortByNo()
		{
			this.Sort(this.SortByNo);
		}

		private int SortByNo(Fa_Cly_Tran_Mn lFirst, Fa_Cly_Tran_Mn lSecond)
		{
			return lFirst.Vchr_No.CompareTo(lSecond.Vchr_No);
		}
		public int MaxVoucherNo
		{
			get
			{
				// Starts at 0, so an empty list yields 0 and negative voucher numbers never raise
				// the result.
				int max = 0;
				foreach (Fa_Cly_Tran_Mn item in this)
					max = Math.Max(max, item.Vchr_No);
				return max;
			}
		}
	}
}
