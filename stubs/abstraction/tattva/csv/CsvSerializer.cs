// Stand-in for the framework's CSV reader (abstraction.tattva.csv): reads rows of delimited text
// into objects, one field per property marked [Csv], in the order the properties are declared.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace abstraction.tattva.csv
{
	/// <summary>Marks a property read from (and written to) a CSV field.</summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class CsvAttribute : Attribute { }

	/// <summary>How the CSV text is laid out.</summary>
	public class CsvConfig
	{
		public CsvConfig() {
			Separator = ",";
			FieldEncloser = "\"";
		}

		public string Separator { get; set; }
		/// <summary>Encloses a field that may hold the separator; a doubled encloser inside stands for one. Empty for none.</summary>
		public string FieldEncloser { get; set; }
		/// <summary>The first line holds the column names and is skipped.</summary>
		public bool HeaderLine { get; set; }
	}

	public class CsvSerializer<T> : CsvConfig where T : new()
	{
		/// <summary>One T per non-empty line of pStream; missing fields leave their properties as they are.</summary>
		public T[] Deserialize(Stream pStream) {
			PropertyInfo[] lProps = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public)
				.Where(p => p.CanWrite && Attribute.IsDefined(p, typeof(CsvAttribute)))
				.OrderBy(p => p.MetadataToken).ToArray();
			List<T> lRows = new List<T>();
			StreamReader lReader = new StreamReader(pStream, Encoding.Default);
			string lLine;
			bool lFirst = true;
			while ((lLine = lReader.ReadLine()) != null) {
				if (lFirst && HeaderLine) { lFirst = false; continue; }
				lFirst = false;
				if (lLine.Trim().Length == 0) continue;
				List<string> lFields = SplitLine(lLine);
				T lRow = new T();
				for (int i = 0; i < lProps.Length && i < lFields.Count; i++)
					lProps[i].SetValue(lRow, ValueText.FromText(lProps[i], lFields[i]), null);
				lRows.Add(lRow);
			}
			return lRows.ToArray();
		}

		private List<string> SplitLine(string pLine) {
			List<string> lFields = new List<string>();
			string lEnc = FieldEncloser ?? string.Empty;
			StringBuilder lField = new StringBuilder();
			bool lInside = false;
			int i = 0;
			while (i < pLine.Length) {
				if (lEnc.Length > 0 && string.CompareOrdinal(pLine, i, lEnc, 0, lEnc.Length) == 0) {
					if (lInside && string.CompareOrdinal(pLine, i + lEnc.Length, lEnc, 0, lEnc.Length) == 0) {
						lField.Append(lEnc);
						i += 2 * lEnc.Length;
					} else {
						lInside = !lInside;
						i += lEnc.Length;
					}
				} else if (!lInside && string.CompareOrdinal(pLine, i, Separator, 0, Separator.Length) == 0) {
					lFields.Add(lField.ToString());
					lField.Length = 0;
					i += Separator.Length;
				} else {
					lField.Append(pLine[i]);
					i++;
				}
			}
			lFields.Add(lField.ToString());
			return lFields;
		}
	}
}
