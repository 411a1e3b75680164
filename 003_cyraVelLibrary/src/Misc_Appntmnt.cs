/*
 * One appointment row, mapped by attributes to a MyISAM table under cs0607. A row is keyed by the
 * pair Staff_Id and A_Ctr, the counter that AppntmtInfo.SetStaffIdCtr assigns, and refers to a
 * client through Cust_Id. Both references cascade. A fresh instance holds -1 ids, empty strings
 * and UtilsDate.DateBad dates until filled. Names, codes and the descriptive fields are marked
 * never to write back to their data source from a bound text box.
 */
using System;

using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using System.Windows.Forms;

using cs0607 = cyraVel.Library.cs0607;
using cyraVel.Common;

namespace cyraVel.Library {
	[Serializable]
	[MysqlTable(typeof(cs0607), DatabaseEngine.MyIsam)]
	public class Misc_Appntmnt:iCustDetails {
		public Misc_Appntmnt() { }

		#region attributes
		long mStaff_Id = -1;
		int mA_Ctr = 0;
		string mStaff_Nm = "";

		long mCust_Id = -1;
		string mCust_Cd = "";
		string mCust_Nm = string.Empty;

		DateTime mA_Date = UtilsDate.DateBad;
		DateTime mA_Time = UtilsDate.DateBad;
		string mA_With = "";
		string mA_Purpose = "";
		double mTime_Devoted = 0;
		string mJob_Category = "";
		string mRemarks = "";
		#endregion attributes
		#region properties

		/// <summary>
		/// First half of the composite key. PrimaryKey=true puts the staff id in the key as well as
		/// making it a reference to Mst_Staff.
		/// </summary>
		[MysqlReferenceColumn(typeof(Mst_Staff), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey=true)]
		[Data(7)]
		public long Staff_Id {
			get { return mStaff_Id; }
			set { mStaff_Id = value; }
		}

		[TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		[Data(40, NullValue = "")]
		public string Staff_Nm {
			get { return mStaff_Nm; }
			set { mStaff_Nm = value; }
		}

		/// <summary>
		/// Second half of the key, so one staff member's appointments differ only by counter; two
		/// rows with the same staff id and counter would share a key.
		/// </summary>
		[Data(4)]
		[MysqlPrimaryKeyColumn(NotNull=true)]
		[TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public int A_Ctr {
			get { return mA_Ctr; }
			set { mA_Ctr = value; }
		}

		#region Customer properties
		[MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade)]
		[Data(20, NullValue = (long)-1)]
		public long Cust_Id {
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}

		[Data(7, NullValue="")]
		[TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Cust_Cd {
			get { return mCust_Cd; }
			set { mCust_Cd = value; }
		}

		[Data(50, NullValue="")]
		[TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Cust_Nm {
			get { return mCust_Nm; }
			set { mCust_Nm = value; }
		}
		#endregion Customer properties

		[Data(-1)]
		[MysqlColumn(NotNull = true)]
		public DateTime A_Date {
			get { return mA_Date; }
			set { mA_Date = value; }
		}

		/// <summary>
		/// Text form of A_Date through UtilsDate; setting it replaces A_Date with whatever
		/// StringToDate returns for the text.
		/// </summary>
		[Data(10, NullValue="")]
		[TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string A_Date_Str {
			get { return UtilsDate.DateToString(A_Date); }
			set { A_Date = UtilsDate.StringToDate(value); }
		}

		/// <summary>
		/// Unlike A_Date, this column may be null.
		/// </summary>
		[Data(-1)]
		[MysqlColumn(NotNull = false)]
		public DateTime A_Time {
			get { return mA_Time; }
			set { mA_Time = value; }
		}

		[Data(20, NullValue = "")]
		[TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull = false)]
		public string A_With {
			get { return mA_With; }
			set { mA_With = value; }
		}

		[Data(50, NullValue = "")]
		[TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull = false)]
		public string A_Purpose {
			get { return mA_Purpose; }
			set { mA_Purpose = value; }
		}

		[Data(4, NullValue=(double)0, Decimals=2)]
		[TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull = false)]
		public double Time_Devoted {
			get { return mTime_Devoted; }
			set { mTime_Devoted = value; }
		}

		[Data(7, NullValue = "")]
		[TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull = false)]
		public string Job_Category {
			get { return mJob_Category; }
			set { mJob_Category = value; }
		}

		[Data(210, NullValue = "")]
		[TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		[MysqlColumn(NotNull = false)]
		public string Remarks {
			get { return mRemarks; }
			set { mRemarks = value; }
		}
		#endregion properties
	}
}
