// Stand-in for the missing abstraction.reporting framework: the report model (report, page elements,
// paragraphs, texts, tables, columns, rows, cells) that the report logic fills and the engines render.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace abstraction.reporting
{
    /// <summary>Anything that stands in a report's element list.</summary>
    public abstract class iElement
    {
    }

    /// <summary>A run of text with its own style, indent and underline.</summary>
    public class iContent : iElement
    {
        public string Value = string.Empty;
        /// <summary>NONE leaves the alignment to what holds the content.</summary>
        public RHAlignment HAlign;
        public RTextStyle TextStyle;
        public RTextSize TextSize;
        /// <summary>Off leaves the content out of the rendered report.</summary>
        public bool Print = true;
        /// <summary>The text engine breaks pages only where the report asks, so it keeps no
        /// minimum of lines together.</summary>
        public int PageBreakUnlessMinLines;
        public RIndent Indent;
        public int IndentSize;
        public RUnderlineStyle Underline;
        public char UnderlineChar = '-';

        public void SetIndent(RIndent indent, int size)
        {
            Indent = indent;
            IndentSize = size;
        }

        public void SetUnderlineProperties(RUnderlineStyle style)
        {
            Underline = style;
        }

        public void SetUnderlineProperties(RUnderlineStyle style, char c)
        {
            Underline = style;
            UnderlineChar = c;
        }

        public override string ToString() { return Value; }
    }

    public class iText : iContent
    {
        /// <summary>A word too long for its width is cut with a hyphen when on, plainly when off.</summary>
        public bool HyphenSplit = true;

        public iText(string value) { Value = value ?? string.Empty; }
    }

    public class iTextCollection : List<iText>
    {
        public iText Add(string value)
        {
            iText text = new iText(value);
            Add(text);
            return text;
        }
    }

    /// <summary>Lines of text aligned in a width; a cell's content and the report's title are paragraphs.</summary>
    public class iPara : iContent
    {
        public readonly iTextCollection Texts = new iTextCollection();
        /// <summary>0 takes the width of what holds the paragraph.</summary>
        public int Width;
        public int FirstIndent, RestIndent, RightIndent;

        public void SetIndent(RIndent indent, int size, int other)
        {
            base.SetIndent(indent, size);
            switch (indent)
            {
                case RIndent.first: FirstIndent = size; break;
                case RIndent.hanging: RestIndent = size; break;
                case RIndent.right: RightIndent = size; break;
                case RIndent.both: FirstIndent = RestIndent = size; RightIndent = other; break;
                default: FirstIndent = RestIndent = size; break;
            }
        }

        public new void SetIndent(RIndent indent, int size) { SetIndent(indent, size, 0); }
    }

    public class iLineSeparator : iElement
    {
        public readonly char Char;
        public iLineSeparator(char c) { Char = c; }
    }

    public class iPageBreak : iElement
    {
    }

    /// <summary>Starts a new page whose heading is NewHeader, with its page number in NewPgNo.</summary>
    public class iSectionBreak : iElement
    {
        public readonly iTable NewHeader;
        public iCell NewPgNo;

        public iSectionBreak(int width) { NewHeader = new iTable(width); }
    }

    /// <summary>A file whose text goes into the report where it stands, with the report's replacements made.</summary>
    public class iFile : iElement
    {
        public readonly FileInfo File;
        /// <summary>Takes the file's page setup; plain text has none to take.</summary>
        public bool ImportPageSetup;

        public iFile(FileInfo file) { File = file; }
    }

    public class IElementCollection : CollectionBase
    {
        public readonly iPage Page;

        public IElementCollection(iPage page) { Page = page; }

        public iElement this[int index] { get { return (iElement)List[index]; } }

        public int Add(iElement element) { return List.Add(element); }

        public void Remove(iElement element) { List.Remove(element); }

        public void AddRange(IElementCollection elements)
        {
            foreach (iElement element in elements) List.Add(element);
        }
    }

    /// <summary>What elements are added to: the report itself.</summary>
    public class iPage : iElement
    {
        public int Width;
        public RPageLayout Layout;
        public readonly IElementCollection Elements;

        /// <summary>The width a table takes when none is given: the page's.</summary>
        public int TblDefaultWidth { get { return Width; } }

        public iPage(RPageLayout layout, int width)
        {
            Layout = layout;
            Width = width;
            Elements = new IElementCollection(this);
        }

        protected T Add<T>(T element) where T : iElement
        {
            Elements.Add(element);
            return element;
        }

        public iTable AddTable() { return AddTable(Width); }

        public iTable AddTable(int width) { return Add(new iTable(width)); }

        public iPara AddPara() { return Add(new iPara()); }

        /// <summary>A paragraph with one text a line.</summary>
        public iPara AddPara(string[] lines)
        {
            iPara para = AddPara();
            foreach (string line in lines) para.Texts.Add(line);
            return para;
        }

        public iText AddText(string text) { return AddText(text, RTextStyle.normal, RTextSize.normal, RHAlignment.left, Width); }

        public iText AddText(string text, RTextStyle style, RTextSize size, RHAlignment align, int width)
        {
            iPara para = AddPara();
            para.TextStyle = style;
            para.TextSize = size;
            para.HAlign = align;
            para.Width = width;
            iText added = para.Texts.Add(text);
            added.TextStyle = style;
            added.TextSize = size;
            return added;
        }

        public iPageBreak AddPageBreak() { return Add(new iPageBreak()); }

        public iSectionBreak AddSectionBreak() { return Add(new iSectionBreak(Width)); }

        public iLineSeparator AddLineSeparator(char c) { return Add(new iLineSeparator(c)); }

        public iFile AddFile(FileInfo file) { return Add(new iFile(file)); }
    }

    /// <summary>The report: a page with a title, heading tables repeated on each page, a cell that
    /// shows the page number, and the replacements made in its text and files.</summary>
    public class iReport : iPage
    {
        public iPara Title;
        public iCell PageNo;
        public readonly List<iTable> Headers = new List<iTable>();
        public readonly Dictionary<string, string> Replacements = new Dictionary<string, string>();

        public iReport(RPageLayout layout, int width) : base(layout, width) { }

        public void SetTitle(string title)
        {
            Title = new iPara();
            Title.Texts.Add(title);
        }

        public iTable AddHeader()
        {
            iTable header = new iTable(Width);
            Headers.Add(header);
            return header;
        }

        public void AddReplacements(string[] keys, string[] values)
        {
            for (int i = 0; i < keys.Length; i++) Replacements[keys[i]] = values[i];
        }
    }

    public class iColumn
    {
        public int Width;
        public RHAlignment HAlign;
    }

    public class iCell : iContent
    {
        public readonly iRow Row;
        public iPara Para = new iPara();
        public int Width;
        /// <summary>How many columns the cell spans (MergeMany).</summary>
        public int Span = 1;
        /// <summary>Joined into a cell before it: not rendered.</summary>
        public bool Covered;
        public RTotals TotalCell;
        public RBorders Borders;
        /// <summary>A merged cell's text runs on into the empty cells after it.</summary>
        public bool Merged;
        /// <summary>A cell in line-separator mode is filled with this character instead of its text.</summary>
        public char LineSepChar;
        public int LineSepLength;

        public iCell(iRow row, int width, RHAlignment align)
        {
            Row = row;
            Width = width;
            HAlign = align;
        }

        /// <summary>Each value set adds a line to the cell (a column head's second line); a cell
        /// with no text takes it in place of its empty line (a row labelled later, as the statement
        /// of income's tax payable); get gives the lines joined.</summary>
        public string Text
        {
            get
            {
                List<string> lines = new List<string>();
                foreach (iText text in Para.Texts) lines.Add(text.Value);
                return string.Join(Environment.NewLine, lines.ToArray());
            }
            set
            {
                if (Para.Texts.Count == 1 && string.IsNullOrEmpty(Para.Texts[0].Value)) Para.Texts.Clear();
                Para.Texts.Add(value);
            }
        }

        public void SetText(string text)
        {
            Para.Texts.Clear();
            Para.Texts.Add(text);
        }

        public void SetLineSepMode() { SetLineSepMode('-'); }

        public void SetLineSepMode(char c) { SetLineSepMode(c, Width); }

        public void SetLineSepMode(char c, int length)
        {
            LineSepChar = c;
            LineSepLength = length;
        }
    }

    public class iRow
    {
        public readonly iTable Table;
        public readonly List<iCell> Cells = new List<iCell>();
        public RBorders Borders;
        public int PageBreakUnlessMinLines;
        private RTextStyle mTextStyle;
        private RTextSize mTextSize;

        public iRow(iTable table)
        {
            Table = table;
            foreach (iColumn column in table.Columns) Cells.Add(new iCell(this, column.Width, column.HAlign));
        }

        public iCell this[int index] { get { return Cells[index]; } }

        /// <summary>Sets the text of the first cells, one value each.</summary>
        public void Values(string[] values)
        {
            for (int i = 0; i < values.Length && i < Cells.Count; i++) Cells[i].SetText(values[i]);
        }

        public RHAlignment HAlign
        {
            set { foreach (iCell cell in Cells) cell.HAlign = value; }
        }

        /// <summary>Marks the cells from first to last (both included) with the total style.</summary>
        public void TotalCell(RTotals style, int first, int last)
        {
            for (int i = first; i <= last && i < Cells.Count; i++) Cells[i].TotalCell = style;
        }

        /// <summary>Takes count cells of another row, from its cell sourceStart, into this row's cells
        /// from destStart; each keeps its own width.</summary>
        public void ImportCells(iRow source, int sourceStart, int destStart, int count)
        {
            for (int i = 0; i < count; i++)
            {
                iCell from = source.Cells[sourceStart + i], to = Cells[destStart + i];
                to.Para = from.Para;
                to.HAlign = from.HAlign;
                to.TextStyle = from.TextStyle;
                to.TotalCell = from.TotalCell;
                to.Borders = from.Borders;
                to.LineSepChar = from.LineSepChar;
                to.LineSepLength = from.LineSepLength;
            }
        }

        /// <summary>Joins count cells from start into one cell as wide as they were with their gaps.
        /// The cells joined stay in the row, covered, so the cells after them keep their column's index.</summary>
        public void MergeMany(int start, int count)
        {
            iCell first = Cells[start];
            for (int i = 1; i < count && start + i < Cells.Count; i++)
            {
                iCell next = Cells[start + i];
                first.Width += next.Width + 1;
                first.Span += next.Span;
                if (first.Para.Texts.Count == 0 || first.Text.Length == 0) first.Para = next.Para;
                next.Covered = true;
            }
        }

        public RTextStyle TextStyle
        {
            get { return mTextStyle; }
            set { mTextStyle = value; foreach (iCell cell in Cells) cell.TextStyle = value; }
        }

        public RTextSize TextSize
        {
            get { return mTextSize; }
            set { mTextSize = value; foreach (iCell cell in Cells) cell.TextSize = value; }
        }
    }

    public class iTable : iElement
    {
        public int Width;
        public RBorders Borders;
        public RTextSize TextSize;
        /// <summary>Off leaves the table out of the rendered report; its rows may be imported elsewhere.</summary>
        public bool Print = true;
        public readonly List<iColumn> Columns = new List<iColumn>();
        public readonly List<iRow> Rows = new List<iRow>();

        public iTable(int width) { Width = width; }

        public iRow this[int index] { get { return Rows[index]; } }

        public iColumn[] ColumnArray
        {
            get { return Columns.ToArray(); }
            set { Columns.Clear(); Columns.AddRange(value); }
        }

        /// <summary>Adds the rows of another table after this table's rows.</summary>
        public void ImportRows(iTable other)
        {
            Rows.AddRange(other.Rows);
        }

        /// <summary>Columns of the given widths; a width of 0 takes what the others leave of the
        /// table width, less one character of gap before each column.</summary>
        public iColumn[] ConstructColumns(int[] widths)
        {
            int fixedWidth = widths.Length;
            int free = 0;
            foreach (int w in widths) { fixedWidth += w; if (w == 0) free++; }
            Columns.Clear();
            foreach (int w in widths)
            {
                iColumn column = new iColumn();
                column.Width = w != 0 ? w : Math.Max(1, (Width - fixedWidth) / free);
                column.HAlign = RHAlignment.left;
                Columns.Add(column);
            }
            return ColumnArray;
        }

        public iColumn[] ConstructColumns(int[] widths, RHAlignment[] aligns)
        {
            ConstructColumns(widths);
            for (int i = 0; i < aligns.Length && i < Columns.Count; i++) Columns[i].HAlign = aligns[i];
            return ColumnArray;
        }

        public iRow NewRow()
        {
            iRow row = new iRow(this);
            if (TextSize != RTextSize.normal) row.TextSize = TextSize;
            Rows.Add(row);
            return row;
        }
    }
}
