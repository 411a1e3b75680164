/*
 * Holds one SrvcTax_Chlln record. It is keyed by Cust_Id and Ctr and also carries a P_Fix_Cd code,
 * several dates, cheque and account text, and four amounts. Each date has a DateTime property
 * backed by a field, plus a string twin that converts through UtilsDate.DateToString and
 * UtilsDate.StringToDate, so both views read and write the same stored value. Tot_Amt adds the
 * four amounts each time it is read. For a batch of records, STaxChllnInfo.SetCustId_Ctr fills in
 * Cust_Id, P_Fix_Cd and Ctr.
 */
using System;
using System.Windows.Forms;

using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

using cyraVel.Common;

namespace cyraVel.Library
{
	[MysqlTable(typeof(cs0607),DatabaseEngine.INNODB)]
	[Serializable]
	public class SrvcTax_Chlln
	{
		/// <summary>
		/// Starts at -1, so a record that was never given an id keeps -1 in Cust_Id until a caller
		/// or STaxChllnInfo.SetCustId_Ctr assigns one.
		/// </summary>
		private long mCust_Id=-1;
		private int mPremiseCtr;
		private int mCtr;	
		private string mP_Fix_Cd="";
		private string mChln_No="";
		/// <summary>
		/// Every date field starts at UtilsDate.DateBad instead of the DateTime default, so the
		/// matching string property formats that value when no date has been set.
		/// </summary>
		private DateTime mChln_Dt = UtilsDate.DateBad;
		private DateTime mFrom_Dt= UtilsDate.DateBad;
		private DateTime mTo_Dt= UtilsDate.DateBad;
		private string mChq_No="";
		private DateTime mChq_Dt= UtilsDate.DateBad;
		/// <summary>
		/// The four amounts start at 0 and are summed by Tot_Amt.
		/// </summary>
		private double mRs_Tax;
		private double mRs_EduCss;
		private double mRs_Int;
		private double mRs_Pnlty;
		private string mDrawn_On="";
		private string mAcc_Srl ="";
	    private string mChln_PdSrlNo="";
		private DateTime mChln_PdSrlDt = UtilsDate.DateBad;
        		
		/// <summary>
		/// Leaves every field at its initializer, so values arrive only through the property
		/// setters.
		/// </summary>
		public SrvcTax_Chlln(){}

		/// <summary>
		/// Marked PrimaryKey=true in its reference attribute to Mst_Cly_Off, and paired with Ctr,
		/// which carries MysqlPrimaryKeyColumn.
		/// </summary>
		[DataAttribute(20)]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.RESTRICT, ReferenceRule.RESTRICT, PrimaryKey=true)]
		public long Cust_Id
		{
			get{ return mCust_Id; }
			set{ mCust_Id = value; }
		}


		[DataAttribute(2)]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlPrimaryKeyColumn(NotNull=true)]
		public int Ctr
		{
			// STaxChllnInfo.SetCustId_Ctr sets this to the record's 1-based position in its array.
			get{ return mCtr; }
			set{ mCtr = value; }
		}
				
		[DataAttribute(20,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlReferenceColumn(typeof(Parameter), ReferenceRule.RESTRICT, ReferenceRule.RESTRICT, PrimaryKey=false, NotNull=true)]
		public string P_Fix_Cd
		{
			get{ return mP_Fix_Cd; }
			set{ mP_Fix_Cd = value; }
		}

		[MysqlColumn(NotNull=false)]
		[DataAttribute(10,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		public string Chln_No
		{
			get{ return  mChln_No; }
			set{ mChln_No = value; }
		}

		[DataAttribute(-1,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public DateTime Chln_Dt
		{
			get{ return  mChln_Dt; }
			set{ mChln_Dt = value; }
		}
		
        /// <summary>
        /// Reading formats Chln_Dt through UtilsDate.DateToString, and writing parses the text with
        /// UtilsDate.StringToDate and stores the result in Chln_Dt, so the string has no field of
        /// its own.
        /// </summary>
        [DataAttribute(10,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		public string Chln_Dt_Str
		{
			get{ return UtilsDate.DateToString(this.Chln_Dt); }
			set{ this.Chln_Dt = UtilsDate.StringToDate(value); }
		}

		[DataAttribute(-1,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public DateTime From_Dt
		{
			get{ return  mFrom_Dt; }
			set{ mFrom_Dt = value; }
		}
		
        /// <summary>
        /// Same round trip as Chln_Dt_Str, applied to From_Dt.
        /// </summary>
        [DataAttribute(10,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		public string From_Dt_Str
		{
			get{ return UtilsDate.DateToString(this.From_Dt); }
			set{ this.From_Dt = UtilsDate.StringToDate(value); }
		}

		[DataAttribute(-1,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public DateTime To_Dt
		{
			get{ return  mTo_Dt; }
			set{ mTo_Dt = value; }
		}
		
        /// <summary>
        /// Same conversion, applied to To_Dt.
        /// </summary>
        [DataAttribute(10,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		public string To_Dt_Str
		{
			get{ return UtilsDate.DateToString(this.To_Dt); }
			set{ this.To_Dt = UtilsDate.StringToDate(value); }
		}

		[DataAttribute(7,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public string Chq_No
		{
			get{ return mChq_No; }
			set{ mChq_No = value; }
		}

		[DataAttribute(-1,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public DateTime Chq_Dt
		{
			get{ return  mChq_Dt; }
			set{ mChq_Dt = value; }
		}
		
        /// <summary>
        /// Same conversion, applied to Chq_Dt.
        /// </summary>
        [DataAttribute(10,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		public string Chq_Dt_Str
		{
			get{ return UtilsDate.DateToString(this.Chq_Dt); }
			set{ this.Chq_Dt = UtilsDate.StringToDate(value); }
		}

		[DataAttribute(15,Decimals=2,NullValue=0.00)]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public double Rs_Tax
		{
			get{ return  mRs_Tax; }
			set{ mRs_Tax= value; }
		}
		
		[DataAttribute(15,Decimals=2,NullValue=0.00)]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public double Rs_EduCss
		{
			get{ return  mRs_EduCss; }
			set{ mRs_EduCss = value; }
		}

		[DataAttribute(15,Decimals=2,NullValue=0.00)]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public double Rs_Int
		{
			get{ return  mRs_Int; }
			set{ mRs_Int = value; }
		}

		[DataAttribute(15,Decimals=2,NullValue=0.00)]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public double Rs_Pnlty
		{
			get{ return  mRs_Pnlty; }
			set{ mRs_Pnlty = value; }
		}

		[DataAttribute(50,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public string Drawn_On
		{
			get{ return mDrawn_On; }
			set{ mDrawn_On = value; }
		}

		[DataAttribute(12,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public string Acc_Srl
		{
			get{ return mAcc_Srl; }
			set{ mAcc_Srl = value; }
		}

		[DataAttribute(12,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public string Chln_PdSrlNo
		{
			get{ return  mChln_PdSrlNo; }
			set{ mChln_PdSrlNo = value; }
		}

		[DataAttribute(-1,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull=false)]
		public DateTime Chln_PdSrlDt
		{
			get{ return  mChln_PdSrlDt; }
			set{ mChln_PdSrlDt = value; }
		}
		
        /// <summary>
        /// Same conversion, applied to Chln_PdSrlDt.
        /// </summary>
        [DataAttribute(10,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		public string Chln_PdSrlDt_Str
		{
			get{ return UtilsDate.DateToString(this.Chln_PdSrlDt); }
			set{ this.Chln_PdSrlDt = UtilsDate.StringToDate(value); }
		}

		/// <summary>
		/// Computed on every read and never stored, since it has no setter or field. For example,
		/// Rs_Tax 1000 + Rs_EduCss 20 + Rs_Int 15.5 + Rs_Pnlty 0 gives 1035.5. Because the sum uses
		/// doubles, a changed amount shows up on the next read with no refresh step.
		/// </summary>
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		public double Tot_Amt
		{
			get{ return this.Rs_Tax + this.Rs_EduCss + this.Rs_Int + this.Rs_Pnlty; }
		}

	}
}
