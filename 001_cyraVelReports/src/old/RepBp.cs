/*
 * Builds the business and profession section of a report as a five-column table, one block of rows
 * per business entry in mRepOptions.Info.BpsMn. DefineLogic calls constructContent, which first
 * builds a depreciation schedule (block-wise or asset-wise, chosen from the first entry only) that
 * stores each business's depreciation in htCurrWrkgDtls under "DPRCTN_" plus Co_Ctr. The main loop
 * then reads those keys while it walks profit or loss, separately considered income,
 * disallowances, deductions, depreciation, the presumptive-income comparison and, for one status,
 * book profit. Then it adds minor income, partner interest and the partner remuneration limit, and
 * saves the final figures by key. Helpers share iTbl, rr and rValues: each appends rows and leaves
 * rr on its last row, so callers adjust that row's TotalCell marker after the call.
 */
namespace cyraVel.Reports.old
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    using SofI = cyraVel.Reports.old.SofIUtils;

    using cyraVel.Common;
    using cyraVel.Library;
    using UtilsString = cyraVel.Common.UtilsString;

    using iTable = abstraction.reporting.iTable;
    using iRow = abstraction.reporting.iRow;
    using iElement = abstraction.reporting.iElement;
    using iText = abstraction.reporting.iText;

    using RTextStyle = abstraction.reporting.RTextStyle;
    using RHAlignment = abstraction.reporting.RHAlignment;
    using RTextSize = abstraction.reporting.RTextSize;
    using RIndent = abstraction.reporting.RIndent;
    using RTotals = abstraction.reporting.RTotals;
    using RUnderlineStyle = abstraction.reporting.RUnderlineStyle;
    using RBorders = abstraction.reporting.RBorders;

    class RepBp: iTaxRLogic
    {
        #region Private declarations

        private const int iPc   = 0;
        private const int iOpng = 1;
        private const int iB_S  = 2;
        private const int iDed  = 3;
        private const int iATot = 4;
        private const int iA_S  = 5;
        private const int iDpr1 = 6;
        private const int iDpr2 = 7;
        private const int iDpr3 = 8;
        private const int iTotDpr = 9;

        /// <summary>
        /// Options object given to the constructor; Info, MinorInfo and ClyOffInfo on it supply
        /// every figure and status flag this report reads.
        /// </summary>
        private RoBp   mRepOptions;

        /// <summary>
        /// Main five-column table, created at the start of constructContent; every helper except
        /// the two depreciation schedules appends to it, so it must exist before they run.
        /// </summary>
        private iTable iTbl;
        /// <summary>
        /// Row most recently added by any method here. Callers rely on a helper leaving rr on its
        /// last row, for example when constructContent sets rr[4].TotalCell right after
        /// Modu_44AD_E_F returns.
        /// </summary>
        private iRow   rr;
        /// <summary>
        /// Cell texts for the next row; rebuilt before each AddRowToTable call and never read after
        /// it.
        /// </summary>
        private string[] rValues;

        /// <summary>
        /// Working values shared between methods, keyed by string: "DPRCTN_"+Co_Ctr holds
        /// depreciation written by the schedules, "BP_INT2PRTNR_"+Co_Ctr holds partner interest
        /// written by DcsInExpns, and "COMPARED_Int2Prtnr" is a flag set by Get_Higher. A key with
        /// no entry means that value does not apply.
        /// </summary>
        internal Hashtable htCurrWrkgDtls;

        /// <summary>
        /// Partner interest summed over all businesses by DcsInExpns; dCmpInt2Prtnr sums it only
        /// for businesses that Get_Higher compared against a presumptive figure.
        /// </summary>
        double dTotInt2Prtnr;
        double dCmpInt2Prtnr;
        /// <summary>
        /// Actual and spent amounts of entries coded "0303_40b", summed by DcsInExpns; a positive
        /// first total triggers Modu_SBR, and a non-zero second total switches Modu_SBR to its
        /// capped branch.
        /// </summary>
        double dTotSalBonsRem;
        double dTotSalBonsRemDedn;
        /// <summary>
        /// Book profit totals accumulated by Modu_MAT across businesses; like the fields above, no
        /// method here resets them, so they grow with each call.
        /// </summary>
        double mGTotBukP;
        double mGTotBukP_Add;
        double mGTotBukP_Ded;
        /// <summary>
        /// Depreciation that Modu_Dcs lists among disallowances (code "0303DcsDpr");
        /// constructContent saves it separately and subtracts it from the disallowance total.
        /// </summary>
        double mGT_DcsDprctn;
        #endregion

        #region Constructor

        /// <summary>
        /// Keeps the options and loads the slab table with code "03" into mDicParamSlabs, which
        /// Bp_Dcs and Modu_SBR read; the working table starts empty.
        /// </summary>
        internal RepBp(RoBp pOptions): base(pOptions)
        {
            mRepOptions = pOptions;
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("03");
            htCurrWrkgDtls = new Hashtable();
        }
        #endregion

        #region Interface member implementation

        /// <summary>
        /// Emits the section only when the main info has data or minor info holds "071_BP" entries,
        /// so a return with only minor business income still prints. Header and title come first,
        /// then content, then notes.
        /// </summary>
        public override void DefineLogic()
        {
            if(mRepOptions.Info.HasData || mRepOptions.MinorInfo.HasData("071_BP"))
            {
                constructPageHeader();
                constructPageTitle("B U S I N E S S   &   P R O F E S S I O N");

                constructContent();
                AnxNotes();
            }
        }
        #endregion

        #region Private helper methods
        
        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }
        
        #region AnxNotes
        internal void AnxNotes()
        {
            AnxNotes(mRepOptions.Info.AnxNotes);
        }
        #endregion

        #region constructContent
        /// <summary>
        /// Returns nothing; its results are the table rows and the SaveAsFinalValue keys written at
        /// the end. In the loop, d4 is one business's running figure, td the running total over
        /// businesses, and d28, d29 and d30 are grand totals for special business income,
        /// depreciation and net allowable items.
        /// </summary>
        internal void constructContent()
        {
            Anx_BP_Mn[] dvBMn = mRepOptions.Info.BpsMn;

            // Column 0 holds the serial, 1 the description, and 2, 3 and 4 are right-aligned
            // amounts. Item amounts go in column 3 and running figures in column 4; column 2 is
            // used only for sub-items.
            int[] kSz = { 2, 0, 10, 12, 14 };
            RHAlignment[] alg = new RHAlignment[5];
            alg[2] = RHAlignment.TextRight;
            alg[3] = RHAlignment.TextRight;
            alg[4] = RHAlignment.TextRight;

            bool bNoItr  = false;
            int  iSlSrl  = 0;
            int  iSlAlph = 1;
            string sSlAlph;

            double td = 0.0;
            double tdIcs  = 0;
            double tdDcs = 0.0, tdPL = 0;
            double d2 = 0;
            double d3 = 0;

            string s1 = "";
            string s3, s5;

            double dTDs = 0;

            bool bSkipR = false;

            double d1, d4, d42, d6, d7;
            double d28 = 0, d29 = 0, d30 = 0;
            int i;
            Anx_BP_Mn drMn;
            Cal_MinorIncm cMnr;

            iTbl = iTaxRLogic.ConstructDefinedTable(report, kSz, alg); 	// col Defs

            // The depreciation schedule has to be built before the loop, because the loop reads
            // the "DPRCTN_" keys it stores. The block or asset-wise choice comes from the first
            // entry and applies to every business; an empty array builds no schedule.
            if (dvBMn.Length > 0)
            {
                if (dvBMn[0].Dpr_Blok_Choys == (int)BlocknonBlocK.BlockChoice)
                {
                    Modu_BlockDprctn(dvBMn);
                }
                else
                {
                    Modu_NormalDprctn(dvBMn);
                }
            }

            for(i = 0; i < dvBMn.Length; i++)
            {
                drMn = dvBMn[i];

                // iSlSrl counts businesses; later tests on iSlSrl > 1 decide whether combined
                // total rows are printed. The serial text is cleared after the company-name row so
                // it appears once per business.
                iSlSrl++;
                sSlAlph = iSlAlph++.ToString();

                d6  = drMn.PL_Amt;
                dTDs      += drMn.TDS;

                // Marks a business whose final income is also added to d28, which is saved as
                // Bp_SecTranIncm.
                bSkipR  = (drMn.ST_Bsns_Yn == iYesNo.Yes);

                if(UtilsString.HasContent(drMn.Co_Name))
                {
                    rValues = new string[] { sSlAlph, drMn.Co_Name, "", "", "" };
                    rr = AddRowToTable(rValues, iTbl);
                    sSlAlph = "";
                }

                // PL_Amt is used as a magnitude, and the sign comes from PLN: for a loss of 5000,
                // d6 becomes -5000 and the label reads "LOSS". Any non-Profit value, including
                // NIL, negates d6.
                if (drMn.PLN == iBpPLN.Profit) { s1 = "PROFIT"; }
                else                            { s1 = ((drMn.PLN == iBpPLN.Loss) ? "LOSS" : "NIL"); }
                if(drMn.PLN != iBpPLN.Profit) { d6 = -d6; }

                s3 = s1 + " As per Profit & Loss A/c";
                if(UtilsString.HasContent(drMn.Othr_Hdg)) { s3 = drMn.Othr_Hdg; }
                rValues = new string[] { sSlAlph, s3, "", "", FormatHelper.Num2Pic(d6, 2, eZeroStyle.Zero, eNegativeStyle.Minus) };
                rr = AddRowToTable(rValues, iTbl, 1, 3);

                // d4 starts at the signed profit or loss for this business, and tdPL keeps the
                // grand total of those signed figures.
                d4 = d6;
                tdPL += d6;

                // Each block helper prints its rows, including the figure after adjustment, but
                // returns only its block sum, and the caller applies the sign. For example, with
                // d4 = 100000 and separately considered income of 20000, Modu_Ics prints 80000 and
                // returns 20000, and d4 becomes 80000.
                d2 = Modu_Ics(drMn.Ics, "Less : Income Considered Seperately", d4);
                d4 -= d2;
                tdIcs += d2;

                // Disallowances are added back; the sum includes any "0303DcsDpr" depreciation
                // that Modu_Dcs also adds to mGT_DcsDprctn.
                d2 = Modu_Dcs(drMn.Dcs, "Add : Disallowable / Considered Seperately", d4);
                d4 += d2;                             // Add : Disallowable
                tdDcs    += d2;

                // Passing "BpMain" makes Modu_AddLess first list the allowances worked out from
                // the Dcs entries through DcsInExpns. That includes partner interest, so d4 here
                // is after deducting it.
                d2 = Modu_AddLess(drMn, drMn.Expenses, "Less : Allowable Expenditures / Deductions", "L", d4, "BpMain");
                d4 -= d2;
                d30 -= d2;

                // d30 ends up as allowable income minus allowable deductions over all businesses;
                // with minor income added, it is saved as BpGT_OthrIncm.
                d2 = Modu_AddLess(drMn, drMn.Incomes, "Add : Allowable Income", "A", d4, "");
                d4 += d2;
                d30 += d2;

                // The key exists only when the schedule found positive depreciation for this
                // business, so a business with no assets or no net depreciation skips this block.
                string sKy = "DPRCTN_" + drMn.Co_Ctr;
                if(htCurrWrkgDtls.ContainsKey(sKy))
                {
                    d1 = (double)htCurrWrkgDtls[sKy];
                    d29 += d1;

                    d4 -= d1;
                    rValues = new string[] { "", "Less :- Depreciation as per Annexure", "", "", FormatHelper.Num2Pic(d1, 2) };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);

                    rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(d4, 2) };
                    rr = AddRowToTable(rValues, iTbl);

                    // With several businesses the figure is marked as a running total (TotalEnd);
                    // with a single business it is marked as the only total.
                    rr[4].TotalCell = (dvBMn.Length > 1) ? RTotals.TotalEnd : RTotals.TotalOnly;
                }

                // Returns the business's final income: the higher of the computed and presumptive
                // figures when a presumptive section applies, otherwise d4 unchanged.
                d2 = Modu_44AD_E_F(drMn, d4);
                td += d2;
                d28 += bSkipR ? d2 : 0;

                // Only for status "LTO": the current row's marker is first passed through
                // FormatTotal, then the book profit block is printed and its adjusted figure is
                // summed into d3.
                if(Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "LTO"))
                {
                	rr[4].TotalCell = FormatTotal(rr[4].TotalCell);
                    d2 = Modu_MAT(drMn); 
                    d3 += d2;
                }

                // Saved on every pass with the running d28, so the last business's call carries
                // the full total. The last row's marker is then normalised, and a row left without
                // a marker sets bNoItr, which suppresses the closing '=' line; once set for any
                // business, it stays set.
                SaveAsFinalValue("Bp_SecTranIncm", d28);
                if((rr[4].TotalCell == RTotals.Total) || (rr[4].TotalCell == RTotals.TotalEnd))
                {
					rr[4].TotalCell = RTotals.TotalEnd;
                }
                else if(rr[4].TotalCell == RTotals.None)
                {
					rr[4].TotalCell = RTotals.TotalEndOnly;
                    bNoItr = true;
                }
            }

            // d42 keeps business income before minor income; Print_MnrIncm and Modu_SBR use it as
            // their base, not the later adjusted td.
            d42 = td;
            SaveAsFinalValue("FnlOrg_BpBukProf", d3);

            // Computes minor income for entries tagged "071_BP"; dMnrFnl is its final amount and
            // bHasData says whether any such entries exist.
            cMnr = new Cal_MinorIncm(mRepOptions.MinorInfo, new string[] { "071_BP" });

            d7  = cMnr.dMnrFnl;
            // A combined business subtotal is printed only when minor income follows and there was
            // more than one business, so the minor block has a figure to add to.
            if(d7 != 0 && iSlSrl > 1)
            {
                rr[4].TotalCell = RTotals.BlackOnly;
                rValues = new string[] { "", "Income from BUSINESS & PROFESSION", "", "", FormatHelper.Num2Pic(td, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
            }

            // Prints the minor income block under the business figures, then adds its amount to
            // both the base d42 and the running td.
            Print_MnrIncm(iTbl, cMnr, 0, Cal_MinorIncm.Print_MnrAmt.PRINT_MIN_INCM, d42, false, false, "Mn");
            d42 += d7;
            td += d7;

			SaveAsFinalValue("MnrFnl_BP", d7);
            if(d7 != 0)
            {
                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(td, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[4].TotalCell = RTotals.TotalOnly;
            }
            // When the overall result is a loss and depreciation was deducted, depreciation is
            // added back and both figures are printed. For example, td = -20000 and d29 = 50000
            // give d6 = 30000, the label "Gain", and td becomes 30000.
            if((td < 0) && (d29 > 0))
            {
                rr[4].TotalCell = RTotals.TotalEnd;

                SaveAsFinalValue("FnlOrg_BpDpr", d29);

                d6 = td + d29;
                td = d6;
                s1 = "T O T A L   " + ((d6 < 0) ? "Loss" : "Gain");
                rValues = new string[] { "", s1 + " from BUSINESS & PROFESSION", "", "", FormatHelper.Num2Pic(d6, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);

                rValues = new string[] { "", "T O T A L   DEPRECIATION", "", "", FormatHelper.Num2Pic(d29, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
            }
            else if ((cMnr.bHasData == false) && (iSlSrl > 1))
            {
                // Reached only when there are no minor income entries and more than one business,
                // and the depreciation add-back above did not apply.
                rValues = new string[] { "", "T O T A L   Income from BUSINESS & PROFESSION", "", "", FormatHelper.Num2Pic(td, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
            }

            s5 = "COMPARED_Int2Prtnr";
            // Get_Higher sets this flag only when a business had both a presumptive section and
            // partner interest. The deduction then uses dCmpInt2Prtnr, the interest of the
            // businesses compared there. Get_Higher added the interest back for its comparison, so it comes off
            // once here.
            if(htCurrWrkgDtls.ContainsKey(s5))
            {
                rValues = new string[] { "", "Less :- Interest to Partners", "", "", FormatHelper.Num2Pic(dCmpInt2Prtnr, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);

                td -= dCmpInt2Prtnr;
                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(td, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[4].TotalCell = RTotals.TotalOnly;
            }

            // Runs only when "0303_40b" entries reported a positive actual amount. Bp_CalSBR is
            // saved twice: first with the amount paid, then with the allowed amount returned by
            // Modu_SBR, which is also deducted from td.
            if(dTotSalBonsRem > 0)
            {
                SaveAsFinalValue("Bp_CalSBR", dTotSalBonsRem);
                d1 = Modu_SBR(d42, td, dTotSalBonsRem);
                td -= d1;
                SaveAsFinalValue("Bp_CalSBR", d1);
            }

            // Closing separator row with '=' in the running-figure column, skipped when any
            // business ended without a total marker.
            if(!bNoItr)
            {
                rr = AddRowToTable(iTbl, 5);
                rr[4].SetLineSepMode('=');
            }

			// Final values read elsewhere by key; FnlOrg_BP and Encl_3bp01_Pl_Ie_Bs both carry td
			// after the partner interest and remuneration deductions.
			SaveAsFinalValue("Bp_Tds", dTDs);
            SaveAsFinalValue("FnlOrg_BP", td, false);
            SaveAsFinalValue("BpGT_NetPL", tdPL);
            SaveAsFinalValue("BpGT_Ics", tdIcs);
            // Disallowances are saved without the depreciation listed among them, and that
            // depreciation is saved under its own key, so the two keys add up to tdDcs.
            SaveAsFinalValue("BpGT_Dcs", tdDcs - mGT_DcsDprctn);
            SaveAsFinalValue("BpGT_DcsDprctn", mGT_DcsDprctn);

            SaveAsFinalValue("BpGT_OthrIncm", d30 + d7);

            SaveAsFinalValue("BpTotBukP", mGTotBukP);
            SaveAsFinalValue("BpTotBukP_Add", mGTotBukP_Add);
            SaveAsFinalValue("BpTotBukP_Ded", mGTotBukP_Ded);

            SaveAsFinalValue("Encl_3bp01_Pl_Ie_Bs", td, false);
        }
        #endregion

        /// <summary>
        /// Takes the first presumptive section with a positive amount, in the order 44AD, then 44AE
        /// (heavy vehicles plus carriages), then 44AF. It prints that section's deemed income with
        /// its own deductions and additions, then passes it to Get_Higher for comparison with
        /// dBpCoFnl. When no section applies, dBpCoFnl is returned unchanged and nothing is
        /// printed.
        /// </summary>
        internal double  Modu_44AD_E_F(Anx_BP_Mn drBm, double dBpCoFnl)
        {
            double d1 = 0,i1 = 0;
            double d4, d42, d44, d46, d47;
            string s1 = "";
            bool bFtHirCh = false;

            d4  = drBm.Prsm_Incm_44AD;
            d42 = drBm.Prsm_Incm_44AE1;
            d44 = drBm.Prsm_Incm_44AE2;
            d46 = drBm.Prsm_Incm_44AF;

            int i;
            // Only one branch runs per business, so a business with both 44AD and 44AF amounts
            // shows only 44AD.
            if(d4 > 0)
            {
                bFtHirCh = true;
        		s1 = "44 AD";

                d47 = drBm.Gros_Rcpt_44AD;

                i1 += d4;

                rValues = new string[] { "", "44AD - Gross Receipts from Civil Constructions", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '=');

                rValues = new string[] { "", "Gross Receipts", "", FormatHelper.Num2Pic(d47, 1), "" };
                rr = AddRowToTable(rValues, iTbl);

                rValues = new string[] { "", "Deemed Income", "", "", FormatHelper.Num2Pic(i1, 2) };
                rr = AddRowToTable(rValues, iTbl);

                d1 = Modu_AddLess(drBm, drBm.Dedn44AD, "Less : Allowable Expenditures / Deductions", "L", i1, "");
                i1 -= d1;

                d1 = Modu_AddLess(drBm, drBm.Addn44AD, "Add : Allowable Income", "A", i1, "");
                i1 += d1;

                rr[4].TotalCell = RTotals.TotalEnd;
            }
            else if((d42 + d44) > 0)
            {
                // s1 becomes part of the "Higher of…" label that Get_Higher prints.
                bFtHirCh = true;
        		s1 = "44 AE";

                // When both vehicle amounts are present, each goes in column 3 (format 1) and a
                // sum row follows in column 4. When only one is present, it goes straight to
                // column 4 (format 2), since i - 2 gives the format for column i.
                i = (d42 > 0) && (d44 > 0) ? 3 : 4;

                d47 = drBm.Gros_Rcpt_44AF;

                i1 += d42 + d44;

                rValues = new string[] { "", "44AE - Business of Plying / Hiring / Leasing", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '=');
                if(d42 > 0)
                {
                    rValues = new string[] { "", "Deemed Income  (Heavy Vehicles)", "", "", "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[i].SetText(FormatHelper.Num2Pic(d42, i-2));

                }
                if(d44 > 0)
                {
                    rValues = new string[] { "", "Deemed Income  (Carriages)", "", "", "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[i].SetText(FormatHelper.Num2Pic(d44, i-2));
                }
                // The sum row is added only in the two-amount case, and its column 3 is marked as
                // the total of the two lines above.
                if(i == 3)
                {
                    rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(d42 + d44, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[i].TotalCell = RTotals.Total;
                }

                d1 = Modu_AddLess(drBm, drBm.Dedn44AE, "Less : Allowable Expenditures / Deductions", "L", i1, "");
                i1 -= d1;

                d1 = Modu_AddLess(drBm, drBm.Addn44AE, "Add : Allowable Income", "A", i1, "");
                i1 += d1;

                rr[4].TotalCell = RTotals.TotalEnd;
            }
            else if(d46 > 0)
            {
                bFtHirCh = true;
        		s1 = "44 AF";

                d47 = drBm.Gros_Rcpt_44AF;

                i1 += d46;

                rValues = new string[] { "", "44AF - Gross Turnover from Retail Busines", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '=');

                rValues = new string[] { "", "Gross Receipts", "", FormatHelper.Num2Pic(d47, 1), "" };
                rr = AddRowToTable(rValues, iTbl);

                rValues = new string[] { "", "Deemed Income", "", "", FormatHelper.Num2Pic(i1, 2) };
                rr = AddRowToTable(rValues, iTbl);

                d1 = Modu_AddLess(drBm, drBm.Dedn44AF, "Less : Allowable Expenditures / Deductions", "L", i1, "");
                i1 -= d1;

                d1 = Modu_AddLess(drBm, drBm.Addn44AF, "Add : Allowable Income", "A", i1, "");
                i1 += d1;

                rr[4].TotalCell = RTotals.TotalEnd;
            }

            // i1 is the presumptive figure after its own deductions and additions; only that
            // figure goes into the comparison.
            if(bFtHirCh)
            {
                i1 = Get_Higher(drBm, dBpCoFnl, i1, s1);
            }
            else
            {
                i1 = dBpCoFnl;
            }
            
            return i1;
        }

        /// <summary>
        /// Returns the larger of the normal figure dBpCoFnl and the presumptive figure dPiCoFnl.
        /// When DcsInExpns recorded partner interest for this business, the interest is added back
        /// to the normal figure before the comparison, and the COMPARED flag is set so
        /// constructContent deducts the interest once after all businesses.
        /// </summary>
        internal double Get_Higher(Anx_BP_Mn drBm, double dBpCoFnl, double dPiCoFnl, string sSctn)
        {
            double d1 = 0;
            double d2, d3;
            string sKy = "BP_INT2PRTNR_" + drBm.Co_Ctr;
            string s1;
            // No partner interest for this business, so a plain Math.Max is used, printed on one
            // row.
            if(! htCurrWrkgDtls.ContainsKey(sKy))
            {
                d1 = Math.Max(dBpCoFnl,dPiCoFnl);
                s1 = "Higher of the above Two Comparisons U/s " + sSctn;
                rValues = new string[] { "", s1, "", "", FormatHelper.Num2Pic(d1, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
            }
            else
            {
                // For example, with a normal figure of 80000, interest of 30000 and a presumptive
                // figure of 100000, d3 = 110000 and d1 = 110000. The returned d1 still includes
                // the interest, which is why the later deduction uses dCmpInt2Prtnr.
                d2 = (double)htCurrWrkgDtls[sKy];
                d3 = dBpCoFnl + d2;
                d1 = Math.Max(d3,dPiCoFnl);
                // Only businesses that reach this branch add to dCmpInt2Prtnr, so interest of
                // businesses without a presumptive section is never deducted a second time.
                dCmpInt2Prtnr += d2;

                rValues = new string[] { "", "Higher of the following TWO Comparisons", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
				s1 = "a. B&P + Int.to Partner (" + (d1 - d2) + "+" + d2 + ")";
                rValues = new string[] { "", s1, "", FormatHelper.Num2Pic(d3, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                sKy = "BP_PI_SECTN" + drBm.Co_Ctr;
				s1 = "b. U/s " + htCurrWrkgDtls[sKy];
                rValues = new string[] { "", s1, "", FormatHelper.Num2Pic(dPiCoFnl, 1), "" };
                rr = AddRowToTable(rValues, iTbl);

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(d1, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals.Total;

                sKy = "COMPARED_Int2Prtnr";
                htCurrWrkgDtls[sKy] = true;
            }

		    // Whichever branch ran, its last row is marked as the final total of this comparison.
		    rr[4].TotalCell = RTotals.TotalEndOnly;

            return d1;
        }

	    /// <summary>
	    /// Lists the separately considered income items lettered a, b, c and returns their sum.
	    /// When items exist, it prints their total and the figure dCurRs minus that total; on an
	    /// empty array it prints nothing and returns 0.
	    /// </summary>
	    internal double Modu_Ics(Anx_BP_Othr[] dvO, string sHdg, double dCurRs)
        {
            Parameter dr;
 			double d1, d2 = 0;
			int li = 0;
            bool b1 = true, b2 = false;

            
            string s1;
			foreach(Anx_BP_Othr dr2 in dvO)
			{
                // The master parameter gives the printed name for each code except
                // "0302IcsOthers", which uses the entry's own description.
                dr = MasterParams.Instance.GetByPFixCd(dr2.P_Fix_Cd);
                b2 = true;
                // The underlined heading is printed only once, just before the first item.
                if(b1)
                {
                    b1 = false;
				    rValues = new string[] { "", sHdg, "", "", ""};
				    rr = AddRowToTable(rValues, iTbl, 1, 3);
					rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                }

				d1  = dr2.O_Amt1;
				d2 += d1;
				
                // The letter comes from position li of FormatHelper.alphaLower; an index past its
                // end makes Substring throw.
                s1 = FormatHelper.alphaLower.Substring(li++, 1) + ". " + ((dr2.P_Fix_Cd == "0302IcsOthers") ? dr2.O_Desc : dr.P_Items);

				rValues = new string[] { "", s1, "", FormatHelper.Num2Pic(d1, 1), "" };
				rr = AddRowToTable(rValues, iTbl, 1, 2);
				rr[1].Para.Texts[0].SetIndent(RIndent.R10, 3);
			}

			if(b2)
			{
				rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(d2, 2) };
				rr = AddRowToTable(rValues, iTbl);
				rr[3].TotalCell = RTotals.Total;

				d1 = dCurRs - d2;

				rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(d1, 2) };
				rr = AddRowToTable(rValues, iTbl);
				rr[4].TotalCell = RTotals.TotalOnly;
			}

			return d2;
        } 

	    /// <summary>
	    /// Prints disallowances in the order of the master parameter list "0303", not the order of
	    /// the entries, grouping entries by code. It returns the grand sum, and when anything was
	    /// listed it prints that sum and dCurRs plus the sum.
	    /// </summary>
	    internal double Modu_Dcs(Anx_BP_Othr[] dvO, string sHdg, double dCurRs)
        {
            double d1, d2 = 0;
            int li = 0;
            bool b1 = true;
            bool b2 = false;				// data exisits

            string sPfxC, s6;
            BpOthrColl dvO2 = new BpOthrColl(dvO);
            BpOthrColl dvOTemp = null;
            // Parameters with a null code are skipped, and codes with no matching entries are
            // skipped after sorting.
            foreach(Parameter dr in MasterParams.Instance["0303"])
            {
                sPfxC = dr.P_Fix_Cd; 
                if(sPfxC == null) { continue; }
                dvOTemp = dvO2[sPfxC];
                dvOTemp.SortByPfixcdSubCtr();
                if(dvOTemp.Count == 0) { continue; }
               
                b2 = true;
                if(b1)
                {
                    b1 = false;
                    rValues = new string[] { "", sHdg, "", "", ""};
                    rr = AddRowToTable(rValues, iTbl, 1, 3);
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                }

                d1 = 0;

                // "0303_43B" prints a sub-heading with its entries, "0303_Others" prints every
                // entry with its own description, and any other code prints only its first entry
                // under the master name.
                switch(sPfxC)
                {
                case "0303_43B":
                    s6 = FormatHelper.alphaLower.Substring(li++, 1) + ". " + dr.P_Items;
                    d1 = MultyRowsWithHdg(dvOTemp.ToArray(), s6);
                    break;
                // MultyRows receives li by value, so letters it uses are not carried back into li
                // here.
                case "0303_Others":
                    d1 = MultyRows(dvOTemp.ToArray(), li);
                    break;
                default:
                    Anx_BP_Othr dr2 = dvOTemp[0];
                    s6 = FormatHelper.alphaLower.Substring(li++, 1) + ". " + dr.P_Items;
                    d1 = dr2.O_Amt1;
                    rValues = new string[] { "", s6, "", FormatHelper.Num2Pic(d1, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);
                    rr[1].Para.Texts[0].SetIndent(RIndent.R10, 5);

                    // Depreciation listed here is also collected in mGT_DcsDprctn so it can be
                    // saved apart from other disallowances.
                    if(sPfxC == "0303DcsDpr")
                    {
                        mGT_DcsDprctn += d1;
                    }

                    break;
                }

                d2 += d1;
            }

            if(b2)
            {
                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(d2, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals.Total;

                d1 = dCurRs + d2;

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(d1, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals.TotalOnly;
            }

            return d2;
        } 

        /// <summary>
        /// Prints a sub-heading for one disallowance code and returns the sum of its entries. A
        /// single entry with an empty description puts its amount on the heading row itself.
        /// Otherwise the entries are listed with upper-case letters in column 2, followed by a sum
        /// row in column 3. An empty array prints nothing and returns 0.
        /// </summary>
        internal double MultyRowsWithHdg(Anx_BP_Othr[] dvO, string sHdg)
        {
			double d2 = 0;
			int li = 0;
            double t1;
            string s1;
            if(dvO.Length > 0)
            {
				rValues = new string[] { "", sHdg, "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 1, 2);
				rr[1].Para.SetIndent(RIndent.R10, 5);

                bool b1 = UtilsString.HasContent(dvO[0].O_Desc);
				if(dvO.Length == 1 && ! b1)
				{
					d2 = dvO[0].O_Amt1;
					rr[3].SetText(FormatHelper.Num2Pic(d2, 2));
                }
				else
				{
					// In the multi-entry case the heading is underlined and spans columns 1 to 3,
					// since its amount appears on the later sum row instead.
					rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
					rr.MergeMany(1, 3);

                    foreach(Anx_BP_Othr dr in dvO)
					{
						t1 = dr.O_Amt1;
						s1 = FormatHelper.alphaUpper.Substring(li++, 1) + ". " + dr.O_Desc;

						rValues = new string[] { "", s1, FormatHelper.Num2Pic(t1, 1), "", "" };
						rr = AddRowToTable(rValues, iTbl);
						rr[1].Para.SetIndent(RIndent.R10, 5);

						d2 += t1;
					}

					rValues = new string[] { "", "", "", FormatHelper.Num2Pic(d2, 1), "" };
					rr = AddRowToTable(rValues, iTbl);
					rr[2].TotalCell = RTotals.TotalOnly;
				}
            }

			return d2;
        }

        /// <summary>
        /// Lists each entry with its own description and amount in column 3 and returns their sum.
        /// Letters start at iSrl, a copy of the caller's counter, so the caller's count does not
        /// advance.
        /// </summary>
        internal double MultyRows(Anx_BP_Othr[] dvO, int iSrl)
        {
			double d2 = 0;
			double t1;
			string s1;
            foreach(Anx_BP_Othr dr in dvO)
			{
				t1 = dr.O_Amt1;
				s1 = FormatHelper.alphaLower.Substring(iSrl++, 1) + ". " + dr.O_Desc;

				rValues = new string[] { "", s1, "", FormatHelper.Num2Pic(t1, 1), "" };
				rr = AddRowToTable(rValues, iTbl, 1, 2);
				rr[1].Para.SetIndent(RIndent.R10, 5);

				d2 += t1;
			}

			return d2;
        }

        /// <summary>
        /// Bp_Dcs works out, from this business's disallowance entries and the slab table, parallel
        /// arrays indexed by code position in asFixCd: spent, actual and calculated amounts plus
        /// headings. Each entry whose code is in asFixCd is printed and its allowed amount added to
        /// the returned sum. iSrl is passed by ref so Modu_AddLess continues the lettering
        /// afterwards.
        /// </summary>
        internal double DcsInExpns(Anx_BP_Mn drMn, ref int iSrl)
        {
            Parameter dr1 = null;
            double d1, d2 = 0;
			int li, iFd;
			string sKy, s1;
            bool b1 = true, b2 = true ;

            var dcs = new Bp_Dcs(drMn, mDicParamSlabs);

            foreach(Anx_BP_Othr dr2 in drMn.Dcs)
            {
                dr1 = MasterParams.Instance.GetByPFixCd(dr2.P_Fix_Cd);
                iFd = -1;

                sKy = dr2.P_Fix_Cd;
                // Seeing any of these codes clears b2, which allows the heading to print before
                // the next matched entry; b2 is never set back, so the heading prints at most
                // once.
                switch(sKy)
                {
                case "0303_35A" :
                case "0303_35AB" :
                case "0303_35DDA" :
                case "0303_35_2AA" :
                case "0303_35_2AB" :
                case "0303_35D" :
                case "0303_Int2P":
                    b2 = false; 
                    break;
                }

                // Linear search of the code in Bp_Dcs's list; an entry whose code is absent is
                // ignored entirely.
                for(li = 0; li < dcs.asFixCd.Length; li++)
                {
                    if(dcs.asFixCd[li] == sKy)      { iFd = li; break; }
                }

                if(iFd != -1)
                {
                    if(b1 && !b2)
                    {
                        b1 = false;
                        rValues = new string[] { "", "Less : Allowable Expenditures / Deductions", "", "", "" };
                        rr = AddRowToTable(rValues, iTbl, 1, 3);
					    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                    }

                    // A letter is used up for every matched entry, including "0303_40b" and codes
                    // that fall to default, which print nothing.
                    s1 = FormatHelper.alphaLower.Substring(iSrl++, 1) + ". " + dcs.asHd_Actl[iFd];
                    switch(sKy)
                    {
                        // Shows the amount spent in column 2 and the calculated allowance in
                        // column 3; only the calculated allowance is added to the sum.
                        case "0303_35A" :
                        case "0303_35AB" :
                        case "0303_35DDA" :
                            rValues = new string[] { "", dr1.P_Items, "", "", "" };
                            rr = AddRowToTable(rValues, iTbl, 1, 3);

							rValues = new string[] { "", "Amount spend", FormatHelper.Num2Pic(dcs.adAmt_Spnd[iFd], 1), "", "" };
                            rr = AddRowToTable(rValues, iTbl); 
							rr[1].Para.Texts[0].SetIndent(RIndent.R5, 3);

                            d1 = dcs.adAmt_Cal[iFd];
                            d2 += d1;

                            rValues = new string[] { "", dcs.asHd_Cal1[iFd], "", FormatHelper.Num2Pic(d1, 1), "" };
                            rr = AddRowToTable(rValues, iTbl);
							rr[1].Para.Texts[0].SetIndent(RIndent.R5, 3);
                            break;

                        case "0303_35_2AA" :
                        case "0303_35_2AB" :
                            rValues = new string[] { "", dr1.P_Items, "", "", "" };
                            rr = AddRowToTable(rValues, iTbl, 1, 3);

							rValues = new string[] { "", "Amount spend", FormatHelper.Num2Pic(dcs.adAmt_Spnd[iFd], 1), "", "" };
                            rr = AddRowToTable(rValues, iTbl); 
							rr[1].Para.Texts[0].SetIndent(RIndent.R5, 3);

                            d1 = dcs.adAmt_Cal[iFd];
                            d2 += d1;

                            rValues = new string[] { "", dcs.asHd_Cal1[iFd], "", FormatHelper.Num2Pic(d1, 1), "" };
                            rr = AddRowToTable(rValues, iTbl, 1, 2);
							rr[1].Para.Texts[0].SetIndent(RIndent.R5, 3);
                            break;

                        // The actual amount is shown on the name row unless a spent amount exists.
                        // In that case the cell is blanked and actual amount, capital employed and
                        // the first calculation are shown in column 2 instead. The amortised
                        // amount in dCal2_AmoPrlExp is always what is added.
                        case "0303_35D" :
                            rValues = new string[] { "", dr1.P_Items, "", FormatHelper.Num2Pic(dcs.adAmt_Actl[iFd], 1), "" };
                            rr = AddRowToTable(rValues, iTbl, 1, 2);
                            if(dcs.adAmt_Spnd[iFd] != 0)
                            {
                                rr[3].SetText("");
                                rValues = new string[] { "", "Actual Amount", FormatHelper.Num2Pic(dcs.dAmt2Amrts, 1), "", "" };
                                rr = AddRowToTable(rValues, iTbl);
							    rr[1].Para.Texts[0].SetIndent(RIndent.R5, 2);

                                rValues = new string[] { "", "Capital Employed", FormatHelper.Num2Pic(dcs.adAmt_Spnd[iFd], 1), "", "" };
                                rr = AddRowToTable(rValues, iTbl);
							    rr[1].Para.Texts[0].SetIndent(RIndent.R5, 2);

                                rValues = new string[] { "", dcs.asHd_Cal1[iFd], FormatHelper.Num2Pic(dcs.adAmt_Cal[iFd], 1), "", "" };
                                rr = AddRowToTable(rValues, iTbl); 
							    rr[1].Para.Texts[0].SetIndent(RIndent.R5, 2);
                            }

                            rValues = new string[] { "", dcs.asHd_Cal2[iFd], "", FormatHelper.Num2Pic(dcs.dCal2_AmoPrlExp, 1), "" };
                            d2 += dcs.dCal2_AmoPrlExp;
                            rr = AddRowToTable(rValues, iTbl, 1, 2);
							rr[1].Para.Texts[0].SetIndent(RIndent.R5, 3);
                            break;

                        // Partner interest is allowed here and recorded per business for
                        // Get_Higher, which adds it back when a presumptive figure is compared.
                        case "0303_Int2P" :
                            rValues = new string[] { "", dr1.P_Items, "", FormatHelper.Num2Pic(dcs.adAmt_Cal[iFd], 1), "" };
                            rr = AddRowToTable(rValues, iTbl, 1, 2);
                            sKy = "BP_INT2PRTNR_" + drMn.Co_Ctr;
                            htCurrWrkgDtls[sKy] = dcs.adAmt_Cal[iFd];
                            dTotInt2Prtnr += dcs.adAmt_Cal[iFd];
                            d2 += dcs.adAmt_Cal[iFd];
                            break;

                        // Salary, bonus and remuneration entries are not printed here; their
                        // amounts feed the totals that constructContent later passes to Modu_SBR.
                        case "0303_40b" :
                            dTotSalBonsRem      += dcs.adAmt_Actl[iFd];
                            dTotSalBonsRemDedn  += dcs.adAmt_Spnd[iFd];
                            continue;

                        default : continue;
                    }
                }
            }

            return d2;
        } 

        /// <summary>
        /// Prints a lettered block of additions or deductions and returns their sum; sA_L "A" makes
        /// the printed running figure dCurRs plus the sum, and any other value makes it dCurRs
        /// minus the sum. With sFrom "BpMain", the allowances from DcsInExpns come first and are
        /// included in the sum.
        /// </summary>
        internal double Modu_AddLess(Anx_BP_Mn pBpMn, Anx_BP_Othr[] dvO, string sHdg, string sA_L, double dCurRs, string sFrom)
        {
            double d1, d2 = 0;
            int li = 0;
            bool b1 = true;
            bool b2 = false;
            if(sFrom.Equals("BpMain"))
            {
                d2 = DcsInExpns(pBpMn, ref li);
                // When DcsInExpns returned a non-zero amount, this block's own heading is
                // suppressed, and the total rows are printed even if dvO is empty.
                b1 = d2.Equals(0) ? b1 : false;
                b2 = (d2 != 0);
            }

            string s1;
            foreach(Anx_BP_Othr dr2 in dvO)
            {
                b2 = true;
                if(b1)
                {
                    b1 = false;
                    rValues = new string[] { "", sHdg, "", "", ""};
                    rr = AddRowToTable(rValues, iTbl, 1, 3);
					rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                }

                d1  = dr2.O_Amt1;
                d2 += d1;

                s1 = FormatHelper.alphaLower.Substring(li++, 1) + ". " + dr2.O_Desc;

                rValues = new string[] { "", s1, "", FormatHelper.Num2Pic(d1, 1), "" };
                rr = AddRowToTable(rValues, iTbl);
			    rr[1].Para.Texts[0].SetIndent(RIndent.R10, 3);
            }

            if(b2)
            {
                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(d2, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals.Total;

                // The sign applies only to the printed running figure; the caller receives the
                // unsigned sum and applies the sign itself.
                d1 = (sA_L.Equals("A")) ? dCurRs + d2 : dCurRs - d2;

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(d1, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals.TotalOnly;
            }

            return d2;
        } 
        
        /// <summary>
        /// Builds the asset-wise depreciation schedule in its own ten-column table, 128 wide, with
        /// one row per asset and a total row per business. A business whose total depreciation is
        /// positive has it stored under "DPRCTN_" plus Co_Ctr for constructContent. It returns the
        /// closing balance over all businesses, which the caller ignores.
        /// </summary>
        internal double Modu_NormalDprctn(Anx_BP_Mn[] dvBMn)
        {
            int[] kSz = { 3, 0, 6, 12, 12, 12, 12, 12, 12, 12 };

            RHAlignment[] alg = new RHAlignment[10];
            alg[2] = RHAlignment.TextCenter;
            alg[3] = RHAlignment.TextRight;
            alg[4] = RHAlignment.TextRight;
            alg[5] = RHAlignment.TextRight;
            alg[6] = RHAlignment.TextRight;
            alg[7] = RHAlignment.TextRight;
            alg[8] = RHAlignment.TextRight;
            alg[9] = RHAlignment.TextRight;

            double dSubTot, tSubTot, dGTClsg = 0;
            double tOpng, tBSep, tASep, tDed, tDpr, tClsg;
            int i = 1;
            int iPgWdth = 128;
            string sKy;
            bool bHasRows;
            bool pCoName = false, pHd = false;
            Bp_DprcnNonBlock c30;

            // The title stays hidden until the first asset row is met, so a return with no assets
            // shows neither title nor header.
            iText para = report.AddText("D e p r e c i a t i o n");
            para.Print = false;
            para.TextStyle = RTextStyle.FontBold;
            para.HAlign = RHAlignment.TextCenter;

            iTable tblDpr = iTaxRLogic.ConstructDefinedTable(report, iPgWdth, kSz, alg); 	// col Defs

            foreach(Anx_BP_Mn drBMn in dvBMn)
            {
                i = 1;
                tOpng = 0;
                tBSep = 0;
                tASep = 0;
                tDed  = 0;
                tSubTot = 0;
                tDpr  = 0;
                tClsg = 0;
                bHasRows = false;

                // Per-business totals are reset above, but pHd and pCoName are not, so the header
                // and the company-name row print at most once for the whole table.
                foreach(Anx_Bp_Dpr_Mn drBm in drBMn.DprMn)
                {
                    if(pHd == false)
                    {
                        pHd = true;
                        para.Print = true;
                        Hdg_NrmlDpr(tblDpr, kSz, alg, iPgWdth);
                    }

                    if(pCoName == false && dvBMn.Length > 1 && UtilsString.HasContent(drBMn.Co_Name))
                    {
                        pCoName = true;
                        rValues = new string[10] { "", drBMn.Co_Name, "", "", "", "", "", "", "", "" };
                        rr = AddRowToTable(rValues, tblDpr, 1, 3);
                    }

                    bHasRows = true;
                    // Bp_DprcnNonBlock works out each asset's figures. The sub-total is opening
                    // plus additions minus deductions: for example 100000 + 20000 - 5000 = 115000.
                    c30 = new Bp_DprcnNonBlock(drBm, drBm.IndvdlDprAddtns, true);
                    dSubTot = c30.dOpng + c30.dTotAddn - c30.dDedn;

                    rValues = new string[] { (i++).ToString(), c30.sDprDesc, FormatHelper.Num2Pic(c30.dDprRt, 0), FormatHelper.Num2Pic(c30.dOpng, 1),
                                             FormatHelper.Num2Pic(c30.dTotBSep, 1), FormatHelper.Num2Pic(c30.dTotASep, 1), FormatHelper.Num2Pic(c30.dDedn, 1),
                                             FormatHelper.Num2Pic(dSubTot, 1), FormatHelper.Num2Pic(c30.dDprcn, 1), FormatHelper.Num2Pic(c30.dClsg, 1) };
                    rr = AddRowToTable(rValues, tblDpr);

                    tOpng   += c30.dOpng;
                    tBSep   += c30.dTotBSep;
                    tASep   += c30.dTotASep;
                    tDed    += c30.dDedn;
                    tSubTot += dSubTot;
                    tDpr    += c30.dDprcn;
                    tClsg   += c30.dClsg;
                    dGTClsg += c30.dClsg;
                }

                if(bHasRows)
                {
                    rValues = new string[] { "", "T o t a l", "", FormatHelper.Num2Pic(tOpng, 1), FormatHelper.Num2Pic(tBSep, 1), FormatHelper.Num2Pic(tASep, 1),
                                             FormatHelper.Num2Pic(tDed, 1), FormatHelper.Num2Pic(tSubTot, 1), FormatHelper.Num2Pic(tDpr, 1), FormatHelper.Num2Pic(tClsg, 1) };
                    rr = AddRowToTable(rValues, tblDpr);
                    rr[3].TotalCell = RTotals.TotalEnd;
                    rr[4].TotalCell = RTotals.TotalEnd;
                    rr[5].TotalCell = RTotals.TotalEnd;
                    rr[6].TotalCell = RTotals.TotalEnd;
                    rr[7].TotalCell = RTotals.TotalEnd;
                    rr[8].TotalCell = RTotals.TotalEnd;
                    rr[9].TotalCell = RTotals.TotalEnd;

                    // Only positive depreciation is stored, so a business with zero depreciation
                    // gets no "DPRCTN_" key and no depreciation row in the main table.
                    if(tDpr > 0)
                    {
                        sKy = "DPRCTN_" + drBMn.Co_Ctr;
                        htCurrWrkgDtls[sKy] = tDpr;
                    }
                }
            }

            tblDpr.TextSize = RTextSize.SizeClear;
            return dGTClsg;
        } 

        /// <summary>
        /// Builds the columns on the given table, then adds the header row with borders on all
        /// sides; the last column's label ends with the year from Constants.SYr.
        /// </summary>
        internal void Hdg_NrmlDpr(iTable iTbl, int[] iKSzD, RHAlignment[] lrcD, int iPgWdth)
        {
            iTbl.ConstructColumns(iKSzD, lrcD);

            rValues = new string[] {"Sl", "Description", "Rate", "Opening", "Additions", "Additions",
                                               "Deductions", "Sub-Total", "Depreciatn.", "Balance As"};
            rr = AddRowToTable(rValues, iTbl);

            rr[0].Text = "No";
            rr[2].Text = "(%)";
            rr[3].Text = "Balance";
            rr[4].Text = "Before Sept.";
            rr[5].Text = "After Sept.";
            rr[9].Text = "On 31/3/" + Constants.SYr;

            rr.Borders = RBorders.All;
        }

        /// <summary>
        /// Builds the block-wise depreciation schedule. It sorts each business's assets by block
        /// and rate, lists each asset with its additions, and prints a block total whenever block
        /// or rate changes. Block figures are accumulated into fixed rate lists per asset class and
        /// saved as final values. Net depreciation, computed minus disallowed, is stored per
        /// business under "DPRCTN_" when positive. The returned value is always 0.
        /// </summary>
        internal double Modu_BlockDprctn(Anx_BP_Mn[] dvBMn)
        {
            int[] kSz = { 2, 0, 6, 12, 11, 10, 11, 11, 11, 10, 11 };

            RHAlignment[] alg = new RHAlignment[11];
            alg[2] = RHAlignment.TextCenter;
            alg[3] = RHAlignment.TextRight;
            alg[4] = RHAlignment.TextRight;
            alg[5] = RHAlignment.TextRight;
            alg[6] = RHAlignment.TextRight;
            alg[7] = RHAlignment.TextRight;
            alg[8] = RHAlignment.TextRight;
            alg[9] = RHAlignment.TextRight;
            alg[10] = RHAlignment.TextRight;

            string sKy, sAddnDt, sBlkDesc, sCoName;
            double dRate, dOpng, dAddn, dDed, dDisA, dSubTot, dClsg, dNetDpr;
            double tOpng, tBSep, tASep, tDed, tDpr, tDisA, dGTDpr, dGTDisA;
            double dPrvRate;
            double dRet = 0;
            double[] adDpr = new double[2];
            double[] adTot = new double[10];
            int iSrl = 1, iPgWdth = 128, iBlkIdx = 0, iBlockNo;
            bool bHasRows, bBlkHd, bMoreYes, bMoreNo;
            bool pHd = false;
            DateTime dtAddn;
            Anx_Bp_Dpr_Othr[] drAddns;
            DprctnColln colDpr;

            // Additions dated on or before this cut-off count as "before" additions, and later
            // ones as "after" additions.
            DateTime dtCutOff = new DateTime(Constants.SYr, 3, 31);
            dtCutOff = dtCutOff.AddDays(-179);

            iText para = report.AddText("Clause 14 : Depreciation Allowable as per the Income-Tax Act, 1961.");
            para.Print = false;
            para.TextStyle = RTextStyle.FontBold;
            para.HAlign = RHAlignment.TextCenter;

            // One ten-slot array per fixed rate and asset class. Slot 0 is the rate; slots 1 to 9
            // are filled by GiveDprNewTotal and read by SaveDprBlocks in the order of the sKeys
            // names there.
            ArrayList alBldg = new ArrayList();
            ArrayList alFurn = new ArrayList();
            ArrayList alMchn = new ArrayList();
            ArrayList alIast = new ArrayList();
            foreach(double dBlkRt in new double[] { 5, 10, 100 })                       { alBldg.Add(new double[] { dBlkRt, 0, 0, 0, 0, 0, 0, 0, 0, 0 }); }
            foreach(double dBlkRt in new double[] { 10, 15 })                           { alFurn.Add(new double[] { dBlkRt, 0, 0, 0, 0, 0, 0, 0, 0, 0 }); }
            foreach(double dBlkRt in new double[] { 15, 20, 30, 40, 50, 60, 80, 100 })  { alMchn.Add(new double[] { dBlkRt, 0, 0, 0, 0, 0, 0, 0, 0, 0 }); }
            foreach(double dBlkRt in new double[] { 25 })                               { alIast.Add(new double[] { dBlkRt, 0, 0, 0, 0, 0, 0, 0, 0, 0 }); }

            iTable tblDpr = iTaxRLogic.ConstructDefinedTable(report, iPgWdth, kSz, alg); 	// col Defs

            foreach(Anx_BP_Mn drBMn in dvBMn)
            {
                iBlockNo = 0;
                dPrvRate = -1;
                iSrl = 1;
                dGTDpr = 0;
                dGTDisA = 0;
                tOpng = 0;
                tBSep = 0;
                tASep = 0;
                tDed  = 0;
                tDpr  = 0;
                tDisA = 0;
                bHasRows = false;
                bBlkHd   = false;
                bMoreYes = false;
                bMoreNo  = false;

                sCoName = UtilsString.HasContent(drBMn.Co_Name) ? drBMn.Co_Name + " - " : "";
                // Sorting by block and rate puts all assets of one block and rate next to each
                // other, which the change test below relies on.
                colDpr = new DprctnColln(drBMn.DprMn);
                colDpr.SortByBlockRateCtr();

                foreach(Anx_Bp_Dpr_Mn drBm in colDpr.ToArray())
                {
                    if(pHd == false)
                    {
                        pHd = true;
                        para.Print = true;
                        Hdg_BlockDpr(tblDpr, kSz, alg, iPgWdth);
                    }

                    // A negative dPrvRate marks the first asset of the business, so the first row
                    // never looks like a change.
                    if(dPrvRate < 0)
                    {
                        iBlockNo = drBm.Block_No;
                        dPrvRate = drBm.Dpr_Rate;
                    }

                    // A change of block number or rate closes the previous group. Its depreciation
                    // comes from SofI.Cal_Dprctn, of whose result only element 1 is used, and its
                    // figures are added to the matching class list.
                    if(drBm.Block_No != iBlockNo || drBm.Dpr_Rate != dPrvRate)
                    {
                        adDpr = SofI.Cal_Dprctn(tOpng, tBSep, tASep, tDed, dPrvRate, bMoreYes);
                        tDpr = adDpr[1];
                        dGTDpr += adDpr[1];
                        dSubTot = tOpng + tBSep + tASep - tDed;
                        // Closing balance is sub-total minus depreciation plus disallowed
                        // depreciation. For example, opening 100000, additions 30000, no
                        // deductions, depreciation 14000 and disallowed 0 give a closing balance
                        // of 116000. It is forced to 0 when not positive, or when assets said No
                        // to More_Block_YN and none said Yes.
                        dClsg = dSubTot - tDpr + tDisA;
                        dClsg = (dClsg <= 0 || (bMoreNo && !bMoreYes)) ? 0 : dClsg;

                        iBlkIdx = SofI.BlockChanged(iBlockNo, dPrvRate);
                        // Block 5 goes to buildings, 10 to furniture, 15, 20, 30 and 35 to
                        // machinery, and every other number to the intangible list. iBlkIdx picks
                        // the rate slot within that list.
                        if(iBlockNo == 5)       { GiveDprNewTotal(iBlkIdx, ref alBldg, tOpng, tBSep, tDed, tASep); }
                        else if(iBlockNo == 10) { GiveDprNewTotal(iBlkIdx, ref alFurn, tOpng, tBSep, tDed, tASep); }
                        else if(iBlockNo == 15 || iBlockNo == 20 || iBlockNo == 30 || iBlockNo == 35)
                                                { GiveDprNewTotal(iBlkIdx, ref alMchn, tOpng, tBSep, tDed, tASep); }
                        else                    { GiveDprNewTotal(iBlkIdx, ref alIast, tOpng, tBSep, tDed, tASep); }

                        Prynt_BlockTot(tblDpr, tOpng, tBSep + tASep, tDed, dSubTot, tDpr, tDisA, dClsg);

                        tOpng = 0;
                        tBSep = 0;
                        tASep = 0;
                        tDed  = 0;
                        tDpr  = 0;
                        tDisA = 0;
                        bBlkHd   = false;
                        bMoreYes = false;
                        bMoreNo  = false;
                    }

                    // A block heading precedes the first asset of each group. The company name
                    // prefixes only the first heading of a business, since sCoName is cleared
                    // afterwards.
                    if(bBlkHd == false)
                    {
                        bBlkHd = true;
                        sBlkDesc = DprctnCateg.GetDesc(drBm.Block_No);
                        rValues = new string[] { "", sCoName + sBlkDesc, "", "", "", "", "", "", "", "", "" };
                        rr = AddRowToTable(rValues, tblDpr, 1, 6);
                        rr[1].TextStyle = RTextStyle.FontBold;
                        rr[1].TextSize = RTextSize.SizeMedium;
                        sCoName = "";
                    }

                    bHasRows = true;
                    // These flags gather More_Block_YN over the whole group and are cleared when
                    // the group closes.
                    bMoreYes = bMoreYes || drBm.More_Block_YN == iYesNo.Yes;
                    bMoreNo  = bMoreNo  || drBm.More_Block_YN == iYesNo.No;

                    dRate = drBm.Dpr_Rate;
                    dOpng = drBm.Dpr_Opng;
                    dDed  = drBm.Dpr_Dedctn;
                    dDisA = drBm.Dpr_DisAllwd;
                    sAddnDt = "";
                    dAddn = 0;

                    drAddns = drBm.IndvdlDprAddtns;
                    // The first addition shares the asset's row, and any further additions get
                    // rows of their own; each is split by date against the cut-off.
                    if(drAddns.Length > 0)
                    {
                        sAddnDt = drAddns[0].Addn_Date_Str;
                        dAddn   = drAddns[0].Addn_Amt;
                        dtAddn  = drAddns[0].Addn_Date;
                        tBSep += (dtAddn <= dtCutOff) ? dAddn : 0;
                        tASep += (dtAddn > dtCutOff) ? dAddn : 0;
                    }

                    rValues = new string[] { (iSrl++).ToString(), drBm.Dpr_Name, FormatHelper.Num2Pic(dRate, 0), FormatHelper.Num2Pic(dOpng, 1),
                                             FormatHelper.Num2Pic(dAddn, 1, eZeroStyle.Blank), sAddnDt, FormatHelper.Num2Pic(dDed, 1), "", "",
                                             FormatHelper.Num2Pic(dDisA, 1), "" };
                    rr = AddRowToTable(rValues, tblDpr);

                    tOpng += dOpng;
                    tDed  += dDed;
                    tDisA += dDisA;
                    dGTDisA += dDisA;

                    for(int li = 1; li < drAddns.Length; li++)
                    {
                        sAddnDt = drAddns[li].Addn_Date_Str;
                        dAddn   = drAddns[li].Addn_Amt;
                        dtAddn  = drAddns[li].Addn_Date;
                        tBSep += (dtAddn <= dtCutOff) ? dAddn : 0;
                        tASep += (dtAddn > dtCutOff) ? dAddn : 0;

                        rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dAddn, 1, eZeroStyle.Blank), sAddnDt, "", "", "", "", "" };
                        rr = AddRowToTable(rValues, tblDpr);
                    }

                    iBlockNo = drBm.Block_No;
                    dPrvRate = drBm.Dpr_Rate;
                }

                // After the last asset, the open group is closed the same way as at a change, and
                // then the business's grand total row is printed.
                if(bHasRows)
                {
                    adDpr = SofI.Cal_Dprctn(tOpng, tBSep, tASep, tDed, dPrvRate, bMoreYes);
                    tDpr = adDpr[1];
                    dGTDpr += adDpr[1];
                    dSubTot = tOpng + tBSep + tASep - tDed;
                    dClsg = dSubTot - tDpr + tDisA;
                    dClsg = (dClsg <= 0 || (bMoreNo && !bMoreYes)) ? 0 : dClsg;

                    iBlkIdx = SofI.BlockChanged(iBlockNo, dPrvRate);
                    if(iBlockNo == 5)       { GiveDprNewTotal(iBlkIdx, ref alBldg, tOpng, tBSep, tDed, tASep); }
                    else if(iBlockNo == 10) { GiveDprNewTotal(iBlkIdx, ref alFurn, tOpng, tBSep, tDed, tASep); }
                    else if(iBlockNo == 15 || iBlockNo == 20 || iBlockNo == 30 || iBlockNo == 35)
                                            { GiveDprNewTotal(iBlkIdx, ref alMchn, tOpng, tBSep, tDed, tASep); }
                    else                    { GiveDprNewTotal(iBlkIdx, ref alIast, tOpng, tBSep, tDed, tASep); }

                    Prynt_BlockTot(tblDpr, tOpng, tBSep + tASep, tDed, dSubTot, tDpr, tDisA, dClsg);

                    rValues = new string[] { "", "Grand Total ===>", "", "", "", "", "", "", FormatHelper.Num2Pic(dGTDpr, 1), FormatHelper.Num2Pic(dGTDisA, 1), "" };
                    rr = AddRowToTable(rValues, tblDpr);
                    rr[8].TotalCell = RTotals.TotalEndOnly;
                    rr[9].TotalCell = RTotals.TotalEndOnly;

                    dPrvRate = -1;
                    dNetDpr = dGTDpr - dGTDisA;
                    if(dNetDpr > 0)
                    {
                        sKy = "DPRCTN_" + drBMn.Co_Ctr;
                        htCurrWrkgDtls[sKy] = dNetDpr;
                    }
                }
            }

            // With no asset rows in any business, the hidden title paragraph is removed from the
            // report and nothing is saved.
            if(pHd == false)
            {
                report.Elements.Remove(para);
            }

            if(pHd == true) 
            {
                adTot = SaveDprBlocks(alBldg, "Bldg.", adTot);
                adTot = SaveDprBlocks(alFurn, "Furn.", adTot);
                adTot = SaveDprBlocks(alMchn, "Mchn.", adTot);
                adTot = SaveDprBlocks(alIast, "Iast.", adTot);

                SaveAsFinalValue("DprTot_Opng", adTot[1]);
                SaveAsFinalValue("DprTot_AddB", adTot[2]);
                SaveAsFinalValue("DprTot_Ded",  adTot[3]);
                SaveAsFinalValue("DprTot_OAD",  adTot[4]);
                SaveAsFinalValue("DprTot_AddA", adTot[5]);
                SaveAsFinalValue("DprTot_Dpr1", adTot[6]);
                SaveAsFinalValue("DprTot_Dpr2", adTot[7]);
                SaveAsFinalValue("DprTot_Dpr3", adTot[8]);
                SaveAsFinalValue("DprTot_TDpr", adTot[9]);
                // Total asset additions combine the before and after additions from slots 2 and 5.
                SaveAsFinalValue("DprTot_Asset", adTot[2] + adTot[5]);
            }

            tblDpr.TextSize = RTextSize.SizeClear;
            return dRet;
        }
        
        /// <summary>
        /// Adds one closed group to the rate slot pPcCtr of a class list. Slot 4 holds opening plus
        /// before-additions minus deductions, slot 6 the full rate on that, slot 7 half the rate on
        /// after-additions, and slot 9 their sum; slot 8 is not touched. For example, at rate 15
        /// with opening 100000, before 20000, deductions 10000 and after 40000, slot 4 gets 110000,
        /// slot 6 gets 16500, slot 7 gets 3000 and slot 9 gets 19500.
        /// </summary>
        internal void GiveDprNewTotal(int pPcCtr, ref ArrayList pDprBlkItm, double pTOpng, double pTBSep, double pTDed, double pTASep)
        {
			((double[])pDprBlkItm[pPcCtr])[1] += pTOpng;
			((double[])pDprBlkItm[pPcCtr])[2] += pTBSep;
			((double[])pDprBlkItm[pPcCtr])[3] += pTDed;

			double d1 = pTOpng + pTBSep - pTDed;
			((double[])pDprBlkItm[pPcCtr])[4] += d1;

			((double[])pDprBlkItm[pPcCtr])[5] += pTASep;
			// Both amounts are rounded with FormatHelper.Rounding to 0 decimals, once per group,
			// before being added.
			double d2 = FormatHelper.Rounding(d1 * ((double[])pDprBlkItm[pPcCtr])[0] / 100, 0);
			((double[])pDprBlkItm[pPcCtr])[6] += d2;

			double d4;
            double d3 = ((double[])pDprBlkItm[pPcCtr])[0] / 2.0;
	        d4 = FormatHelper.Rounding(pTASep * d3 / 100, 0);
			((double[])pDprBlkItm[pPcCtr])[7] += d4;

			((double[])pDprBlkItm[pPcCtr])[9] += d2 + d4;
		} 

        /// <summary>
        /// Saves every slot of each rate entry whose total depreciation in slot 9 is positive. Keys
        /// look like "Mchn.Dpr1.2" for slot 6 of the third machinery rate. The same slots are added
        /// into pTot, which is changed in place and also returned; an entry with zero depreciation
        /// is not saved even if it has an opening balance.
        /// </summary>
        internal double[] SaveDprBlocks(ArrayList pDprBlkItm, string pBlkStr, double[] pTot)
        {
            double[] dRet = pTot;
            string[] sKeys = new string[] { "Rate", "Opng", "AddB", "Ded", "OAD", "AddA", "Dpr1",
                                                                 "Dpr2", "Dpr3", "TDpr"};
            for(int i1 = 0; i1 < pDprBlkItm.Count; i1++)
            {
                if(((double[])pDprBlkItm[i1])[9] > 0)
                {
                    for(int i2i = 0; i2i < 10; i2i++)
                    {
                        string s1 = pBlkStr + sKeys[i2i] + "." + i1;
                        SaveAsFinalValue(s1, ((double[])pDprBlkItm[i1])[i2i]);
                        dRet[i2i] += ((double[])pDprBlkItm[i1])[i2i];
                    }
                }
            }

            return dRet;
        }

        /// <summary>
        /// Prints one block total row with a top border over each amount column except column 5,
        /// which in the body holds addition dates.
        /// </summary>
        internal void Prynt_BlockTot(iTable iTblDpr, double dTOpng, double dAddn, double dTDed, double dSubTot,
                                                        double dTDpr, double dTDisA, double dClsg)
        {
            rValues = new string[] { "", "B l o c k   T o t a l", "", FormatHelper.Num2Pic(dTOpng, 1), FormatHelper.Num2Pic(dAddn, 1), "",
                                     FormatHelper.Num2Pic(dTDed, 1), FormatHelper.Num2Pic(dSubTot, 1), FormatHelper.Num2Pic(dTDpr, 1), FormatHelper.Num2Pic(dTDisA, 1), FormatHelper.Num2Pic(dClsg, 1) };
            rr = AddRowToTable(rValues, iTblDpr);
            rr[3].Borders = RBorders.Top;    
            rr[4].Borders = RBorders.Top;    
            rr[6].Borders = RBorders.Top;    
            rr[7].Borders = RBorders.Top;    
            rr[8].Borders = RBorders.Top;    
            rr[9].Borders = RBorders.Top;    
            rr[10].Borders = RBorders.Top;    
        } 
        
        /// <summary>
        /// Unlike Hdg_NrmlDpr it does not build columns, because the table already has them from
        /// ConstructDefinedTable. It adds the header row with borders, and the last column's label
        /// ends with the year from Constants.SYr.
        /// </summary>
        internal void Hdg_BlockDpr(iTable iTbl, int[] iKSzD, RHAlignment[] lrcD, int iPgWdth)
        {
            rValues = new string[] {"Sl", "Particulars","Rate", "Opening Bal.", "Additions","Addtn.Dt./",
                                               "Deductions", "Sub-Total", "Depreciation", "Disallowed", "Balance As"};
            rr = AddRowToTable(rValues, iTbl);
            
            rr[0].Text = "No";
            rr[2].Text = "(%)";
            rr[5].Text = "Put To Use";
            rr[9].Text = "Deprectn.";
            rr[10].Text = "On 31/3/" + Constants.SYr; 

            rr.Borders = RBorders.All;
        } 

        /// <summary>
        /// Prints book profit, then its additions and deductions, and returns the adjusted figure;
        /// for example 500000 + 20000 - 50000 = 470000. Each part is added to its own grand total
        /// field.
        /// </summary>
        internal double Modu_MAT(Anx_BP_Mn pMn)
        {
            double d1 = pMn.Buk_Profit; 
            double d2;
            rValues = new string[] { "", "Book Profits as per Companies Act", "", "", FormatHelper.Num2Pic(d1, 2) };
            rr = AddRowToTable(rValues, iTbl, 1, 3);
            
            mGTotBukP +=  d1;

            d2 = Modu_AddLess(pMn, pMn.AddnBukP, "Add : Additions in BOOK PROFIT", "A", d1, "");
            d1 += d2;
            mGTotBukP_Add += d2;

            d2 = Modu_AddLess(pMn, pMn.DednBukP, "Less : Deductions from BOOK PROFIT", "L", d1, "");
            d1 -= d2;
            mGTotBukP_Ded += d2;

            return d1;
        }

        /// <summary>
        /// Works out the allowed partner remuneration from three slab limits and three percentages.
        /// It prints the working, deducts the allowed amount from dCurTot in a printed row, and
        /// returns the allowed amount. dOrgGFnlBp is the base the slabs apply to; dCurTot is only
        /// the figure the deduction is shown against.
        /// </summary>
        internal double Modu_SBR(double dOrgGFnlBp, double dCurTot, double pTotSalBonsRem)
        {
            double d4,d5,d6,d2,d3,d1,d7;
            double dToRetn = 0;
            string dCrd = "";
            // Status "P" selects the "B" set of slab keys and every other status the "P" set. d2
            // and d3 are the first two limits, d1 is the minimum amount, and d4, d5 and d6 are the
            // percentages.
            if(Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "P"))
            {
                d4 = mDicParamSlabs["BpDcsSBR_B_Pc1"].DblValue; 
                d5 = mDicParamSlabs["BpDcsSBR_B_Pc2"].DblValue; 
                d6 = mDicParamSlabs["BpDcsSBR_B_Pc3"].DblValue; 
                d2 = mDicParamSlabs["BpDcsSBR_B_Slb1"].DblValue; 
                d3 = mDicParamSlabs["BpDcsSBR_B_Slb2"].DblValue; 
                d1 = mDicParamSlabs["BpDcsSBR_B_Slb3"].DblValue; 
            }
            else
            {                                                         
                d4 = mDicParamSlabs["BpDcsSBR_P_Pc1"].DblValue; 
                d5 = mDicParamSlabs["BpDcsSBR_P_Pc2"].DblValue; 
                d6 = mDicParamSlabs["BpDcsSBR_P_Pc3"].DblValue; 
                d2 = mDicParamSlabs["BpDcsSBR_P_Slb1"].DblValue; 
                d3 = mDicParamSlabs["BpDcsSBR_P_Slb2"].DblValue; 
                d1 = mDicParamSlabs["BpDcsSBR_P_Slb3"].DblValue; 
            }

            rValues = new string[] { "Less :- Salary/Bonus/Remunrtn. to Partner", "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 3);
            // Up to the first limit, the allowance is the larger of d4 percent of the base and the
            // minimum d1.
            if(dOrgGFnlBp <= d2)
            {
                d7 = Math.Round(d4 * dOrgGFnlBp / 100);
                dToRetn = Math.Max(d7,d1);
                dCrd = "Rs." + d1 + "/- or " + d4 + "% of Amt, whichever higher";
                rValues = new string[] { "", dCrd, "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
            }
            else
            {
                // Above the first limit, the allowance is worked out per slab. With limits 100 and
                // 300, percentages 90, 60 and 40, and a base of 500, it is 90 + 120 + 80 = 290.
                dToRetn = Math.Round(d4 * d2 / 100);
                dCrd = "@ " + d4 + "% on Rs." + d2 + "/-";
                rValues = new string[] { "", dCrd, "", FormatHelper.Num2Pic(dToRetn, 1), "" };
                rr = AddRowToTable(rValues, iTbl);
                if(dOrgGFnlBp <= d3)
                {
                    d7 = Math.Round(d5 / 100 * (dOrgGFnlBp - d2));
                    dToRetn += d7;
                    dCrd = "@ " + d5 + "% on Rs." + (dOrgGFnlBp - d2) + "/-";
                    rValues = new string[] { "", dCrd, "", FormatHelper.Num2Pic(d7, 1), "" };
                    rr = AddRowToTable(rValues, iTbl);
                }
                else
                {
                    d7 = Math.Round(d5/ 100 * (d3 - d2));
                    dToRetn += d7;
                    dCrd = "@ " + d5 + "% on Rs." + (d3 - d2) + "/-";
                    rValues = new string[] { "", dCrd, "", FormatHelper.Num2Pic(d7, 1), "" };
                    rr = AddRowToTable(rValues, iTbl);
                    d7 = Math.Round(d6/100 * (dOrgGFnlBp - d3));
                    dToRetn += d7;
                    dCrd = "@ " + d6 + "% on Balance";
                    rValues = new string[] { "", dCrd, "", FormatHelper.Num2Pic(d7, 1), "" };
                    rr = AddRowToTable(rValues, iTbl);
                }
            }
            // With no spent amount recorded, the allowance is capped at the amount paid. Otherwise
            // the computed figure is shown first and then limited to the spent amount.
            if(dTotSalBonsRemDedn.Equals(0))
            {
                if(dToRetn > pTotSalBonsRem)    { dToRetn = pTotSalBonsRem; }
                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dToRetn, 2) };
                rr = AddRowToTable(rValues, iTbl);
            }
            else
            {
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dToRetn, 1), "" };
                rr = AddRowToTable(rValues, iTbl);
		        rr[3].TotalCell = RTotals.TotalOnly;
                dToRetn = Math.Min(dToRetn, dTotSalBonsRemDedn);
                rValues = new string[] { "", "Actual Amount Paid", "", "", FormatHelper.Num2Pic(dToRetn, 2) };
                rr = AddRowToTable(rValues, iTbl);
            }

            // The deduction is shown against the caller's running figure, but only the allowed
            // amount is returned; the caller subtracts it itself.
            dCurTot -= dToRetn;
            rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dCurTot, 2) };
            rr = AddRowToTable(rValues, iTbl);
		    rr[4].TotalCell = RTotals.TotalOnly;

            return dToRetn;
        } 
        #endregion
    }
}
