// Stand-in for the framework's control attributes (abstraction.tattva.winforms): which kind of
// control shows a property on a form (BindingForm finds it by prefix + property name), how the
// value flows, and the grid columns a property gives.
using System;
using System.Windows.Forms;

namespace abstraction.tattva.winforms
{
	/// <summary>A property shown in a control named Prefix + property name.</summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public abstract class ControlAttribute : Attribute
	{
		protected ControlAttribute() {
			DataSourceUpdateMode = DataSourceUpdateMode.OnValidation;
			ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
			AddControlChangedEventHandler = true;
		}

		public abstract string Prefix { get; }
		/// <summary>When the control's value goes into the property by itself; Never leaves it to WriteValue.</summary>
		public DataSourceUpdateMode DataSourceUpdateMode { get; set; }
		/// <summary>Never leaves the control untouched by Bind; only ReadValue fills it.</summary>
		public ControlUpdateMode ControlUpdateMode { get; set; }
		/// <summary>False keeps the control out of AddControlsChangedEvent.</summary>
		public bool AddControlChangedEventHandler { get; set; }
	}

	public class TextBoxAttribute : ControlAttribute
	{
		public override string Prefix { get { return "tb"; } }
	}

	public class ComboBoxAttribute : ControlAttribute
	{
		public override string Prefix { get { return "cmb"; } }
	}

	public class CheckBoxAttribute : ControlAttribute
	{
		public override string Prefix { get { return "cbx"; } }
	}

	/// <summary>An enum property shown in radio buttons named rb + property name + member name.</summary>
	public class RadioButtonAttribute : ControlAttribute
	{
		public override string Prefix { get { return "rb"; } }
	}

	/// <summary>A grid column that a property gives in the grid style (TableStyle) named.</summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class DataGridViewColumnAttribute : Attribute
	{
		public DataGridViewColumnAttribute(string pTableStyle, string pHeader) {
			TableStyle = pTableStyle;
			Header = pHeader;
		}

		public string TableStyle { get; private set; }
		public string Header { get; private set; }
		public int Width { get; set; }
		public int Order { get; set; }
		public int InputLength { get; set; }
		/// <summary>The column takes part in WinFormsUtils.ValidateGridViewData.</summary>
		public bool Validate { get; set; }
		/// <summary>The value (as text) that makes the column invalid.</summary>
		public string InvalidValue { get; set; }
	}

	/// <summary>A column of a particulars grid.</summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class NpcColAttribute : Attribute
	{
		public NpcColAttribute(string pName) {
			Name = pName;
		}

		public string Name { get; private set; }
		public string Header { get; set; }
		public int Width { get; set; }
		public string Format { get; set; }
		public DataGridViewContentAlignment Alignment { get; set; }
		public bool ShowParticList { get; set; }
	}

	/// <summary>A column of the parameter data grids named.</summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class ParamDataColumnAttribute : Attribute
	{
		public ParamDataColumnAttribute(params string[] pNames) {
			Names = pNames;
		}

		public string[] Names { get; private set; }
		public bool ShowParticList { get; set; }
		public string Header { get; set; }
		public int Width { get; set; }
		public string Format { get; set; }
		public string Alignment { get; set; }
	}
}
