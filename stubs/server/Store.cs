// Part of the enterprise server stand-in (see Program.cs): the generic save and retrieve of an
// Info object's rows through the stand-in mapping. An Info holds rows of MysqlTable classes in its
// fields and properties, singly or as arrays and lists, and rows hold further rows the same way.
// The rows belong to an owner (a client's Cust_Id, a staff's Staff_Id); a scope of column/value
// pairs narrows a table shared by several Infos (Module, P_Fix_Cd, Year_CN...). A value holding
// '%' matches as LIKE, a Not matches all but its value, and a Type in the scope leaves that table
// out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Server
{
	/// <summary>A scope value: every value but this one.</summary>
	public class Not
	{
		public Not(object pValue) { Value = pValue; }
		public object Value { get; private set; }
	}

	public static class Store
	{
		public static bool IsTable(Type pType) {
			return pType != null && Attribute.IsDefined(pType, typeof(MysqlTableAttribute));
		}

		/// <summary>The table a member's type holds: itself, or the element of an array or list of it.</summary>
		public static Type RowType(Type pType, out bool pMany) {
			pMany = false;
			if (IsTable(pType)) return pType;
			pMany = true;
			if (pType.IsArray) return IsTable(pType.GetElementType()) ? pType.GetElementType() : null;
			foreach (Type lFace in pType.GetInterfaces()) {
				if (lFace.IsGenericType && lFace.GetGenericTypeDefinition() == typeof(IEnumerable<>) && IsTable(lFace.GetGenericArguments()[0])) return lFace.GetGenericArguments()[0];
			}
			return null;
		}

		/// <summary>The members of pType that hold rows: public fields, and public properties with a
		/// setter that are no mapped column.</summary>
		public static List<MemberInfo> RowMembers(Type pType) {
			List<MemberInfo> lMembers = new List<MemberInfo>();
			bool lMany;
			foreach (FieldInfo lField in pType.GetFields(BindingFlags.Public | BindingFlags.Instance)) {
				if (RowType(lField.FieldType, out lMany) != null) lMembers.Add(lField);
			}
			foreach (PropertyInfo lProp in pType.GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
				if (lProp.CanRead && lProp.CanWrite && lProp.GetIndexParameters().Length == 0 && !Attribute.IsDefined(lProp, typeof(MysqlColumnAttribute))
					&& RowType(lProp.PropertyType, out lMany) != null) lMembers.Add(lProp);
			}
			return lMembers;
		}

		private static Type MemberType(MemberInfo pMember) {
			return pMember is FieldInfo ? ((FieldInfo)pMember).FieldType : ((PropertyInfo)pMember).PropertyType;
		}

		private static object Get(MemberInfo pMember, object pOn) {
			return pMember is FieldInfo ? ((FieldInfo)pMember).GetValue(pOn) : ((PropertyInfo)pMember).GetValue(pOn, null);
		}

		private static void Set(MemberInfo pMember, object pOn, object pValue) {
			if (pMember is FieldInfo) ((FieldInfo)pMember).SetValue(pOn, pValue);
			else ((PropertyInfo)pMember).SetValue(pOn, pValue, null);
		}

		/// <summary>The tables that pType's rows go to, each with whether some member holds many of it.</summary>
		public static Dictionary<Type, bool> Tables(Type pType) {
			Dictionary<Type, bool> lTables = new Dictionary<Type, bool>();
			if (IsTable(pType)) lTables[pType] = false;
			AddTables(pType, lTables);
			return lTables;
		}

		private static void AddTables(Type pType, Dictionary<Type, bool> pTables) {
			foreach (MemberInfo lMember in RowMembers(pType)) {
				bool lMany;
				Type lRow = RowType(MemberType(lMember), out lMany);
				bool lKnown = pTables.ContainsKey(lRow);
				pTables[lRow] = lKnown ? pTables[lRow] || lMany : lMany;
				if (!lKnown) AddTables(lRow, pTables);
			}
		}

		/// <summary>pInfo's rows: itself when it is a row, then each row its members hold, on down.</summary>
		public static List<object> Rows(object pInfo) {
			List<object> lRows = new List<object>();
			AddRows(pInfo, lRows);
			return lRows;
		}

		private static void AddRows(object pObject, List<object> pRows) {
			if (pObject == null || pRows.Exists(r => ReferenceEquals(r, pObject))) return;
			if (IsTable(pObject.GetType())) pRows.Add(pObject);
			foreach (MemberInfo lMember in RowMembers(pObject.GetType())) {
				object lValue = Get(lMember, pObject);
				if (lValue == null) continue;
				if (IsTable(lValue.GetType())) AddRows(lValue, pRows);
				else foreach (object lItem in (IEnumerable)lValue) AddRows(lItem, pRows);
			}
		}

		/// <summary>pOwner = pId and the scope's pairs, on the columns that pTable has.</summary>
		public static Conditions Where(Type pTable, string pOwner, object pId, object[] pScope) {
			iTable lTable = MysqlTable.Of(pTable);
			Conditions lWhere = new Conditions();
			if (pOwner != null && lTable.TableColumns[pOwner] != null) lWhere.Add(new Condition(lTable.TableColumns[pOwner], ConditionalOperator.EqualTo, new Literal(pId)));
			for (int i = 0; i < pScope.Length; i++) {
				if (pScope[i] is Type) continue;
				iColumn lColumn = lTable.TableColumns[(string)pScope[i]];
				object lValue = pScope[++i];
				if (lColumn == null) continue;
				if (lValue is Not) lWhere.Add(new Condition(lColumn, ConditionalOperator.NotEqualTo, new Literal(Fit(lColumn, ((Not)lValue).Value))));
				else if (lValue is string && ((string)lValue).Contains("%")) lWhere.Add(new Condition(lColumn, ConditionalOperator.Equals, new Literal(lValue)));
				else if (lValue is IEnumerable && !(lValue is string)) {
					List<object> lValues = new List<object>();
					foreach (object lItem in (IEnumerable)lValue) lValues.Add(Fit(lColumn, lItem));
					lWhere.Add(new Condition(lColumn, ConditionalOperator.In, lValues));
				} else lWhere.Add(new Condition(lColumn, ConditionalOperator.EqualTo, new Literal(Fit(lColumn, lValue))));
			}
			return lWhere;
		}

		/// <summary>A text as a column of its Data length holds it: the server runs without strict
		/// mode, as MySQL 5 did, and cuts what is longer.</summary>
		private static object Fit(iColumn pColumn, object pValue) {
			string lText = pValue as string;
			int lLength = pColumn.DataAttr.Length;
			return lText != null && lLength > 0 && lLength <= 255 && lText.Length > lLength ? lText.Substring(0, lLength) : pValue;
		}

		/// <summary>The rows of pTable for the owner within the scope; with no owner, all of them.</summary>
		public static Array Select(iExecutor pExe, Type pTable, string pOwner, object pId, params object[] pScope) {
			iSelect lSelect = pExe.GetSelector(pTable);
			lSelect.Conditions.Add(Where(pTable, pOwner, pId, pScope));
			return pExe.ExecuteSelect(lSelect);
		}

		public static T[] Select<T>(iExecutor pExe, string pOwner, object pId, params object[] pScope) {
			return (T[])Select(pExe, typeof(T), pOwner, pId, pScope);
		}

		private static bool Skipped(Type pTable, object[] pScope) {
			return Array.IndexOf(pScope, pTable) >= 0;
		}

		/// <summary>Writes pInfo's rows for the owner, replacing what was there: each table that
		/// holds the owner's column and that the Info holds many of loses the owner's rows within
		/// the scope; then every row of such a table, its owner column set, is inserted or updated.
		/// A table keyed by the owner alone, or held singly, is only inserted or updated.</summary>
		public static void Save(iExecutor pExe, object pInfo, string pOwner, object pId, params object[] pScope) {
			Dictionary<Type, bool> lTables = Tables(pInfo.GetType());
			List<Type> lOwned = new List<Type>();
			foreach (KeyValuePair<Type, bool> lTable in lTables) {
				ColumnCollection lColumns = MysqlTable.Of(lTable.Key).TableColumns;
				if (lColumns[pOwner] == null || Skipped(lTable.Key, pScope)) continue;
				lOwned.Add(lTable.Key);
				bool lOwnerKeyOnly = lColumns.KeyColumns.Length == 1 && lColumns.KeyColumns[0].Name == pOwner;
				if (lTable.Value && !lOwnerKeyOnly) {
					iDelete lDelete = pExe.GetDeletor(lTable.Key);
					lDelete.Conditions.Add(Where(lTable.Key, pOwner, pId, pScope));
					pExe.ExecuteInsUpdDel(lDelete);
				}
			}
			List<object> lRows = Rows(pInfo).FindAll(r => lOwned.Contains(r.GetType()));
			foreach (object lRow in lRows) ((MysqlTableColumn)MysqlTable.Of(lRow.GetType()).TableColumns[pOwner]).SetDbValue(lRow, pId);
			pExe.SmartInsert(lRows.ToArray());
		}

		/// <summary>Fills pInfo's members from what was saved. A member holding many rows gets the
		/// owner's rows within the scope (a table without the owner's column, a master, gives all
		/// its rows); a member holding one row gets it where the owner and scope give its whole key.
		/// A table that several members hold is left to the Info's own methods.</summary>
		public static T Fill<T>(iExecutor pExe, T pInfo, string pOwner, object pId, params object[] pScope) {
			List<MemberInfo> lMembers = RowMembers(pInfo.GetType());
			foreach (MemberInfo lMember in lMembers) {
				bool lMany, lOther;
				Type lRow = RowType(MemberType(lMember), out lMany);
				if (Skipped(lRow, pScope) || lMembers.Exists(m => m != lMember && RowType(MemberType(m), out lOther) == lRow)) continue;
				ColumnCollection lColumns = MysqlTable.Of(lRow).TableColumns;
				bool lOwned = lColumns[pOwner] != null;
				Array lFound;
				if (lMany) {
					lFound = Select(pExe, lRow, lOwned ? pOwner : null, pId, pScope);
					if (MemberType(lMember).IsArray) Set(lMember, pInfo, lFound);
					else if (Get(lMember, pInfo) is IList) foreach (object lItem in lFound) ((IList)Get(lMember, pInfo)).Add(lItem);
				} else if (lOwned && Array.TrueForAll(lColumns.KeyColumns, k => k.Name == pOwner || Array.IndexOf(pScope, k.Name) >= 0)) {
					lFound = Select(pExe, lRow, pOwner, pId, pScope);
					if (lFound.Length > 0) Set(lMember, pInfo, lFound.GetValue(0));
				}
			}
			return pInfo;
		}
	}
}
