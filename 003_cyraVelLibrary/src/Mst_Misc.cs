/*
 * Holds one Mst_Misc row made of four values: M_Type, M_Ctr, M_Fix_Cd and M_Desc. Each value is
 * exposed through a read-write property that carries data, text box and MySQL attributes, and the
 * class has no other logic.
 */
using System;
using System.Windows.Forms;

using abstraction.tattva;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

using cyraVel.Common;

namespace cyraVel.Library
{
	[Serializable]
	[MysqlTable(typeof(cs0607),DatabaseEngine.INNODB)]
	public class Mst_Misc
	{
		/// <summary>
		/// The string fields start as empty strings, so a default-constructed instance returns ""
		/// rather than null until a setter or the four-argument constructor assigns another value.
		/// </summary>
		private string mM_Type="";
		private int mM_Ctr;
		private string mM_Fix_Cd="";
		private string mM_Desc="";

        public Mst_Misc() { }

		public Mst_Misc(string pM_Type, int pM_Ctr, string pM_Fix_Cd, string pM_Desc) 
		{
			mM_Type = pM_Type;
			mM_Ctr = pM_Ctr;
			mM_Fix_Cd = pM_Fix_Cd;
			mM_Desc = pM_Desc;
		}
	

		[DataAttribute(10,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		[MysqlPrimaryKeyColumn(NotNull=true)]
		public string M_Type
		{
			get{ return  mM_Type; }
			set{ mM_Type = value; }
		}
				
		[DataAttribute(3,NullValue=0)]
		[MysqlColumn(NotNull=true)]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		public int M_Ctr
		{
			get{ return mM_Ctr; }
			set{ mM_Ctr = value; }
		}

		[MysqlColumn(NotNull=true)]
		[DataAttribute(15,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		public string M_Fix_Cd
		{
			get{ return  mM_Fix_Cd; }
			set{ mM_Fix_Cd = value; }
		}
	
		[MysqlColumn(NotNull=true)]
		[DataAttribute(50,NullValue="")]
		[TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
		public string M_Desc
		{
			get{ return  mM_Desc; }
			set{ mM_Desc = value; }
		}
	}
}
