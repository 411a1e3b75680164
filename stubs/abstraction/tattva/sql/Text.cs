// Stand-in for the framework's Text type (abstraction.tattva.sql): a long text value, which the
// SQL mapping keeps in a TEXT column rather than a VARCHAR.
using System;

namespace abstraction.tattva.sql
{
	[Serializable]
	public class Text
	{
		public Text() : this(string.Empty) { }

		public Text(string pValue) {
			TextValue = pValue ?? string.Empty;
		}

		public string TextValue { get; set; }

		public static implicit operator Text(string pValue) {
			return new Text(pValue);
		}

		public override string ToString() {
			return TextValue;
		}
	}
}
