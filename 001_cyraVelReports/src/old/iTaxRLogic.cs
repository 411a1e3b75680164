/*
 * Abstract base for income-tax report logic: the constructor creates the report object, a subclass
 * fills it in DefineLogic, and GenerateReport runs DefineLogic, copies the recorded final values
 * into the options and hands the finished report to an engine chosen by the output format. Amounts
 * recorded with SaveAsFinalValue build up in a keyed dictionary during DefineLogic, and
 * CurrentFinalValues merges them with retrieved and caller-supplied values. The other members are
 * helpers that add tables, headers, set-off schedules and clubbed minor income to the report.
 * Several helpers call ConstructColumns more than once on the same table, so rows added afterwards
 * use the newer column layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using abstraction.reporting;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting.engines;
using System.Data;

namespace cyraVel.Reports.old
{
    public abstract class iTaxRLogic : RLogic // for ITax
    {
        /// <summary>
        /// Runs once, before the type is first used, so every report built by any subclass sees
        /// this global setting.
        /// </summary>
        static iTaxRLogic()
        {
            Reporting.GlobalReplacement = true;
        }

        protected internal List<Anx_Fnl_Vals> mFnlValues = new List<Anx_Fnl_Vals>();
        /// <summary>
        /// Amounts recorded by SaveAsFinalValue, keyed by the value's key; a later save under the
        /// same key replaces the earlier one. SetFinalValuesInOptions publishes them to the
        /// options.
        /// </summary>
        protected internal Dictionary<string, Anx_Fnl_Vals> mSaveFinalValues = new Dictionary<string, Anx_Fnl_Vals>();
        protected internal Dictionary<string, toParamSlab> mDicParamSlabs = new Dictionary<string, toParamSlab>();
        /// <summary>
        /// Values with the lowest precedence in CurrentFinalValues; saved values and
        /// caller-supplied values override them key by key.
        /// </summary>
        protected Dictionary<string, Anx_Fnl_Vals> mRetrievedFinalValues = new Dictionary<string, Anx_Fnl_Vals>();

        internal protected ReportOptionsBasic mBasicOptions;

        /// <summary>
        /// Fixed note lines for losses, depreciation and tax credit carried forward, each in a
        /// current-year and a previous-year form.
        /// </summary>
        protected const string CfdN_HpC = "* Note :  Curr.Yr. H-Prop. Loss C/fd to subsequent Years..";
        protected const string CfdN_HpP = "* Note :  Prvs.Yr. H-Prop. Loss C/fd to subsequent Years..";
        protected const string CfdN_StC = "* Note :  Curr.Yr. S-Term Loss C/fd to subsequent Years...";
        protected const string CfdN_StP = "* Note :  Prvs.Yr. S-Term Loss C/fd to subsequent Years...";
        protected const string CfdN_LtC = "* Note :  Curr.Yr. L-Term Loss C/fd to subsequent Years...";
        protected const string CfdN_LtP = "* Note :  Prvs.Yr. L-Term Loss C/fd to subsequent Years...";
        protected const string CfdN_BpC = "* Note :  Curr.Yr. Business Loss C/fd to subsequent Years.";
        protected const string CfdN_BpP = "* Note :  Prvs.Yr. Business Loss C/fd to subsequent Years.";
        protected const string CfdN_DprC = "* Note :  Curr.Yr. Depreciation C/fd to subsequent Years..";
        protected const string CfdN_DprP = "* Note :  Prvs.Yr. Depreciation C/fd to subsequent Years..";
        protected const string CfdN_SpC = "* Note :  Curr.Yr. Spec.Loss C/fd to Subsequent Years ....";
        protected const string CfdN_SpP = "* Note :  Prvs.Yr. Spec.Loss C/fd to Subsequent Years ....";
        protected const string CfdN_OsC = "* Note :  Curr.Yr. O-Sources loss c/fd to subsequent Years";
        protected const string CfdN_OsP = "* Note :  Prvs.Yr. O-Sources loss c/fd to subsequent Years";
        protected const string CfdN_HrC = "* Note :  Curr.Yr. Horse Race loss c/fd to subsequent Years";
        protected const string CfdN_HrP = "* Note :  Prvs.Yr. Horse Race loss c/fd to subsequent Years";
        protected const string CfdN_MatP = "* Note :  Prvs.Yr. TAX CREDIT C/fd to subsequent Years ...";
        protected const string CfdN_MatCr = "* Note :  TAX CREDIT for MAT available for Curr.Ass.Year..";

        /// <summary>
        /// Short aliases for alignment, negative and zero display styles, for use in subclass table
        /// definitions.
        /// </summary>
        protected const RHAlignment RHAC = RHAlignment.center;
        protected const RHAlignment RHAL = RHAlignment.left;
        protected const RHAlignment RHAR = RHAlignment.right;
        protected const NegativeStyle NveSD = NegativeStyle.Dash;
        protected const eZeroStyle Sty0B = eZeroStyle.Blank;
        protected const eZeroStyle Sty0D = eZeroStyle.Dash;
        protected const eZeroStyle Sty0N = eZeroStyle.None;
        protected const eZeroStyle Sty0Z = eZeroStyle.Zero;

        /// <summary>
        /// Widths used by ConstructDefaultColumns: entry 0 is the first column, and the remaining
        /// columns are filled from the end of the array towards the front.
        /// </summary>
        protected internal static readonly int[] FIXEDWIDTHS = { 3, 0, 10, 12, 12, 14 };
        /// <summary>
        /// Creates the report with the given page layout and width and passes it to the base class
        /// before the options are stored.
        /// </summary>
        protected internal iTaxRLogic(ReportOptionsBasic pOptions, RPageLayout rpl, int width)
            : base(Reporting.NewReport(rpl, width))
        {
            mBasicOptions = pOptions;
        }

        /// <summary>
        /// Default layout: a portrait page 76 characters wide.
        /// </summary>
        public iTaxRLogic(ReportOptionsBasic pOptions)
            : this (pOptions, RPageLayout.portrait, 76)
        {
        }

        /// <summary>
        /// The width a table takes when none is given: the report's.
        /// </summary>
        protected int TblDefaultWidth { get { return report.TblDefaultWidth; } }

        /// <summary>
        /// Adds a table to the page and splits its width with ConstructDefaultColumns.
        /// </summary>
        internal protected static iTable ConstructDefaultTable(iPage pg, int columnCount)
        {
            iTable tbl = pg.AddTable();
            ConstructDefaultColumns(columnCount, tbl);
            return tbl;
        }

        /// <summary>
        /// Uses the page's full width as the table width.
        /// </summary>
        internal protected static iTable ConstructDefinedTable(iPage pg, int[] colWidths, RHAlignment[] colAligns)
        {
            return ConstructDefinedTable(pg, pg.Width, colWidths, colAligns);
        }

        /// <summary>
        /// Copies the widths so that ConstructColumns gets its own array and the caller's array is
        /// left as it was. colAligns must have at least as many entries as columnWidths, or the
        /// loop indexes past its end.
        /// </summary>
        internal protected static iTable ConstructDefinedTable(iPage pg, int tableWidth, int[] columnWidths, RHAlignment[] colAligns)
        {
            int iLen = columnWidths.Length;
            int[] iCols = new int[columnWidths.Length];
            columnWidths.CopyTo(iCols, 0);
            iTable tbl = pg.AddTable(tableWidth);
            iColumn[] cols = tbl.ConstructColumns(iCols);
            for (int i = 0; i < iLen; ++i)
            {
                cols[i].HAlign = colAligns[i];
            }
            return tbl;
            
        }
        public void GenerateReport()
        {
            // The engine is picked from the output format in the options.
            GenerateReport(mBasicOptions.OutputFormat.ToString());
        }

        public override void GenerateReport(string repEng)
        {
            // DefineLogic must run first, because it fills the report and records the final values
            // that SetFinalValuesInOptions then copies. The engine is looked up by the upper-cased
            // output format, not by repEng. The abstraction hashtable goes to the engine and is
            // then stored back in the options, so any changes the engine makes to it are kept.
            DefineLogic();
            SetFinalValuesInOptions();
            Hashtable ht = mBasicOptions.GetAbstractionHt();
            ReportEngine engine = ReportEngine.GetEngine(mBasicOptions.OutputFormat.ToString().ToUpper(), ht);
            engine.GenerateReport(report);
            mBasicOptions.SetAbstractionHt(ht);
        }

        /// <summary>
        /// Fills the report and records final values without rendering, and without copying them
        /// into the options.
        /// </summary>
        public void GenerateReportVals()
        {
            DefineLogic();
        }

        /// <summary>
        /// Works for 2 to 6 columns: the first column gets FIXEDWIDTHS[0], the last columns-2
        /// columns get FIXEDWIDTHS taken from its end, and column 1 takes what is left. With 7 or
        /// more columns the index into FIXEDWIDTHS falls below zero, and with fewer than 2 there is
        /// no column 1 to assign. Example with 6 columns on a 76-wide table: 76-6-1=69, less 3 is
        /// 66, less 14, 12, 12 and 10 leaves 18, giving widths 3,18,10,12,12,14. Columns from index
        /// 2 on are right-aligned.
        /// </summary>
        internal protected static iColumn[] ConstructDefaultColumns(int columns, iTable tbl)
        {
            int[] widths = new int[columns];
            int width = tbl.Width - columns - 1; //-1 to account for left margin
            width -= FIXEDWIDTHS[0];
            widths[0] = FIXEDWIDTHS[0];
            for (int i = 0; i < columns - 2; ++i)
            {
                int fxd = FIXEDWIDTHS[FIXEDWIDTHS.Length - i - 1];
                width -= fxd;
                widths[widths.Length - 1 - i] = fxd;
            }
            widths[1] = width;
            iColumn[] cols = tbl.ConstructColumns(widths);
            for (int i = 2; i < columns; ++i)
            {
                cols[i].HAlign = RHAlignment.right;
            }
            return cols;
        }

        /// <summary>
        /// Maps each value's key to its amount; if two values share a key, the later one wins.
        /// </summary>
        protected Dictionary<string, double> ConvertFinalValuesToDoubles(IEnumerable<Anx_Fnl_Vals> pFnlVals)
        {
            Dictionary<string, double> fnlPryntVal = new Dictionary<string, double>();
            foreach (Anx_Fnl_Vals rFnlVal in pFnlVals)
            {
                fnlPryntVal[rFnlVal.Kiy] = rFnlVal.Amt;
            }
            return fnlPryntVal;
        }

        /// <summary>
        /// Merges three sources in order of rising precedence: retrieved values, then saved values,
        /// then dicSch71. Each entry is stored under its own key, so a later source replaces an
        /// earlier one with the same key. A null source is skipped.
        /// </summary>
        protected Dictionary<string, Anx_Fnl_Vals> CurrentFinalValues(Dictionary<string, Anx_Fnl_Vals> dicSch71)
        {
            Dictionary<string, Anx_Fnl_Vals> fnlPryntVal = new Dictionary<string, Anx_Fnl_Vals>();
            if (mRetrievedFinalValues != null)
            {
                foreach (Anx_Fnl_Vals fnlVal in mRetrievedFinalValues.Values)
                {
                    fnlPryntVal[fnlVal.Kiy] = fnlVal;
                }
            }
            if (mSaveFinalValues != null)
            {
                foreach (Anx_Fnl_Vals fnlVal in mSaveFinalValues.Values)
                {
                    fnlPryntVal[fnlVal.Kiy] = fnlVal;
                }
            }
            if (dicSch71 != null)
            {
                foreach (Anx_Fnl_Vals fnlVal in dicSch71.Values)
                {
                    fnlPryntVal[fnlVal.Kiy] = fnlVal;
                }
            }
            return fnlPryntVal;
        }

        /// <summary>
        /// Same precedence as the other overload, but dicSch71 already holds amounts under its
        /// dictionary keys.
        /// </summary>
        protected Dictionary<string, double> CurrentFinalValues(Dictionary<string, double> dicSch71)
        {
            Dictionary<string, double> fnlPryntVal = new Dictionary<string, double>();
            if (mRetrievedFinalValues != null)
            {
                foreach (Anx_Fnl_Vals fnlVal in mRetrievedFinalValues.Values)
                {
                    fnlPryntVal[fnlVal.Kiy] = fnlVal.Amt;
                }
            }
            if (mSaveFinalValues != null)
            {
                foreach (Anx_Fnl_Vals fnlVal in mSaveFinalValues.Values)
                {
                    fnlPryntVal[fnlVal.Kiy] = fnlVal.Amt;
                }
            }
            if (dicSch71 != null)
            {
                // Keys and Values of one unchanged Dictionary enumerate in matching order, so
                // index i pairs each key with its own amount.
                string[] keys = new List<string>(dicSch71.Keys).ToArray();
                double[] vals = new List<double>(dicSch71.Values).ToArray();
                for (int i = 0; i < keys.Length; i++)
                {
                    fnlPryntVal[keys[i]] = vals[i];
                }
            }
            return fnlPryntVal;
        }

        /// <summary>
        /// Sets the title to span the full report width, bold and centred; subclasses may override
        /// it.
        /// </summary>
        internal protected virtual void constructPageTitle(string title)
        {
            report.SetTitle(title);
            report.Title.Width = report.Width;
            report.Title.TextStyle = RTextStyle.bold;
            report.Title.HAlign = RHAlignment.center;
        }

        /// <summary>
        /// Adds nothing when the note text has no content; otherwise adds a heading line and the
        /// note, each indented one step from the left.
        /// </summary>
        internal protected void AnxNotes(Anx_Notes pNotes)
        {
            if (UtilsString.HasContent(pNotes.Anx_Note.TextValue))
            {
                iPara para = report.AddPara();
                para.Texts.Add("N o t e s :");
                para.Texts.Add(pNotes.Anx_Note.TextValue);
                foreach (iText text in para.Texts)
                {
                    text.SetIndent(RIndent.left, 1);
                }
            }
        }

        public void SetFinalValuesInOptions()
        {
            // Replaces the options' array with a snapshot of the saved values, so it must be
            // called after all SaveAsFinalValue calls for the run.
            mBasicOptions.SaveFinalValues = new List<Anx_Fnl_Vals>(mSaveFinalValues.Values).ToArray();
        }

        internal protected void SaveAsFinalValue(string pKey, double pAmt)
        {
            SaveAsFinalValue(pKey, pAmt, true);            
        }

        /// <summary>
        /// With pZeroCheck true, a zero amount is not stored, and any value already saved under
        /// that key stays. For example, saving 500 and then 0 under one key leaves 500. With
        /// pZeroCheck false, zero is stored as well. Each saved value carries the client id and the
        /// report module.
        /// </summary>
        internal protected void SaveAsFinalValue(string pKey, double pAmt, bool pZeroCheck)
        {
            if (!pZeroCheck || (pZeroCheck && pAmt != 0.0))
            {
                mSaveFinalValues[pKey]
                    = new Anx_Fnl_Vals(mBasicOptions.CustId, mBasicOptions.ReportModule.ToString(), pKey, pAmt);
            }            
        }

        /// <summary>
        /// Maps single and totalled to single_total and blank to blank_total; any other style is
        /// returned unchanged.
        /// </summary>
        internal protected RTotals FormatTotal(RTotals rtStyle)
        {
            RTotals rt = rtStyle;
            if (rtStyle == RTotals.single || rtStyle == RTotals.totalled)
                rt = RTotals.single_total;
            else if (rtStyle == RTotals.blank)
                rt = RTotals.blank_total;
            return rt;
        }

        // AddRowToTable
        // Adds a variable-string row consisting of string[] values having abitrary N Values to the table tbl.        
        internal protected iRow AddRowToTable(string[] values, iTable tbl)
        {
            iRow rwTbl = tbl.NewRow();
            rwTbl.Values(values);
            return rwTbl;
        }
        /// <summary>
        /// Adds the row and then merges mergeCount cells starting at mergeStart.
        /// </summary>
        internal protected iRow AddRowToTable(string[] values, iTable tbl, int mergeStart, int mergeCount)
        {
            iRow rwTbl = AddRowToTable(values, tbl);
            rwTbl.MergeMany(mergeStart, mergeCount);
            return rwTbl;
        }

        // AddRowToTable
        // Adds a row of iKolSz empty values to the table tbl.        
        internal protected iRow AddRowToTable(iTable tbl, int iKolSz)
        {
            // Fills every cell with an empty string, so the row exists with iKolSz blank cells.
            string[] psItms = new string[iKolSz]; 
            for (int iKol = 0; iKol < iKolSz; iKol++) psItms[iKol] = "";

            iRow rwTbl = tbl.NewRow();
            rwTbl.Values(psItms);
            return rwTbl;
        }

        /// <summary>
        /// Builds a single centred, bold, fully bordered column 76 characters wide for the firm's
        /// letterhead.
        /// </summary>
        internal protected void CoLetterHead(string sProfession, LicensedClient pLicense)
        {
            const int pagewidth = 76;
            iTable tblReport = ConstructDefinedTable(report, pagewidth, new int[] { 0 }, new RHAlignment[] { RHAlignment.center });
            iRow rw = AddRowToTable(new string[] { pLicense.FirmName }, tblReport);
            rw.TextStyle = RTextStyle.bold;
            rw[0].Text = sProfession;
            rw[0].Text = pLicense.Address;
            rw[0].Text = pLicense.Phone;
            rw.Borders = RBorders.FULL;
        }
        /// <summary>
        /// sRepHd needs at least one entry, since sRepHd[0] is always used; only the first three
        /// entries are printed. The header's first row holds the company name in a single column.
        /// It is followed by a blank row, then a three-column row with the first heading in the
        /// middle, then up to two more heading rows.
        /// </summary>
        protected void ConstructCommonHeader(string sCoNm, params string[] sRepHd)
        {
            iRow rowTbl;
            bool bPryntDt = false;
            string sRDt = bPryntDt ? DateTime.Now.ToString("dd/MM/yyyy") : "";
            RHAlignment[] rhaArr = new RHAlignment[] {RHAlignment.left, RHAlignment.center, RHAlignment.right};
            
            // construct header for cyraVel
            iTable tblHead = report.AddHeader();
            iColumn[] tblColWidths = tblHead.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.center });
            rowTbl = AddRowToTable(new string[] { sCoNm }, tblHead);

            // In PDF output the company name is printed smaller.
            if (this.mBasicOptions.OutputFormat == Common.eReportOutputFormat.PDF)
                rowTbl[0].TextSize = RTextSize.small;

            rowTbl[0].TextStyle = RTextStyle.bold;

            // next row
            rowTbl = AddRowToTable(tblHead, tblColWidths.Length);

            // Again, construct new columns for the header table
            tblColWidths = tblHead.ConstructColumns(new int[] { 10, 0, 9 }, rhaArr);

            // next row
            rowTbl = AddRowToTable(new string[] { sRDt, sRepHd[0], "" }, tblHead);
            rowTbl[1].TextStyle = RTextStyle.bold; ;
            // The page number goes into the third row's right-hand cell, which is left empty for
            // it.
            report.PageNo = tblHead[2][2];

            if (sRepHd.Length > 1)
            {
                rowTbl = AddRowToTable(new string[] { "", sRepHd[1], "" }, tblHead);
            }

            if (sRepHd.Length > 2)
            {
                rowTbl = AddRowToTable(new string[] { "", sRepHd[2], "" }, tblHead);
            }

            
        }

        // ConstructSectionAnxHeader
        protected void ConstructSectionAnxHeader(Mst_Cly_Off pClyOffInfo, iTable iTbl)
        {
            bool bPryntFileNo = true;
            string sFileNo = bPryntFileNo ? pClyOffInfo.Cust_Cd : "";
            string sCoNm = pClyOffInfo.Cust_Nm;
            string sPan = "PAN # " + pClyOffInfo.Pan_No;
            RHAlignment[] rhaArr = new RHAlignment[] { RHAlignment.left, RHAlignment.center, RHAlignment.right };


            iRow rowTbl;

            //  construct columns
            iTbl.Borders = RBorders.FULL;
            iTbl.ConstructColumns(new int[] { 9, 0, 9 }, rhaArr);

            // next row
            rowTbl = iTbl.NewRow();
            rowTbl.Values(new string[] { "", sCoNm, sFileNo });
            rowTbl[1].TextStyle = RTextStyle.bold;

            // construct columns for next table
            iTbl.ConstructColumns(new int[] { 21, 0, 21 }, rhaArr);

            // next row
            rowTbl = iTbl.NewRow();
            rowTbl.Values(new string[] { sPan, "A n n e x u r e s", "A-Yr: " + Constants.SYr + "-" + Constants.EYr });
            rowTbl[0].TextStyle = RTextStyle.bold;
            rowTbl[2].TextStyle = RTextStyle.bold;
        }

        // ConstructAnxHeader
        protected void ConstructAnxHeader(Mst_Cly_Off pClyOffInfo)
        {
            iTable iTbl = report.AddHeader();
            ConstructSectionAnxHeader(pClyOffInfo, iTbl);
            report.PageNo = iTbl[0][0];
        }

        // ConstructSofIHeader
        protected void ConstructSofIHeader(RoSofI pOptions, iClientInterface pClient)
        {
            bool bPryntFileNumber = pOptions.UserParams.GetValueByPFixCd("UpSi_PryntFyleNo") == "Y";
            bool bPryntBankDetail = pOptions.UserParams.GetValueByPFixCd("UpSi_PryntBnkNm") == "Y";
            bool bPryntFirmDetail = pOptions.UserParams.GetValueByPFixCd("UpSi_FirmsNameOnSofI") == "Y";

            string sDOB, sDORFBED = "";

            string status = pOptions.ClientAllData.Status;
            string sCoNm = pOptions.ClientAllData.ClyReturn.I_Name;

            iTable iTbl = report.AddHeader();
            iTbl.Borders = RBorders.FULL;
            RHAlignment[] rhaArr = new RHAlignment[] { RHAlignment.left, RHAlignment.center, RHAlignment.right };
            iRow rowTbl;
            iTbl.ConstructColumns(new int[] { 8, 0, 8 }, rhaArr);

            // Print the firm name when requested

            if (bPryntFirmDetail)
            {
                // Firm name goes in a row merged across all three columns, followed by a blank
                // row; this is why the page-number row moves down by two below.
                rowTbl = AddRowToTable(new string[] { pClient.DataManager.LoginInfo.License.FirmName, "", "" }, iTbl, 0, 3);
                rowTbl[0].TextStyle = RTextStyle.bold;
                iTbl.NewRow();
            }

            string sRespact = pOptions.ClientAllData.Respact;
            string sNm = (sRespact + " " + pOptions.ClientAllData.Cust_Nm).Trim();
            string sFileNo = bPryntFileNumber ? pOptions.ClientAllData.Cust_Cd : "";
            int iCorr = pOptions.ClientAllData.ClyPersonal.Corr_Addrs;
            string sResAddrs = pOptions.ClientAllData.ClyPersonal.Res_Addrs + " " + pOptions.ClientAllData.ClyPersonal.Res_Pin;            
            string sOffAddrs = pOptions.ClientAllData.Off_Addrs + " " + pOptions.ClientAllData.Off_Pin;
            sDOB = pOptions.ClientAllData.Dt_Brth_Inco_Str;
            sDOB = UtilsString.HasDate(sDOB) ? sDOB : "";

            // The date label depends on the status code: codes in LTORFBP give incorporation,
            // codes in HN give formation, and exactly "I" gives birth. Any other status leaves the
            // label empty.
            if (Status.IsStatusTrue(status, "LTORFBP"))
            {
                sDORFBED = "Incorporation Dt:";
            }
            else if (Status.IsStatusTrue(status, "HN"))
            {
                sDORFBED = "Formation Date  :";
            }
            else if (status == "I")
            {
                sDORFBED = "Date of Birth   :";
            }

            // The label is dropped when no valid date was found, so neither the label nor the date
            // is printed.
            sDORFBED = UtilsString.HasContent(sDOB) ? sDORFBED : "";

            // next row
            rowTbl = iTbl.NewRow();
            rowTbl.Values(new string[] { "", sNm, sFileNo });
            rowTbl[0].TextStyle = RTextStyle.bold;
            rowTbl[1].TextStyle = RTextStyle.bold;

            if (UtilsString.HasContent(pOptions.ClientAllData.ClyPersonal.Proprtr_Of))
            {
                rowTbl = iTbl.NewRow();
                rowTbl.Values(new string[] { "", "Proprietor : " + pOptions.ClientAllData.ClyPersonal.Proprtr_Of, "" });
            }
            iTbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.center });
            rowTbl = iTbl.NewRow();

            // Corr_Addrs 2 prints only the residential address and 1 only the office address. Any
            // other value prints the office address, then an empty row, then the residential
            // address.
            if (iCorr == 2)
            {
                // residential address
                rowTbl.Values(new string[] { sResAddrs });
            }
            else if (iCorr == 1)
            {
                // office address
                rowTbl.Values(new string[] { sOffAddrs });
            }
            else
            {
                rowTbl.Values(new string[] { sOffAddrs });
                rowTbl = iTbl.NewRow();
                rowTbl = iTbl.NewRow();
                rowTbl.Values(new string[] { sResAddrs });
            }

            //  construct columns
            rowTbl = iTbl.NewRow();
            iTbl.ConstructColumns(new int[] { 17, 0, 17, 12 }, new RHAlignment[4]);

            // next row
            rowTbl = iTbl.NewRow();
            // Assessment year is shown as SYr-(SYr+1), and the previous year ends on 31 March of
            // SYr.
            rowTbl.Values(new string[4] { "Assessment Year :", Constants.SYr + "-" + (Constants.SYr + 1), 
                                        "Prevs.Yr.Ending :", (new DateTime(Constants.SYr, 3, 31)).ToString("dd/MM/yyyy") });

            // next row
            rowTbl = iTbl.NewRow();
            rowTbl.Values(new string[4] { "Status          :", Status.GetStatusCdTxt(status),
                                        "Return Due Date :", pOptions.ClientAllData.ClyReturn.A_DueDt_Str });

            // next row
            rowTbl = iTbl.NewRow();
            rowTbl.Values(new string[4] { "Ward Number     :", pOptions.ClientAllData.Ward_No,
                                        "P.A.N. Number   :", pOptions.ClientAllData.Pan_No });

            // next row
            rowTbl = iTbl.NewRow();
            // Res_Status is used one-based: status 1 reads sRStat[0], and 0 would index before the
            // array.
            rowTbl.Values(new string[4] { "Residntl.Status :", ResdntlStatus.sRStat[pOptions.ClientAllData.Res_Status - 1],
                                        sDORFBED, sDOB });

            // next row
            iTbl.ConstructColumns(new int[] { 17, 0 }, new RHAlignment[2]);
            string sNb = pOptions.ClientAllData.ClyReturn.Nature_Bp;
            if (UtilsString.HasContent(sNb))
            {
                rowTbl = iTbl.NewRow();
                rowTbl.Values(new string[2] { "Business Nature :", sNb });
            }

            // Bank Details
            if (bPryntBankDetail)
            {
                // Only the first BK entry is used. Its parts are joined with commas, and a part is
                // skipped when empty or, for MICR, not above zero. For example, Str1 "Bank", Str2
                // "Branch", empty Str4 and Num1 0 give "Bank, Branch".
                MstClyGiColl oMstBk = new MstClyGiColl(pOptions.GenInfos.GiMn);
                MstClyGiColl oMstClyBk = oMstBk["BK"];

                if (oMstClyBk.Count > 0)
                {
                    Mst_Cly_Gi oBk = oMstClyBk[0];
                    sNb = oBk.Str1;

                    if (UtilsString.HasContent(oBk.Str2)) sNb += ", " + oBk.Str2;
                    if (UtilsString.HasContent(oBk.Str4)) sNb += ", A/c # " + oBk.Str4;
                    if (oBk.Num1 > 0) sNb += ", MICR-" + oBk.Num1;

                    rowTbl = iTbl.NewRow();
                    rowTbl.Values(new string[2] { "Bank Details    :", sNb });
                }
            }
            // A bottom border is drawn under whichever row was added last.
            rowTbl.Borders = RBorders.bottom;
            // The page number goes into the left cell of the client-name row: row 2 when the
            // firm-name and blank rows come first, otherwise row 0.
            report.PageNo = iTbl[(bPryntFirmDetail ? 2 : 0)][0];
        }

        /// <summary>
        /// created for temporary print
        /// </summary>
        /// <param name="bCoStat"></param>
        /// <param name="dACurIncmSch"></param>
        /// <param name="dAPrvIncmSch"></param>
        /// <param name="bAnyClmdPrvsUaLoss"></param>
        protected void Print_Sec71CYr(bool bCoStat, ArrayList dACurIncmSch, ArrayList dAPrvIncmSch, bool bAnyClmdPrvsUaLoss)
        {
            // dACurIncmSch must hold six double arrays, one per head in this order, each with at
            // least five amounts for columns (i) to (v).
            string[] sIncmHeads = new string[] { "Salaries", "House Property", "Business", "Short term CG", "Long term CG", "Other Soures" };
            double dIncm;
            iTable iTbl = null;
            iRow rowTbl;
            string[] psItms;
            int i, iStartPos;
            int[] iWidths = new int[6] { 17, 14, 14, 14, 15, 15 };
            RHAlignment[] rhalags = new RHAlignment[6] { RHAlignment.left, RHAlignment.right, RHAlignment.right, 
                                                        RHAlignment.right, RHAlignment.right, RHAlignment.right };

            // PRINT FIRST TABLE
            string para = "SCHEDULE-A  (Statement of Set-Off of Current Year's Loss U/s 71)";
            report.AddText(para, RTextStyle.bold, RTextSize.normal, RHAlignment.center, report.Width);

            iTbl = report.AddTable();
            iTbl.Width = 98;
            iTbl.ConstructColumns(iWidths, rhalags);
            iTbl.TextSize = RTextSize.tiny;
            rowTbl = iTbl.NewRow();

            rowTbl[0].Text = "  Head / Source ";
            rowTbl[0].Text = "    of Income   ";

            rowTbl[1].Text = "Income of";
            rowTbl[1].Text = "current year";
            rowTbl[2].Text = "HP Loss of";
            rowTbl[2].Text = "the current";
            rowTbl[2].Text = "year set-off";

            rowTbl[3].Text = "Business Loss";
            rowTbl[3].Text = "(other than";
            rowTbl[3].Text = "spec.loss of";
            rowTbl[3].Text = "cur.yr.set-off";

            rowTbl[4].Text = "Other Sources";
            rowTbl[4].Text = "loss(other than";
            rowTbl[4].Text = "loss from own-";
            rowTbl[4].Text = "ing race-horses";

            rowTbl[5].Text = "Current Year's";
            rowTbl[5].Text = "income";
            rowTbl[5].Text = "remaining";
            rowTbl[5].Text = "after set-off";

            foreach (iCell rCell in rowTbl.Cells)
            {
                foreach (iText rText in rCell.Para.Texts)
                {
                    rText.HAlign = RHAlignment.center;
                }
            }
            
            // The caption row has no bottom border, and the numbering row below has no top border,
            // so the two read as one header block; the inner cells get their own dividing line.
            rowTbl.Borders = (RBorders.FULL ^ RBorders.bottom) | RBorders.hairline;
            for (i = 1; i < rowTbl.Cells.Count; i++) rowTbl.Cells[i].Borders = RBorders.bottom;
            psItms = new string[] { "", "(i)", "(ii)", "(iii)", "(iv)", "(v)" };
            rowTbl = AddRowToTable(psItms, iTbl);
            rowTbl.HAlign = RHAlignment.center;
            rowTbl.Borders = (RBorders.FULL ^ RBorders.top) | RBorders.hairline;
            for (i = 1; i < rowTbl.Cells.Count; i++) rowTbl.Cells[i].Borders = RBorders.top;
            // For company status the salaries row (index 0) is skipped.
            iStartPos = bCoStat ? 1 : 0;
            for (i = iStartPos; i <= 5; i++)
            {
                psItms = new string[] { sIncmHeads[i], "", "", "", "", "" };
                for (int ksi = 0; ksi <= 4; ksi++)
                {
                    dIncm = ((double[])dACurIncmSch[i])[ksi];
                    psItms[ksi + 1] = FormatHelper.Num2Pic(dIncm, 2);
                }
                rowTbl = AddRowToTable(psItms, iTbl);
                rowTbl.Borders = RBorders.left | RBorders.right | RBorders.hairline;
            }

            iTbl.Borders = RBorders.bottom;
            iTbl.TextSize = RTextSize.tiny;

            // Either path ends with one '=' separator, because PryntSec71PYr prints its own
            // separator at the end.
            if (bAnyClmdPrvsUaLoss)
            {
                report.AddPara();
                PryntSec71PYr(dAPrvIncmSch);
            }
            else
            {
                Report.AddLineSeparator('=');
            }
        }

        protected void PryntSec71PYr(ArrayList dAPrvIncmSch)
        {
            // Index 0 is a placeholder, since rows start at 1; dAPrvIncmSch must hold six entries,
            // with entries 1 to 5 each having at least five amounts.
            string[] sIncmHeads = new string[] { "", "House Property", "Business", "Short term CG", "Long term CG", "Other Soures" };
            double dIncm;
            iTable iTbl = null;
            iRow rowTbl;
            string[] psItms;
            int i;
            int[] iWidths = new int[6] { 17, 14, 14, 14, 15, 15 };
            RHAlignment[] rhalags = new RHAlignment[6] { RHAlignment.left, RHAlignment.right, RHAlignment.right, 
                                                        RHAlignment.right, RHAlignment.right, RHAlignment.right };

            // PRINT FIRST TABLE
            string para = "SCHEDULE-B  (Statement of Set-Off of UnAbsorbed Losses & Allowances B/fd from Earlier Years)";
            report.AddText(para, RTextStyle.bold, RTextSize.normal, RHAlignment.center, report.Width);

            iTbl = report.AddTable();
            iTbl.Width = 98;
            iTbl.ConstructColumns(iWidths, rhalags);
            iTbl.TextSize = RTextSize.tiny;
            rowTbl = iTbl.NewRow();

            rowTbl[0].Text = "  Head / Source ";
            rowTbl[0].Text = "    of Income   ";

            rowTbl[1].Text = "Income after";
            rowTbl[1].Text = "set off, if";
            rowTbl[1].Text = "any, of Curr.";
            rowTbl[1].Text = "Yr's losses";
            rowTbl[1].Text = "(As per Sch:A)";

            rowTbl[2].Text = "B/fd Loss";
            rowTbl[2].Text = "set-off";

            rowTbl[3].Text = "B/fd Deprecia-";
            rowTbl[3].Text = "tion set-off";

            rowTbl[4].Text = "B/fd Allowance";
            rowTbl[4].Text = "u/s 35(4)";
            rowTbl[4].Text = "set off";

            rowTbl[5].Text = "Current Year's";
            rowTbl[5].Text = "income";
            rowTbl[5].Text = "remaining";
            rowTbl[5].Text = "after set-off";

            rowTbl.HAlign = RHAlignment.center;
            rowTbl.Borders = RBorders.FULL | RBorders.hairline;

            psItms = new string[] { "", "(i)", "(ii)", "(iii)", "(iv)", "(v)" };
            rowTbl = AddRowToTable(psItms, iTbl);
            rowTbl.HAlign = RHAlignment.center;
            rowTbl.Borders = (RBorders.FULL ^ RBorders.top) | RBorders.hairline;
            for (i = 1; i <= 5; i++)
            {
                psItms = new string[] { sIncmHeads[i], "", "", "", "", "" };
                for (int ksi = 0; ksi <= 4; ksi++)
                {
                    dIncm = ((double[])dAPrvIncmSch[i])[ksi];
                    psItms[ksi + 1] = FormatHelper.Num2Pic(dIncm, 2);
                }
                rowTbl = AddRowToTable(psItms, iTbl);
                rowTbl.Borders = RBorders.left | RBorders.right | RBorders.hairline;
            }
            iTbl.Borders = RBorders.bottom;
            iTbl.TextSize = RTextSize.tiny;

            Report.AddLineSeparator('=');
        }

        /// <summary>
        /// Returns true when the rows whose PFixCd is in pFixCds have a non-zero total in MAmt1 or
        /// in MAmt2. Amounts that cancel out, such as 500 and -500 with no MAmt2, give false. The
        /// NIL rows are counted first, so the codes are summed only if the combined filter matches
        /// more rows than NIL alone.
        /// </summary>
        protected internal bool AnyMinorIncome(String[] pFixCds, DataView dvMnr)
        {
            bool bAnyMinorIncome = false;

            double dSum = 0;
            double dXmpSum = 0;

            dvMnr.RowFilter = "PFixCd = 'NIL'";
            int iRecCnt = dvMnr.Count;

            string sRowFilter = "PFixCd in ('NIL'";
            foreach (string s in pFixCds)
            {
                // Single quotes are doubled to keep each code a valid string literal in the
                // filter, and a null code becomes an empty literal.
                sRowFilter += ", '" + (s ?? "").Replace("'", "''") + "'";
            }
            sRowFilter += ")";
            dvMnr.RowFilter = sRowFilter;

            if (dvMnr.Count > iRecCnt)
            {
                dvMnr.Sort = "MCtr, MSCtr";
                foreach (DataRowView drv in dvMnr)
                {
                    if (!drv["PFixCd"].Equals("NIL"))
                    {
                        dSum += FormatHelper.GiveDbl(drv["MAmt1"]);
                        dXmpSum += FormatHelper.GiveDbl(drv["MAmt2"]);
                    }
                }
            }
            bAnyMinorIncome = !(dSum == 0 && dXmpSum == 0);
            // Clears the filter rather than restoring an earlier one; the sort set above stays on
            // the view.
            dvMnr.RowFilter = "";
            return bAnyMinorIncome;
        }



        /// <summary>
        /// Prints the minor's clubbed income into iTbl under a temporary column layout; the label
        /// goes at index iHKol and running totals at index iAKol, which must be below 5. Example:
        /// dSubTot 10000, dMnrIncm 3000 and dMnrXmptn 1500 print 13000, less 1500, and, when
        /// bPryntResult is set, 11500.
        /// </summary>
        internal protected void Print_MnrIncm(iTable iTbl, Cal_MinorIncm oMnr, int iHKol, int iAKol, double dSubTot, bool bSubTot, bool bPryntResult, string sStyle)
        {
            iRow rowTbl;
            string[] psItms;
            string s1;
            double dMnrTot = dSubTot;
            // The caller's columns are saved here and put back at the end, so later rows return to
            // the original layout.
            iColumn[] icClmns = iTbl.ColumnArray;

            if (oMnr.bHasData)
            {
                int[] iWidths;
                // The label column is wider (7 rather than 3) when the label does not start in
                // column 0.
                if (iHKol == 0)
                {
                    iWidths = new int[] { 3, 0, 2, 12, 14 };
                }
                else
                {
                    iWidths = new int[] { 7, 0, 2, 12, 14 };
                }

                RHAlignment[] rhalags = new RHAlignment[] { RHAlignment.left, RHAlignment.left, RHAlignment.left,
                                                       RHAlignment.right, RHAlignment.right };
                //  construct columns for new table
                iTbl.ConstructColumns(iWidths, rhalags);

                if (bSubTot)
                {
                    psItms = new string[] { "", "", "", "", FormatHelper.Num2Pic(dSubTot, 2) };
                    rowTbl = AddRowToTable(psItms, iTbl);
                    rowTbl[4].TotalCell = RTotals.single;
                }

                s1 = "Add :- Clubbed U/s 64";
                psItms = new string[] { "", "", "", "", "" };
                psItms[iHKol] = s1;
                rowTbl = AddRowToTable(psItms, iTbl, iHKol, 2);
                rowTbl[iHKol].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.solid, '-');

                for (int ksi = 0; ksi < oMnr.alMnr_Itms.Count; ksi++)
                {
                    // Items with a zero amount are left out.
                    if (oMnr.alMnr_Amt[ksi] != 0)
                    {
                        psItms = new string[] { "", "", "", FormatHelper.Num2Pic(oMnr.alMnr_Amt[ksi], 1), "" };
                        psItms[iHKol] = oMnr.alMnr_Itms[ksi].ToString();
                        rowTbl = AddRowToTable(psItms, iTbl, iHKol, 2);
                        rowTbl[iHKol].Para.SetIndent(RIndent.both, 2, 0);
                    }
                }
                dMnrTot += oMnr.dMnrIncm;
                // The minor's income is printed as its own total line only in the Mn style, but it
                // is added to the running total in every style.
                if (oMnr.dMnrIncm != 0 && sStyle == "Mn")
                {
                    psItms = new string[] { "", "", "", "", "" };
                    psItms[4] = FormatHelper.Num2Pic(oMnr.dMnrIncm, 2);
                    rowTbl = AddRowToTable(psItms, iTbl);
                    rowTbl[3].TotalCell = RTotals.totalled;
                }

                if (oMnr.dMnrXmptn != 0)
                {
                    psItms = new string[] { "", "", "", "", "" };
                    psItms[iAKol] = FormatHelper.Num2Pic(dMnrTot, iAKol);
                    rowTbl = AddRowToTable(psItms, iTbl);
                    rowTbl[iAKol].TotalCell = RTotals.single;
                    s1 = "Less :- Exempt U/s 10 (32)";
                    psItms = new string[] { "", "", "", "", "" };
                    psItms[iHKol] = s1;
                    psItms[iAKol] = FormatHelper.Num2Pic(oMnr.dMnrXmptn, iAKol);
                    rowTbl = AddRowToTable(psItms, iTbl, iHKol, 2);
                    dMnrTot -= oMnr.dMnrXmptn;
                    if (bPryntResult)
                    {
                        psItms = new string[] { "", "", "", "", "" };
                        psItms[iAKol] = FormatHelper.Num2Pic(dMnrTot, iAKol);
                        rowTbl = AddRowToTable(psItms, iTbl);
                        rowTbl[iAKol].TotalCell = RTotals.single;
                    }
                }
            }
            iTbl.ColumnArray = icClmns;
        }
    }
}
