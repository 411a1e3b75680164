/*
 * Builds the share-of-profit-from-firms annexure. DefineLogic first checks for data, then writes
 * the header, the title, a table of per-firm amounts with optional deductions, and the notes, in
 * that order. constructContent adds up profit, interest and salary across the firm rows and
 * subtracts any listed deductions. It then stores the net figure and a profit figure through
 * SaveAsFinalValue.
 */
using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// Description of RepBpSpf.
    /// </summary>
    class RepBpSpf : iTaxRLogic
    {
        /// <summary>
        /// The options must be an RoSpf. Any other ReportOptionsBasic fails the cast with an
        /// InvalidCastException.
        /// </summary>
        public static iTaxRLogic GetLogicInstance(ReportOptionsBasic pOptions)
        {
            return new RepBpSpf((RoSpf)pOptions);
        }

        private RoSpf mRepoOptions;
        private iRow rr;
        private string[] rValues;
        internal RepBpSpf(RoSpf pOptions) : base(pOptions)
        {
            mRepoOptions = pOptions;
        }

        public override void DefineLogic()
        {
            // Nothing is added to the report unless the main info has data or the minor info has
            // entries under the 071_SP code.
            if (mRepoOptions.Info.HasData || mRepoOptions.MinorInfo.HasData("071_SP"))
            {
                constructPageHeader();
                constructPageTitle("SHARE PROFIT OF FIRMS");
                constructContent();
                AnxNotes();
            }             
        }

        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepoOptions.ClyOffInfo);
        }

        internal void AnxNotes()
        {
            AnxNotes(mRepoOptions.Info.AnxNotes);
        }

        internal void constructContent()
        {
            double dProf, dInt, dSalRem, dTotDedTot = 0;
            double dTotProf = 0, dTotInt = 0, dTotSalRem = 0, tTotOtherDedn = 0;
            int iSno = 1;
            int[] iKSz = { 2, 0, 12, 12, 12 };
            int[] iPSz = { 2, 0, 12, 14 };
            RHAlignment[] lrc = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };
            RHAlignment[] lrc1 = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right };
            iTable rTbl = ConstructDefinedTable(report, iKSz, lrc);
            rValues = new string[] { "#", "Particulars", "Profit", "Interest", "Sal/Remunrtn" };
            rr = AddRowToTable(rValues, rTbl); 
            rr.Borders = RBorders.ColumnsTopDown | RBorders.RowsTopDown;
            foreach (Anx_Spf_Urf_Mn oMn in mRepoOptions.Info.SpfMn)
            {
                dProf = oMn.Prof_Amt; dInt = oMn.Int_Amt; dSalRem = oMn.Sal_Rem_Amt;
                // Only positive profit counts toward the total, though the row still shows the
                // amount as given. Interest and salary are summed as they are. Example: profits of
                // 100 and -20 give a profit total of 100.
                dTotProf += (dProf > 0 ? dProf : 0);
                dTotInt += dInt;
                dTotSalRem += dSalRem;
                rValues = new string[] { "" + (iSno++), oMn.Descrptn
                        , FormatHelper.Num2Pic(dProf)
                        , FormatHelper.Num2Pic(dInt)
                        , FormatHelper.Num2Pic(dSalRem)
                };
                rr = AddRowToTable(rValues, rTbl);
                if (UtilsString.HasContent(oMn.Descrptn))
                {
                    rr[1].Para.Texts[0].SetIndent(RIndent.Left, 2);
                }
            }
            // Gross figure before deductions. With profit 100, interest 10 and salary 5 it is 115.
            dTotDedTot = dTotProf + dTotInt + dTotSalRem;
            rValues = new string[] { "", "", FormatHelper.Num2Pic(dTotProf), FormatHelper.Num2Pic(dTotInt), FormatHelper.Num2Pic(dTotSalRem) };
            rr = AddRowToTable(rValues, rTbl);
            rr[2].TotalCell = RTotals.FooterTotalRow;
            rr[3].TotalCell = RTotals.FooterTotalRow;
            rr[4].TotalCell = RTotals.FooterTotalRow;
            // Rows added after this point use a four-column layout, with amounts in the last two
            // columns instead of one column per type.
            rTbl.ConstructColumns(iPSz, lrc1);
            // With deductions, the report prints the gross total, each deduction, their sum and
            // the net. Without deductions only the gross appears, marked as the grand total.
            if (mRepoOptions.Info.SpfDedn.Length > 0)
            {
                rValues = new string[] { "", "T o t a l", "", FormatHelper.Num2Pic(dTotDedTot, 2) };
                rr = AddRowToTable(rValues, rTbl);
                rValues = new string[] { "", "Less :- Deductions Allowed", "", "" };
                rr = AddRowToTable(rValues, rTbl, 0, 3);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Dash);
                iSno = 1;
                foreach (Anx_Spf_Urf_Othr oDedn in mRepoOptions.Info.SpfDedn)
                {
                    double dOtherDedn = oDedn.O_Amt;
                    tTotOtherDedn += dOtherDedn;
                    rValues = new string[] { "" + (iSno++), oDedn.O_Desc, FormatHelper.Num2Pic(dOtherDedn), "" };
                    rr = AddRowToTable(rValues, rTbl);
                    rr[1].Para.Texts[0].SetIndent(RIndent.Left, 2);
                    // A deduction with this code replaces the profit figure saved under
                    // Bp_Spf_10_2A. If several deductions match, the last one wins.
                    if (oDedn.P_Fix_Cd == "03Spf_10_2A")
                    {
                        dTotProf = dOtherDedn;
                    }
                }
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(tTotOtherDedn, 2) };
                rr = AddRowToTable(rValues, rTbl, 0, 2);
                rr[2].TotalCell = RTotals.SubTotalRow;
                // Net after deductions. For example, 115 less 15 of deductions gives 100.
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dTotDedTot - tTotOtherDedn, 2) };
                rr = AddRowToTable(rValues, rTbl, 0, 2);
                rr[3].TotalCell = RTotals.FooterTotalRow;
            }
            else
            {
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dTotDedTot, 2) };
                rr = AddRowToTable(rValues, rTbl, 0, 2);
                rr[3].TotalCell = RTotals.GrandTotalRow;
            }
            // With no deductions tTotOtherDedn stays zero, so the saved net equals the gross
            // total.
            SaveAsFinalValue("FnlOrg_BpSPF", (dTotDedTot - tTotOtherDedn), false);
            SaveAsFinalValue("Bp_Spf_10_2A", dTotProf);
        }
    }
}
