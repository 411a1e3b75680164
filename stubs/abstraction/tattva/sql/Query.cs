// Stand-in for the framework's query model (abstraction.tattva.sql): tables, columns, literals,
// where-conditions, selectors and deletors, which an executor turns into SQL. Every value is
// written as a parameter (@p0, @p1, ...) whose value goes into pArgs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using abstraction.tattva.sql.mysql5;

namespace abstraction.tattva.sql
{
	public interface iExpression
	{
		string ExprName { get; }
		string ToSql(IList<object> pArgs);
	}

	public interface iColumn : iExpression
	{
		string Name { get; }
		string Alias { get; }
		iTable Table { get; }
		PropertyInfo PropertyInfo { get; }
		DataAttribute DataAttr { get; }
		MysqlColumnAttribute ColumnAttr { get; }
	}

	public interface iTable
	{
		Type Type { get; }
		string Name { get; }
		string Alias { get; }
		ColumnCollection TableColumns { get; }
		string ToSql();
	}

	public interface iWhereCondition
	{
		string ToSql(IList<object> pArgs);
	}

	public interface iSelect
	{
		/// <summary>The data class of the rows that ExecuteSelect returns; null for a free select.</summary>
		Type Type { get; }
		List<iTable> Tables { get; }
		List<iExpression> Columns { get; }
		Conditions Conditions { get; }
		string ToSql(IList<object> pArgs);
	}

	public interface iDelete
	{
		iTable Table { get; }
		Conditions Conditions { get; }
		string ToSql(IList<object> pArgs);
	}

	/// <summary>A table's columns: the key columns first, in declaration order, then the others.</summary>
	[Serializable]
	public class ColumnCollection : IEnumerable<iColumn>
	{
		private readonly List<iColumn> mColumns = new List<iColumn>();

		public ColumnCollection(IEnumerable<iColumn> pColumns) {
			mColumns.AddRange(pColumns);
		}

		public int Count { get { return mColumns.Count; } }
		public iColumn this[int pIndex] { get { return mColumns[pIndex]; } }

		/// <summary>The column of that name; null when the table has none.</summary>
		public iColumn this[string pName] {
			get { return mColumns.Find(c => c.Name.Equals(pName, StringComparison.OrdinalIgnoreCase)); }
		}

		public iColumn[] KeyColumns { get { return mColumns.FindAll(c => c.ColumnAttr.PrimaryKey).ToArray(); } }
		public iColumn[] NonKeyColumns { get { return mColumns.FindAll(c => !c.ColumnAttr.PrimaryKey).ToArray(); } }

		public IEnumerator<iColumn> GetEnumerator() { return mColumns.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	[Serializable]
	public class Literal : iExpression
	{
		public Literal(object pValue) {
			Value = pValue;
		}

		public object Value { get; private set; }
		public string ExprName { get { return Convert.ToString(Value); } }

		public string ToSql(IList<object> pArgs) {
			pArgs.Add(Value);
			return "@p" + (pArgs.Count - 1);
		}
	}

	/// <summary>The operators; Constants.Value.ConditionalOperators holds their text in this order.</summary>
	public enum ConditionalOperator
	{
		EqualTo,
		NotEqualTo,
		GreaterThan,
		GreaterThanOrEqualTo,
		/// <summary>Matches the SQL wildcards % and _ (LIKE).</summary>
		Equals,
		In,
		NotIn
	}

	public enum LogicalOperator
	{
		And,
		Or
	}

	/// <summary>pLeft OPERATOR pRight. A right side that is no expression is a literal value; for In
	/// and NotIn a list (other than a string) gives one literal each.</summary>
	[Serializable]
	public class Condition : iWhereCondition
	{
		public Condition(iExpression pLeft, ConditionalOperator pOperator, object pRight) {
			Left = pLeft;
			Operator = pOperator;
			Right = pRight;
		}

		public iExpression Left { get; private set; }
		public ConditionalOperator Operator { get; private set; }
		public object Right { get; private set; }

		public string ToSql(IList<object> pArgs) {
			string lOperator = Constants.Value.ConditionalOperators[(int)Operator];
			if (Operator == ConditionalOperator.In || Operator == ConditionalOperator.NotIn) {
				IEnumerable lValues = (Right is IEnumerable && !(Right is string)) ? (IEnumerable)Right : new object[] { Right };
				return InCondition.ToSql(Left, lOperator, lValues, pArgs);
			}
			iExpression lRight = Right as iExpression ?? new Literal(Right);
			return Left.ToSql(pArgs) + " " + lOperator + " " + lRight.ToSql(pArgs);
		}
	}

	[Serializable]
	public class InCondition : iWhereCondition
	{
		public InCondition(iExpression pLeft, IEnumerable pValues) {
			Left = pLeft;
			Values = pValues;
		}

		public iExpression Left { get; private set; }
		public IEnumerable Values { get; private set; }
		public bool NotIn { get; set; }

		public string ToSql(IList<object> pArgs) {
			return ToSql(Left, NotIn ? "not in" : "in", Values, pArgs);
		}

		internal static string ToSql(iExpression pLeft, string pOperator, IEnumerable pValues, IList<object> pArgs) {
			List<string> lItems = new List<string>();
			foreach (object lValue in pValues) {
				lItems.Add((lValue as iExpression ?? new Literal(lValue)).ToSql(pArgs));
			}
			// An empty list matches nothing (in) or everything (not in).
			if (lItems.Count == 0) return pOperator == "in" ? "1 = 0" : "1 = 1";
			return pLeft.ToSql(pArgs) + " " + pOperator + " (" + string.Join(", ", lItems) + ")";
		}
	}

	[Serializable]
	public class IsNull : iWhereCondition
	{
		public IsNull(iExpression pExpression) {
			Expression = pExpression;
		}

		public iExpression Expression { get; private set; }

		public string ToSql(IList<object> pArgs) {
			return Expression.ToSql(pArgs) + " is null";
		}
	}

	/// <summary>Conditions joined by one logical operator; And when not given. Empty, it holds for
	/// every row.</summary>
	[Serializable]
	public class Conditions : List<iWhereCondition>, iWhereCondition
	{
		public Conditions() : this(LogicalOperator.And) { }

		public Conditions(LogicalOperator pOperator) {
			Operator = pOperator;
		}

		public LogicalOperator Operator { get; private set; }

		public string ToSql(IList<object> pArgs) {
			if (Count == 0) return "1 = 1";
			List<string> lParts = new List<string>();
			foreach (iWhereCondition lCondition in this) {
				lParts.Add("(" + lCondition.ToSql(pArgs) + ")");
			}
			return string.Join(Operator == LogicalOperator.And ? " and " : " or ", lParts);
		}
	}

	[Serializable]
	public class Select : iSelect
	{
		public Select(Type pType) {
			Type = pType;
			Tables = new List<iTable>();
			Columns = new List<iExpression>();
			Conditions = new Conditions();
		}

		public Type Type { get; private set; }
		public List<iTable> Tables { get; private set; }
		public List<iExpression> Columns { get; private set; }
		public Conditions Conditions { get; private set; }

		public string ToSql(IList<object> pArgs) {
			List<string> lColumns = new List<string>();
			foreach (iExpression lColumn in Columns) {
				lColumns.Add(lColumn.ToSql(pArgs));
			}
			return "select " + (lColumns.Count == 0 ? "*" : string.Join(", ", lColumns))
				+ " from " + string.Join(", ", Tables.ConvertAll(t => t.ToSql()))
				+ " where " + Conditions.ToSql(pArgs);
		}
	}

	[Serializable]
	public class Delete : iDelete
	{
		public Delete(iTable pTable) {
			Table = pTable;
			Conditions = new Conditions();
		}

		public iTable Table { get; private set; }
		public Conditions Conditions { get; private set; }

		public string ToSql(IList<object> pArgs) {
			return "delete from " + Table.ToSql() + " where " + Conditions.ToSql(pArgs);
		}
	}
}

// A namespace, not a class, so that a using of abstraction.tattva.sql brings no second Constants
// beside the program's own.
namespace abstraction.tattva.sql.Constants
{
	public static class Value
	{
		public static readonly string[] ConditionalOperators = { "=", "<>", ">", ">=", "like", "in", "not in" };
	}
}
