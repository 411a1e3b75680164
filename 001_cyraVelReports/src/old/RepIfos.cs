/*
 * Builds the income-from-other-sources annex as a report table and stores the figures it derives
 * as final values for later use. DefineLogic first checks that the main data or the minor's data
 * has entries, then adds the header, title, content and notes in that order. constructContent
 * walks the parameters of group "051" and passes each non-empty group of entries to a helper for
 * that group; the helper adds rows and returns the group's amount. That amount is then sorted into
 * running totals for overall income, interest, other income, lottery and horse racing. The helpers
 * share the bullet counter and the rr and rValues scratch fields, and NSC detail tables are
 * recorded so RemoveNSCItems can take them back out of the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using abstraction.reporting;
using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Reports.old {
    /// <summary>
    /// Report logic for this annex; members used here but not declared, such as report, the table
    /// and row helpers, SaveAsFinalValue and mDicParamSlabs, come from iTaxRLogic.
    /// </summary>
    class RepIfos : iTaxRLogic {
        #region Instance Variables

        /// <summary>
        /// Options passed to the constructor; all data is read through its Info, MinorInfo and
        /// ClyOffInfo members.
        /// </summary>
        RoIfos mRepOptions = null;

        /// <summary>
        /// NSC detail sub-tables added to the report by NscIntAccrd; recreated on each DefineLogic
        /// call and read by RemoveNSCItems.
        /// </summary>
        internal IElementCollection iecNscItems;

        /// <summary>
        /// Running number printed as "n." before each top-level item; every helper pre-increments
        /// it when it adds its caption row, so numbers follow the order in which groups are
        /// emitted.
        /// </summary>
        private int bulletCtr = 0;

        /// <summary>
        /// Last row returned by AddRowToTable; helpers add a row and then merge, style or fill its
        /// cells through this field, so that work must happen before the next AddRowToTable call
        /// replaces it.
        /// </summary>
        private iRow rr;
        /// <summary>
        /// Scratch cell values for the next row: six strings for the main table, five for the NSC
        /// detail table.
        /// </summary>
        private string[] rValues;

        #endregion  // Instance Variables

        #region Constructor(s)

        /// <summary>
        /// Stores the options and loads slab table "05". Its keyed entries supply the limits and
        /// percentages used by LicComssn, UtiMF, FlyPnsn and GiftTax.
        /// </summary>
        internal RepIfos(RoIfos pOptions):base(pOptions) {
            this.mRepOptions = pOptions;

            this.mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("05");
        }

        #endregion  // Constructor(s)

        #region Report Logic

        /// <summary>
        /// Creates the NSC collection before the data check, so RemoveNSCItems finds an empty
        /// collection even when the page adds nothing.
        /// </summary>
        public override void DefineLogic() {
            iecNscItems = new IElementCollection(Report);

            // The page is built only when main data exists or the minor's data holds the
            // "071_IFOS" head; otherwise the report gets nothing from this class.
            if (mRepOptions.Info.HasData || mRepOptions.MinorInfo.HasData("071_IFOS"))
                {
                    // Restarts item numbering at 1 for this page.
                    this.bulletCtr = 0;
                    constructPageHeader();
                    constructPageTitle("INCOME FROM OTHER SOURCES");
                    constructContent();
                    AnxNotes();
                }
            }

        void constructPageHeader() {
            this.ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }

        /// <summary>
        /// Passes the notes stored with the main data to the base AnxNotes overload.
        /// </summary>
        internal void AnxNotes() {
            this.AnxNotes(mRepOptions.Info.AnxNotes);
        }

        /// <summary>
        /// Emits every income group, then the deductions, the minor's share and the taxable total
        /// row, and records the component totals as final values. lOs is the running total;
        /// lTot_Int and lOsOthrIncm split it into interest and other income, while lottery and
        /// horse-race amounts are tracked separately.
        /// </summary>
        internal void constructContent() {
            IfosCollection lCollMst = new IfosCollection(mRepOptions.Info.IfosMn);
            // Parameters for group "051"; their enumeration order sets the order of the groups on
            // the page.
            var lParams = MasterParams.Instance["051"];

            double lOs = 0;
            double lOsLtryAmt = 0;
            double lOsHRaceAmt = 0;
            double dMnrFnl;
            double lIncomeWoHR_Lottry;
            double lTot_Int = 0;
            string sPFixCd = "";
            double lAmt;
            double lOsOthrIncm = 0;
            double lOthrStatutoryDeductions = 0;

            // Six columns: counter, wide caption, quantity, TDS, item amounts and group results.
            // Helpers put item lines in column 4 and group totals in column 5.
            int[] widths = new int[] { 3, 0, 8, 8, 12, 14 };               // 3 is for counter column, 0 is for the wide margin column
            RHAlignment[] aligns = new RHAlignment[] {
                RHAlignment.ALIGN_DEFAULT, RHAlignment.ALIGN_DEFAULT
                , RHAlignment.ALIGN_DEFAULT, RHAlignment.ALIGN_RIGHT
                , RHAlignment.ALIGN_RIGHT, RHAlignment.ALIGN_RIGHT};
            // Every group row, deduction block and the closing total go into this one table.
            iTable iTbl = ConstructDefinedTable(report, widths, aligns);

            foreach (Parameter lParam in lParams) {
                    sPFixCd = lParam.P_Fix_Cd;

                    // Parameters without a fixed code have no entries to look up and are skipped.
                    if (sPFixCd != null)
                        {
                            IfosCollection lCollSub = lCollMst[sPFixCd];
                            // Empty groups add no rows. Several helpers rely on this check because
                            // they read element 0 without testing the count.
                            if (lCollSub.Count > 0)
                                {
                                    switch (lParam.P_Fix_Cd) {
                                        case "051Lotry":
                                            lOsLtryAmt = GenericContent(iTbl, lCollSub, sPFixCd);
                                            lOs += lOsLtryAmt;
                                            break;
                                        case "051HRace":
                                            lOsHRaceAmt = GenericContent(iTbl, lCollSub, sPFixCd);
                                            // GenericContent has already stored any non-zero
                                            // result under "051HRace". A negative result is then
                                            // saved as a loss and kept out of lOs; only a gain
                                            // adds to the total.
                                            if (lOsHRaceAmt < 0)
                                                { 
                                                    SaveAsFinalValue("Os_HorseLoss", lOsHRaceAmt);
                                                }
                                            else
                                                {
                                                    lOs += lOsHRaceAmt;
                                                    SaveAsFinalValue("Os_HorseIncm", lOsHRaceAmt);
                                                }
                                            break;
                                        case "051DivNotXmptd":
                                            lAmt = GenericContent(iTbl, lCollSub, sPFixCd);
                                            lOs += lAmt;
                                            SaveAsFinalValue("Os_DivNotXmptd", lAmt);
                                            break;
                                        // The LIC and UTI/MF commission helpers apply their own
                                        // deductions and return the net amount, which counts as
                                        // other income.
                                        case "051Lic":
                                            lAmt = LicComssn(iTbl, lCollSub);
                                            lOs += lAmt;
                                            lOsOthrIncm += lAmt;
                                            SaveAsFinalValue("Encl_5os04_LicCmsn", lAmt);
                                            break;
                                        case "051UtiMF":
                                            lAmt = UtiMF(iTbl, lCollSub);
                                            lOs += lAmt;
                                            SaveAsFinalValue("Encl_5os05_UtiMfCmsn", lAmt);
                                            lOsOthrIncm += lAmt;
                                            break;
                                        case "051FPnsn":
                                            lAmt = FlyPnsn(iTbl, lCollSub);
                                            lOs += lAmt;
                                            lOsOthrIncm += lAmt;
                                            break;
                                        case "051Gift56_2v":
                                            lAmt = GiftTax(iTbl, lCollSub);
                                            lOs += lAmt;
                                            lOsOthrIncm += lAmt;
                                            break;
                                        case "051Others":
                                            lAmt = Others(iTbl, lCollSub);
                                            lOs += lAmt;
                                            lOsOthrIncm += lAmt;
                                            break;
                                        // NSC accrued interest counts as interest income; its
                                        // helper also adds a detail sub-table to iecNscItems.
                                        case "051NscAcc":
                                            lAmt = NscIntAccrd(iTbl, lCollSub);
                                            lOs += lAmt;
                                            lTot_Int += lAmt;
                                            break;
                                        default:
                                            // The remaining codes use the generic layout with
                                            // pStoreFinalValue false, because the chain below
                                            // saves them under its own names. Any code not named
                                            // in the chain adds to other income.
                                            lAmt = GenericContent(iTbl, lCollSub, sPFixCd, false);
                                            lOs += lAmt;
                                            if (sPFixCd.Equals("051DebInt")) {
                                                    SaveAsFinalValue("Encl_5os01_DebInt", lAmt);
                                                    lTot_Int += lAmt;
                                                } else if (sPFixCd.Equals("051SecInt")) {
                                                    SaveAsFinalValue("Encl_5os01_SecInt", lAmt);
                                                    lTot_Int += lAmt;
                                                } else if (sPFixCd.Equals("051LoanInt")) {
                                                    SaveAsFinalValue("Encl_5os02_LoanInt", lAmt);
                                                    lTot_Int += lAmt;
                                                } else if (sPFixCd.Equals("051FDInt")) {
                                                    SaveAsFinalValue("Encl_5os03_FdInt", lAmt);
                                                    lTot_Int += lAmt;
                                                } else if (sPFixCd.Equals("051RentalIncm")) {
                                                    SaveAsFinalValue("Os_RentalIncm", lAmt);
                                                } else if (sPFixCd.Equals("051HsgFinInt")
                                               || sPFixCd.Equals("051GovtSec")
                                                || sPFixCd.Equals("051BnkInt")
                                                || sPFixCd.Equals("051NscEnc")
                                                || sPFixCd.Equals("051NscAcc")
                                                || sPFixCd.Equals("051InfraB")
                                                || sPFixCd.Equals("051DepFH")
                                                || sPFixCd.Equals("051DepHB")
                                                || sPFixCd.Equals("051OthrInt")) {
                                                lTot_Int += lAmt;
                                            } else {
                                                    lOsOthrIncm += lAmt;
                                                }
                                            break;
                                    }
                                }
                        }
                }

            // Group income before deductions, without lottery and without any horse-race gain.
            // Example: lOs 50000 with lottery 10000 and a horse gain of 5000 gives 35000. A horse
            // loss of -2000 never entered lOs, and Math.Max drops it, so the result is 40000.
            lIncomeWoHR_Lottry = lOs - lOsLtryAmt - Math.Max(lOsHRaceAmt, 0);

            // gNewModule prints curTot as a subtotal, lists the deduction lines and returns their
            // sum; it returns 0 and adds no rows for an empty list. lOs is passed before it is
            // reduced, so the subtotal row shows the figure before the deduction.
            lAmt = gNewModule(iTbl, mRepOptions.Info.IfosIntPd, "Less : Interest Paid", lOs);
            lOs -= lAmt;
            lOthrStatutoryDeductions += lAmt;

            // Expenses follow interest paid, so their subtotal row shows lOs already net of
            // interest paid.
            lAmt = gNewModule(iTbl, mRepOptions.Info.IfosExp, "Less : Expenses Incurred", lOs);
            lOs -= lAmt;
            lOthrStatutoryDeductions += lAmt;

            // Combined interest-paid and expense deductions.
            SaveAsFinalValue("Os_Exp_Int", lOthrStatutoryDeductions);

            // Minor IFOS
            MinorInfo hMnrInfo = mRepOptions.MinorInfo;
            // Works out the minor's income for the "071_IFOS" head; Print_MnrIncm prints it
            // against the current lOs, and dMnrFnl is read afterwards.
            Cal_MinorIncm hMnrIfos = new Cal_MinorIncm(hMnrInfo, new string[] {"071_IFOS"});
            Print_MnrIncm(iTbl, hMnrIfos
                          , 0, 4,
                          lOs,
                          false, false, "Mn");
            dMnrFnl = hMnrIfos.dMnrFnl;
            // The minor's income is added after the deductions. For that reason Os_OthrIncm and
            // Os_IncmWoHR_Ltry below add dMnrFnl explicitly.
            lOs += dMnrFnl;
            SaveAsFinalValue("MnrFnl_OS", dMnrFnl);
            // Closing row carries lOs after deductions and the minor's income; its caption is bold
            // and column 5 is marked as the grand total.
            rValues = new string[] {"TAXABLE INCOME from Other Sources",""
                                   ,"" 
                                   ,"",""
                                   ,FormatHelper.Num2Pic(lOs, 2)};

            rr = AddRowToTable(rValues, iTbl, 0, 3);
            rr[0].TextStyle = RTextStyle.BOLD;
            rr[5].TextStyle = RTextStyle.BOLD;
            rr[5].TotalCell = RTotals.COL_GRAND_TOTAL;
            rr.PageBreakUnlessMinLines = 8;

            SaveAsFinalValue("Os_LotryIncm", lOsLtryAmt);
            SaveAsFinalValue("FnlOrg_OS", lOs, false);
            SaveAsFinalValue("Os_IntIncm", lTot_Int);
            // Other income includes the minor's final income; the interest total does not.
            SaveAsFinalValue("Os_OthrIncm", lOsOthrIncm + dMnrFnl);
            SaveAsFinalValue("Os_IncmWoHR_Ltry", lIncomeWoHR_Lottry + dMnrFnl);
            // Unlike Os_IncmWoHR_Ltry, this balance starts from lOs after deductions, with the
            // minor's income already included. Example: a final lOs of 35000 with lottery 10000
            // and a horse gain of 5000 gives 20000.
            SaveAsFinalValue("Os_BalIncmWoHR_Ltry", lOs - lOsLtryAmt - Math.Max(lOsHRaceAmt, 0));

            // Ends the table with a paragraph before DefineLogic adds the annex notes.
            report.AddPara();
        }

        #endregion  // Report Logic

        #region Content functions

        /// <summary>
        /// Default layout for a group; returns the group amount. One entry without a description
        /// gives a single caption row. Several entries with no description, quantity or TDS give
        /// one caption row holding the collection total. Otherwise a heading row, numbered item
        /// rows and a total row follow. The quantity and TDS columns appear only when some entry
        /// has a positive value. The collection must be non-empty, since element 0 is read before
        /// any count test.
        /// </summary>
        internal double GenericContent(iTable iTbl, IfosCollection pCollSub, string FilterPfixCd
                                      , bool pStoreFinalValue = true) {
            // The parameter supplies the caption text P_Items for the group.
            Parameter lparam = MasterParams.Instance.GetByPFixCd(FilterPfixCd);

            // Sorting first fixes the item numbering and decides which entry is element 0.
            pCollSub.SortByCounter();

            double lAmtVal = 0;

            Anx_Ifos_Mn lObj = pCollSub[0];
            // A lone entry without a description becomes one numbered caption row with its amount
            // in column 5.
            if (pCollSub.Count == 1 && !UtilsString.HasContent(lObj.Os_Desc)) {           // Single amount
                    lAmtVal = lObj.Os_Amt;
                    rValues = new string[] {++bulletCtr + "."
                                                        , lparam.P_Items
                                                        , ""
                                                        , ""
                                                        , ""
                                                        , FormatHelper.Num2Pic(lAmtVal, 2)};
                    rr = AddRowToTable(rValues, iTbl, 1, 4);
                } else {            // Multiple amounts (subgroups)

                    #region Itemised

                    bool lHasDesc = false;
                    bool lModeQty = false;
                    bool lModeTds = false;
                    double hihbLsTotAmt = 0;
                    double hihbLsTotQty = 0;
                    double hihbLsTotTds = 0;
                    string hihbLsQty = "";
                    string hihbLsTds = "";

                    // A single pass decides the layout: whether any entry has a description, a
                    // positive TDS or a positive quantity.
                    foreach (Anx_Ifos_Mn ilfs in pCollSub) {
                            lHasDesc = lHasDesc || UtilsString.HasContent(ilfs.Os_Desc);
                            lModeTds = lModeTds || ilfs.Os_Tds > 0 ;
                            lModeQty = lModeQty || ilfs.Os_Qty > 0 ;
                        }

                    // Plain amounts collapse into one caption row with the collection total. For
                    // example, two entries of 1000 and 2500 with no text show 3500.
                    if (!lHasDesc && !lModeTds && !lModeQty) {     // No data, set merged cell
                            lAmtVal = pCollSub.TotalAmount;
                            rValues = new string[] {++bulletCtr + "."
                                                   ,lparam.P_Items
                                                   ,"","","",
                                                   FormatHelper.Num2Pic(lAmtVal, 2)};
                            rr = AddRowToTable(rValues, iTbl, 1, 4);
                        
                    } else {
                            // Heading row: the caption is underlined, and the Quantity and T. D.
                            // S. headings appear only in the modes that apply; the amount columns
                            // stay blank here.
                            rValues = new string[] {++bulletCtr + "."
                                                   ,lparam.P_Items
                                                   ,lModeQty ? "Quantity" : ""
                                                   ,lModeTds ? "T. D. S." : ""
                                                   ,"",""};
                            rr = AddRowToTable(rValues, iTbl);
                            rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.CONTINUOUS, '-');
                            rr.PageBreakUnlessMinLines = 5;

                            // With neither mode, the caption spans columns 1 to 3. With exactly
                            // one mode, the caption cell is marked merged. With both, it stays in
                            // column 1 beside both headings. Each item row repeats the same rule
                            // so the columns line up.
                            if (!lModeQty && !lModeTds)
                                { 
                                    rr.MergeMany(1, 3);
                                }
                            else if ((!lModeQty && lModeTds) || (lModeQty && !lModeTds))
                                { 
                                    rr[1].Merged = true;
                                }
                            if (lModeQty)
                                { 
                                    rr[2].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.CONTINUOUS, '-');
                                }
                            if (lModeTds)
                                { 
                                    rr[3].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.CONTINUOUS, '-');
                                }
                       
                    int counter = 0;
                            double hihbLsAmt = 0;
                            double hihbLsTotBsTds = 0;
                            double hihbLsTds1 = 0;
                            double hihbLsQty1 = 0;
                            string hihbLsTdsBs = "";
                            string hihbLsQtyBs = "";

                            foreach (Anx_Ifos_Mn ilfs in pCollSub) {
                                hihbLsAmt = ilfs.Os_Amt;
                                // Quantity and TDS print only when non-zero, so an entry with TDS
                                // 0 leaves its cell blank even in TDS mode.
                                hihbLsQtyBs = 0 != (hihbLsQty1 = ilfs.Os_Qty) ? FormatHelper.Num2Pic(hihbLsQty1, 0) : "";
                                hihbLsTdsBs = 0 != (hihbLsTds1 = ilfs.Os_Tds) ? FormatHelper.Num2Pic(hihbLsTds1, 0) : "";
                                rValues = new string[] {""
                                                             ,(++counter).ToString().PadLeft(3) + ". " + ilfs.Os_Desc
                                                             , hihbLsQtyBs
                                                             , hihbLsTdsBs
                                                             , FormatHelper.Num2Pic(hihbLsAmt, 1)
                                                             , ""};
                                rr = AddRowToTable(rValues, iTbl);
                                if (!lModeQty && !lModeTds)
                                    {
                                        rr.MergeMany(1, 3);
                                    }
                                else if ((!lModeQty && lModeTds) || (lModeQty && !lModeTds))
                                    {
                                        rr[1].Merged = true;
                                    }
                                rr[1].Para.SetIndent(RIndent.HANGING, 3);

                                // The totals add quantities and TDS exactly as entered, including
                                // zero or negative values, even though only positive values switch
                                // those columns on.
                                hihbLsTotAmt += hihbLsAmt;
                                hihbLsTotQty += hihbLsQty1;
                                hihbLsTotTds += ilfs.Os_Tds;
                            }

                        #region Total line handling for Itemized

                            // Total row: the summed amount goes to column 5, with subtotal markers
                            // on column 4 and on any quantity or TDS column shown. Example:
                            // entries of 1000 and 2500 with TDS 0 and 100 give 3500 with TDS 100.
                            lAmtVal = hihbLsTotAmt;
                            hihbLsTotBsTds = hihbLsTotTds;
                            hihbLsTds = (0 != hihbLsTotBsTds ? FormatHelper.Num2Pic(hihbLsTotBsTds, 0) : "");
                            hihbLsQty = (0 != hihbLsTotQty ? FormatHelper.Num2Pic(hihbLsTotQty, 0) : "");
                            rValues = new string[] {""
                                                    , "   " + "T o t a l"
                                                    , hihbLsQty
                                                    , hihbLsTds
                                                    , ""
                                                    , FormatHelper.Num2Pic(lAmtVal, 2)};
                            rr = AddRowToTable(rValues, iTbl);
                            rr[4].TotalCell = RTotals.COL_SUBTOTAL;
                            if (lModeQty)
                                { 
                                    rr[2].TotalCell = RTotals.COL_SUBTOTAL;
                                }
                            if (lModeTds)
                                { 
                                    rr[3].TotalCell = RTotals.COL_SUBTOTAL;
                                }
                            rr.PageBreakUnlessMinLines = 2;
                            #endregion

                            lAmtVal = hihbLsTotAmt;

                        }
                    #endregion  // Itemised
                }
            // Zero results are never stored. With pStoreFinalValue the amount is saved under the
            // group code itself, as happens for the lottery, horse-race and undeducted-dividend
            // groups.
            if (lAmtVal != 0) {
                    if (pStoreFinalValue) {
                            SaveAsFinalValue(FilterPfixCd, lAmtVal);
                        }
                }
            return lAmtVal;
        }

        /// <summary>
        /// Lists a deduction block under the heading hdg and returns its sum. It first prints
        /// curTot in column 5 as a subtotal, so the deduction appears below the figure it reduces.
        /// A single entry without a description puts its amount on the heading row; otherwise every
        /// entry is listed and a total row follows.
        /// </summary>
        internal double gNewModule(iTable iTbl, Anx_Ifos_Mn[] pSubItems
                                  , string hdg, double curTot) {
            IfosCollection pCollSub = new IfosCollection(pSubItems);
            pCollSub.SortByCounter();
            double lAmtVal = 0;

            var lTotalAmt = 0.0;
            int counter = 0;

            if (pCollSub.Count > 0) {
                    rValues = new string[] {""
                                                ,""
                                                ,""
                                                ,""
                                                ,""
                                                ,FormatHelper.Num2Pic(curTot, 2)};
                    rr = AddRowToTable(rValues, iTbl);
                    rr[5].TotalCell = RTotals.COL_SUBTOTAL;

                    rValues = new string[] {hdg, ""
                                                ,""
                                                ,""
                                                ,""
                                                ,""};
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    Anx_Ifos_Mn lObj = pCollSub[0];
                    // lHasText is true only for a lone entry with a description. That entry is
                    // listed as an item instead of being placed on the heading row.
                    bool lHasText = pCollSub.Count == 1 && UtilsString.HasContent(lObj.Os_Desc);

                    if (pCollSub.Count == 1 && !lHasText) { // Single amount
                            lAmtVal = lObj.Os_Amt;
                            rr.MergeMany(0, 3);
                            rr[5].SetText(FormatHelper.Num2Pic(lAmtVal, 2));
                        } else {                        // Itemised
                            // Itemised case: the heading is underlined, and each entry gets a
                            // numbered row with its description and its amount in column 4.
                            rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.CONTINUOUS, '-');
                            foreach (Anx_Ifos_Mn ilfs in pCollSub) {
                                    lTotalAmt = ilfs.Os_Amt;
                                    rValues = new string[] {++counter + "."
                                                                , ilfs.Os_Desc
                                                                , ""
                                                                , ""
                                                                , FormatHelper.Num2Pic(lTotalAmt, 1)
                                                                , ""};
                                    rr = AddRowToTable(rValues, iTbl, 1, 2);

                                // Example: lines of 1200 and 800 return a deduction of 2000.
                                lAmtVal += lTotalAmt;
                                }
                            rValues = new string[] {""
                                                        , "T o t a l"
                                                        ,"",""
                                                        , ""
                                                        , FormatHelper.Num2Pic(lAmtVal, 1)};
                            rr = AddRowToTable(rValues, iTbl);
                            rr[4].TotalCell = RTotals.COL_SUBTOTAL;
                        }
            }
            return lAmtVal;
        }


        /// <summary>
        /// Lists each "051Others" entry as its own numbered top-level row, with its description and
        /// its amount in column 5, and returns their sum. Unlike GenericContent, it adds no group
        /// caption and no total row; an empty collection adds nothing and returns 0.
        /// </summary>
        internal double Others(iTable iTbl, IfosCollection lCollSub) {
            double lAmtVal = 0;
            double dPm = 0;
            Parameter lparam = MasterParams.Instance.GetByPFixCd("051Others");
                        
            lCollSub.SortByCounter();
            if (lCollSub.Count > 0) {
                    foreach (Anx_Ifos_Mn lInfoMnr in lCollSub) {
                            dPm = lInfoMnr.Os_Amt;
                            rValues = new string[] {++bulletCtr + "."
                                                       ,lInfoMnr.Os_Desc
                                                       ,""
                                                       ,""
                                                       ,""
                                                       ,FormatHelper.Num2Pic(dPm, 2)};
                            rr = AddRowToTable(rValues, iTbl, 1, 3);
                            lAmtVal += dPm;
                        }
                }
            return lAmtVal;
        }

        /// <summary>
        /// Works out net LIC commission from the first entry only. Os_Amt is read as total
        /// commission, Os_Qty as first-year commission and Os_Tds as renewal commission. Totals
        /// above slab "051LIC_Mn1" get no deduction. Otherwise BF is deducted: the total divided by
        /// slab "051LIC1_3" when no split is given, or slab percentages of the first-year and
        /// renewal parts, capped at slab "051LIC_Mn2". Returns the net amount.
        /// </summary>
        internal double LicComssn(iTable iTbl, IfosCollection lCollSub) {
            #region Declare variable and assign value
            Parameter lparam = MasterParams.Instance.GetByPFixCd("051Lic");

            double BF = 0.0;
            double BFI;
            double BFII = 0.0;
            double BFIIV = 0.0;

            int ar_mns = 0;
            double gd_in = 0.0;
            string booSp;

            Anx_Ifos_Mn lInfoMnr = lCollSub[0];
            double lAmtTot = lInfoMnr.Os_Amt;
            double dCum = lInfoMnr.Os_Qty;
            double dTds = lInfoMnr.Os_Tds;

            // by is the highest total that still gets a deduction; cb is the ceiling on the
            // combined percentage deduction.
            int by = mDicParamSlabs["051LIC_Mn1"].IntValue;
            int cb = mDicParamSlabs["051LIC_Mn2"].IntValue;
            #endregion  // variable declaration

            rValues = new string[] {++bulletCtr + "."
                                       ,lparam.P_Items
                                       ,""
                                       ,""
                                       ,""
                                       ,""};
            rr = AddRowToTable(rValues, iTbl);
            // Caption row; its column 5 is filled only in the branch where no deduction applies.
            rr[1].Merged = true;

            // At or below the limit, the total moves to column 4 so the deduction and the net
            // amount can follow beneath it.
            if (lAmtTot <= by) {
                    rr[4].SetText(FormatHelper.Num2Pic(lAmtTot, 1));

                double tmpTotLic = dCum + dTds;
                double dGdIn1;
                // With no split at all, the deduction is the total divided by the "051LIC1_3" slab
                // value, rounded to a whole number.
                if (tmpTotLic == 0) {
                        dGdIn1 = mDicParamSlabs["051LIC1_3"].DblValue;
                        BFI = Convert.ToInt32(FormatHelper.Rounding(lAmtTot / dGdIn1, 0));

                        rValues = new string[] {""
                                        ,"Less : 1/3rd of Total Commission"
                                        ,""
                                        ,""
                                        ,FormatHelper.Num2Pic(BFI, 1)
                                        ,""};
                        rr = AddRowToTable(rValues, iTbl);
                        rr[1].Merged = true;

                        BF = BFI;
                    } else if (dCum > 0 || dTds > 0) {
                        // ar_mns picks the column for the part amounts. It is 2 when both parts
                        // exist, which leaves column 4 for their combined deduction, and 3 when
                        // only one exists, so that part's deduction lands in column 4. It is also
                        // passed to Num2Pic with those amounts.
                        ar_mns = dCum > 0 && dTds > 0 ? 2 : 3;

                        if (dCum > 0) {
                                rValues = new string[] {""
                                            ,"(1st Year Commission)"
                                            ,""
                                            ,""
                                            ,""
                                            ,""};
                                rr = AddRowToTable(rValues, iTbl);
                                rr[ar_mns].SetText(FormatHelper.Num2Pic(dCum, ar_mns));

                                double dPcYr1 = mDicParamSlabs["051LIC_PcYr1"].DblValue;
                                // Example: a first-year amount of 40000 at a slab rate of 50 gives
                                // BFII 20000.
                                BFII = Convert.ToInt32(FormatHelper.Rounding(dCum * dPcYr1 / 100, 0));
                                booSp = "Less : " + dPcYr1.ToString() + "% of 1st Yr.Commission";
                                BF = BFII;
                                rValues = new string[] {""
                                            ,booSp
                                            ,""
                                            ,""
                                            ,""
                                            ,""};
                                rr = AddRowToTable(rValues, iTbl);
                                rr[1].Merged = true;
                                rr[ar_mns+1].SetText(FormatHelper.Num2Pic(BFII, ar_mns));
                            }
                        if (dTds > 0) {
                                rValues = new string[] {""
                                            ,"(Renewal Commission)"
                                            ,""
                                            ,""
                                            ,""
                                            ,""};
                                rr = AddRowToTable(rValues, iTbl);
                                rr[ar_mns].SetText(FormatHelper.Num2Pic(dTds, ar_mns));

                                double dPcRnl = mDicParamSlabs["051LIC_PcRnl"].DblValue;
                                // Example: renewal of 20000 at a slab rate of 15 gives BFIIV 3000.
                                // BF is overwritten here, which matters only when renewal is the
                                // sole part.
                                BFIIV = FormatHelper.Rounding(dTds * dPcRnl / 100, 0);
                                BF = BFIIV;
                                booSp = "Less : " + dPcRnl.ToString() + "% of Renewal Commission";
                                rValues = new string[] {""
                                            ,booSp
                                            ,""
                                            ,""
                                            ,""
                                            ,""};
                                rr = AddRowToTable(rValues, iTbl);
                                rr[1].Merged = true;
                                rr[ar_mns+1].SetText(FormatHelper.Num2Pic(BFIIV, ar_mns));
                            }
                        // Combined deduction of both parts; when only one part exists, the other
                        // is still 0.
                        gd_in = BFII + BFIIV;
                        // Above the ceiling, the combined figure is shown as a subtotal and BF
                        // becomes the ceiling. Example: 20000 + 3000 = 23000 against a ceiling of
                        // 20000 gives BF 20000.
                        if (gd_in > cb) {
                                rValues = new string[] {""
                                            ,""
                                            ,""
                                            ,""
                                            ,""
                                            ,""};
                                rr = AddRowToTable(rValues, iTbl);
                                rr[ar_mns + 1].SetText(FormatHelper.Num2Pic(gd_in, ar_mns));
                                rr[ar_mns+ 1].TotalCell = RTotals.COL_SUBTOTAL;

                                BF = Math.Min(gd_in, cb);
                                booSp = "   Subject to ceiling limit of Rs.";
                                rValues = new string[] {""
                                            ,booSp
                                            ,""
                                            ,""
                                            ,FormatHelper.Num2Pic(BF, 1)
                                            ,""};
                                rr = AddRowToTable(rValues, iTbl);
                                rr[1].Merged = true;
                            } else if (dCum > 0 && dTds > 0) {
                                BF = gd_in;

                                rValues = new string[] {""
                                            ,""
                                            ,""
                                            ,""
                                            ,""
                                            ,""};
                                rr = AddRowToTable(rValues, iTbl);
                                rr[ar_mns + 2].SetText(FormatHelper.Num2Pic(BF, ar_mns));
                                rr[ar_mns + 1].TotalCell = RTotals.COL_TOTAL;
                            }
                    }

                // Net commission goes in column 5. Example: a total of 60000 less BF 20000 gives
                // 40000.
                gd_in = lAmtTot - BF; 
                rValues = new string[] {""
                            ,""
                            ,""
                            ,""
                            ,""
                            ,FormatHelper.Num2Pic(gd_in, 2)};
                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals.COL_TOTAL;
            } else {
                gd_in = lAmtTot;
                rr[5].SetText(FormatHelper.Num2Pic(gd_in, 2));
            }
            return gd_in;
        }

        /// <summary>
        /// Handles UTI/MF commission only when there is exactly one entry; any other count adds no
        /// rows and returns 0. An amount above slab "051UtiMf1" is returned whole. An amount at or
        /// below it is reduced by the rounded slab percentage "051UtiMf2".
        /// </summary>
        internal double UtiMF(iTable iTbl, IfosCollection pCollSub) {
            double lAmtVal = 0;
            double hIfosAmtRs1eA0;
            double hIfosAmtPrc2eA0 = 0;
            double dMt = 0;
            Parameter lparam = MasterParams.Instance.GetByPFixCd("051UtiMF");

            if (pCollSub.Count == 1) {
                    Anx_Ifos_Mn lInfoMnr = pCollSub[0];
                    lAmtVal = lInfoMnr.Os_Amt;
                    hIfosAmtRs1eA0 = mDicParamSlabs["051UtiMf1"].DblValue;

                    rValues = new string[] {++bulletCtr + "."
                                               ,lparam.P_Items
                                               ,""
                                               ,""
                                               ,""
                                               ,FormatHelper.Num2Pic(lAmtVal, 2)};
                    // At or below the limit, the caption row is added here with the amount moved
                    // to column 4, and rValues is then reused for the deduction row and the net
                    // row.
                    if (lAmtVal <= hIfosAmtRs1eA0) {
                            rValues[4] = FormatHelper.Num2Pic(lAmtVal, 1);
                            rValues[5] = "";
                            rr = AddRowToTable(rValues, iTbl, 1, 2);

                            hIfosAmtPrc2eA0 = mDicParamSlabs["051UtiMf2"].DblValue;
                            // Example: 10000 at a rate of 40 gives a deduction of 4000 and a net
                            // amount of 6000.
                            dMt = Convert.ToInt32(FormatHelper.Rounding(lAmtVal * hIfosAmtPrc2eA0 / 100, 0));

                            string hTexValVw = "Less : " + hIfosAmtPrc2eA0.ToString() + "% of the Amount";
                            lAmtVal -= dMt;
                            rValues = new string[] {""
                                                ,hTexValVw
                                                ,""
                                                ,""
                                                ,FormatHelper.Num2Pic(dMt, 1)
                                                ,""};
                            rr = AddRowToTable(rValues, iTbl);

                            rValues = new string[] {""
                                                    ,""
                                                    ,""
                                                    ,""
                                                    , ""
                                                    ,FormatHelper.Num2Pic(lAmtVal, 2)};
                        }
                    // Adds the net row after a deduction, or otherwise the original caption row
                    // with the full amount in column 5. The total marker is set only when a
                    // non-zero rate was applied.
                    rr = AddRowToTable(rValues, iTbl, 1, 2);
                    if (hIfosAmtPrc2eA0 != 0) {
                       rr[4].TotalCell = RTotals.COL_TOTAL;
                        }
                }

            return lAmtVal;
        }


        /// <summary>
        /// Applies a standard deduction to family pension from the first entry: the amount divided
        /// by slab "051FPnsn1", rounded, then capped at slab "051FPnsn2". Returns the net amount,
        /// or 0 with no rows for an empty collection.
        /// </summary>
        internal double FlyPnsn(iTable iTbl, IfosCollection pCollSub) {
            Parameter lparam = MasterParams.Instance.GetByPFixCd("051FPnsn");

            string hTxt = "";
            int hIfosAmt;

            double dMt;
            double lAmtVal = 0;
            if (pCollSub.Count > 0) {
                    Anx_Ifos_Mn lInfoMnr = pCollSub[0];
                    lAmtVal = lInfoMnr.Os_Amt;

                    
                    rValues = new string[] {++bulletCtr + "."
                                               ,lparam.P_Items
                                               ,""
                                               ,""
                                               ,FormatHelper.Num2Pic(lAmtVal, 1)
                                               ,""};
                    rr = AddRowToTable(rValues, iTbl, 1, 2);

                    double dRs1 = mDicParamSlabs["051FPnsn1"].DblValue;
                    double dRs2 = mDicParamSlabs["051FPnsn2"].DblValue;
                    // The quotient is rounded and converted to int, so it is a whole number before
                    // the cap is applied.
                    hIfosAmt = Convert.ToInt32(FormatHelper.Rounding(lAmtVal / dRs1, 0));
                    // Example: 90000 with a divisor of 3 and a cap of 15000 gives 30000, which is
                    // capped to 15000, leaving a net of 75000.
                    dMt = Math.Min(hIfosAmt, dRs2);
                    hTxt = "Less : Standard Deduction U/s 57(iia)";

                    rValues = new string[] {""
                                               ,hTxt
                                               ,""
                                               ,""
                                               ,FormatHelper.Num2Pic(dMt, 1)
                                               ,""};
                    rr = AddRowToTable(rValues, iTbl, 1, 3);
                    rr[1].Merged = true;

                    lAmtVal = lAmtVal - dMt;

                    rValues = new string[] {""
                                               ,""
                                               ,""
                                               ,""
                                               ,""
                                               ,FormatHelper.Num2Pic(lAmtVal, 2)};
                    rr = AddRowToTable(rValues, iTbl);
                    rr[4].TotalCell = RTotals.COL_SUBTOTAL;
                }
            return lAmtVal;
        }



        /// <summary>
        /// The gift amount from the first entry is taxable in full only when it exceeds slab
        /// "051Gift56_2v1". At or below that limit, including an amount equal to it, the amount is
        /// shown in column 4, a fully-exempt line shows 0, and 0 is returned.
        /// </summary>
        internal double GiftTax(iTable iTbl, IfosCollection pCollSub) {
            Parameter lparam = MasterParams.Instance.GetByPFixCd("051Gift56_2v");

            double lAmtVal = 0;
            if (pCollSub.Count > 0) {
                    double dRs1;
                    
                    Anx_Ifos_Mn lObj = pCollSub[0];
                    dRs1  = mDicParamSlabs["051Gift56_2v1"].DblValue;

                    lAmtVal = lObj.Os_Amt; ; 
                    rValues = new string[] {++bulletCtr + "."
                                            , lparam.P_Items
                                            , ""
                                            , ""
                                            , ""
                                            , ""};
                    rr = AddRowToTable(rValues, iTbl, 1, 3);
                    if (lAmtVal > dRs1) {
                            rr[5].Text = FormatHelper.Num2Pic(lAmtVal, 2);
                        } else {
                            rr[4].Text = FormatHelper.Num2Pic(lAmtVal, 2);
                            lAmtVal = 0;
                            rValues = new string[] {""
                                                    , "Fully Exempted Upto Rs." + FormatHelper.Num2Pic(dRs1, 1)
                                                    , ""
                                                    , ""
                                                    , ""
                                                    , FormatHelper.Num2Pic(lAmtVal, 1)};

                            rr = AddRowToTable(rValues, iTbl, 1, 2);
                        }
                }
            return lAmtVal;
        }



        /// <summary>
        /// Sums all NSC entries into one numbered caption row on the main table. It then builds a
        /// separate five-column detail table listing each certificate with its date, its value from
        /// Os_Qty and its interest from Os_Amt, ending with a grand total. The detail table is
        /// recorded in iecNscItems; the returned sum is counted as interest by constructContent.
        /// </summary>
        internal double NscIntAccrd(iTable iTbl, IfosCollection pCollSub) {
            #region Declare variable and asign value
            Parameter lparam = MasterParams.Instance.GetByPFixCd("051NscAcc");

            string strDts;

            double lAmt;
            double lAmtTot = 0;
            int counter = 1;
            #endregion  variable declaration


            #region Table header

            // Widths and alignments for the detail table, not the main table; the counter column
            // is right-aligned here.
            int[] widths = new int[] { 3, 0, 10, 15, 14 };               // 3 is for counter column, 0 is for the wide margin column
            RHAlignment[] aligns = new RHAlignment[] {
                RHAlignment.ALIGN_RIGHT, RHAlignment.ALIGN_DEFAULT
                , RHAlignment.ALIGN_CENTER, RHAlignment.ALIGN_RIGHT
                , RHAlignment.ALIGN_RIGHT};
            // The total is summed first because the caption row that shows it comes before the
            // details.
            foreach (Anx_Ifos_Mn lInfoMnr in pCollSub) {
                    lAmtTot += lInfoMnr.Os_Amt;
                }

            rValues = new string[] {++bulletCtr + "."
                                               ,lparam.P_Items
                                               ,"","","",
                                               FormatHelper.Num2Pic(lAmtTot, 2)};
            rr = AddRowToTable(rValues, iTbl, 1, 4);


            // Built from report in the same way as the main table; RemoveNSCItems later removes
            // this element.
            iTable iSubTbl = ConstructDefinedTable(report, widths, aligns);

            rValues = new string[] {"Details of NSC Interest Accrued during the Year"
                                    ,"","","",""};
            // The title spans all five columns and is centred.
            rr = AddRowToTable(rValues, iSubTbl, 0, 5);
            rr[0].HAlign = RHAlignment.ALIGN_CENTER;
            rr.PageBreakUnlessMinLines = 10;

            rValues = new string[] {"Sl","Certificate Numbers","Purchase","Certificate","Interest"};
            rr = AddRowToTable(rValues, iSubTbl);
            rr[0].Text = "No";
            rr[2].Text = "D a t e";
            rr[3].Text = "V a l u e";
            rr[4].Text = "Amount";
            rr.Borders = RBorders.ALL;
            #endregion

            foreach (Anx_Ifos_Mn lInfoMnr in pCollSub) {
                    double dQty = lInfoMnr.Os_Qty;
                    lAmt = lInfoMnr.Os_Amt;
                    strDts = lInfoMnr.Os_Date_Str;

                    // Serial numbers start at 1 from the local counter and are separate from
                    // bulletCtr.
                    rValues = new string[] {(counter++).ToString()
                                           ,lInfoMnr.Os_Desc
                                           ,strDts
                                           ,FormatHelper.Num2Pic(dQty, 2)
                                           ,FormatHelper.Num2Pic(lAmt, 2)};
                    rr = AddRowToTable(rValues, iSubTbl);
                }
            rValues = new string[] {"","","","",FormatHelper.Num2Pic(lAmtTot, 2)};
            rr = AddRowToTable(rValues, iSubTbl);
            rr[4].TotalCell = RTotals.COL_GRAND_TOTAL;
            rr.PageBreakUnlessMinLines = 2;
            // Only the detail table is recorded, so the NSC caption row on the main table stays
            // after RemoveNSCItems.
            iecNscItems.Add(iSubTbl);

            return lAmtTot;
        }

        /// <summary>
        /// Removes from the report's elements every NSC detail table recorded by the last
        /// DefineLogic call, leaving the NSC caption and its amount in the main table. It must run
        /// after DefineLogic: before that, iecNscItems is null and the loop throws.
        /// </summary>
        public void RemoveNSCItems() {
            foreach(iElement ltextBlock in iecNscItems) {
                this.report.Elements.Remove(ltextBlock);
                }
        }


        #endregion  // Content functions
    }
}
