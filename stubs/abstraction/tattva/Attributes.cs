// Stand-in for the framework's marker attributes on data classes (abstraction.tattva): the rows a
// table starts with, master data, contained sub-objects, and the class that decodes a stored code.
using System;
using System.Reflection;

namespace abstraction.tattva
{
	/// <summary>Marks the static property that holds the rows a new table is filled with.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class InitialDataAttribute : Attribute { }

	/// <summary>Marks the static property that holds a class's master rows.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class MasterDataAttribute : Attribute { }

	/// <summary>Marks a property that holds a sub-object stored with its owner.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ContainsAttribute : Attribute { }

	/// <summary>Names the class whose static Decode(object) turns a stored code into its text.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class DecodeAttribute : Attribute
	{
		public DecodeAttribute(Type pType) {
			Type = pType;
		}

		public Type Type { get; private set; }

		/// <summary>The text that pType's static Decode(object) gives for pValue.</summary>
		public static string Decode(Type pType, object pValue) {
			MethodInfo lDecode = pType.GetMethod("Decode", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(object) }, null);
			return (string)lDecode.Invoke(null, new object[] { pValue });
		}
	}
}
