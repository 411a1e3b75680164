/*
 * Holds one license record as a serializable object with thirteen properties. Each property is
 * backed by a private field and carries attributes for a MySQL column, a DataAttribute size with a
 * NullValue, and a TextBox binding. An instance is filled either by the parameterless constructor
 * and the setters, or by the full constructor. The class only stores values and has no other
 * logic.
 */
using System;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library {
	/// <summary>
	/// Mapped through MysqlTable to cubicLicense and marked Serializable, so binary serialization
	/// stores the private fields below rather than the properties.
	/// </summary>
	[MysqlTable(typeof(cubicLicense))]
    [Serializable()]
    public class Cly_License {
		/// <summary>
		/// String fields start as empty strings, so a default-constructed instance returns ""
		/// rather than null until a setter or the full constructor assigns something else; the int
		/// fields start at 0.
		/// </summary>
		private string mClyCode="";
		private int mAssYear;
		private string mMnPerson="";
		private string mCoName="";
		private string mAgent="";
		private string mEmail="";
		private string mClyAddrs="";
		private string mClyPhone="";
		private int mClyWrkgNodes;
		private int mModuleVal;
		private string mContactPerson="";
		private string mCity="";
        private int mFees;
		public Cly_License() {
		}
		/// <summary>
		/// Copies each argument straight into its field with no checks, so a null string passed
		/// here replaces the empty-string default and comes back as null from the getter.
		/// </summary>
		public Cly_License(string pClyCode, int pAssYear, string pMnPerson, string pCoName, string pAgent, string pEmail,string pClyAddrs,string pClyPhone,int pClyWrkgNodes,int pModuleVal,string pContactPerson,string pCity,int pFees) {
			mClyCode=pClyCode;
			mAssYear=pAssYear;
			mMnPerson=pMnPerson;
			mCoName=pCoName;
			mAgent=pAgent;
			mEmail=pEmail;
			mClyAddrs=pClyAddrs;
			mClyPhone=pClyPhone;
			mClyWrkgNodes=pClyWrkgNodes;
			mModuleVal=pModuleVal;
			mContactPerson=pContactPerson;
			mCity=pCity;
		    mFees = pFees;
		}
		/// <summary>
		/// Cly_Code is one of five properties carrying MysqlPrimaryKeyColumn, together with
		/// Ass_Year, Cly_Wrkg_Nodes, Module_Val and Fees, so all five are declared key columns;
		/// every property's TextBox attribute sets both update modes to Never.
		/// </summary>
		[DataAttribute(15, NullValue="")]
		[MysqlPrimaryKeyColumn(NotNull=true)]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public string Cly_Code {
			get { return mClyCode; }
			set { mClyCode=value; }
		}
		[DataAttribute(4, NullValue=0)]
		[MysqlPrimaryKeyColumn(NotNull=true)]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public int Ass_Year {
			get { return mAssYear; }
			set { mAssYear=value; }
		}
		[MysqlColumn(NotNull=false)]
		[DataAttribute(45, NullValue="")]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public string Mn_Person {
			get { return mMnPerson; }
			set { mMnPerson=value; }
		}
		[MysqlColumn(NotNull=false)]
		[DataAttribute(45, NullValue="")]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public string Co_Name {
			get { return mCoName; }
			set { mCoName=value; }
		}
		[MysqlColumn(NotNull=false)]
		[DataAttribute(45, NullValue="")]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public string Agent {
			get { return mAgent; }
			set { mAgent=value; }
		}
		[MysqlColumn(NotNull=false)]
		[DataAttribute(50, NullValue="")]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public string Email {
			get { return mEmail; }
			set { mEmail=value; }
		}
		[MysqlColumn(NotNull=false)]
		[DataAttribute(140, NullValue="")]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public string Cly_Addrs {
			get { return mClyAddrs; }
			set { mClyAddrs=value; }
		}
		[MysqlColumn(NotNull=false)]
		[DataAttribute(60, NullValue="")]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public string Cly_Phone {
			get { return mClyPhone; }
			set { mClyPhone=value; }
		}
		/// <summary>
		/// Cly_Wrkg_Nodes, Module_Val and Fees are declared key columns like Cly_Code and Ass_Year,
		/// so changing any of their values changes the declared key of the record.
		/// </summary>
		[MysqlPrimaryKeyColumn(NotNull=true)]
		[DataAttribute(2, NullValue=0)]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public int Cly_Wrkg_Nodes {
			get { return mClyWrkgNodes; }
			set { mClyWrkgNodes=value; }
		}
		[MysqlPrimaryKeyColumn(NotNull=true)]
		[DataAttribute(10, NullValue=0)]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public int Module_Val {
			get { return mModuleVal; }
			set { mModuleVal=value; }
		}
		[MysqlColumn(NotNull=false)]
		[DataAttribute(45, NullValue="")]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public string Contact_Person {
			get { return mContactPerson; }
			set { mContactPerson=value; }
		}
		[MysqlColumn(NotNull=false)]
		[DataAttribute(15, NullValue="")]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public string City {
			get { return mCity; }
			set { mCity=value; }
		}
		[MysqlPrimaryKeyColumn(NotNull=true)]
		[DataAttribute(5, NullValue=0)]
		[TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never,ControlUpdateMode=ControlUpdateMode.Never)]
		public int Fees {
			get { return mFees; }
			set { mFees=value; }
		}
	}
}
