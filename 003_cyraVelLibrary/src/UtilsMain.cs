/*
 * Static helpers for a WinForms client: they build and link ADO.NET tables, merge data sets, copy
 * streams, sort list views, fill list-control item lists, set column types, renumber rows and
 * style buttons. The only shared state is rm, loaded once by the static constructor and read by
 * both button-styling methods. Every SetARelation overload funnels into the seven-argument
 * version, filling in child columns, constraint creation or the relation name.
 */
using System;
using System.Collections;
using System.Data ;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Drawing;
using System.Globalization;
using cyraVel.Common;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
	public class UtilsMain
	{
        static string [] ColumnFormats = new string [] {"N", "D", "N0", "N2", "D0", "D2"} ;
        public static ResourceManager rm = null ;
        /// <summary>
        /// Runs once before the class is first used; a failure is shown in a message box rather
        /// than thrown, and rm then stays null.
        /// </summary>
        static UtilsMain()
        {
            try
            {
                rm = new ResourceManager("CyraVel", Assembly.GetExecutingAssembly()) ;
            }
            catch(Exception exc)
            {
                MessageBox.Show("Error Getting Resources !!\n" + exc.Message);
            }
        }
        #region file + directory related stuff

        /// <summary>
        /// Creates each directory, including any missing parents; an error on one path is ignored
        /// so the remaining paths are still attempted.
        /// </summary>
        public static void CreateDirsSafe(string[] dirs)
        {
            foreach (string s in dirs)
            {
                try
                {
                    Directory.CreateDirectory(s);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Assigns every entry of src into dst by indexer, so keys already in dst are overwritten
        /// and keys found only in dst are kept.
        /// </summary>
        public static void CopyHashtable(Hashtable src, Hashtable dst)
        {
            IDictionaryEnumerator enu = src.GetEnumerator();
            while (enu.MoveNext())
                dst[enu.Key] = enu.Value;
        }

        /// <summary>
        /// Uses the same column names on both tables and creates constraints.
        /// </summary>
        public static void SetARelation(DataSet ds, DataTable parent, DataTable child, string[] parentCols) { SetARelation(ds, parent, child, parentCols, parentCols, true); }
		public static DataRelation SetARelation(DataSet ds, DataTable parent, DataTable child, string[] parentCols, string relationName) 
        { return SetARelation(ds, parent, child, parentCols, parentCols, true, relationName); }

        public static DataRelation SetARelation(DataSet ds, DataTable parent, DataTable child, string[] parentCols, bool createConstraints)
        { return SetARelation(ds, parent, child, parentCols, parentCols, createConstraints); }

		public static DataRelation SetARelation(DataSet ds, DataTable dtPr, DataTable dtCh,
				string [] parentCols, string [] childCols)
        { return SetARelation(ds, dtPr, dtCh, parentCols, childCols, true); }

		/// <summary>
		/// Names the relation as the parent and child table names joined by an underscore, e.g.
		/// Orders and Lines give Orders_Lines.
		/// </summary>
		public static DataRelation SetARelation(DataSet ds, DataTable dtPr, DataTable dtCh,
				string [] parentCols, string [] childCols, bool createConstraints)
        { return SetARelation(ds, dtPr, dtCh, parentCols, childCols, createConstraints, dtPr.TableName + "_" + dtCh.TableName) ; }
		
        /// <summary>
        /// Pairs columns by index, so parentCols and childCols must line up; the loop runs over
        /// parentCols.Length, so a shorter childCols throws IndexOutOfRangeException. With
        /// createConstraints true, adding the relation also adds a unique constraint on the parent
        /// columns and a foreign key on the child columns, which fails if rows already break them.
        /// </summary>
        public static DataRelation SetARelation(DataSet ds, DataTable dtPr, DataTable dtCh,
				string [] parentCols, string [] childCols, bool createConstraints, string relationName)
        {
            DataColumn [] dcPr = new DataColumn [ parentCols.Length ] ;
            DataColumn [] dcCh = new DataColumn [ childCols.Length ] ;
            DataColumnCollection dcollPr = dtPr.Columns ;
			DataColumnCollection dcollCh = dtCh.Columns ;

            for(int k=0; k<parentCols.Length; k++)
            {
                dcPr[k] = dcollPr [ parentCols [ k ] ] ;
                dcCh[k] = dcollCh [ childCols [ k ] ] ;
            }

            DataRelation relation = ds.Relations.Add(relationName,
                                                dcPr, dcCh,
                                                createConstraints);
           return relation;
        }

		/// <summary>
		/// Keeps the table at exactly one row. A single existing row is reused with its CCode and
		/// Module unchanged; zero or several rows are cleared and replaced by one new row keyed by
		/// fileno and mod. The note text is written in both cases.
		/// </summary>
		public static void AddAnnexNote(DataTable dt, eModules mod, string fileno, string anxnote)
		{
			DataRow dr ;
			if(dt.Rows.Count == 1)
			{
				dr = dt.Rows[0] ;
			}
			else
			{
				dt.Rows.Clear() ;
				dr = dt.NewRow() ;
				dt.Rows.Add(dr) ;
				dr["CCode"] = fileno ;
				dr["Module"] = mod.ToString() ;
			}
			
			dr["AnxNote"] = anxnote ;
		} 
        #endregion

        #region dataset related stuff

        /// <summary>
        /// With no data type given, the new column keeps the DataColumn default of string, so the
        /// expression result is held as text.
        /// </summary>
        public static void AddDataColumnWithExpr(DataTable src, string colname, string expr)
        {
            DataColumn dc = new DataColumn(colname);
            src.Columns.Add(dc);
            dc.Expression = expr;
        }

        /// <summary>
        /// Moves, rather than copies, every table into one new data set, because a DataTable can
        /// belong to only one DataSet; the source data sets are left empty. Two tables with the
        /// same name make AddRange throw.
        /// </summary>
        public static DataSet CombineDataSets(DataSet [] dss)
        {
            DataSet ds = new DataSet();
            ArrayList al = new ArrayList();
            foreach(DataSet prevds in dss)
            {
                // Relations go first, since a table still used by a relation cannot be removed
                // from its data set.
                prevds.Relations.Clear();
                foreach(DataTable dt in prevds.Tables)
                {
                    // Clearing constraints also drops foreign keys that would tie this table to
                    // tables in other sets.
                    dt.Constraints.Clear();
                    al.Add(dt);
                }
                prevds.Tables.Clear();
            }
            ds.Tables.AddRange((DataTable []) al.ToArray(typeof(DataTable)));
            return ds;
        }

        #endregion

		/// <summary>
		/// Reads up to 1000 bytes at a time until Read returns 0 and writes only the count actually
		/// read, so a final short read of, say, 250 bytes writes just those 250. dst is always
		/// flushed; both streams are closed only when closeStreams is true.
		/// </summary>
		public static void StreamTransfer(Stream src, Stream dst, bool closeStreams)
		{
			byte [] barr = new byte[1000];
			int readbytes = 0;

			while ((readbytes = src.Read(barr, 0, 1000)) != 0)
			{
				dst.Write(barr, 0, readbytes);
			}
			dst.Flush();

			if(closeStreams)
			{
				src.Close();
				dst.Close();
			}
		}


        #region Generic ListControl related methods

        /// <summary>
        /// Sorts rows by the text of one column. If that column was also the last one sorted, the
        /// current order is reversed, toggling direction; otherwise an exchange sort compares each
        /// pair i &lt; j and swaps when item i is greater, giving ascending order. datatype "d"
        /// parses dates with a dd/MM/yyyy pattern, "n" parses numbers and anything else compares
        /// strings; text that does not parse throws FormatException.
        /// </summary>
        public static void SortListViewItems(ListView lv, int sortColumn, int lastColumnSorted, String datatype)
        {
            Font fnt = lv.Font;
            ListViewItem[] lvis = new ListViewItem[lv.Items.Count];
            for (int i = 0; i < lvis.Length; i++)
            {
                lvis[i] = lv.Items[i];
            }

            // Set only when the order may have changed, so the control's items are rebuilt only
            // then.
            bool bSwap = false;
            if (lastColumnSorted == sortColumn)
            {
                Array.Reverse(lvis);
                bSwap = true;
            }
            else
            {
                bool sw = false;
                for (int i = 0; i < lvis.Length - 1; i++)
                {
                    for (int j = i + 1; j < lvis.Length; j++)
                    {
                        sw = false;
                        ListViewItem lvi1 = lvis[i];
                        ListViewItem lvi2 = lvis[j];

                        switch (datatype)
                        {
                            case "d":
                                DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
                                dtfi.ShortDatePattern = "dd/MM/yyyy";
                                DateTime dt1 = DateTime.Parse(lvi1.SubItems[sortColumn].Text, dtfi);
                                DateTime dt2 = DateTime.Parse(lvi2.SubItems[sortColumn].Text, dtfi);
                                sw = dt1 > dt2;
                                break;
                            case "n":
                                double d1 = double.Parse(lvi1.SubItems[sortColumn].Text);
                                double d2 = double.Parse(lvi2.SubItems[sortColumn].Text);
                                sw = d1 > d2;
                                break;
                            default:
                                sw = lvi1.SubItems[sortColumn].Text.CompareTo(lvi2.SubItems[sortColumn].Text) > 0;
                                break;
                        }

                        if (sw)
                        {
                            bSwap = true;
                            lvis[i] = lvi2;
                            lvis[j] = lvi1;
                        }
                    }
                }

            }

            if (bSwap)
            {
                lv.Items.Clear();
                lv.Items.AddRange(lvis);
            }
            // The control's font is reapplied to the list and to every item, so all rows,
            // including re-added ones, share it.
            lv.Font = fnt;
            foreach (ListViewItem lvi in lv.Items)
            {
                lvi.Font = fnt;
            }
            lv.Refresh();
        }

        public static ArrayList YesNoList()
        { return YesNoList(false); }

        /// <summary>
        /// Yes maps to 2 and No to 1; the optional blank entry "-" maps to 0.
        /// </summary>
        public static ArrayList YesNoList(bool bBlank)
        {
            ArrayList al = new ArrayList();
            if (bBlank)
                al.Add(new ListControlItem("-", 0));

            al.Add(new ListControlItem("Yes", 2));
            al.Add(new ListControlItem("No", 1));
            return al;
        }

        /// <summary>
        /// Pairs text[i] with value[i] by index, so value must be at least as long as text; the
        /// blank entry "-" carries an empty string.
        /// </summary>
        public static ArrayList StringPairs(String[] text, String[] value, bool bBlank)
        {
            ArrayList al = new ArrayList();
            if (bBlank)
                al.Add(new ListControlItem("-", ""));

            for (int i = 0; i < text.Length; i++)
                al.Add(new ListControlItem(text[i], value[i]));

            return al;
        }

        /// <summary>
        /// Delegates to the IList overload, letting the caller choose the blank entry's value.
        /// </summary>
        public static ArrayList StringPairs(String[] text, Object[] value, bool bBlank,Object pBlankValue)
        {
            ArrayList al = new ArrayList() ;
            StringPairs(text, value, bBlank, pBlankValue, al);
            return al;
        }

        /// <summary>
        /// Appends to a caller-supplied list, keeping its existing entries; value.GetValue accepts
        /// any array type, and a value array shorter than text throws IndexOutOfRangeException.
        /// </summary>
        public static void StringPairs(String[] text, Array value, bool bBlank, Object pBlankValue, IList arr)
        {
            if (bBlank)
                arr.Add(new ListControlItem("-", pBlankValue));
            
            for (int i = 0; i < text.Length; i++)
            {
                arr.Add(new ListControlItem(text[i], value.GetValue(i)));
            }
        }
        #endregion

        /// <summary>
        /// Here the blank entry has empty text rather than "-", with value 0.
        /// </summary>
        public static ArrayList StringPairs(String[] text, int [] iVal, bool bBlank)
        {
            ArrayList al = new ArrayList();
            if (bBlank)
                al.Add(new ListControlItem("", 0));

            for (int i = 0; i < text.Length; i++)
                al.Add(new ListControlItem(text[i], iVal[i]));
            return al;
        }

        /// <summary>
        /// Maps one-letter codes to column types by index: l long, n double, i Int32, d and m
        /// DateTime, anything else String. A column's type cannot be changed once the table holds
        /// data, so this must run before rows are loaded.
        /// </summary>
        public static void setDataTypes(DataColumnCollection dcs, String[] colNames, String[] dtypes)
        {
            for (int index = 0; index < colNames.Length; index++)
            {
                String cn = colNames[index];
                Type t;
                switch (dtypes[index])
                {
                    case "l": t = typeof(long); break;
                    case "n": t = typeof(double); break;
                    case "i": t = typeof(Int32); break;
                    case "d":
                    case "m":
                        t = typeof(DateTime); break;
                    default: t = typeof(String); break;
                }
                dcs[cn].DataType = t;
            }
        }

        /// <summary>
        /// Gives each grid column a new culture-independent NumberFormatInfo as its format
        /// provider.
        /// </summary>
        public static void SetCommaFormatInGrid(DataGridTextBoxColumn[] dgcs)
        {
            foreach (DataGridTextBoxColumn dgc in dgcs)
                dgc.FormatInfo = new NumberFormatInfo();
        }

        public static void DvSort(DataView dv, String counter)
        { DvSort(dv, counter, 1); }

        /// <summary>
        /// Rewrites the int column counter to index, index+1, ... in the view's current order. It
        /// first finds the largest value gr, treating DBNull as index-1. If any value is at or
        /// above index, every row is first moved above that maximum, so the final pass never writes
        /// a number another row still holds, which matters under a unique constraint. Example:
        /// index 1, values 2,1,3 become 4,5,6, then 1,2,3. Values must be boxed Int32 or the cast
        /// throws.
        /// </summary>
        public static void DvSort(DataView dv, String counter, int index)
        {
            int gr = index - 1;
            int t = index - 1;
            object val;
            foreach (DataRowView drv in dv)
            {
                val = drv[counter];
                if (val is DBNull)
                    t = index - 1;
                else
                    t = (int)val;
                gr = Math.Max(gr, t);
            }
            if (gr >= index)
            {
                gr++;
                foreach (DataRowView drv in dv)
                {
                    drv[counter] = gr++;
                }
                dv.Table.AcceptChanges();
            }
            foreach (DataRowView drv in dv)
            {
                drv[counter] = index++;
            }
            // Committing marks every row unchanged, so neither renumbering is left as a pending
            // edit.
            dv.Table.AcceptChanges();
        }


		/// <summary>
		/// Applies back colour, bold 8-point Verdana, left image and right text alignment and the
		/// cursor; Sz forces a 79 by 29 size. An image is loaded from rm only when sImgFile starts
		/// with "btn"; any other resource type shows its type name in a message box. Any exception,
		/// such as one caused by a null rm, is ignored, leaving the button without an image.
		/// </summary>
		public static  void setDefaultButton(System.Windows.Forms.Button btn,Color Bklr,bool Sz,String sImgFile,Cursor crs)
		{
			btn.BackColor = Bklr ;
			btn.Font = new Font("Verdana",8,FontStyle.Bold);
			btn.ImageAlign = ContentAlignment.MiddleLeft ;
			btn.TextAlign = ContentAlignment.MiddleRight ;
			if(sImgFile.StartsWith("btn"))
			{
				try
				{
					Object resource = rm.GetObject(sImgFile);
					if(resource is Icon)
					{
						Icon icon = (Icon)resource ;
						Stream s = new MemoryStream();
						icon.Save(s);
						// An Icon is not an Image, so it is saved to a memory stream and reloaded;
						// rewinding to 0 makes Image.FromStream read from the start.
						s.Position = 0;
						btn.Image = Image.FromStream(s, false);

					}
					else if (resource is Image)
					{
						btn.Image = (Image) resource ;
					}
					else
					{
						MessageBox.Show(resource.GetType().ToString()) ;
					}
				}
				catch
				{}
			}
			btn.Cursor = crs;
			if(Sz)
			{
				btn.Size = new System.Drawing.Size(79,29);
			}
		}

		/// <summary>
		/// Only centres the image and loads it as the five-argument overload does, leaving colour,
		/// font, cursor and size untouched.
		/// </summary>
		public static void setDefaultButton(System.Windows.Forms.Button btn,String sImgFile)
		{
			btn.ImageAlign = ContentAlignment.MiddleCenter ;
			if(sImgFile.StartsWith("btn"))
			{
				try
				{
					Object resource = rm.GetObject(sImgFile);
					if(resource is Icon)
					{
						Icon icon = (Icon)resource ;
						Stream s = new MemoryStream();
						icon.Save(s);
						s.Position = 0;
						btn.Image = Image.FromStream(s, false);

					}
					else if (resource is Image)
					{
						btn.Image = (Image) resource ;
					}
					else
					{
						MessageBox.Show(resource.GetType().ToString()) ;
					}
				}
				catch
				{}
			}
		}
        /// <summary>
        /// Shows message, type, stack trace and source for the exception and its immediate inner
        /// exception only; deeper inner exceptions are left out.
        /// </summary>
        public static void DisplayException(Exception exc)
        {
            StringBuilder sb = new StringBuilder();
            ExceptionAsString(sb, exc);
            Exception inner = exc.InnerException;
            if (inner != null)
            {
                sb.Append("\n\nINNER EXCEPTION:");
                ExceptionAsString(sb, inner);
            }
            MessageBox.Show(sb.ToString());
        }

        /// <summary>
        /// Appends with no trailing newline, so callers add their own separator between entries.
        /// </summary>
        public static void ExceptionAsString(StringBuilder sb, Exception exc)
        {
            sb.Append(exc.Message + "\n" + exc.GetType() + "\n" + exc.StackTrace + "\n" + exc.Source);
        }

        /// <summary>
        /// Lists each key and value on its own line after a header, in the hashtable's enumeration
        /// order, which need not match insertion order.
        /// </summary>
        public static String HtDisplay(Hashtable hdata)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("hashtable content: ");
            foreach (Object o in hdata.Keys)
                sb.Append("\nKey[" + o + "] Value[" + hdata[o] + "]");
            return sb.ToString();
        }
	}
}
