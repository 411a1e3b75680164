// Stand-in for the framework's MySQL table mapping (abstraction.tattva.sql.mysql5): a data class
// read as a table. Its name is the class name and its database the schema class's name, both in
// lower case; its columns are the properties that carry a Mysql column attribute, key columns first.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace abstraction.tattva.sql.mysql5
{
	[Serializable]
	public class MysqlTable : iTable
	{
		private static readonly Dictionary<Type, MysqlTable> sTables = new Dictionary<Type, MysqlTable>();

		/// <summary>The one mapping of pType, made on first use.</summary>
		public static MysqlTable Of(Type pType) {
			lock (sTables) {
				MysqlTable lTable;
				if (!sTables.TryGetValue(pType, out lTable)) sTables[pType] = lTable = new MysqlTable(pType);
				return lTable;
			}
		}

		public MysqlTable(Type pType) {
			Type = pType;
			if (TableAttr == null) throw new ArgumentException(pType.FullName + " carries no MysqlTable attribute");
			List<iColumn> lKeys = new List<iColumn>(), lOthers = new List<iColumn>();
			foreach (PropertyInfo lProperty in pType.GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
				MysqlColumnAttribute lAttr = (MysqlColumnAttribute)Attribute.GetCustomAttribute(lProperty, typeof(MysqlColumnAttribute));
				if (lAttr != null) (lAttr.PrimaryKey ? lKeys : lOthers).Add(new MysqlTableColumn(this, lProperty));
			}
			lKeys.AddRange(lOthers);
			TableColumns = new ColumnCollection(lKeys);
		}

		public Type Type { get; private set; }
		public MysqlTableAttribute TableAttr { get { return (MysqlTableAttribute)Attribute.GetCustomAttribute(Type, typeof(MysqlTableAttribute)); } }
		public string Name { get { return Type.Name.ToLowerInvariant(); } }
		public string SchemaName { get { return SchemaNameOf(TableAttr.Schema); } }
		public string Alias { get { return TableAttr.Alias ?? Type.Name; } }
		public ColumnCollection TableColumns { get; private set; }

		public string ToSql() {
			return Quote(SchemaName) + "." + Quote(Name);
		}

		public static string SchemaNameOf(Type pSchema) {
			return pSchema.Name.ToLowerInvariant();
		}

		public static string Quote(string pName) {
			return "`" + pName.Replace("`", "``") + "`";
		}
	}

	[Serializable]
	public class MysqlTableColumn : iColumn
	{
		public MysqlTableColumn(iTable pTable, PropertyInfo pProperty) {
			Table = pTable;
			PropertyInfo = pProperty;
		}

		public iTable Table { get; private set; }
		public PropertyInfo PropertyInfo { get; private set; }
		public string Name { get { return PropertyInfo.Name; } }
		public string ExprName { get { return Name; } }
		public string Alias { get { return ColumnAttr.Alias ?? Name; } }
		public MysqlColumnAttribute ColumnAttr { get { return (MysqlColumnAttribute)Attribute.GetCustomAttribute(PropertyInfo, typeof(MysqlColumnAttribute)); } }
		/// <summary>The property's Data attribute; an empty one when it carries none.</summary>
		public DataAttribute DataAttr {
			get { return (DataAttribute)Attribute.GetCustomAttribute(PropertyInfo, typeof(DataAttribute)) ?? new DataAttribute(-1); }
		}

		public string ToSql(IList<object> pArgs) {
			return Table.ToSql() + "." + MysqlTable.Quote(Name);
		}

		/// <summary>The column's SQL type, from the property's type and its Data length and decimals.</summary>
		public string SqlType {
			get {
				Type lType = Nullable.GetUnderlyingType(PropertyInfo.PropertyType) ?? PropertyInfo.PropertyType;
				DataAttribute lData = DataAttr;
				if (lType == typeof(string)) return lData.Length > 0 && lData.Length <= 255 ? "varchar(" + lData.Length + ")" : "text";
				if (lType == typeof(Text)) return lData.Length > 0 && lData.Length <= 65535 ? "text" : "longtext";
				if (lType == typeof(DateTime)) return "datetime";
				if (lType == typeof(bool)) return "tinyint(1)";
				if (lType == typeof(byte[])) return "longblob";
				if (lType.IsEnum || lType == typeof(int) || lType == typeof(uint)) return "int";
				if (lType == typeof(long) || lType == typeof(ulong)) return "bigint";
				if (lType == typeof(short) || lType == typeof(ushort)) return "smallint";
				if (lType == typeof(byte) || lType == typeof(sbyte)) return "tinyint";
				if (lType == typeof(double) || lType == typeof(float) || lType == typeof(decimal)) {
					if (lData.Length <= 0) return "double";
					int lDigits = Math.Min(65, Math.Max(lData.Length, lData.Decimals + 1));
					return "decimal(" + lDigits + "," + Math.Min(30, lData.Decimals) + ")";
				}
				if (lType == typeof(char)) return "char(1)";
				throw new NotSupportedException("No SQL type for " + lType.FullName + " (" + PropertyInfo.DeclaringType.Name + "." + Name + ")");
			}
		}

		/// <summary>The property's value as the server takes it: null where it holds the Data
		/// attribute's "no value" and the column may be null.</summary>
		public object GetDbValue(object pRow) {
			object lValue = PropertyInfo.GetValue(pRow, null);
			if (lValue != null && !ColumnAttr.NotNull && !ColumnAttr.PrimaryKey && IsNullValue(lValue)) return null;
			if (lValue is Text) return ((Text)lValue).TextValue;
			if (lValue is Enum) return Convert.ToInt32(lValue);
			if (lValue is char) return lValue.ToString();
			return lValue;
		}

		/// <summary>Whether pValue is the Data attribute's "no value".</summary>
		public bool IsNullValue(object pValue) {
			object lNull = DataAttr.NullValue;
			if (lNull == null) return false;
			if (pValue is Text) pValue = ((Text)pValue).TextValue;
			try {
				return Equals(Convert.ChangeType(lNull, pValue.GetType()), pValue);
			} catch (Exception) {
				return false;
			}
		}

		/// <summary>Sets the property from a value read from the server; null gives the Data
		/// attribute's "no value", or the type's default.</summary>
		public void SetDbValue(object pRow, object pValue) {
			Type lPropType = PropertyInfo.PropertyType;
			Type lType = Nullable.GetUnderlyingType(lPropType) ?? lPropType;
			if (!PropertyInfo.CanWrite) return;
			object lValue;
			if (pValue == null || pValue is DBNull) {
				object lNull = DataAttr.NullValue;
				if (lNull != null && lType != typeof(Text)) lValue = Convert.ChangeType(lNull, lType);
				else if (lType == typeof(Text)) lValue = new Text(lNull as string);
				else lValue = lPropType.IsValueType && lType == lPropType ? Activator.CreateInstance(lType) : null;
			} else if (lType == typeof(Text)) {
				lValue = new Text(Convert.ToString(pValue));
			} else if (lType.IsEnum) {
				lValue = Enum.ToObject(lType, Convert.ToInt64(pValue));
			} else if (lType == typeof(char)) {
				string lText = Convert.ToString(pValue);
				lValue = lText.Length > 0 ? lText[0] : '\0';
			} else if (lType == typeof(byte[]) || lType.IsInstanceOfType(pValue)) {
				lValue = pValue;
			} else {
				lValue = Convert.ChangeType(pValue, lType);
			}
			PropertyInfo.SetValue(pRow, lValue, null);
		}
	}
}
