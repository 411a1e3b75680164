using System.Collections.Generic;
using System.Globalization;
using System.Text;

using abstraction.tattva.sql;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports
{
	/// <summary>
	/// Options for the total income summary: the final values shown as columns, the conditions on
	/// them, and the client or group chosen (-1 for all).
	/// </summary>
	public class RoTotalIncome : ReportOptionsBasic
	{
		private iClientInterface mClient;
		private FnlValsDesc[] mColumns;
		private IncomeItemCondition[] mConditions;
		private long mSelectedClient = -1;
		private long mSelectedGroup = -1;
		private bool mPrintGroupCode;
		private bool mPrintCustCd;

		public RoTotalIncome(iClientInterface pClient, FnlValsDesc[] pColumns, IncomeItemCondition[] pConditions)
			: base(pClient.DataManager.CurrentClient, eModules.TotalIncomeSummary, true)
		{
			mClient = pClient;
			mColumns = pColumns;
			mConditions = pConditions;
		}

		public iClientInterface Client { get { return mClient; } }
		public FnlValsDesc[] Columns { get { return mColumns; } }
		public IncomeItemCondition[] Conditions { get { return mConditions; } }
		public long SelectedClient { get { return mSelectedClient; } set { mSelectedClient = value; } }
		public long SelectedGroup { get { return mSelectedGroup; } set { mSelectedGroup = value; } }
		public bool PrintGroupCode { get { return mPrintGroupCode; } set { mPrintGroupCode = value; } }
		public bool PrintCustCd { get { return mPrintCustCd; } set { mPrintCustCd = value; } }

		/// <summary>
		/// One row per client, ordered by name: Cust_Nm, Cust_Cd, Grp_Cd and one column per final
		/// value, named by its key, summed over the client's stored final values. The conditions
		/// keep the rows whose value compares with the number entered. The query goes to the server
		/// as text, so every value in it is a number formatted here or a key of the program's own.
		/// </summary>
		public string GetQuery()
		{
			StringBuilder lSql = new StringBuilder("select o.Cust_Nm, o.Cust_Cd, g.Grp_Code as Grp_Cd");
			List<string> lKeys = new List<string>();
			foreach (FnlValsDesc lDesc in mColumns) lKeys.Add(lDesc.GetValue());
			foreach (IncomeItemCondition lCndtn in mConditions) lKeys.Add(lCndtn.IncomeItem.GetValue());
			foreach (string lKey in new HashSet<string>(lKeys))
			{
				lSql.Append(", sum(case when f.Kiy = '").Append(lKey.Replace("'", "''")).Append("' then f.Amt else 0 end) as ").Append(Quote(lKey));
			}
			lSql.Append(" from cs0607.mst_cly_off o left join cs0607.mst_cly_group g on g.Grp_Id = o.Grp_Id");
			lSql.Append(" left join cs0607.anx_fnl_vals f on f.Cust_Id = o.Cust_Id where 1 = 1");
			if (mSelectedClient != -1) lSql.Append(" and o.Cust_Id = ").Append(mSelectedClient);
			if (mSelectedGroup != -1) lSql.Append(" and o.Grp_Id = ").Append(mSelectedGroup);
			lSql.Append(" group by o.Cust_Id, o.Cust_Nm, o.Cust_Cd, g.Grp_Code");
			string lJoin = " having ";
			foreach (IncomeItemCondition lCndtn in mConditions)
			{
				string lOperator = abstraction.tattva.sql.Constants.Value.ConditionalOperators[(int)lCndtn.Condition];
				List<string> lValues = new List<string>();
				foreach (string lValue in lCndtn.ValueStr.Split(','))
				{
					lValues.Add(double.Parse(lValue.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
				}
				string lRight = (lCndtn.Condition == ConditionalOperator.In || lCndtn.Condition == ConditionalOperator.NotIn)
					? "(" + string.Join(", ", lValues.ToArray()) + ")" : lValues[0];
				lSql.Append(lJoin).Append(Quote(lCndtn.IncomeItem.GetValue())).Append(' ').Append(lOperator).Append(' ').Append(lRight);
				lJoin = " and ";
			}
			lSql.Append(" order by o.Cust_Nm");
			return lSql.ToString();
		}

		private static string Quote(string pName)
		{
			return "`" + pName.Replace("`", "``") + "`";
		}
	}
}
