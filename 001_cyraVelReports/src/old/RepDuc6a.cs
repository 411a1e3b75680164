/*
 * Builds the Chapter VI-A deductions annexure of a tax report. Each deduction code that has
 * entered rows gets a lettered block in a six-column table, and the method for that code returns
 * the allowed amount, using limits from slab table "06". DefineLogic prints the header, then
 * Chapter6A when either deduction list has rows, then Chapter8A_89, and finally copies the report
 * elements into iecCh6aItems. Chapter6A walks master parameter groups "061" and "062", sends each
 * code to its calculator method and keeps running totals; the shared fields rr, rValues and
 * bulletCtr carry the current row, its cell values and the next letter between methods. Results go
 * out through SaveAsFinalValue. The 80G1 and 80GG limits depend on all other deductions, so they
 * are computed after the loop, using net income rebuilt from the final values loaded in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;
using abstraction.reporting;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// One report run. The fields below are running state that the private methods read and write
    /// in turn, so their results depend on the order in which Chapter6A calls them.
    /// </summary>
    internal class RepDuc6a : iTaxRLogic
    {
        #region Attributes
        private RoD6a mRepOptions;
        /// <summary>
        /// Created in DefineLogic. AddRange is only called from constructContent, so nothing is
        /// added here when the options carry no data.
        /// </summary>
        internal IElementCollection iecCh6aItems;
        /// <summary>
        /// Last row added. Every AddRowToTable call overwrites it, so later styling such as indent,
        /// total cell or merge applies to that row.
        /// </summary>
        private iRow rr;
        /// <summary>
        /// Scratch cell values for the next row. Every array built here has six entries matching
        /// the table columns: section, letter or number, description, then three right-aligned
        /// amount columns.
        /// </summary>
        private string[] rValues;
        /// <summary>
        /// Width passed to every ConstructDefinedTable call in this class.
        /// </summary>
        private int iPgWdth = 76;
        /// <summary>
        /// Index into FormatHelper.alphaLower that gives the next block letter. Each calculator
        /// receives the current value, and the counter then moves on by one.
        /// </summary>
        private int bulletCtr = 0;
        /// <summary>
        /// Set when 80G1 or 80GG rows are met in the main loop, so those blocks can be computed
        /// after all other deductions are known.
        /// </summary>
        private bool mAny80G1, mAny80GG;
        /// <summary>
        /// mdC_Ccc holds the 80C total plus any 80CCC amount, and the 80CCC and 80CCD limits read
        /// it. mdTot6A is the chapter total, mdTot89 the relief total and mdCtot the capped 80C
        /// amount.
        /// </summary>
        private double mdC_Ccc, mdTot6A, mdTot89, mdCtot;
        #endregion
        #region Constructor
        /// <summary>
        /// Loads slab table "06", whose entries are looked up as a fix code plus a digit suffix. It
        /// also indexes the options' final values by Kiy, which later gives the salary figure for
        /// 80CCD and the net income for 80G1 and 80GG.
        /// </summary>
        internal RepDuc6a(RoD6a pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("06");
            foreach (Anx_Fnl_Vals lvRow in pOptions.FnlVals)
            {
                mRetrievedFinalValues[lvRow.Kiy] =  lvRow;
            }
        }
        #endregion
        #region OverridingMethodsFromiTaxRLogic
        /// <summary>
        /// Adds nothing when the options report no data. bulletCtr is reset so that the first block
        /// gets the first letter.
        /// </summary>
        public override void DefineLogic()
        {
            iecCh6aItems = new IElementCollection(this.Report);
            if (mRepOptions.Info.HasData)
            {
                bulletCtr = 0;
                constructPageHeader();
                constructContent();
            }
        }
        #endregion
        #region Private Methods

        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepOptions.ClyOffInfo);

        }


        /// <summary>
        /// Prints the notes held in the options. Chapter6A prints the same notes itself after its
        /// total row.
        /// </summary>
        internal void AnxNotes()
        {
            AnxNotes(mRepOptions.Info.AnxNotes);
        }

        internal void constructContent()
        {
            iTable lTable = null;
            // Column widths and alignments for the section, letter and description columns,
            // followed by three right-aligned amount columns. The description column is given
            // width 0 here.
            int[] lColWdths = { 7, 2, 0, 11, 11, 14 };
            RHAlignment[] lRowColAlgnmnts = { RHAlignment._, RHAlignment._, RHAlignment._, RHAlignment.right, RHAlignment.right, RHAlignment.right };
            // Chapter VI-A is printed when either list has rows. Chapter8A_89 always runs and
            // checks its own data. lTable is null here, and each method builds its own table.
            if (mRepOptions.Info.D6aMn.Length > 0 || mRepOptions.Info.D80cMn.Length > 0)
            {
                Chapter6A(lTable, lColWdths, lRowColAlgnmnts);
            }
            Chapter8A_89(lTable, lColWdths, lRowColAlgnmnts);
            // Copies everything the report now holds, header included, into iecCh6aItems.
            iecCh6aItems.AddRange(report.Elements);

        }

        private void Chapter6A(iTable iTbl, int[] ia, RHAlignment[] lrc)
        {
            double ldHdTds = 0, ldTmp;
            double lI = 0, lJ = 0, ldC_d = 0, ldPhGp = 0;

            bulletCtr = 0;
            string lsOf1, lsOf2;
            bool lbHalfDone = false;
            // One lookup over both lists, so a code is found whether its rows came from D6aMn or
            // D80cMn. Indexing by code returns that code's rows.
            D6aCollection lO_po6aC = new D6aCollection(mRepOptions.Info.D6aMn);
            lO_po6aC.AddRange(mRepOptions.Info.D80cMn);
            D6aCollection llC = null;

            lsOf1 = "DEDUCTION UNDER CHAPTER VI-A";
            iText lText = report.AddText(lsOf1);
            lText.TextStyle = RTextStyle.Heading5;
            lText.HAlign = RHAlignment.center;
            lText.PageBreakUnlessMinLines = 10;
            iTbl = ConstructDefinedTable(report, iPgWdth, ia, lrc);
            // A blank six-cell row goes between the heading and the first block.
            rr = AddRowToTable(iTbl, 6);

            // The 061 parameters are added before the 062 ones, so the 80C total is already in
            // mdC_Ccc when the 80CCC and 80CCD limits read it.
            ParamColl lO_paramColl1 = new ParamColl();
            lO_paramColl1.AddRange(MasterParams.Instance["061"]);
            lO_paramColl1.AddRange(MasterParams.Instance["062"]);

            foreach (Parameter lO_param1 in lO_paramColl1)
            {
                lsOf2 = lO_param1.P_Fix_Cd;
                if (lsOf2 != null)
                { 
                    // The whole 80C group is printed by one D80_C call when the first 061 code
                    // with rows is met. After that, lbHalfDone makes every later 061 code skip.
                    if (lbHalfDone && (lsOf2.Substring(0, 3) == "061"))
                        continue;
                    llC = lO_po6aC[lsOf2];
                    if (llC.Count > 0)
                    {
                        Anx_D6a_Mn lO_D6aMn1 = llC[0];

                        if (lsOf2.Substring(0, 3) == "061")
                        {
                            lbHalfDone = true;
                            // D80_C receives only the D80cMn rows, not the merged collection, and
                            // returns their total capped at slab 061_80C1. For this 061 code the
                            // switch below reaches default, which stays silent for 061, and 0 is
                            // saved under the code.
                            mdCtot = D80_C(iTbl, bulletCtr++, new D6aCollection(mRepOptions.Info.D80cMn));

                            ldPhGp += mdCtot;
                            mdC_Ccc += mdCtot;
                        }

                        // Reset so that codes which compute nothing here (80G1, 80GG, 88E and
                        // unhandled ones) save 0 at the end of the iteration.
                        ldHdTds = 0;
                        switch (lsOf2)
                        {
                            case "062_80CCC": 
                            case "062_80QQB": 
                            case "062_80RRB":
                                ldHdTds = MinmOf2(iTbl, lO_D6aMn1, lO_param1, bulletCtr++, lsOf2 + "1");
                                // Only 80CCC is added to mdC_Ccc, so an 80CCD block visited later
                                // sees 80C plus 80CCC. 80QQB and 80RRB only raise the chapter sum.
                                mdC_Ccc += (lsOf2 == "062_80CCC") ? ldHdTds : 0;
                                ldPhGp += ldHdTds;
                                break;

                            case "062_80CCD":
                                // Passes mdC_Ccc as it stands at this point, so 80CCC counts
                                // toward this limit only if its code comes earlier in the master
                                // list.
                                ldHdTds = D80_CCD(iTbl, lO_D6aMn1, lO_param1, bulletCtr++, lsOf2, mdC_Ccc);
                                ldPhGp += ldHdTds;
                                break;
                            case "062_80D":
                            case "062_80DDB":
                                ldHdTds = D80_D_DDB(iTbl, lO_D6aMn1, lO_param1, bulletCtr++, lsOf2);
                                ldPhGp += ldHdTds;
                                if (lsOf2 == "062_80D") SaveAsFinalValue("Encl_66a01_80D", ldHdTds);

                                break;
                            case "062_80DD":
                                ldHdTds = D80_DD(iTbl, lO_D6aMn1, lO_param1, bulletCtr++, lsOf2);
                                ldPhGp += ldHdTds;
                                break;
                            // 80G1 only sets a flag here, because its limit needs the sum of all
                            // other deductions; it is computed after the loop.
                            case "062_80G1": mAny80G1 = true; break;
                            case "062_80G2":
                            case "062_80G3":
                                // Passes every row for the code, and ManyItem returns the amount
                                // after the slab percentage. These amounts also go into ldC_d,
                                // which is later taken back out of the base given to 80G1 and
                                // 80GG.
                                ldHdTds = ManyItem(iTbl, llC.ToArray(), lO_param1, bulletCtr++, lsOf2, 5, true);
                                ldC_d += ldHdTds;
                                ldPhGp += ldHdTds;
                                break;

                            case "062_80GG":
                                // 80GG is deferred like 80G1, because its limits also depend on
                                // the other deductions.
                                mAny80GG = true;
                                break;
                            case "062_80GGA":
                                ldHdTds = AmtPCent(iTbl, lO_D6aMn1, lO_param1, bulletCtr++, lsOf2, "Profits/Gains");
                                ldPhGp += ldHdTds;
                                break;

                            case "062_80E":
                            case "062_80GGB":
                            case "062_80GGC":
                                ldHdTds = AmtPCent(iTbl, lO_D6aMn1, lO_param1, bulletCtr++, lsOf2, "Donation/Contribution");
                                ldPhGp += ldHdTds;
                                break;
                            case "062_80IA":
                            case "062_80IB":
                                ldHdTds = D80_IA_IB(iTbl, lO_D6aMn1, lO_param1, bulletCtr++, lsOf2);
                                ldPhGp += ldHdTds;
                                break;
                            case "062_80JJAA":
                                ldHdTds = AmtPCent(iTbl, lO_D6aMn1, lO_param1, bulletCtr++, lsOf2, "additional Wages");
                                ldPhGp += ldHdTds;
                                SaveAsFinalValue("Encl_66a05_80JJAA", ldHdTds);
                                break;
                            case "062_80JJA":
                                ldHdTds = AmtPCent(iTbl, lO_D6aMn1, lO_param1, bulletCtr++, lsOf2, "the Amount");
                                ldPhGp += ldHdTds;
                                break;
                            case "062_80LA":
                                ldHdTds = AmtPCent(iTbl, lO_D6aMn1, lO_param1, bulletCtr++, lsOf2, "Actual Income");
                                ldPhGp += ldHdTds;
                                break;
                            case "062_80P":
                                ldHdTds = D80_P(iTbl, lO_D6aMn1, lO_param1, bulletCtr++, lsOf2);
                                ldPhGp += ldHdTds;
                                break;
                            case "062_80U":
                                ldHdTds = D80_U(iTbl, lO_D6aMn1, lO_param1, bulletCtr++, lsOf2);
                                ldPhGp += ldHdTds;
                                break;

                            case "062_88E":
                                // 88E amounts are saved under their own key and kept out of the
                                // chapter sum. The code itself is saved with 0.
                                ldTmp = lO_D6aMn1.D_Amt1 + lO_D6aMn1.D_Amt2;
                                SaveAsFinalValue("88E_Bp_SpecI", ldTmp);

                                break;
                            case "NIL":
                                // NIL rows add D_Amt1 as entered, under the row's own description,
                                // with no slab limit.
                                ldHdTds = lO_D6aMn1.D_Amt1;

                                ldPhGp += ldHdTds;
                                rValues = new string[] { FormatHelper.alphaLower.Substring(bulletCtr++, 1), lO_D6aMn1.D_Desc1, "", 
                                FormatHelper.Num2Pic(ldHdTds,1),
                                "","" };
                                rr = AddRowToTable(rValues, iTbl, 1, 2);
                                break;

                            default:

                                // Any other 062 code has no calculation: a message box names the
                                // code, and 0 is still saved for it.
                                if (lsOf2.Substring(0, 3) != "061")
                                    MessageBox.Show("Talnorel to Implement: " + lO_D6aMn1.P_Fix_Cd);
                                break;

                        }

                        // Every code that has rows gets a final value holding the amount just
                        // computed.
                        SaveAsFinalValue(lsOf2, ldHdTds);
                    }
                }
            }
            // Base for 80G1 and 80GG: everything allowed so far minus the 80G2/80G3 amounts.
            // Example: 80C 100000, 80D 25000 and 80G2 5000 give ldPhGp 130000 and ldC_d 5000, so
            // 125000 is passed on.
            ldTmp = ldPhGp - ldC_d;

            lI = lJ = 0d;
            if (mAny80G1)
            {
                llC = lO_po6aC["062_80G1"];
                Parameter lO_paramColl = MasterParams.Instance.GetByPFixCd("062_80G1");
                lI = D80_G1(iTbl, llC.ToArray(), lO_paramColl, bulletCtr++, "062_80G1", ldTmp);
            }
            // Both 80G keys are saved even when there are no 80G1 rows; they then hold only the
            // 80G2/80G3 part.
            SaveAsFinalValue("Encl_66a02_80G", ldC_d + lI);
            SaveAsFinalValue("062_80G", ldC_d + lI);

            if (mAny80GG)
            {
                llC = lO_po6aC["062_80GG"];
 
                Parameter lO_paramColl = MasterParams.Instance.GetByPFixCd("062_80GG");
                lJ = D80_GG(iTbl, llC[0], lO_paramColl, bulletCtr++, "062_80GG", ldTmp);
                SaveAsFinalValue("Encl_66a03_80GG", lJ);
                SaveAsFinalValue("062_80GG", lJ);

            }
            // ldPhGp already contains the 80G2/80G3 amounts, so adding the 80G1 and 80GG results
            // gives the chapter total before minor income.
            mdTot6A = ldPhGp + lI + lJ;
            MinorInfo lO_minInfo = mRepOptions.MinorInfo;

            {
                String[] lsMnrKys = { "071_VIA" };
                // The minor-income calculation for key 071_VIA prints its rows against the running
                // total, and its final amount is added to the chapter total.
                Cal_MinorIncm lPo_mnrIncmCal = new Cal_MinorIncm(lO_minInfo, lsMnrKys);
                Print_MnrIncm(iTbl, lPo_mnrIncmCal, 1, 4, mdTot6A, true, false, "Mn");
                lI = lPo_mnrIncmCal.dMnrFnl;
                mdTot6A += lI;
                SaveAsFinalValue("MnrFnl_6A", lI);
                // mdCtot holds what D80_C last returned. It keeps its earlier value when no 061
                // code had rows.
                SaveAsFinalValue("80C_Total", mdCtot);
                // FnlOrg_D6A is saved only for an assessee who is not a minor. MnrFnl_6A and
                // 80C_Total are saved in every case.
                if (!mRepOptions.ClyOffInfo.IsMinorAssee)
                    SaveAsFinalValue("FnlOrg_D6A", mdTot6A);

                lsOf1 = "TOTAL Deductions Under Chapter VI-A";
                rValues = new string[] { "", lsOf1, "", "", "", FormatHelper.Num2Pic(mdTot6A, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
                rr[5].TotalCell = RTotals.right;
                AnxNotes(mRepOptions.Info.AnxNotes);
            }
        }


        private void Chapter8A_89(iTable iTbl, int[] ia, RHAlignment[] lrc)
        {
            if (mRepOptions.Info.Rlf89.Length > 0)
            {
                iText lText;

                // The heading is printed here only when Chapter6A was skipped, so it never appears
                // twice.
                if (mRepOptions.Info.D6aMn.Length == 0 && mRepOptions.Info.D80cMn.Length == 0)
                {
                    lText = report.AddText("DEDUCTION UNDER CHAPTER VI-A");
                    lText.TextStyle = RTextStyle.Heading5;
                    lText.HAlign = RHAlignment.center;
                    lText.PageBreakUnlessMinLines = 10;
                }
                iTbl = ConstructDefinedTable(report, iPgWdth, ia, lrc);
                Parameter lPrm = MasterParams.Instance.GetByPFixCd("065_89Rlf");
                // 999 suppresses the block letter and puts the amount in column 5. ManyItem's
                // 065_89Rlf case marks that cell as the foot total. No percentage is applied, so
                // mdTot89 is the plain sum of D_Amt1.
                mdTot89 = ManyItem(iTbl, mRepOptions.Info.Rlf89, lPrm, 999, lPrm.P_Fix_Cd, 5, true);
                SaveAsFinalValue("FnlOrg_Rlf89", mdTot89);
            }
        }

        /// <summary>
        /// Shared by 80CCC, 80QQB and 80RRB. It allows the lesser of D_Amt1 and the slab limit at
        /// pParaSlabCd (the code plus "1"), prints the working rows and returns the allowed figure.
        /// </summary>
        private double MinmOf2(iTable iTbl, Anx_D6a_Mn pMnItem,
            Parameter pPrmItem, int a2z, string pParaSlabCd)
        {
            double ldHdIncm = pMnItem.D_Amt1, ldMoreOr, ldFdDpSt = 0d;
            string lsTmp;
            // Ceiling still free after 80C. It is read before the caller adds this 80CCC amount to
            // mdC_Ccc.
            double ldOthrIceCap = mDicParamSlabs["061_80C1"].DblValue - mdC_Ccc;

            lsTmp = pPrmItem.P_Items;

            rValues = new string[] { pMnItem.P_Sections, FormatHelper.alphaLower.Substring(a2z, 1), lsTmp, "", FormatHelper.Num2Pic(ldHdIncm, 1), "" };

            rr = AddRowToTable(rValues, iTbl, 2, 2);
            rr[2].Para.SetIndent(RIndent.beginning, 3, 0);

            ldMoreOr = mDicParamSlabs[pParaSlabCd].DblValue;

            ldFdDpSt = Math.Min(ldHdIncm, ldMoreOr);

            lsTmp = "Least of Rs." + ldMoreOr.ToString() + "/- & Actual Amt.";
            // For 80CCC with an 80C total, the least is shown on a middle row and then capped by
            // the free ceiling. Example: ceiling 150000, 80C 120000, 80CCC 50000 with slab 150000
            // gives least 50000, then min(50000, 30000) = 30000.
            if (pPrmItem.P_Fix_Cd == "062_80CCC" && mdC_Ccc > 0)
            {
                rValues = new string[] { "", "", lsTmp, "", FormatHelper.Num2Pic(ldFdDpSt, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 2, 2);
                lsTmp = "To the extent available after 80C";
                ldFdDpSt = Math.Min(ldFdDpSt, ldOthrIceCap);
            }
            rValues = new string[] { "", "", lsTmp, "", "", FormatHelper.Num2Pic(ldFdDpSt, 2) };

            rr = AddRowToTable(rValues, iTbl, 2, 2);
            return ldFdDpSt;
        }

        /// <summary>
        /// Allowed 80CCD: the lesser of D_Amt1 and a slab percentage (code plus "1") of the stored
        /// salary. When pdC_Ccc is positive, the result is further capped by the slab ceiling (code
        /// plus "2") less pdC_Ccc.
        /// </summary>
        private double D80_CCD(iTable iTbl, Anx_D6a_Mn pMnItem, Parameter pPrmItem,
            int a2z, string pParaSlabCd, double pdC_Ccc)
        {
            double ldHdIncm = pMnItem.D_Amt1, ldRupee = 0d, ldMoreOr, ldResUpto, ldFdDpSt;
            string lsTmp;

            ldMoreOr = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
            ldResUpto = mDicParamSlabs[pParaSlabCd + "2"].DblValue;

            // Salary comes from the final values loaded in the constructor, under key FnlOrg_Sal.
            double ldBasic = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_Sal");
            double ldTenPCent = ldMoreOr / 100d * ldBasic;

            ldFdDpSt = Math.Min(ldTenPCent, ldHdIncm);

            lsTmp = pPrmItem.P_Items;

            rValues = new string[] { pMnItem.P_Sections, FormatHelper.alphaLower.Substring(a2z, 1), lsTmp, "", FormatHelper.Num2Pic(ldHdIncm, 1), "" };

            rr = AddRowToTable(rValues, iTbl, 2, 2);
            rr[2].Para.SetIndent(RIndent.beginning, 3, 0);
            if (pdC_Ccc > 0)
            {
                rValues = new string[] { "", "", "10% of Salary=", "", FormatHelper.Num2Pic(ldTenPCent, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 2, 2);
                ldRupee = ldResUpto - pdC_Ccc;
                // With 80C/80CCC counted, the result is the least of the salary percentage, the
                // actual amount and the ceiling left after them. Example: salary 600000 at 10
                // gives 60000; ceiling 150000 less 130000 gives 20000; result 20000.
                ldFdDpSt = Math.Min(ldFdDpSt, ldRupee);
                rValues = new string[] { "", "", "To the extent available after 80C+80CCC", "", "", FormatHelper.Num2Pic(ldFdDpSt, 2) };
                rr = AddRowToTable(rValues, iTbl, 2, 2);
                rr[2].Para.SetIndent(RIndent.beginning, 3, 0);
            }
            else
            {
                // With nothing from 80C/80CCC no ceiling applies: the result is the smaller of the
                // percentage amount and the actual amount, and the label shows the raw percentage
                // figure.
                rValues = new string[] { "", "", "10% of Salary=" + ldTenPCent + " or Actual Amt. whichever less", "", FormatHelper.Num2Pic(ldFdDpSt, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 2, 2);
            }
            return ldFdDpSt;
        }

        /// <summary>
        /// Used for 80D and 80DDB. D_Amt1 is the total claimed and D_Amt2 the senior citizen's
        /// share of it; slab "1" is the base limit and slab "2" the extra limit for that share.
        /// </summary>
        private double D80_D_DDB(iTable iTbl, Anx_D6a_Mn pMnItem,
            Parameter pPrmItem, int a2z, string pParaSlabCd)
        {
            double ldHdIncm = pMnItem.D_Amt1, lJ = pMnItem.D_Amt2, ldMoreOr, ldResUpto, ldFdDpSt = 0d, ldTmp = 0d;
            string lsTmp;

            ldMoreOr = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
            ldResUpto = mDicParamSlabs[pParaSlabCd + "2"].DblValue;

            lsTmp = pPrmItem.P_Items;

            rValues = new string[] { pMnItem.P_Sections, FormatHelper.alphaLower.Substring(a2z, 1), lsTmp, "", FormatHelper.Num2Pic(ldHdIncm, 1), "" };

            rr = AddRowToTable(rValues, iTbl, 2, 2);
            rr[2].Para.SetIndent(RIndent.beginning, 3, 0);

            // Example with a share: total 60000, share 40000, base 25000, extra 30000. Initial
            // allowance is min(20000, 25000) = 20000; the additional allowance is min(30000 plus
            // 5000 unused base, 40000) = 35000; 55000 is allowed.
            if (lJ > 0)
            {
                lsTmp = "SENIOR CITIZEN's share in above Amt.";
                rValues = new string[] { "", "", lsTmp, "", FormatHelper.Num2Pic(lJ, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 2, 2);
                // A blank row with dots in column 4 separates the inputs from the allowance lines.
                rr = AddRowToTable(iTbl, 6);
                rr[4].SetLineSepMode('.');
                ldFdDpSt = Math.Min(ldHdIncm - lJ, ldMoreOr);
                rValues = new string[] { "", "", "Initial Deduction Allowed", "", FormatHelper.Num2Pic(ldFdDpSt, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 2, 2);
                ldTmp = Math.Min(ldResUpto + (ldMoreOr - ldFdDpSt), lJ);
                ldFdDpSt += ldTmp;
                rValues = new string[] { "", "", "Additional Deduction Allowed", "", FormatHelper.Num2Pic(ldTmp, 1), FormatHelper.Num2Pic(ldFdDpSt, 2) };
                rr = AddRowToTable(rValues, iTbl, 2, 2);
            }
            else
            {
                // Without a share only the base limit applies. Example: a claim of 30000 with base
                // 25000 gives 25000.
                ldFdDpSt = Math.Min(ldHdIncm, ldMoreOr);
                lsTmp = "Least of Rs." + ldMoreOr.ToString() + "/- or actual Amt.";
                rValues = new string[] { "", "", lsTmp, "", "", FormatHelper.Num2Pic(ldFdDpSt, 2) };
                rr = AddRowToTable(rValues, iTbl, 2, 2);
            }
            return ldFdDpSt;
        }

        /// <summary>
        /// Prints a block for a code with one or more rows. It returns their sum, or for 80G2/80G3
        /// that sum times the slab percentage. pKol (4 or 5 from the callers here) is the amount
        /// column, a2z of 999 means no letter, and pSectn decides whether the section is shown.
        /// </summary>
        private double ManyItem(iTable iTbl, Anx_D6a_Mn[] pSubItems,
            Parameter pPrmItem, int a2z, string pParaSlabCd, int pKol, bool pSectn)
        {
            double nHdIncm = 0d, ldOneMax = 0d;
            string lsOf1 = "", lsSubHdg = a2z == 999 ? "" : FormatHelper.alphaLower.Substring(a2z, 1);
            bool bMore = false;
            bool pbDescTl = false;

            rValues = new string[] { 
                pSectn ? pPrmItem.P_Sections : "", 
                lsSubHdg, pPrmItem.P_Items, "", "", "" };

            // Gathers the sum of D_Amt1, whether any row has a description, and the last
            // description, which is used only when there is a single row.
            foreach (Anx_D6a_Mn lO_singleItem in pSubItems)
            {
                bMore = (lO_singleItem.D_Desc1.HasContent()) ? true : bMore;
                lsOf1 = lO_singleItem.D_Desc1;
                ldOneMax += lO_singleItem.D_Amt1;
            }
            // Several rows give a heading row, one numbered row per item from AllEntry, and a
            // total row whose column-4 cell is marked as a total.
            if (pSubItems.Length > 1)
            {
                rr = AddRowToTable(rValues, iTbl, 2, 3);
                rr[2].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');
                nHdIncm = AllEntry(iTbl, pSubItems);

                rValues = new string[] { "", "", "T o t a l", "", "", "" };
                rValues[pKol] = FormatHelper.Num2Pic(nHdIncm, pKol - 1);
                pbDescTl = true;
            }
            else
            {
                nHdIncm = ldOneMax;
                // A single row with a description gets the heading row plus a description row.
                // Without a description, the heading row itself carries the amount.
                if (bMore)
                {
                    rr = AddRowToTable(rValues, iTbl, 2, 3);
                    rr[2].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');
                    rValues = new string[] { "", "", lsOf1, "", "", "" };
                }

                rValues[pKol] = FormatHelper.Num2Pic(nHdIncm, pKol - 1);
            }
            rr = AddRowToTable(rValues, iTbl);
            rr[2].Para.SetIndent(RIndent.beginning, 3, 0);
            // With the pKol values used here, column 3 stays empty, so the merge always runs on
            // the last row.
            if (!FormatHelper.hasContent(rValues[3]))
            {
                rr.MergeMany(2, pKol == 5 ? 3 : 2);
            }
            if (pbDescTl) rr[4].TotalCell = RTotals._2;

            switch (pParaSlabCd)
            {
                case "062_80G2":
                case "062_80G3":
                    // Example: 20000 with slab 50 gives 10000. It is printed on an extra row and
                    // returned instead of the gross sum.
                    ldOneMax = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
                    lsOf1 = ldOneMax.ToString() + "% of the Amount";
                    nHdIncm = nHdIncm * ldOneMax / 100;

                    rValues = new string[] { "", "", lsOf1, "", "", FormatHelper.Num2Pic(nHdIncm, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                    break;
                case "065_89Rlf":
                    // rr is the last row added (the total or single-amount row), so its column-5
                    // cell becomes the foot total.
                    rr[5].TotalCell = RTotals.foot6A89;
                    break;
            }

            return nHdIncm;


        }

        /// <summary>
        /// Prints each row as "1 desc", "2 desc" and so on, with its amount in column 4, and
        /// returns the sum. An empty array adds no rows and returns 0.
        /// </summary>
        private double AllEntry(iTable iTbl, Anx_D6a_Mn[] pSubItems)
        {
            int ctr = 1;
            double ldAmtsOf1 = 0d, ldTmp = 0d;
            string lsDescOf1;
            foreach (Anx_D6a_Mn lO_Row in pSubItems)
            {
                ldTmp = lO_Row.D_Amt1;

                lsDescOf1 = ctr++ + " " + lO_Row.D_Desc1;

                rValues = new string[] { "", "", lsDescOf1, "", FormatHelper.Num2Pic(ldTmp, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 2, 2);

                ldAmtsOf1 += ldTmp;
            }
            return ldAmtsOf1;
        }

        /// <summary>
        /// The allowance is the fixed slab amount, not the expense. D_Amt2 equal to exactly 2
        /// selects slab "2" with the severe-disability label; any other value selects slab "1".
        /// D_Amt1 is only printed.
        /// </summary>
        private double D80_DD(iTable iTbl, Anx_D6a_Mn pMnItem,
            Parameter pPrmItem, int a2z, string pParaSlabCd)
        {
            double ldHdIncm, ldAmtsOf1 = 0d, ldTmp = 0d;
            string lsTmp, lsSubHdg = FormatHelper.alphaLower.Substring(a2z, 1);
            bool lbSevr;

            ldHdIncm = pMnItem.D_Amt1;
            ldAmtsOf1 = pMnItem.D_Amt2;
            lbSevr = ldAmtsOf1.Equals(2d);
            if (lbSevr)
            {
                ldTmp = mDicParamSlabs[pParaSlabCd + "2"].DblValue;
            }
            else
            {
                ldTmp = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
            }

            lsTmp = pPrmItem.P_Items;

            rValues = new string[] { pMnItem.P_Sections, lsSubHdg, lsTmp, "", FormatHelper.Num2Pic(ldHdIncm, 1), "" };

            rr = AddRowToTable(rValues, iTbl, 2, 2);
            rr[2].Para.SetIndent(RIndent.beginning, 3, 0);

            lsTmp = "Fully Exempted Upto" + (lbSevr ? " (Severe Disability)" : "" );

            rValues = new string[] { "", "", lsTmp, "", "", FormatHelper.Num2Pic(ldTmp, 2) };
            rr = AddRowToTable(rValues, iTbl, 2, 3);
            return ldTmp;
        }

        /// <summary>
        /// Flat percentage deduction: slab code plus "1" gives the rate, D_Amt1 the base, and sHdg
        /// names the base in the label. Example: base 200000 at rate 30 gives 60000.
        /// </summary>
        private double AmtPCent(iTable iTbl, Anx_D6a_Mn pMnItem, Parameter pPrmItem,
            int a2z, string pParaSlabCd, string sHdg)
        {
            double ldHdIncm = pMnItem.D_Amt1, ldAmtsOf1 = 0d, ldTmp = 0d;
            string lsTmp;

            ldTmp = mDicParamSlabs[pParaSlabCd + "1"].DblValue;

            lsTmp = pPrmItem.P_Items;

            rValues = new string[] { pPrmItem.P_Sections, FormatHelper.alphaLower.Substring(a2z, 1),
            lsTmp, "", FormatHelper.Num2Pic(ldHdIncm, 1), "" };
            rr = AddRowToTable(rValues, iTbl, 2, 2);
            rr[2].Para.SetIndent(RIndent.beginning, 3, 0);

            lsTmp = ldTmp.ToString() + "% of " + sHdg;

            ldAmtsOf1 = ldHdIncm * ldTmp / 100;
            rValues = new string[] { "", "", lsTmp, "", "", FormatHelper.Num2Pic(ldAmtsOf1, 2) };

            rr = AddRowToTable(rValues, iTbl, 2, 3);

            return ldAmtsOf1;

        }

        /// <summary>
        /// Same layout as AmtPCent, but the rate is the row's own D_Amt2 rather than a slab value.
        /// Example: 500000 at 25 gives 125000.
        /// </summary>
        private double D80_IA_IB(iTable iTbl, Anx_D6a_Mn pMnItem, Parameter pPrmItem,
            int a2z, string pParaSlabCd)
        {

            double ldHdIncm = pMnItem.D_Amt1, ldTmp=0, ldAmtsOf1 = 0d;
            string lsTmp;
            
            lsTmp = pPrmItem.P_Items;

            rValues = new string[] { pMnItem.P_Sections, FormatHelper.alphaLower.Substring(a2z, 1), 
            lsTmp, "", FormatHelper.Num2Pic(ldHdIncm, 1), "" };
            rr = AddRowToTable(rValues, iTbl, 2, 2);
            rr[2].Para.SetIndent(RIndent.beginning, 3, 0);

            ldTmp = pMnItem.D_Amt2;

            lsTmp = ldTmp.ToString() + "% of the Amount";

            ldAmtsOf1 = ldHdIncm * ldTmp / 100;
            rValues = new string[] { "", "", lsTmp, "", "", FormatHelper.Num2Pic(ldAmtsOf1, 2) };
            rr = AddRowToTable(rValues, iTbl, 2, 3);

            return ldAmtsOf1;

        }

        /// <summary>
        /// Like D80_DD without an expense row: returns slab "2" when D_Amt2 is 2, otherwise slab
        /// "1".
        /// </summary>
        private double D80_U(iTable iTbl, Anx_D6a_Mn pMnItem,
            Parameter pPrmItem, int a2z, string pParaSlabCd)
        {
            double ldTmp = 0;
            string lsTmp;
            bool lbSevr = pMnItem.D_Amt2 == 2;
            if (lbSevr)
            {
                ldTmp = mDicParamSlabs[pParaSlabCd + "2"].DblValue;
            }
            else
            {
                ldTmp = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
            }

            rValues = new string[] { pMnItem.P_Sections, FormatHelper.alphaLower.Substring(a2z, 1), 
            pPrmItem.P_Items, "", "", "" };
            
            rr = AddRowToTable(rValues, iTbl, 2, 3);

            lsTmp = "Fully Exempted Upto" + (lbSevr ? " (Severe Disability)" : "");
            
            rValues = new string[] { "", "", lsTmp, "", "", FormatHelper.Num2Pic(ldTmp, 2) };
            rr = AddRowToTable(rValues, iTbl, 2, 3);
            return ldTmp;
        }

        /// <summary>
        /// D_Amt1 is allowed in full. D_Amt2, the other income, is allowed up to a slab picked by
        /// society type: slab "1" when Socty_Type is 2, slab "2" otherwise.
        /// </summary>
        private double D80_P(iTable iTbl, Anx_D6a_Mn pMnItem,
            Parameter pPrmItem, int a2z, string pParaSlabCd)
        {
            double HdIncm = pMnItem.D_Amt1, ulOSrc = pMnItem.D_Amt2, ldTmp = 0d, ldAmtsOf1 = 0d, ldFdDpSt = 0d;
            string lsTmp;
            bool lbCoOp = mRepOptions.ClyOffInfo.ClyReturn.Socty_Type == 2;
            // When both parts are non-zero, each goes in column 4 with a grand total in column 5.
            // Otherwise the single part goes straight to column 5.
            int lW = HdIncm != 0 && ulOSrc != 0 ? 4 : 5;

            if (lbCoOp)
            {
                ldTmp = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
            }
            else
            {
                ldTmp = mDicParamSlabs[pParaSlabCd + "2"].DblValue;
            }


            rValues = new string[] { pMnItem.P_Sections, FormatHelper.alphaLower.Substring(a2z, 1), 
            pPrmItem.P_Items, "", "", "" };
           
            rr = AddRowToTable(rValues, iTbl, 2, 2);

            if (HdIncm != 0)
            {
                // Also writes the fully exempt amount onto the heading row.
                rr[lW].SetText(FormatHelper.Num2Pic(HdIncm, lW - 1));
                lsTmp = "Fully exempted U/s 80 P(2)";
                rValues = new string[] { "", "", lsTmp, "", "", "" };
                rValues[lW] = FormatHelper.Num2Pic(HdIncm, lW - 1);
                rr = AddRowToTable(rValues, iTbl, 2, 2);
                ldAmtsOf1 = HdIncm;
            } 
            if (ulOSrc != 0)
            {
                ldFdDpSt = Math.Min(ldTmp, ulOSrc);
                if (HdIncm != 0)
                {
                    rValues = new string[] { "", "", "Other Income", FormatHelper.Num2Pic(ulOSrc, 1), "", "" };
                    rr = AddRowToTable(rValues, iTbl);
                }
                lsTmp = "Exempted U/s 80 P(2)(c) Upto";
                rValues = new string[] { "", "", lsTmp, "", "", "" };
                rValues[lW] = FormatHelper.Num2Pic(ldFdDpSt, lW - 1);
                rr = AddRowToTable(rValues, iTbl, 2, 2);
                ldAmtsOf1 += ldFdDpSt;
            }
            // Example: 80000 fully exempt and other income 70000 with slab 50000 give 80000 +
            // min(50000, 70000) = 130000. When both parts are zero, only the heading row is
            // printed and 0 is returned.
            if (HdIncm != 0 && ulOSrc != 0)
            {
                rValues = new string[] { "", "", "", "", "", FormatHelper.Num2Pic(ldAmtsOf1, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals._2;
            }
            return ldAmtsOf1;
        }

        /// <summary>
        /// 80G1 limit. ManyItem, with amounts in column 4 and no percentage case, returns the gross
        /// donations. The cap is slab "1" percent of net income plus relief rows minus d6AWoG,
        /// floored at 0. The allowance is slab "2" percent of the lesser of gross and cap.
        /// </summary>
        private double D80_G1(iTable iTbl, Anx_D6a_Mn[] pSubItems,
            Parameter pPrmItem, int a2z, string pParaSlabCd, double d6AWoG)
        {
            string lsTmp;
            double ldTmp = 0d, ldTotIwoLtWthStn = 0d, ldAmtsOf1, ldAmtsOf2 = 0d;
            // Net income is rebuilt from the final values loaded in the constructor.
            FindGTI_71 lO_gtip = new FindGTI_71(mRetrievedFinalValues, false, mRepOptions.ClyOffInfo.ClyReturn);
            GiveNetIncome lO_givNI = new GiveNetIncome(mRetrievedFinalValues, lO_gtip.dAFnlHdIncm);
            ldTotIwoLtWthStn = lO_givNI.dNetIwoLtWthStN;

            ldTmp = ManyItem(iTbl, pSubItems, pPrmItem, a2z, pParaSlabCd, 4, true);

            double ldHd = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
            double lsTm = mDicParamSlabs[pParaSlabCd + "2"].DblValue;

            double ldRlf89 = 0d;
            foreach (Anx_D6a_Mn lO_rlf in mRepOptions.Info.Rlf89)
                ldRlf89 += lO_rlf.D_Amt1;
            // Example: net income 500000, no relief and other deductions of 100000 give 400000.
            // Slab 10 gives a cap of 40000; donations of 60000 give min 40000; slab 50 then allows
            // 20000.
            ldAmtsOf2 = ldTotIwoLtWthStn + ldRlf89 - d6AWoG;
            ldAmtsOf1 = ldHd * ldAmtsOf2 / 100;
            ldAmtsOf1 = ldAmtsOf1 > 0 ? ldAmtsOf1 : 0;

            lsTmp = ldHd.ToString() + "% of (Tot.Amt.- Dedns.except 80-G)";
            rValues = new string[] { "", "", lsTmp, "", FormatHelper.Num2Pic(ldAmtsOf1, 1), "" };
            rr = AddRowToTable(rValues, iTbl, 2, 2);

            ldAmtsOf1 = Math.Min(ldTmp, ldAmtsOf1);
            ldAmtsOf2 = (lsTm / 100) * ldAmtsOf1;
            lsTmp = lsTm.ToString() + "% of the above two least Amount";

            rValues = new string[] { "", "", lsTmp, "", "", FormatHelper.Num2Pic(ldAmtsOf2, 2) };
            rr = AddRowToTable(rValues, iTbl, 2, 3);
            return ldAmtsOf2;
        }

        /// <summary>
        /// D_Amt1 is rent paid and D_Amt2 the number of months. The result is the least of three
        /// amounts: rent above slab "1" percent of adjusted income, slab "2" percent of that income
        /// (both floored at 0), and slab "3" times the months.
        /// </summary>
        private double D80_GG(iTable iTbl, Anx_D6a_Mn pMnItem,
            Parameter pPrmItem, int a2z, string pParaSlabCd, double d6AWoG)
        {
            string lsTmp;
            double ldTmp = 0d, ldTotIwoLtWthStn = 0d, ldNst = 0d, ldMthNmr = 0d, ldAmtsOf1 = 0d, ldAmtsOf2 = 0d;
            double ldLim1 = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
            double ldLim2 = mDicParamSlabs[pParaSlabCd + "2"].DblValue;
            double ldLim3 = mDicParamSlabs[pParaSlabCd + "3"].DblValue;

            ldAmtsOf1 = pMnItem.D_Amt1;
            ldNst = pMnItem.D_Amt2;
            FindGTI_71 lO_gtip = new FindGTI_71(mRetrievedFinalValues, false, mRepOptions.ClyOffInfo.ClyReturn);
            GiveNetIncome lO_givNI = new GiveNetIncome(mRetrievedFinalValues, lO_gtip.dAFnlHdIncm);
            ldTotIwoLtWthStn = lO_givNI.dNetIwoLtWthStN;
            rValues = new string[] { pMnItem.P_Sections, FormatHelper.alphaLower.Substring(a2z, 1), pPrmItem.P_Items, "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 2, 2);
            rValues = new string[] { "", "", "Actual Rent Paid", "", FormatHelper.Num2Pic(ldAmtsOf1, 1), "" };
            rr = AddRowToTable(rValues, iTbl);
            
            // Adjusted income is net income less d6AWoG, floored at 0 before the first percentage
            // is taken.
            ldTmp = ldTotIwoLtWthStn - d6AWoG;
            ldTmp = ldTmp > 0 ? ldTmp : 0;
            ldAmtsOf2 = ldLim1 * ldTmp / 100;
            ldAmtsOf2 = ldAmtsOf2 > 0 ? ldAmtsOf2 : 0;
            lsTmp = "Less:" + ldLim1.ToString() + "% of (Tot.Income - Dedn.except 80-G,GG)";
            rValues = new string[] { "", "", lsTmp, "", FormatHelper.Num2Pic(ldAmtsOf2, 1), "" };
            rr = AddRowToTable(rValues, iTbl, 2, 2);
            rr[2].Para.SetIndent(RIndent.beginning, 3, 0);

            ldTmp = ldAmtsOf1 - ldAmtsOf2;
            ldTmp = ldTmp > 0 ? ldTmp : 0;
            rValues = new string[] { "", "", "1. Rent paid in excess", "", FormatHelper.Num2Pic(ldTmp, 1), "" };
            rr = AddRowToTable(rValues, iTbl);
            rr[4].TotalCell = RTotals._1;
         
            ldAmtsOf2 = ldTotIwoLtWthStn - d6AWoG;
            ldAmtsOf2 = ldLim2 / 100 * ldAmtsOf2;
            ldAmtsOf2 = ldAmtsOf2 > 0 ? ldAmtsOf2 : 0;
            lsTmp = "2. " + ldLim2.ToString() + "% of (Tot.Amt.- Dedn.except 80GG)";
            rValues = new string[] { "", "", lsTmp, "", FormatHelper.Num2Pic(ldAmtsOf2, 1), "" };
            rr = AddRowToTable(rValues, iTbl, 2, 2);
            rr[2].Para.SetIndent(RIndent.beginning, 3, 0);

            ldMthNmr = ldLim3 * ldNst;
            lsTmp = "3. Ceiling Rs." + ldLim3.ToString() + " x " + ldNst + " months";
            rValues = new string[] { "", "", lsTmp, "", FormatHelper.Num2Pic(ldMthNmr, 1), "" };
            rr = AddRowToTable(rValues, iTbl);

            // Example: rent 120000 over 12 months, adjusted income 400000, slabs 10, 25 and 5000.
            // Excess rent is 120000 − 40000 = 80000; 25% gives 100000; the ceiling is 60000; the
            // least, 60000, is allowed.
            ldAmtsOf2 = Math.Min(ldTmp, ldAmtsOf2);
            ldAmtsOf2 = Math.Min(ldAmtsOf2, ldMthNmr);
            lsTmp = "Least of the above 3";
            rValues = new string[] { "", "", lsTmp, "", "", FormatHelper.Num2Pic(ldAmtsOf2, 2) };
            rr = AddRowToTable(rValues, iTbl);
            rr[4].TotalCell = RTotals._2;
            return ldAmtsOf2;
        }

        #region Para 6A_80C
        /// <summary>
        /// Prints the 80C block for all 061 codes in master order and returns their sum capped at
        /// slab 061_80C1. An empty collection returns 0 and prints no rows, not even the heading.
        /// </summary>
        private double D80_C(iTable iTbl, int pA2z, D6aCollection p80cColl)
        {
            double d80c = 0d;
            if (p80cColl.Count == 0) {
                return d80c;
            }

            double ldAmts1;
            D6aCollection llC = null;
            string lsOf2;
            // Item number within the block. Each code's helper receives the current number, and
            // ldEdt then moves on by one per code.
            int ldEdt = 1;
            rValues = new string[] { "80C", FormatHelper.alphaLower.Substring(pA2z, 1), "Payments made to LIC,PF etc.", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 2, 3);
            rr[2].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');

            foreach (Parameter lO_param in MasterParams.Instance["061"])
            {
                lsOf2 = lO_param.P_Fix_Cd;
                if (lsOf2 != null)
                {
                    llC = p80cColl[lsOf2];
                    if (llC.Count > 0)
                    {
                        Anx_D6a_Mn lO_o61a = llC[0];
                        switch (lsOf2)
                        {
                            case "061_80cLIP":
                                d80c += LICPrem(iTbl, llC.ToArray(), ldEdt++, lsOf2);
                                // continue skips the generic row below for codes that have their
                                // own handler.
                                continue;

                            case "061_80cPPF":
                                d80c += PPF_80c(iTbl, lO_o61a, ldEdt++, lsOf2);
                                continue;

                            case "061_80cISB":
                                d80c += ManyItem(iTbl, llC.ToArray(), lO_param, ldEdt++, lsOf2, 5, false);
                                continue;

                            case "061_80cOTHRS":
                                d80c += OtherItems(iTbl, llC.ToArray(), ldEdt++);
                                continue;

                        }

                        // Codes without a handler add only their first row's amount.
                        ldAmts1 = lO_o61a.D_Amt1;
                        d80c += ldAmts1;
                        rValues = new string[] { "", ldEdt++.ToString(), lO_param.P_Items,
                                "", "", FormatHelper.Num2Pic(ldAmts1,2) };

                        rr = AddRowToTable(rValues, iTbl, 2, 3);
                    }
                }
            }
            double ldLim = mDicParamSlabs["061_80C1"].DblValue;

            rValues = new string[] { "", "", "Total", "", "", FormatHelper.Num2Pic(d80c, 2) };
            rr = AddRowToTable(rValues, iTbl, 2, 3);
            rr[5].TotalCell = RTotals._1;
            // Example: items totalling 180000 against a limit of 150000 print a Restricted Upto
            // row and return 150000.
            if (d80c > ldLim)
            {
                rValues = new string[] { "", "", "Restricted Upto", "", "", FormatHelper.Num2Pic(ldLim, 2) };
                rr = AddRowToTable(rValues, iTbl, 2, 3);
                d80c = ldLim;
            }
            return d80c;
        }

        /// <summary>
        /// Lists each row with its own description and a number counting up from pA2z, and returns
        /// the sum of the amounts.
        /// </summary>
        private double OtherItems(iTable iTbl, Anx_D6a_Mn[] pSubItems, int pA2z)
        {
            double ldAmtsOf1 = 0, ldAmtsOf2 = 0;
            foreach (Anx_D6a_Mn lO_o61a in pSubItems)
            {
                ldAmtsOf1 = lO_o61a.D_Amt1;
                rValues = new string[] { "", (pA2z++).ToString(), lO_o61a.D_Desc1, 
                "", "", FormatHelper.Num2Pic(ldAmtsOf1,2) };

                rr = AddRowToTable(rValues, iTbl, 2, 2);
                ldAmtsOf2 += ldAmtsOf1;
            }
            return ldAmtsOf2;
        }

        /// <summary>
        /// Caps the single row at slab 061_80cPpf. Above the cap, the actual amount goes in column
        /// 4 and a restricted row carries the cap in column 5; otherwise one row shows the amount
        /// in column 5.
        /// </summary>
        private double PPF_80c(iTable iTbl, Anx_D6a_Mn pRow, int pA2z, string pFixCd)
        {
            Parameter lO_param = MasterParams.Instance.GetByPFixCd(pFixCd);
            double ldLim = mDicParamSlabs["061_80cPpf"].DblValue;
            double ldAmts1 = pRow.D_Amt1;

            if (ldAmts1 > ldLim)
            {
                rValues = new string[] { "", pA2z.ToString(), lO_param.P_Items, "", 
                    FormatHelper.Num2Pic(ldAmts1,1),""};

                rr = AddRowToTable(rValues, iTbl, 2, 2);
                rr[2].Para.SetIndent(RIndent.beginning, 3, 0);
                rValues = new string[] { "", "", "Restricted Upto Rs.", "", "", FormatHelper.Num2Pic(ldLim, 2) };
                rr = AddRowToTable(rValues, iTbl, 2, 2);
                ldAmts1 = ldLim;
            }
            else
            {
                rValues = new string[] { "", pA2z.ToString(), lO_param.P_Items, "", "", FormatHelper.Num2Pic(ldAmts1, 2) };
                rr = AddRowToTable(rValues, iTbl, 2, 3);
            }
            return ldAmts1;
        }

        /// <summary>
        /// Premium rows. Where a sum assured (D_Amt2) is given, the premium allowed is at most slab
        /// 061_80cLIP1 percent of it. The first loop only notes whether any row has a description
        /// and keeps the last row.
        /// </summary>
        private double LICPrem(iTable iTbl, Anx_D6a_Mn[] pRowsOthr, int pA2z, string pFixCd)
        {
            Parameter lO_param = MasterParams.Instance.GetByPFixCd(pFixCd);
            bool lbDesc = false;
            double ldLimOn100 = mDicParamSlabs["061_80cLIP1"].DblValue;
            double ldAmts, ldAmts1, ldAmts2 = 0, ldNetAmt = 0;
            String lsDesc = "";
            Anx_D6a_Mn lO_Row = null;

            rValues = new string[] { "", pA2z.ToString(), lO_param.P_Items, "", "", "" };
            foreach (Anx_D6a_Mn lO_oth61 in pRowsOthr)
            {
                lbDesc = (lO_oth61.D_Desc1.HasContent()) ? true : lbDesc;
                lO_Row = lO_oth61;
            }

            // An empty array adds no rows and returns 0.
            if (pRowsOthr.Length > 1)
            {
                rr = AddRowToTable(rValues, iTbl, 2, 2);
                rr[2].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');
                foreach (Anx_D6a_Mn lO_oth61 in pRowsOthr)
                {
                    lsDesc = lO_oth61.D_Desc1;

                    ldAmts1 = lO_oth61.D_Amt1;
                    ldAmts2 = lO_oth61.D_Amt2;

                    rValues = new string[] { "", "", lsDesc, "", FormatHelper.Num2Pic(ldAmts1, 1), "" };

                    rr = AddRowToTable(rValues, iTbl);
                    // Example: premium 30000, sum assured 200000, rate 10 gives min(30000, 20000)
                    // = 20000. That figure goes into column 3 beside the full premium and into the
                    // total.
                    if (ldAmts2 > 0)
                    {
                        ldAmts = ldAmts2 * ldLimOn100 / 100;
                        ldAmts1 = Math.Min(ldAmts1, ldAmts);
                        rr[3].SetText(FormatHelper.Num2Pic(ldAmts1, 1));
                        rValues = new string[] { "", "", "(Sum Assured)", FormatHelper.Num2Pic(ldAmts2, 1), "", "" };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[2].Para.SetIndent(RIndent.firstLine, 3);
                    }
                    ldNetAmt += ldAmts1;
                }

                rValues = new string[] { "", "", "","","",FormatHelper.Num2Pic(ldNetAmt,2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals._2;
            }
            else if (pRowsOthr.Length == 1)
            {
                // A single row with a description gets a heading row plus a description row.
                // Without a description, the heading row values are used for the amounts.
                if (lbDesc)
                {
                    rr = AddRowToTable(rValues, iTbl, 2, 2);
                    rr[2].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');
                    rValues = new string[] { "", "", lO_Row.D_Desc1, "", "", "" };
                }
                if (lO_Row.D_Amt2 > 0) // Sum Assured available
                {
                    rValues[4] = FormatHelper.Num2Pic(lO_Row.D_Amt1, 1);
                    rr = AddRowToTable(rValues, iTbl);
                    rValues = new string[] { "", "", "Amount of Sum Assured", "", FormatHelper.Num2Pic(lO_Row.D_Amt2, 1), "" };
                    rr = AddRowToTable(rValues, iTbl);
                    // Least of the premium and the percentage of the sum assured, the same rule as
                    // in the multi-row branch.
                    ldNetAmt = ldLimOn100 / 100 * lO_Row.D_Amt2;
                    ldNetAmt = Math.Min(ldNetAmt, lO_Row.D_Amt1);
                    lsDesc = "Least of Premium & " + ldLimOn100.ToString() + "% of Sum Assured";
                    rValues = new string[] { "", "", lsDesc, "", "", FormatHelper.Num2Pic(ldNetAmt, 2) };

                }
                else
                {
                    ldNetAmt = lO_Row.D_Amt1;
                    rValues[5] = FormatHelper.Num2Pic(ldNetAmt, 1);
                }

                rr = AddRowToTable(rValues, iTbl, 2, 3);
            }

            return ldNetAmt;

        }
        #endregion

        #endregion
    }
}
