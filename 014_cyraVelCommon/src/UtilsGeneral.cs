using System;
using System.Collections.Generic;
using System.Reflection;

namespace cyraVel.Common
{
	public static class UtilsGeneral
	{
		/// <summary>The version of the assembly that runs the process (the program's exe).</summary>
		public static string AssemblyVersion {
			get {
				Assembly lAsm = Assembly.GetEntryAssembly() ?? typeof(UtilsGeneral).Assembly;
				return lAsm.GetName().Version.ToString();
			}
		}

		/// <summary>Where the database server is, from this machine's settings.</summary>
		public static abstraction.tattva.sql.DbConfig DbConfig {
			get { return abstraction.tattva.sql.DbConfig.FromSettings(); }
		}

		/// <summary>Clears pList and fills it with a clone of each item of pArray (none for a null array).</summary>
		public static void CopyArrayItemClonesToList<T>(List<T> pList, T[] pArray) where T : ICloneable {
			pList.Clear();
			if (pArray == null)
				return;
			foreach (T lItem in pArray)
				pList.Add((T)lItem.Clone());
		}

		/// <summary>The value a new variable of the type holds: null for reference types, the zero value otherwise.</summary>
		public static object GetDefaultValueForType(Type pType) {
			if (pType == null || !pType.IsValueType || Nullable.GetUnderlyingType(pType) != null)
				return null;
			return Activator.CreateInstance(pType);
		}
	}
}
