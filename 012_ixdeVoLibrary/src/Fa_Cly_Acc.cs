/*
 * Models one ledger account of a customer's year, which its attributes map to a MySQL table, to
 * text-box and combo-box bindings and to CSV export. It keeps running Dr and Cr totals, from which
 * a closing balance is derived. Each account carries its vouchers in a FaClyTransColl, and
 * ImportIntoITax reads that list to turn accounts whose P_Fix_Cd matches a prefix into FaItItem
 * rows. FaClyAccColl is a List of accounts with lookups by code or name and two sorts. The group
 * sort and the display helpers need a dictionary keyed by Fa_Grp_Id that contains every account's
 * group.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cs0607 = ixdeVo.Library.Fa_Cly_Misc;
using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva;
using abstraction.tattva.winforms;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.csv;

namespace ixdeVo.Library
{
	[Serializable,
		MysqlTableAttribute(typeof(cs0607), DatabaseEngine.MyIsam)
	]
	public class Fa_Cly_Acc
	{
		private long mAcc_Code = -1;
		private long mCust_Id = -1;
		private long mFa_Grp_Id = -1;
		private int mYear_CN = 1;
		private string mAcc_Name = "";
		private string mAcc_Addrs = "";
		private string mAcc_Pan = "";
		private int mAcc_Order;
		private int mAcc_Type = 10;
		private double mOpng_Bal;
		private double mPrvs_Bal;
		private double mProfit_Ratio;
		private int mAcc_Tot = 1;
		private string mP_Fix_Cd = "";
		/// <summary>
		/// Because the field is NonSerialized, the voucher list is not carried through
		/// serialization; the FaClyTransColl getter rebuilds it when it is null.
		/// </summary>
		[NonSerialized]
		private FaClyTransColl mFaClyTransColl = new FaClyTransColl();

		public Fa_Cly_Acc() { }

		/// <summary>
		/// Copies name, order, type, Acc_Tot and P_Fix_Cd from the master account and files the
		/// account under lGroupId; Acc_Code stays -1, and address, PAN and balances keep their
		/// defaults.
		/// </summary>
		public Fa_Cly_Acc(Fa_Mst_Acc lMasterAccount, FaClyAccOptions pOpts, long lGroupId)
		{
			this.mCust_Id = pOpts.CustId;
			this.mYear_CN = pOpts.YearCN;

			this.mFa_Grp_Id = lGroupId;
			this.mAcc_Name = lMasterAccount.Acc_Name;
			this.mAcc_Order = lMasterAccount.Acc_Order;
			this.mAcc_Type = lMasterAccount.Acc_Type;
			this.mAcc_Tot = lMasterAccount.Acc_Tot;
			this.mP_Fix_Cd = lMasterAccount.P_Fix_Cd;
		}

		public Fa_Cly_Acc(long pCust_Id, int pYear_CN, long pFa_Grp_Id, long pAcc_Code, string pAcc_Name,
			string pAcc_Addrs, string pAcc_Pan, int pAcc_Order, int pAcc_Type, double pOpng_Bal, double pPrvs_Bal,
			double pProfit_Ratio, int pAcc_Tot, string pP_Fix_Cd)
		{
			this.mCust_Id = pCust_Id;
			this.mYear_CN = pYear_CN;
			this.mFa_Grp_Id = pFa_Grp_Id;
			this.mAcc_Code = pAcc_Code;
			this.mAcc_Name = pAcc_Name;
			this.mAcc_Addrs = pAcc_Addrs;
			this.mAcc_Pan = pAcc_Pan;
			this.mAcc_Order = pAcc_Order;
			this.mAcc_Type = pAcc_Type;
			this.mOpng_Bal = pOpng_Bal;
			this.mPrvs_Bal = pPrvs_Bal;
			this.mProfit_Ratio = pProfit_Ratio;
			this.mAcc_Tot = pAcc_Tot;
			this.mP_Fix_Cd = pP_Fix_Cd;
		}

		[DataAttribute(20, NullValue = -1L), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never),
			MysqlPrimaryKeyColumn(NotNull = true, AutoGenerate = true)
		]
		public long Acc_Code
		{
			get { return this.mAcc_Code; }
			set { this.mAcc_Code = value; }
		}

		[DataAttribute(20), MysqlColumn(NotNull = true, Unique = true), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public long Smry_Code
		{
			// Always mirrors Acc_Code; the setter discards the value, so loading or binding
			// Smry_Code never changes the account.
			get { return this.Acc_Code; }
			set { ; }
		}

		[DataAttribute(20, NullValue = 0), MysqlReferenceColumn(typeof(Fa_Cly_Group), ReferenceRule.Cascade, ReferenceRule.Cascade, RefId = 1), 
			ComboBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)
		]
		public long Fa_Grp_Id
		{
			get { return this.mFa_Grp_Id; }
			set { this.mFa_Grp_Id = value; }
		}

		[DataAttribute(20, NullValue = -1L), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never),
			MysqlReferenceColumn(typeof(Fa_Cly_Group), ReferenceRule.Cascade, ReferenceRule.Cascade, NotNull = true)
		]
		public long Cust_Id
		{
			get { return this.mCust_Id; }
			set { this.mCust_Id = value; }
		}

		[DataAttribute(1), MysqlReferenceColumn(typeof(Fa_Cly_Group), ReferenceRule.Cascade, ReferenceRule.Cascade, NotNull = true),
			TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)
		]
		public int Year_CN
		{
			get { return this.mYear_CN; }
			set { this.mYear_CN = value; }
		}

		[DataAttribute(50, NullValue = ""), MysqlColumn(NotNull = true), CsvAttribute, TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Acc_Name
		{
			get { return this.mAcc_Name; }
			set { this.mAcc_Name = value; }
		}

		[DataAttribute(175, NullValue = ""), MysqlColumn(NotNull = false), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Acc_Addrs
		{
			get { return this.mAcc_Addrs; }
			set { this.mAcc_Addrs = value; }
		}

		[DataAttribute(12, NullValue = ""), MysqlColumn(NotNull = false), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Acc_Pan
		{
			get { return this.mAcc_Pan; }
			set { this.mAcc_Pan = value; }
		}

		[DataAttribute(11), MysqlColumn(NotNull = false), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public int Acc_Order
		{
			get { return this.mAcc_Order; }
			set { this.mAcc_Order = value; }
		}

		[DataAttribute(2, NullValue = 0), MysqlColumn(NotNull = true),
			ComboBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)
		]
		public int Acc_Type
		{
			get { return this.mAcc_Type; }
			set { this.mAcc_Type = value; }
		}

		[DataAttribute(15, Decimals = 2, NullValue = 0.0), MysqlColumn(NotNull = false), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never), CsvAttribute]
		public double Opng_Bal
		{
			get { return this.mOpng_Bal; }
			set { this.mOpng_Bal = value; }
		}

		public double OpeningBalAbs
		{
			// Magnitude only, so the sign is lost: -250.00 gives 250.00.
			get { return Math.Abs(this.Opng_Bal); }
		}

		[DataAttribute(15, Decimals = 2, NullValue = 0.0), MysqlColumn(NotNull = false), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never), CsvAttribute]
		public double Prvs_Bal
		{
			get { return this.mPrvs_Bal; }
			set { this.mPrvs_Bal = value; }
		}

		[DataAttribute(15, Decimals = 2, NullValue = 0.0), MysqlColumn(NotNull = false), TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public double Profit_Ratio
		{
			get { return this.mProfit_Ratio; }
			set { this.mProfit_Ratio = value; }
		}

		[DataAttribute(1, NullValue = 0), MysqlColumn(NotNull = true),
			ComboBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)
		]
		public int Acc_Tot
		{
			get { return this.mAcc_Tot; }
			set { this.mAcc_Tot = value; }
		}

		[DataAttribute(20, NullValue = ""), ComboBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never),
			MysqlReferenceColumn(typeof(Parameter), ReferenceRule.Cascade, ReferenceRule.None)
		]
		public string P_Fix_Cd
		{
			get { return this.mP_Fix_Cd; }
			set { this.mP_Fix_Cd = value; }
		}

		public string GetCategPrefixWithName(Dictionary<long, Fa_Cly_Group> dicGroups)
		{
			// Grp_Catgory is 1-based, so category 1 reads GrpTypeDescShort[0]; throws
			// KeyNotFoundException when the account's group is not in dicGroups.
			return this.Acc_Name + " - " + GroupTypes.GrpTypeDescShort[dicGroups[this.Fa_Grp_Id].Grp_Catgory - 1];
		}

		private double mDrTotal;
		public double DrTotal
		{
			get { return this.mDrTotal; }
			set { this.mDrTotal = value; }
		}

		private double mCrTotal;
		public double CrTotal
		{
			get { return this.mCrTotal; }
			set { this.mCrTotal = value; }
		}

		/// <summary>
		/// Opening balance plus debits minus credits, e.g. 100 + 30 - 50 = 80. DrTotal and CrTotal
		/// are only set by callers, so the result reflects whatever totals were last assigned.
		/// </summary>
		public double ClosingBalance
		{
			get{ return this.mOpng_Bal + this.mDrTotal - this.mCrTotal; }
		}

		public double ClosingBalanceAbs
		{
			get { return Math.Abs(this.ClosingBalance); }
		}

		public FaClyTransColl FaClyTransColl
		{
			get
			{
				// The field is null after deserialization because it is NonSerialized, so the list
				// is recreated on first access.
				if (this.mFaClyTransColl == null)
					this.mFaClyTransColl = new FaClyTransColl();

				return this.mFaClyTransColl;
			}
		}

		/// <summary>
		/// Builds a two-column row of short category description and account name, using the same
		/// 1-based category index as GetCategPrefixWithName.
		/// </summary>
		public ListViewItem LviForGlOptions(Dictionary<long, Fa_Cly_Group> pdicGroups)
		{
			ListViewItem lLvi = new ListViewItem(
				new string[]{ 
					GroupTypes.GrpTypeDescShort[pdicGroups[this.Fa_Grp_Id].Grp_Catgory-1],
					this.Acc_Name
				}
			);

			// Tag keeps the account so that a selected row leads back to it.
			lLvi.Tag = this;
			return lLvi;
		}
	}

	public class FaClyAccColl : List<Fa_Cly_Acc>
	{
		public FaClyAccColl() { }
		public FaClyAccColl(IEnumerable<Fa_Cly_Acc> pAccounts) : base(pAccounts) { }

		/// <summary>
		/// Linear scan returning the first account with this code, or null. An int argument binds
		/// to List's positional indexer instead, so codes must be passed as long.
		/// </summary>
		public Fa_Cly_Acc this[long pAccId]
		{
			get
			{
				Fa_Cly_Acc lRetItem = null;
				foreach(Fa_Cly_Acc lIndiv in this)
					if (lIndiv.Acc_Code == pAccId)
					{
						lRetItem = lIndiv;
						break;
					}

				return lRetItem;
			}
		}

		public Fa_Cly_Acc this[string pAccName]
		{
			// Defaults to a case-sensitive name match.
			get { return this[pAccName, true]; }
		}

		/// <summary>
		/// Returns the first account whose name matches, or null when none does or pAccName is
		/// null; the case-insensitive branch upper-cases both names with the current culture.
		/// </summary>
		public Fa_Cly_Acc this[string pAccName, bool pCaseSensitive]
		{
			get
			{
				Fa_Cly_Acc lRetItem = null;
				if (pCaseSensitive)
				{
					foreach (Fa_Cly_Acc lIndiv in this)
						if (pAccName != null && string.Equals(pAccName, lIndiv.Acc_Name))
						{
							lRetItem = lIndiv;
							break;
						}
				}
				else
				{
					foreach (Fa_Cly_Acc lIndiv in this)
						if (pAccName != null && string.Equals(pAccName.ToUpper(), lIndiv.Acc_Name.ToUpper()))
						{
							lRetItem = lIndiv;
							break;
						}

				}

				return lRetItem;
			}
		}

		/// <summary>
		/// Set only while SortByGroups runs so that the comparison method can reach the groups; it
		/// is null at other times.
		/// </summary>
		private Dictionary<long, Fa_Cly_Group> mdicGroups;

		public void SortByGroups(Dictionary<long, Fa_Cly_Group> dicGroups)
		{
			this.mdicGroups = dicGroups;
			this.Sort(this.SortByGroups);
			this.mdicGroups = null;
		}

		/// <summary>
		/// Orders by group category, then group order, then account order. For example, two
		/// accounts in one category with group orders 2 and 5 sort by those, and Acc_Order decides
		/// only within equal group orders. Every account's Fa_Grp_Id must be in the dictionary.
		/// </summary>
		private int SortByGroups(Fa_Cly_Acc pFirst, Fa_Cly_Acc pSecond)
		{
			Fa_Cly_Group lFirstGrp = this.mdicGroups[pFirst.Fa_Grp_Id];
			Fa_Cly_Group lSecondGrp = this.mdicGroups[pSecond.Fa_Grp_Id];

			int lRetVal = lFirstGrp.Grp_Catgory.CompareTo(lSecondGrp.Grp_Catgory);		//first : act-category
			if (lRetVal == 0)
			{
				lRetVal = lFirstGrp.Grp_Order.CompareTo(lSecondGrp.Grp_Order);					//second : group-sort-order
				if (lRetVal == 0)
					lRetVal = pFirst.Acc_Order.CompareTo(pSecond.Acc_Order);				//third : account-sort-order
			}
			return lRetVal;
		}

		public void SortByName()
		{
			this.Sort(this.SortByName);
		}

		public int SortByName(Fa_Cly_Acc lFirst, Fa_Cly_Acc lSecond)
		{
			// string.CompareTo compares names culture-sensitively, not ordinally.
			return lFirst.Acc_Name.CompareTo(lSecond.Acc_Name);
		}

		/// <summary>
		/// For each account whose P_Fix_Cd starts with the prefix, Acc_Tot 2 yields one summary
		/// item, and any other value yields one item per detail line of its vouchers that posts to
		/// it.
		/// </summary>
		public List<FaItItem> ImportIntoITax(string pFixCdPrefix)
		{
			List<FaItItem> lItems = new List<FaItItem>();
			foreach (Fa_Cly_Acc lClyAcc in this)
			{
				if (lClyAcc.P_Fix_Cd != null && lClyAcc.P_Fix_Cd.StartsWith(pFixCdPrefix))
				{
					// The summary item uses the absolute closing balance and flags 1 when it is
					// negative: opening 100, Dr 50 and Cr 200 give -50, so the amount is 50 with
					// flag 1.
					if (lClyAcc.Acc_Tot == 2)
						lItems.Add(new FaItItem(lClyAcc.Acc_Name, lClyAcc.ClosingBalanceAbs, lClyAcc.P_Fix_Cd, lClyAcc.ClosingBalance < 0 ? 1 : 0));
					else
					{
						// Only lines carrying this account's code are taken from each voucher, so
						// an account with no loaded vouchers contributes nothing.
						foreach (Fa_Cly_Tran_Mn lMn in lClyAcc.FaClyTransColl)
						{
							foreach (Fa_Cly_Tran_Othr lOthr in lMn.GetItemsWithAccCode(lClyAcc.Acc_Code))
								lItems.Add(lOthr.GetItaxItem(lClyAcc.P_Fix_Cd));
						}
					}
				}
			}

			return lItems;
		}
	}
}
