// Stand-in for the framework's data attribute (abstraction.tattva): what a data class's property
// holds — its kind, width, decimals and the value that stands for "no value". The binding, CSV and
// SQL mapping read it.
using System;

namespace abstraction.tattva
{
	public enum TheDataType
	{
		/// <summary>Taken from the property's type.</summary>
		Auto,
		Text,
		Number,
		Date
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public class DataAttribute : Attribute
	{
		public DataAttribute(int ColumnLength) : this(TheDataType.Auto, ColumnLength) { }

		public DataAttribute(TheDataType pDataType) : this(pDataType, 0) { }

		public DataAttribute(TheDataType pDataType, int pLength) {
			DataType = pDataType;
			Length = pLength;
			RepoWidth = -1;
		}

		public TheDataType DataType { get; private set; }
		/// <summary>Width in characters or digits; -1 for unbounded text.</summary>
		public int Length { get; private set; }
		public int Decimals { get; set; }
		/// <summary>The value the property holds when there is no value; null when not given.</summary>
		public object NullValue { get; set; }
		public bool NotNull { get; set; }
		public bool PrimaryKey { get; set; }
		public bool Unique { get; set; }
		/// <summary>Width of the column in a report; -1 (unless given) for the report's default.</summary>
		public int RepoWidth { get; set; }
		public System.Windows.Forms.DataSourceUpdateMode DataSourceUpdateMode { get; set; }
	}
}
