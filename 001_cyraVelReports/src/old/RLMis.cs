/*
 * Builds a client-register table from RoClyInfo. It makes one column per iColumn at its width,
 * then a header row of column aliases, then one row per DataRow. Each cell is either decoded
 * through its column's DecodeAttribute or formatted from its SQL type.
 */
using System;
using System.Collections.Generic;
using cyraVel.Common;
using cyraVel.Library;
using abstraction.reporting;
using System.Data;
using abstraction.tattva;
using abstraction.tattva.sql;
using iTable = abstraction.reporting.iTable;
using iColumn = abstraction.tattva.sql.iColumn;

namespace cyraVel.Reports.old
{
    class RLMis : iTaxRLogic
	{
		private RoClyInfo mRepOptions = null;
		private iClientInterface mClient = null;

		internal RLMis(RoClyInfo pOptions, iClientInterface pClient)
			: base(pOptions)
		{
			mClient = pClient;
			mRepOptions = pOptions;
		}

		public override void DefineLogic()
		{
			#region [ Page Header ]

			String hFirmName = mClient.DataManager.LoginInfo.License.FirmName;
			this.ConstructCommonHeader(hFirmName, new String[] { "Client Register" });

			#endregion

			ConstructContent();
		}

		public void ConstructContent()
		{
			iTable rTable = report.AddTable();
			// Table width starts at 1 and adds each column's width plus 1, so columns of 10 and 20
			// give 1 + 11 + 21 = 33.
			int widthown = 1;
			List<int> iWidths = new List<int>();
			int lcWidth;
			foreach (iColumn plCol in mRepOptions.Columns)
			{
				lcWidth = plCol.DataAttr.RepoWidth;
				// A RepoWidth of -1 means no width was set, so DateTime properties get 10 and
				// anything else gets 20.
				if (lcWidth == -1)
				{
					if(plCol.PropertyInfo.PropertyType.Equals(typeof(DateTime))){
					    lcWidth = 10;
					}else{
						lcWidth = 20;
					}
				}
				iWidths.Add(lcWidth); 
				widthown = widthown + lcWidth + 1;
			}
			
			rTable.Width = widthown;
			rTable.Borders = RBorders.Left | RBorders.Right | RBorders.Top | 
						RBorders.Bottom | RBorders.VInnerLines;

			DataTable lData = mRepOptions.Data;
			rTable.ConstructColumns(iWidths.ToArray());
			
			iRow rr = rTable.NewRow();
			rr.Borders = RBorders.Left | RBorders.Right | RBorders.Top | RBorders.Bottom;
			if (lData.Columns != null)
			{
				for (int i = 0; i < rr.Cells.Count; i++)
				{
					rr[i].Text = mRepOptions.Columns[i].Alias;
				}
				foreach (DataRow dr in lData.Rows)
				{
					rr = rTable.NewRow();
					// Cells are filled by position, so Data column i must match Columns[i]. The
					// DecodeAttribute lookup runs again for every cell.
					for (int i = 0; i < rr.Cells.Count; i++)
					{
						DecodeAttribute decAttr = (DecodeAttribute)Attribute.
							GetCustomAttribute(mRepOptions.Columns[i].PropertyInfo, 
							                   typeof(DecodeAttribute));
						if (decAttr == null)
						{
							rr[i].Text = FormatHelper.convertFromQuerySql(dr[i], lData.Columns[i].DataType);
						}else
						{
							rr[i].Text = DecodeAttribute.Decode(decAttr.Type, dr[i]);
						}
					}
				}
			}
		}
	}
}
