/*
 * Carries the data and column list for a report on module Mo_Data_ClyAll, with the display flag
 * set and bound to the interface's current client. RLMis reads Columns and Data by position, so
 * Columns[i] must describe column i of Data.
 */
using cyraVel.Library;
using System.Data;
using abstraction.tattva.sql;
using cyraVel.Common;

namespace cyraVel.Reports
{
	public class RoClyInfo : ReportOptionsBasic
	{
		private iClientInterface mClient = null;

		private DataTable mData = null;
		public DataTable Data
		{
			get { return mData; }
			set { mData = value; }
		}

		private iColumn[] mColumns = new iColumn[0];
		public iColumn[] Columns
		{
			get { return mColumns; }
			set { mColumns = value; }
		}

		private iColumn[] mOrder = new iColumn[0];
		public iColumn[] Order
		{
			get { return mOrder; }
			set { mOrder = value; }
		}


		public RoClyInfo(iClientInterface pClient, DataTable pData, iColumn[] pColumns)
			: base(pClient.DataManager.CurrentClient, eModules.Mo_Data_ClyAll, true)
		{
			mClient = pClient;
			mData = pData;
			mColumns = pColumns;
		}
	}
}
