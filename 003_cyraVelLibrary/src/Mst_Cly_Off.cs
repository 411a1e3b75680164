/*
 * Mst_Cly_Off is a client's office record, mapped by attributes to a MySQL table, CSV columns and
 * WinForms controls. It holds sub-records (return, personal, misc, AO, AoN, categories, notes) and
 * keeps their Cust_Id equal to its own. Static members provide one seed record and copy names and
 * codes onto other records matched by Cust_Id. Instance helpers build ListView rows using group
 * lookups. They also derive senior-citizen and minor flags by comparing the birth date with a
 * cutoff built from Constants.SYr.
 */
using System;
using System.Collections.Generic;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using cyraVel.Common;
using abstraction.tattva.winforms;
using abstraction.tattva;
using System.Windows.Forms;
using abstraction.tattva.csv;

namespace cyraVel.Library
{
	[Serializable]
	[MysqlTable (typeof(cs0607), Alias = "Office")]
	public class Mst_Cly_Off
	{
	#region Properties

	[MysqlPrimaryKeyColumn(NotNull = true, AutoGenerate = true)]
	[Data(TheDataType.Number, 20, NullValue = -1)]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public long 	Cust_Id 		{
			get { return mCust_Id; }
			// The setter pushes the new id into each non-null sub-record and every category
			// element. This keeps the contained rows tied to this client. A null ClyCatgry makes
			// the loop throw.
			set { mCust_Id = value;
				if (ClyReturn != null) {
					ClyReturn.Cust_Id = value;
				}
				if (ClyPersonal != null) {
					ClyPersonal.Cust_Id = value;
				}
				if (ClyMisc != null) {
					ClyMisc.Cust_Id = value;
				}
				if (ClyAo != null) {
					ClyAo.Cust_Id = value;
				}
				if (ClyAoN != null) {
					ClyAoN.Cust_Id = value;
				}
				if (AnxNotes != null) {
					AnxNotes.Cust_Id = value;
				}
				foreach (Mst_Cly_Category cat in ClyCatgry) {
					cat.Cust_Id = value;
				}
			}}

	/// <summary>
	/// The code is unique and at most 7 characters long, which matches the PadRight(7) in CodeName.
	/// </summary>
	[MysqlColumn(NotNull = true, Unique = true, Alias = "File #")]
	[Csv]
	[Data(TheDataType.Text, 7, NullValue = "")]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never, AddControlChangedEventHandler = false)]
	public string 	Cust_Cd 		{
			get { return mCust_Cd; }
			set { mCust_Cd = value; }}

	[MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
	[Data(TheDataType.Text, 6, NullValue = "")]
	[Csv]
	[ComboBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Respact 		{
			get { return mRespact; }
			set { mRespact = value; }}

	[MysqlColumn(NotNull = true, Alias = "Client Name")]
	[Data(TheDataType.Text, 50, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Cust_Nm 		{
			get { return mCust_Nm; }
			set { mCust_Nm = value; }}

	/// <summary>
	/// Refers to Mst_Cly_Group. Lvi and Lvi_MlLbl treat -1 as having no group.
	/// </summary>
	[MysqlReferenceColumn(typeof(Mst_Cly_Group), ReferenceRule.Restrict, ReferenceRule.Cascade)]
	[Data(TheDataType.Number, 20, NullValue = -1)]
	[ComboBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public long 	Grp_Id 			{
			get { return mGrp_Id; }
			set { mGrp_Id = value; }}

	[Data(TheDataType.Text, 2, NullValue = "")]
	[MysqlColumn(NotNull = true)]
	[ComboBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	[Csv]
	public string 	Status 			{
			get { return mStatus; }
			set { mStatus = value; }}

	[MysqlColumn(NotNull = false, Alias = "Office Address")]
	[Data(TheDataType.Text, 140, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Off_Addrs 		{
			get { return mOff_Addrs; }
			set { mOff_Addrs = value; }}

	[MysqlColumn(NotNull = false, Alias = "Off-Pin")]
	[Data(TheDataType.Text, 7, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Off_Pin 		{
			get { return mOff_Pin; }
			set { mOff_Pin = value; }}

	[MysqlColumn(NotNull = false, Alias = "Off-Tel1")]
	[Data(TheDataType.Text, 15, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Off_Tel1 		{
			get { return mOff_Tel1; }
			set { mOff_Tel1 = value; }}

	[MysqlColumn(NotNull = false, Alias = "Off-Tel2")]
	[Data(TheDataType.Text, 15, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Off_Tel2 		{
			get { return mOff_Tel2; }
			set { mOff_Tel2 = value; }}

	[MysqlColumn(NotNull = false, Alias = "Off-Tel3")]
	[Data(TheDataType.Text, 15, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Off_Tel3 		{
			get { return mOff_Tel3; }
			set { mOff_Tel3 = value; }}

	[MysqlColumn(NotNull = false)]
	[Data(TheDataType.Text, 15, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Off_Fax 		{
			get { return mOff_Fax; }
			set { mOff_Fax = value; }}

	[MysqlColumn(NotNull = false)]
	[Data(TheDataType.Text, 15, NullValue = "")]
	public string 	Off_City 		{
			get { return mOff_City; }
			set { mOff_City = value; }}

	/// <summary>The office's state: a code of Common's States.</summary>
	[MysqlColumn(NotNull = false)]
	[Data(TheDataType.Number, 2, NullValue = 0)]
	public int 	Off_State 		{
			get { return mOff_State; }
			set { mOff_State = value; }}

	[MysqlColumn(NotNull = false, Alias = "Billing Address")]
	[Data(TheDataType.Text, 140, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Bill_Addrs 		{
			get { return mBill_Addrs; }
			set { mBill_Addrs = value; }}

	[MysqlColumn(NotNull = false, Alias = "Bill-Pin")]
	[Data(TheDataType.Text, 7, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Bill_Pin 		{
			get { return mBill_Pin; }
			set { mBill_Pin = value; }}

	[MysqlColumn(NotNull = true, Alias = "R-Status")]
	[Data(TheDataType.Number, 2, NullValue = 0)]
	[Csv]
	[ComboBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public int 		Res_Status 		{
			get { return mRes_Status; }
			set { mRes_Status = value; }}

	/// <summary>
	/// Defaults to UtilsDate.DateBad. IsSeniorCtzn and IsMinorAssee treat that value as an unknown
	/// date.
	/// </summary>
	[MysqlColumn(NotNull = false, Alias = "Brth/Inco-Dt")]
	[Data(TheDataType.Date)]
	public DateTime Dt_Brth_Inco {
			get { return mDt_Brth_Inco; }
			set { mDt_Brth_Inco = value; }}

	[Data(TheDataType.Text, 10, NullValue = "")]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	[Csv]
	public string 	Dt_Brth_Inco_Str {
			// Has no field of its own. It is a text view of Dt_Brth_Inco, formatted and parsed
			// through UtilsDate.
			get { return UtilsDate.DateToString (Dt_Brth_Inco); }
			set { Dt_Brth_Inco = UtilsDate.StringToDate (value); }}    
    
	/// <summary>
	/// IsSeniorCtzn reads 2 as "over 65", but only when the birth date is DateBad.
	/// </summary>
	[MysqlColumn(NotNull = false, Alias = "Age>65")]
	[Data(TheDataType.Number, 1, NullValue = 0)]
	[ComboBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	[Csv]
	public int 	Age_65YN {
			get { return mAge_65YN; }
			set { mAge_65YN = value; }}

	[MysqlColumn(NotNull = false, Alias = "PAN #")]
	[Data(TheDataType.Text, 15, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Pan_No 			{
			get { return mPan_No; }
			set { mPan_No = value; }}

	[MysqlColumn(NotNull = false, Alias = "Ward #")]
	[Data(TheDataType.Text, 20, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Ward_No 		{
			get { return mWard_No; }
			set { mWard_No = value; }}

	[MysqlColumn(NotNull = false, Alias = "Old Ward #")]
	[Data(TheDataType.Text, 20, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Ward_No_Old 		{
			get { return mWard_No_Old; }
			set { mWard_No_Old = value; }}

	[MysqlColumn(NotNull = false, Alias = "GIR #")]
	[Data(TheDataType.Text, 20, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Gir_No 			{
			get { return mGir_No; }
			set { mGir_No = value; }}

	[MysqlColumn(NotNull = false, Alias = "eMail-1")]
	[Data(TheDataType.Text, 50, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Email1 			{
			get { return mEmail1; }
			set { mEmail1 = value; }}

	[MysqlColumn(NotNull = false, Alias = "eMail-2")]
	[Data(TheDataType.Text, 50, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Email2 			{
			get { return mEmail2; }
			set { mEmail2 = value; }}

	[MysqlColumn(NotNull = false, Alias = "AO Code")]
	[Data(TheDataType.Text, 15, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Ao_Code 		{
			get { return mAo_Code; }
			set { mAo_Code = value; }}

	[MysqlColumn(NotNull = false, Alias = "Tds #")]
	[Data(TheDataType.Text, 20, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	Tds_No 			{
			get { return mTds_No; }
			set { mTds_No = value; }}

	[MysqlColumn(NotNull = false, Alias = "Return Finlsd")]
	[Data(TheDataType.Number, 1, NullValue = 0)]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	[Csv]
	public int 	Ret_Fynlsd_YN {
			get { return mRet_Fynlsd_YN; }
			set { mRet_Fynlsd_YN = value; }}

	/// <summary>
	/// Only the value 2 counts. The field default 1 and the NullValue 0 both give false.
	/// </summary>
	public bool ReturnIsFinalised {
			get { return Ret_Fynlsd_YN == 2; }
	}

	[MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
	[Data(TheDataType.Text, 20, NullValue = "")]
	[Csv]
	[TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
	public string 	RVak 			{
			get { return mRVak; }
			set { mRVak = value; }}

	[Contains]
	public Mst_Cly_Ret ClyReturn {
			get { return mClyReturn; }
			set { mClyReturn = value; }}

	[Contains]
	public Mst_Cly_Prsnl ClyPersonal {
			get { return mClyPersonal; }
			set { mClyPersonal = value; }}

	[Contains]
	public Mst_Cly_Misc ClyMisc {
			get { return mClyMisc; }
			set { mClyMisc = value; }}

	[Contains]
	public Mst_Cly_AO ClyAo {
			get { return mClyAo; }
			set { mClyAo = value; }}

	[Contains]
	public Mst_Cly_AoN ClyAoN {
			get { return mClyAoN; }
			set { mClyAoN = value; }}

	[Contains]
	public Mst_Cly_Category[] ClyCatgry {
			get { return mClyCatgry; }
			set { mClyCatgry = value; }}

	/// <summary>
	/// Unlike the sub-records above it, this property has no [Contains] attribute. The Cust_Id
	/// setter still copies the id into it.
	/// </summary>
	public Anx_Notes AnxNotes {
			get { return mAnxNotes; }
			set { mAnxNotes = value; }}

	/// <summary>
	/// Used to assist searching client.
	/// </summary>
	[Csv]
	public string 	GrpCd			{
			get { return mGrpCd; }
			set { mGrpCd = value; }}

	#endregion

	#region Constructors

	public Mst_Cly_Off()
	{
	}

	/// <summary>
	/// Off_City and Off_State are not parameters, so they keep their field defaults. Cust_Id is set
	/// through the property so the sub-objects, which the field initializers have already created,
	/// receive the id. Every other value is written straight to its field.
	/// </summary>
	public Mst_Cly_Off(long 	pCust_Id,
			string 	pCust_Cd,
			string	pRespact,
			string 	pCust_Nm,
			long 		pGroupId,
			string 	pStatus,
			string 	pOff_Addrs,
			string 	pOff_Pin,
			string 	pOff_Tel1,
			string 	pOff_Tel2,
			string 	pOff_Tel3,
			string 	pOff_Fax,
			string 	pBill_Addrs,
			string 	pBill_Pin,
			int 	pRes_Status,
			DateTime 	pDt_Brth_Inco,
			int 	pAge_65YN,
			string 	pPan_No,
			string 	pWard_No,
			string 	pWard_No_Old,
			string 	pGir_No,
			string 	pEmail1,
			string 	pEmail2,
			string 	pAo_Code,
			string 	pTds_No,
			int 	pRet_Fynlsd_YN,
			string 	pRVak)
	{
		Cust_Id 	=pCust_Id			;
		mCust_Cd 	=pCust_Cd			;
		mRespact 	=pRespact			;
		mCust_Nm 	=pCust_Nm			;
		mGrp_Id 	=pGroupId			;
		mStatus 	=pStatus			;
		mOff_Addrs 	=pOff_Addrs			;
		mOff_Pin 	=pOff_Pin			;
		mOff_Tel1 	=pOff_Tel1			;
		mOff_Tel2 	=pOff_Tel2			;
		mOff_Tel3 	=pOff_Tel3			;
		mOff_Fax 	=pOff_Fax			;
		mBill_Addrs 	=pBill_Addrs			;
		mBill_Pin 	=pBill_Pin			;
		mRes_Status 	=pRes_Status			;
		mDt_Brth_Inco=pDt_Brth_Inco			;
		mAge_65YN 	=pAge_65YN					;
		mPan_No 	=pPan_No			;
		mWard_No 	=pWard_No			;
		mWard_No_Old 	=pWard_No_Old			;
		mGir_No 	=pGir_No			;
		mEmail1 	=pEmail1			;
		mEmail2 	=pEmail2			;
		mAo_Code 	=pAo_Code			;
		mTds_No 	=pTds_No			;
		mRet_Fynlsd_YN 	=pRet_Fynlsd_YN	;
		mRVak 	=pRVak						;
	}

	#endregion

	#region Initial Data

	/// <summary>
	/// Stays empty only until the static constructor replaces it with the seed list.
	/// </summary>
	private static Mst_Cly_Off[] sMstInitialData = new Mst_Cly_Off[0];

	/// <summary>
	/// To assign ClientName and Code to any iCustDetail Array.
	/// as client's name and code are not stored inside object array.
	/// </summary>
	/// <param name="dic"></param>
	/// <param name="pCusts"></param>
	public static void AssignCustDetails<T>(Dictionary<long, Mst_Cly_Off> dic, T[] pCusts)where T:iCustDetails
	{
		iCustDetails r;
		Mst_Cly_Off c;
		// Every element's Cust_Id must be a key in dic; otherwise the dictionary indexer throws
		// KeyNotFoundException partway through, leaving the earlier elements already updated.
		foreach (T cust in pCusts) {
			r = cust;
			c = dic[r.Cust_Id];
			r.Cust_Nm = c.Cust_Nm;
			r.Cust_Cd = c.Cust_Cd;
		}
	}

	/// <summary>
	/// Does the same as the generic overload for any sequence of iCustDetails, with the same rule
	/// that each Cust_Id must be present in dic.
	/// </summary>
	public static void AssignCustDetails(Dictionary<long, Mst_Cly_Off> dic, IEnumerable<iCustDetails> pCusts)
	{
		Mst_Cly_Off c;
		foreach (iCustDetails r in pCusts) {
			c = dic[r.Cust_Id];
			r.Cust_Nm = c.Cust_Nm;
			r.Cust_Cd = c.Cust_Cd;
		}
	}

	/// <summary>
	/// Exposes the seed rows built by the static constructor.
	/// </summary>
	[InitialData]
	public static Mst_Cly_Off[] InitialMstData {
		get{return sMstInitialData;}
	}

	/// <summary>
	/// Builds one sample record with id 1 and group 1. Its birth date is UtilsDate.DateBad, so both
	/// age flags stay false for it.
	/// </summary>
	static Mst_Cly_Off()
	{
		List<Mst_Cly_Off> list = new List<Mst_Cly_Off>();
		Mst_Cly_Off t;

		t = new Mst_Cly_Off(1, 			//id
					"TSI", 		//cd
					"Mr.", 		//respact
					"SAMPLE CLIENT (TEST-INDIVIDUAL)", //name
					1, 		//Grp Id
					"I", 		//status
					"12, Sample Residency, Example Nagar (E)", 		//address
					"400 001", 		//pin
					"20000000", 		//t1
					null, //t2
					null, //t3
					null, //fax
					null, //addrs
					null, //pin
					1, //res status
					UtilsDate.DateBad,					//par2_str
					0, //age>65
					"TSI-PAN-123",	//Pan No
					"Wd-10(1)",			//ward no
					null, //old ward no
					null, //gir no
					"office@mail1.example", //email1
					"office@mail2.example", //email2
					null,	//ao code
					"Tsi-Tds-123", //tds
					0, //returnfinalised
					null //rvak
					);
		list.Add(t);

		sMstInitialData = list.ToArray();
	}

	#endregion

	#region Automatic

	/// <summary>
	/// A new record starts with status "I" and Res_Status 1, which passes the individual-resident
	/// test in IsSeniorCtzn. Because its birth date is DateBad and Age_65YN is 0, IsSeniorCtzn
	/// still returns false.
	/// </summary>
	private long mCust_Id =-1	;
	private string mCust_Cd 	="";
	private string mRespact 	="";
	private string mCust_Nm 	="";
	private long mGrp_Id =-1	;
	private string mStatus 	= "I";
	private string mOff_Addrs 	="";
	private string mOff_Pin 	="";
	private string mOff_Tel1 	="";
	private string mOff_Tel2 	="";
	private string mOff_Tel3 	="";
	private string mOff_Fax 	="";
	private string mOff_City 	="";
	private int mOff_State 	=0;
	private string mBill_Addrs 	="";
	private string mBill_Pin 	="";
	private int mRes_Status 	=1	;
	private DateTime mDt_Brth_Inco=UtilsDate.DateBad	;
	private int mAge_65YN 	=0				;
	private string mPan_No 	=""				;
	private string mWard_No 	=""				;
	private string mWard_No_Old 	=""				;
	private string mGir_No 	=""				;
	private string mEmail1 	=""				;
	private string mEmail2 	=""				;
	private string mAo_Code 	=""				;
	private string mTds_No 	=""				;
	private int mRet_Fynlsd_YN 	=1	;
	private string mRVak 	=""						;
	private string mGrpCd = string.Empty;
	/// <summary>
	/// Each instance creates its own sub-objects, so the Cust_Id setter has targets to update from
	/// the start.
	/// </summary>
	private Mst_Cly_Ret mClyReturn = new Mst_Cly_Ret ();
	private Mst_Cly_Prsnl mClyPersonal = new Mst_Cly_Prsnl ();
	private Mst_Cly_Misc mClyMisc = new Mst_Cly_Misc ();
	private Mst_Cly_AO mClyAo = new Mst_Cly_AO ();
	private Mst_Cly_AoN mClyAoN = new Mst_Cly_AoN ();
	private Mst_Cly_Category[] mClyCatgry = new Mst_Cly_Category[0];
	private Anx_Notes mAnxNotes = new Anx_Notes ();

	#endregion

	#region Other

	public string CodeName {
			// For code "TSI", the padding gives "TSI" plus four spaces, then " - " and the name.
			// Codes longer than 7 characters are not cut.
			get { return Cust_Cd.PadRight (7) + " - " + Cust_Nm; }
	}

	/// <summary>
	/// The client's name as printed on bills and letters, the title (Respact) aside.
	/// </summary>
	public string FullName { get { return Cust_Nm; } }

	[Data(TheDataType.Text, 50)]
	public string	StatusCdText	{get{return cyraVel.Library.Status.GetStatusCdTxt (this.Status);}}

	[Data(TheDataType.Text, 50)]
	public string	StatusText	{get{return cyraVel.Library.Status.GetStatusTxt (this.Status);}}

	/// <summary>
	/// The group is looked up only when Grp_Id is not -1. A Grp_Id missing from pGroups throws
	/// KeyNotFoundException.
	/// </summary>
	public ListViewItem Lvi(Dictionary<long, Mst_Cly_Group> pGroups)
	{
		string cd = string.Empty, nm = string.Empty;

		if (Grp_Id != -1) {
			Mst_Cly_Group g = pGroups[Grp_Id];
			cd = g.Grp_Code;
			nm = g.Grp_Name;
		}
		ListViewItem t = new ListViewItem (new string[]{
			Cust_Cd	,
			Cust_Nm,//name
			StatusCdText, 
			cd,//grpcd
			nm});//grpnm
		// The row's Tag holds this record, so code that handles the ListView can get the client
		// back from a selected row.
		t.Tag = this;
		return t;
    }

	public ListViewItem Lvi_MlLbl(Dictionary<long, Mst_Cly_Group> pGroups, Dictionary<long, Mst_Cly_Prsnl> pdicPersonals)
    {
	    string cd = string.Empty, nm = string.Empty;

	    if (Grp_Id != -1) {
		    Mst_Cly_Group g = pGroups[Grp_Id];
		    cd = g.Grp_Code;
		    nm = g.Grp_Name;
	    }

	    // Replaces this record's ClyPersonal with the dictionary entry before its address fields
	    // are read. This change stays on the record after the call, and a missing Cust_Id throws
	    // KeyNotFoundException.
	    this.ClyPersonal = pdicPersonals[this.Cust_Id];

	    ListViewItem t = new ListViewItem(new string[]{
			    Cust_Cd,
			    Cust_Nm,//name
			    StatusCdText, //status
			    cd,//grpcd
			    nm,//grpnm
				Email1,
				Email2, 
			    Off_Addrs,//offaddrs
			    Off_Pin,//offpin
			    Bill_Addrs,//billaddrs
			    Bill_Pin,//billpin
			    ClyPersonal.Res_Addrs,//addrs
			    ClyPersonal.Res_Pin,//pin
				ClyPersonal.Corr_Addrs.ToString ()//address
				});
	    t.Tag = this;
	    return t;
    }

    public bool IsSeniorCtzn
    {
		get{
	        int res_age = 65;
	        // The cutoff is 1 April of SYr minus 65. For a given SYr, a birth on 31 March of that
	        // cutoff year counts as senior, but a birth on 1 April does not, because the
	        // comparison is strict.
	        DateTime senior_date = new DateTime(Constants.SYr - res_age, 4, 1);

	        bool ret_gt_65; if (!Dt_Brth_Inco.Equals(UtilsDate.DateBad)) { ret_gt_65 = Dt_Brth_Inco < senior_date; } else { ret_gt_65 = false; }
	        // The Age_65YN flag is consulted only when no real birth date is stored. A known date
	        // always decides on its own.
	        bool ret_gt_65_2 = Dt_Brth_Inco.Equals(UtilsDate.DateBad) && mAge_65YN == 2;

	        // Only individuals (status "I") with Res_Status 1 can be seniors. Every other status
	        // returns false.
	        if (Status == "I" && Res_Status == 1)
	        {
	            return ret_gt_65 || ret_gt_65_2;
	        }

	        return false;
		}
    }

	public bool IsMinorAssee
	{
		get{
			int eye = 18;
			// The cutoff is 1 April of SYr minus 18. A birth strictly after it makes the client a
			// minor, while a birth on the cutoff does not. An unknown date gives false, and unlike
			// IsSeniorCtzn, Res_Status is not checked.
			DateTime value = new DateTime (Constants.SYr - eye, 4, 1);
			bool ret_lt_18 = (!Dt_Brth_Inco.Equals (UtilsDate.DateBad)) ? (value < Dt_Brth_Inco) : false;
			return Status == "I" && ret_lt_18;
		}
	}

	#endregion
	}
}
