// Stand-in for the missing abstraction.reporting.engines: renders the report model as plain text
// (or as comma-separated lines for the spreadsheet formats) and writes it to the file the options name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace abstraction.reporting.engines
{
    public class ReportEngine
    {
        /// <summary>Settings keys: the file written (a temporary one is set when none is given) and
        /// whether special characters are printed.</summary>
        public const string OUTPUT_FILENAME = "OUTPUT_FILENAME";
        public const string PRINT_SP_TEXT_CHARS = "PRINT_SP_TEXT_CHARS";
        /// <summary>Settings key under which the engine leaves the extension of what it wrote.</summary>
        public const string FILE_EXTENSION = "FILE_EXTENSION";

        protected readonly Hashtable mSettings;
        protected readonly string mSeparator;

        protected ReportEngine(Hashtable settings, string separator)
        {
            mSettings = settings;
            mSeparator = separator;
        }

        /// <summary>Formats named with CSV or EXCEL get comma-separated lines; every other format,
        /// text and office documents alike, gets the plain-text layout.</summary>
        public static ReportEngine GetEngine(string format, Hashtable settings)
        {
            string name = (format ?? string.Empty).ToUpper();
            if (name.Contains("CSV") || name.Contains("EXCEL") || name.Contains("COMMA"))
            {
                return new ReportEngine(settings, ",");
            }
            return new ReportEngine(settings, null);
        }

        private bool Csv { get { return mSeparator != null; } }

        /// <summary>A report with no elements of its own fills in the document its file already holds
        /// (an ITax template copied there); any other report is rendered into the file.</summary>
        public void GenerateReport(iReport report)
        {
            string file = mSettings[OUTPUT_FILENAME] as string;
            string text = report.Elements.Count == 0 && File.Exists(file) ? Fill(report, File.ReadAllText(file)) : Render(report);
            if (string.IsNullOrEmpty(file))
            {
                file = Path.GetTempFileName();
                mSettings[OUTPUT_FILENAME] = file;
            }
            // A name without an extension gets the one of what is written, and is handed back so.
            if (!Path.HasExtension(file)) mSettings[OUTPUT_FILENAME] = file += Csv ? ".csv" : ".txt";
            mSettings[FILE_EXTENSION] = Path.GetExtension(file);
            File.WriteAllText(file, text, Encoding.UTF8);
        }

        public string Render(iReport report)
        {
            StringBuilder sb = new StringBuilder();
            int page = 1;
            List<iTable> headers = report.Headers;
            iCell pageNo = report.PageNo;
            WriteHeading(report, headers, pageNo, sb, page);
            foreach (iElement element in report.Elements)
            {
                iSectionBreak section = element as iSectionBreak;
                if (section != null)
                {
                    headers = new List<iTable>(new iTable[] { section.NewHeader });
                    pageNo = section.NewPgNo;
                }
                if (element is iPageBreak || section != null)
                {
                    if (!Csv) sb.Append('\f');
                    WriteHeading(report, headers, pageNo, sb, ++page);
                }
                else if (!(element is iContent) || ((iContent)element).Print)
                {
                    WriteElement(report, element, sb);
                }
            }
            string text = sb.ToString();
            if (Reporting.GlobalReplacement) text = Replace(report, text);
            return text;
        }

        /// <summary>The title and the page's heading tables, the page number set in its cell.</summary>
        private void WriteHeading(iReport report, List<iTable> headers, iCell pageNo, StringBuilder sb, int page)
        {
            if (pageNo != null) pageNo.SetText("Page " + page);
            if (report.Title != null) WritePara(report.Title, report.Width, sb);
            foreach (iTable header in headers) WriteTable(header, sb);
        }

        private void WriteElement(iReport report, iElement element, StringBuilder sb)
        {
            if (element is iTable) { if (((iTable)element).Print) WriteTable((iTable)element, sb); }
            else if (element is iPara) WritePara((iPara)element, report.Width, sb);
            else if (element is iLineSeparator) sb.AppendLine(Csv ? "" : new string(((iLineSeparator)element).Char, report.Width));
            else if (element is iFile) sb.Append(Fill(report, File.ReadAllText(((iFile)element).File.FullName)));
        }

        /// <summary>A template's keys (Class.Member[.suffix][.n], each part starting with a capital or a
        /// digit) that the report holds no replacement for are blank fields of the form; the others
        /// take their values.</summary>
        private static string Fill(iReport report, string text)
        {
            text = Regex.Replace(text, @"(?<![\w.])[A-Z]\w*(?:\.[A-Z0-9]\w*)+(?![\w.])",
                delegate(Match m) { return report.Replacements.ContainsKey(m.Value) ? m.Value : string.Empty; });
            return Replace(report, text);
        }

        /// <summary>Each key where it stands whole: not where it is only the start of a longer name
        /// (letters, digits, '_' and '.'), as a key that another begins with would cut into it.</summary>
        private static string Replace(iReport report, string text)
        {
            foreach (KeyValuePair<string, string> pair in report.Replacements)
            {
                if (text.IndexOf(pair.Key, StringComparison.Ordinal) < 0) continue;
                string value = pair.Value ?? string.Empty;
                text = Regex.Replace(text, @"(?<![\w.])" + Regex.Escape(pair.Key) + @"(?![\w.])", delegate(Match m) { return value; });
            }
            return text;
        }

        private void WritePara(iPara para, int width, StringBuilder sb)
        {
            if (Csv)
            {
                foreach (iText text in para.Texts) sb.AppendLine(Quote(text.Value));
                return;
            }
            foreach (string line in ParaLines(para, para.Width > 0 ? para.Width : width, RHAlignment.NONE)) sb.AppendLine(line.TrimEnd());
        }

        /// <summary>The paragraph's texts, each wrapped at spaces to the width, indented, aligned (its own
        /// alignment, else the paragraph's, else the one given) and underlined.</summary>
        private static List<string> ParaLines(iPara para, int width, RHAlignment align)
        {
            List<string> lines = new List<string>();
            if (para.HAlign != RHAlignment.NONE) align = para.HAlign;
            foreach (iText text in para.Texts)
            {
                if (!text.Print) continue;
                RHAlignment textAlign = text.HAlign != RHAlignment.NONE ? text.HAlign : align;
                int first = para.FirstIndent + (text.Indent == RIndent.hanging ? 0 : text.IndentSize);
                int rest = para.RestIndent + (text.Indent == RIndent.first ? 0 : text.IndentSize);
                int room = Math.Max(1, width - para.RightIndent);
                bool firstLine = true;
                foreach (string raw in (text.Value ?? string.Empty).Replace("\r", "").Split('\n'))
                {
                    string rest_ = raw;
                    do
                    {
                        int indent = Math.Min(firstLine ? first : rest, room - 1);
                        int take = Math.Min(rest_.Length, room - indent);
                        string piece = rest_.Substring(0, take);
                        if (take < rest_.Length)
                        {
                            int space = piece.LastIndexOf(' ');
                            if (space > 0) piece = piece.Substring(0, take = space);
                            else if (text.HyphenSplit && take > 1) piece = piece.Substring(0, --take) + "-";
                        }
                        lines.Add(Align(new string(' ', indent) + piece, width, textAlign));
                        rest_ = rest_.Substring(take).TrimStart();
                        firstLine = false;
                    } while (rest_.Length > 0);
                }
                if (text.Underline != RUnderlineStyle.None)
                {
                    int length = text.Underline == RUnderlineStyle.Text ? Math.Min(text.Value.Trim().Length, width) : width;
                    lines.Add(Align(new string(text.UnderlineChar, length), width, textAlign));
                }
            }
            return lines;
        }

        private static string Align(string s, int width, RHAlignment align)
        {
            if (s.Length >= width) return s.Substring(0, width);
            switch (align)
            {
                case RHAlignment.right: return s.PadLeft(width);
                case RHAlignment.center: return s.PadLeft((width + s.Length) / 2).PadRight(width);
                default: return s.PadRight(width);
            }
        }

        private static string Quote(string s)
        {
            s = s ?? string.Empty;
            return s.IndexOfAny(new char[] { ',', '"', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>Rows in their columns, a space before each column; lines for the table's and rows'
        /// horizontal borders, and the total lines of the cells marked as totals.</summary>
        private void WriteTable(iTable table, StringBuilder sb)
        {
            int width = 1;
            foreach (iColumn column in table.Columns) width += column.Width + 1;
            if (Csv)
            {
                foreach (iRow row in table.Rows)
                {
                    List<string> cells = new List<string>();
                    foreach (iCell cell in row.Cells) if (!cell.Covered) cells.Add(Quote(cell.Text));
                    sb.AppendLine(string.Join(mSeparator, cells.ToArray()));
                }
                return;
            }
            string rule = new string('-', width);
            if ((table.Borders & RBorders.top) != 0) sb.AppendLine(rule);
            for (int r = 0; r < table.Rows.Count; r++)
            {
                iRow row = table.Rows[r];
                if ((row.Borders & RBorders.top) != 0 || (r > 0 && (table.Borders & RBorders.InnerHorizontal) != 0)) sb.AppendLine(rule);
                TotalLine(row, RTotals.Over, '-', sb);
                List<List<string>> cellLines = new List<List<string>>();
                List<int> widths = new List<int>();
                int height = 0;
                for (int c = 0; c < row.Cells.Count; c++)
                {
                    iCell cell = row.Cells[c];
                    if (cell.Covered) continue;
                    int cellWidth = cell.Width;
                    while (cell.Merged && c + 1 < row.Cells.Count && (row.Cells[c + 1].Covered || (row.Cells[c + 1].Text.Length == 0 && row.Cells[c + 1].LineSepChar == '\0')))
                    {
                        if (!row.Cells[++c].Covered) cellWidth += row.Cells[c].Width + 1;
                    }
                    List<string> lines;
                    if (cell.LineSepChar != '\0')
                    {
                        lines = new List<string>();
                        lines.Add(Align(new string(cell.LineSepChar, Math.Min(cell.LineSepLength, cellWidth)), cellWidth, cell.HAlign));
                    }
                    else
                    {
                        lines = ParaLines(cell.Para, cellWidth, cell.HAlign);
                    }
                    cellLines.Add(lines);
                    widths.Add(cellWidth);
                    height = Math.Max(height, lines.Count);
                }
                for (int l = 0; l < height; l++)
                {
                    StringBuilder line = new StringBuilder();
                    for (int c = 0; c < cellLines.Count; c++)
                    {
                        line.Append(' ');
                        line.Append(l < cellLines[c].Count ? cellLines[c][l] : new string(' ', widths[c]));
                    }
                    sb.AppendLine(line.ToString().TrimEnd());
                }
                TotalLine(row, RTotals.Under, '-', sb);
                TotalLine(row, RTotals.Double, '=', sb);
                if ((row.Borders & RBorders.bottom) != 0) sb.AppendLine(rule);
            }
            if ((table.Borders & RBorders.bottom) != 0) sb.AppendLine(rule);
        }

        /// <summary>A line under or over the cells whose total style has the flag, nothing when none has.</summary>
        private static void TotalLine(iRow row, RTotals flag, char c, StringBuilder sb)
        {
            StringBuilder line = new StringBuilder();
            bool any = false;
            foreach (iCell cell in row.Cells)
            {
                if (cell.Covered) continue;
                bool on = (cell.TotalCell & flag) != 0;
                any |= on;
                line.Append(' ').Append(on ? c : ' ', cell.Width);
            }
            if (any) sb.AppendLine(line.ToString().TrimEnd());
        }
    }
}
