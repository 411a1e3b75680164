/*
 * Builds the salary-income annexure of a tax report. Each employer's salary, allowances,
 * perquisites and deductions are printed as rows of six-column tables, and their taxable amounts
 * are added up. DefineLogic sets the order: header, title, content, then notes. constructContent
 * walks the employer records and calls one helper per allowance or perquisite code; each helper
 * writes its rows and returns the taxable figure it derived. The helpers share the rr and rValues
 * scratch fields and read limits and percentages from the slab table loaded in the constructor. A
 * closing summary shows gross, profession tax and net salary, and the totals are saved under fixed
 * keys.
 */
#region NameSpaces
using System;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;
#endregion

namespace cyraVel.Reports.old
{
    /// <summary>
    /// Report logic for the salary head. It plugs into the iTaxRLogic base, which supplies report,
    /// mDicParamSlabs, the table and row builders and SaveAsFinalValue, and is driven through
    /// DefineLogic.
    /// </summary>
    internal class RepSalary : iTaxRLogic
    {
        /// <summary>
        /// Options holding the salary data (Info) and office details (ClyOffInfo). Set once in the
        /// constructor and read by every section builder.
        /// </summary>
        private RoSalary mRepOptions = null;

        /// <summary>
        /// Page width handed to every ConstructDefinedTable call, so all tables in this annexure
        /// line up on the same width.
        /// </summary>
        int iPgWdth = 76;

        /// <summary>
        /// Widths of the six columns used by almost every table here. Column 0 holds a serial or
        /// letter label, column 1 the description, columns 2 to 4 working figures, and column 5 the
        /// amount carried into the employer total. The zero width on column 1 goes to the table
        /// builder as given.
        /// </summary>
        int[] iKSz = new int[] { 2, 0, 10, 11, 11, 14 };
        /// <summary>
        /// Alignments paired index by index with iKSz. The two label columns have no alignment and
        /// the four figure columns are centred.
        /// </summary>
        abstraction.reporting.RHAlignment[] lrc = new abstraction.reporting.RHAlignment[6]{RHAlignment.NONE, RHAlignment.NONE, 
                                                                                                   RHAlignment.CENTRE, RHAlignment.CENTRE,
                                                                                                   RHAlignment.CENTRE, RHAlignment.CENTRE};

        /// <summary>
        /// Scratch row shared by all methods. Each AddRowToTable result overwrites it, so it only
        /// ever refers to the row just added, and later styling such as TotalCell or underline
        /// applies to that row.
        /// </summary>
        iRow rr;
        /// <summary>
        /// Scratch cell values shared by all methods. Each row builds a fresh six-element array, or
        /// three elements in the summary table, and the array is reassigned before every row.
        /// </summary>
        string[] rValues;

        /// <summary>
        /// Keeps the options and loads slab table "01" into the inherited mDicParamSlabs. Every
        /// limit and percentage lookup below (HRA_PC_Sal*, GRT_*, VR_Max1, LvE_*, RFQ_*, RAE_*,
        /// EF_Max, MC_*, RMed_Max, ConvAllc) reads from this table, so it must be filled before
        /// DefineLogic runs.
        /// </summary>
        internal RepSalary(RoSalary pOptions) : base(pOptions)
        {
            mRepOptions = pOptions;

            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("01");
        }

        #region iTaxRLogic Members

        /// <summary>
        /// Entry point called by the reporting base. The page header, title, body and notes are
        /// emitted in that fixed order, and nothing at all is written when Info.HasData is false.
        /// </summary>
        public override void DefineLogic()
        {
            if (mRepOptions.Info.HasData == false)
                return;

            constructPageHeader();

            constructPageTitle("SALARY INCOME");

            constructContent();

            AnxNotes();
        }

        #endregion

        #region report structure

        /// <summary>
        /// Writes the standard annexure header from the office information in the options.
        /// </summary>
        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }

        /// <summary>
        /// Passes the notes stored with the salary data to the base class's note writer, after all
        /// content rows.
        /// </summary>
        internal void AnxNotes()
        {
            AnxNotes(mRepOptions.Info.AnxNotes);
        }

        /// <summary>
        /// Produces the body. For each employer it adds base salary, each allowance found in the
        /// "01Al" parameter list, then perquisites, then subtracts exemptions, giving that
        /// employer's total dTot. The employer totals add up to totSal. A second three-column table
        /// then shows gross, profession tax and net. Profession tax and TDS are summed across
        /// employers while the loop runs.
        /// </summary>
        internal void constructContent()
        {
            iTable iTbl;

            // One entry per employer. An empty array makes the loop skip, and the summary then
            // shows zero net salary.
            Anx_Sal_Mn[] mAsm = mRepOptions.Info.SalariesMn;
            // Remembers the conveyance allowance item of the current employer, if any. It is reset
            // to null at the top of each pass, so one employer's conveyance is never used for the
            // next.
            Anx_Sal_Othr convAllc;

            double totSal = 0;
            double totPT = 0;
            double totTDS = 0;
            double totPrqs = 0;

            double dblNetAssble = 0;

            double dTot;

            // With a single employer the per-employer subtotal row is skipped and the summary rows
            // take different total styles.
            bool onlyOneEmpr = (mAsm.Length == 1);

            // Holds the perquisite value of the current employer only. It is overwritten each
            // pass, while totPrqs carries the running sum.
            double accumPerkVals = 0;

            for (int i = 0; i < mAsm.Length; i++)
            {
                convAllc = null;

                dTot = 0;

                Anx_Sal_Mn oneSalCo = mAsm[i];

                // Base salary starts the employer's total and prints the numbered employer heading
                // before any allowance rows.
                dTot += SalaryMain(oneSalCo, i);

                totPT += oneSalCo.Prof_Tax;
                totTDS += oneSalCo.TDS;

                // Allowance parameters are visited in the order this list returns them, which
                // fixes the order the allowance blocks appear in the report.
                Parameter[] pOthrs = MasterParams.Instance["01Al", 6];
                // Wraps the employer's allowance items in a collection that the indexer below
                // filters by code.
                SalOthrCol coOthrItems = new SalOthrCol(oneSalCo.OthersAllc);

                foreach (Parameter prmAl in pOthrs)
                {
                    // Items of this employer whose code matches the parameter. Codes with no items
                    // are skipped, so absent allowances print nothing.
                    SalOthrCol subItms = coOthrItems[prmAl.P_Fix_Cd];

                    if (subItms.Count > 0)
                    {
                        // Dispatch by code. Every case except "01_MnOthers" uses only the first
                        // matching item; a second item of the same code is not counted.
                        switch (prmAl.P_Fix_Cd)
                        {
                            case ("01_Mn_HRA"):
                                dTot += HRA(subItms[0]);
                                break;

                            case ("01_Mn_Gratuity"):
                                dTot += Gratuity(oneSalCo, subItms[0]);
                                break;

                            case ("01_Mn_VolRtrmnt"):
                                dTot += VolRtrmnt(oneSalCo, subItms[0]);
                                break;

                            case ("01_Mn_LvEncshmnt"):
                                dTot += LvEncash(oneSalCo, subItms[0]);
                                break;

                            case ("01_Mn_CmmtdPnsn"):
                                dTot += ComutdPnsn(oneSalCo, subItms[0]);
                                break;

                            case ("01_Mn_Rtrncmnt"):
                                dTot += Rtrnchmnt(subItms[0]);
                                break;

                            // The "others" code is the one case that sums every matching item.
                            case ("01_MnOthers"):
                                dTot += Others(subItms, "01_MnOthers");
                                break;

                            // Any other allowance code is printed and added as a single amount.
                            // Conveyance also falls here: its full amount enters the total now,
                            // and its exempt part is taken off later by DedExemtn through
                            // convAllc.
                            default:
                                if (prmAl.P_Fix_Cd == "01_Mn_ConvncAllwc")
                                {
                                    convAllc = subItms[0];
                                }
                                dTot += SingleItem(subItms[0], prmAl.P_Fix_Cd);
                                    break;
                        }
                    }
                }

                // Perquisites are shown after the allowances. Perks also prints dTot as a running
                // subtotal, so it has to be called before dTot includes the perquisites.
                accumPerkVals = Perks(oneSalCo, dTot);
                totPrqs += accumPerkVals;
                dTot += accumPerkVals;

                // this is the deduction/exemption part
                dTot -= DedExemtn(oneSalCo.OthersDedn, convAllc, dTot);

                // New table for the employer subtotal row, placed after the deduction block.
                iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

                // Several employers: the employer total goes in column 5 marked as a sum total,
                // giving one line per employer before the summary. With one employer the summary's
                // net line plays that role.
                if (!onlyOneEmpr)
                {
                    rValues = new string[6] {"", "", "", "",
                                                "", FormatHelper.Num2Pic(dTot, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[5].TotalCell = RTotals.SUM_TOTAL;
                }

                totSal += dTot;
            } //for

            // Blank paragraph separating the employer totals from the summary table.
            if (!onlyOneEmpr)
                report.AddPara();

            // Summary table layout: a wide label column, an empty middle column and the amount
            // column.
            int[] cw = new int[3] { 0, 12, 14 }; // column widths
            abstraction.reporting.RHAlignment[] lrc2 = new abstraction.reporting.RHAlignment[3]{RHAlignment.NONE, 
                                                                                                   RHAlignment.CENTRE,
                                                                                                   RHAlignment.CENTRE};

            iTbl = ConstructDefinedTable(report, iPgWdth, cw, lrc2);

            // Gross and profession-tax lines only appear when some profession tax was paid.
            // Otherwise net equals gross and only the net line is printed.
            if (totPT > 0)
            {
                rValues = new string[3] { "Gross Income Assessable under 'SALARIES'", 
                                            "", FormatHelper.Num2Pic(totSal, 2) };
                rr = AddRowToTable(rValues, iTbl);
                // With one employer the gross figure is not already totalled above, so its cell is
                // styled as a single total.
                if (onlyOneEmpr)
                    rr[2].TotalCell = RTotals.EACH;

                rValues = new string[3] { "Less :- Profession Tax (Section 16(iii))", 
                                            "", FormatHelper.Num2Pic(totPT, 2) };
                rr = AddRowToTable(rValues, iTbl);
            }
            // Example: totSal 500000 and totPT 2500 give a net of 497500. With no profession tax
            // the net equals totSal.
            dblNetAssble = totSal - totPT;
            // saving the original final data so that it can be used in other reports and summary
            SaveAsFinalValue("Sal_GIAUS", totSal);
            // The keys below are the names other reports and the summary read these totals back
            // by. The same net figure is stored under two keys.
            SaveAsFinalValue("Sal_ProfTax", totPT);
            SaveAsFinalValue("Sal_Tds", totTDS);
            SaveAsFinalValue("Sal_Prqs", totPrqs);
            SaveAsFinalValue("FnlOrg_Sal", dblNetAssble);
            SaveAsFinalValue("Encl_1sal01_F16", dblNetAssble);

            rValues = new string[3] { "Net Income Assessable under Salaries", "", 
                                            FormatHelper.Num2Pic(dblNetAssble, 2) };

            rr = AddRowToTable(rValues, iTbl);

            // Style of the net line. One employer gives a sum total, several give a grand total
            // over the employer subtotals. Any profession tax forces a sum total, because that
            // line is then the result of the gross-minus-tax rows.
            rr[2].TotalCell = (onlyOneEmpr ? RTotals.SUM_TOTAL : RTotals.GRAND_TOTAL);
            if (totPT > 0)
                rr[2].TotalCell = RTotals.SUM_TOTAL;

            rr.TextStyle = abstraction.reporting.RTextStyle.BOLD;

            // TDS is printed as a note below the net line, not subtracted; it only affects the
            // saved Sal_Tds value.
            if (totTDS > 0)
            {
                // Adds a three-cell row before the note line, separating the note from the net
                // line.
                rr = AddRowToTable(iTbl, 3);
                string sTDSMsg = "**  T.D.S. Amounts to Rs."
                                 + FormatHelper.Num2Pic(totTDS, 1) + "/-";

                rValues = new string[3] { sTDSMsg, "", "" };
                rr = AddRowToTable(rValues, iTbl);
            }
        }

        /// <summary>
        /// Prints one row per item of the given code and returns their summed Amt1. The collection
        /// passed in is filtered again by the same code, so only matching items are listed.
        /// Example: items of 1200 and 800 print two rows and return 2000.
        /// </summary>
        internal double Others(SalOthrCol pCollSub, string pPFixCd)
        {
            double retTot = 0;
            double itemAmount = 0;

            SalOthrCol subs = pCollSub[pPFixCd];

            iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

            foreach (Anx_Sal_Othr item in subs)
            {
                itemAmount = item.Amt1;

                rValues = new string[6] { "", item.O_Desc, "", "", "",
                                            FormatHelper.Num2Pic(itemAmount, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 3);

                retTot += itemAmount;
            }
            return retTot;
        }

        /// <summary>
        /// Prints one allowance row and returns its P_Amount. The item's own description is used
        /// when it has content; otherwise the parameter's P_Items text for the code is shown.
        /// </summary>
        private double SingleItem(Anx_Sal_Othr pItem, string pPFixCd)
        {
            Parameter prm = MasterParams.Instance.GetByPFixCd(pPFixCd);
            iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

            string sTxt = (UtilsString.HasContent(pItem.O_Desc) ? pItem.O_Desc : prm.P_Items);

            rValues = new string[6] { "", sTxt, "", "", "",
                                        FormatHelper.Num2Pic(pItem.P_Amount, 2) };

            rr = AddRowToTable(rValues, iTbl, 1, 2);
            return pItem.P_Amount;
        }

        /// <summary>
        /// Prints the employer heading, numbered from 1 using the loop index (index 0 shows "1."),
        /// then a "Salary" row only when the amount is positive. Sal_Amt is returned either way, so
        /// a zero or negative value still enters the total unchanged.
        /// </summary>
        private double SalaryMain(Anx_Sal_Mn pOneSalCo, int i)
        {
            iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

            rValues = new string[6] { (i + 1) + ".", pOneSalCo.Co_Name, "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 1, 3);

            if (pOneSalCo.Sal_Amt > 0)
            {
                rValues = new string[6] { "", "Salary", "", "", "",
                        FormatHelper.Num2Pic(pOneSalCo.Sal_Amt, 2) };

                rr = AddRowToTable(rValues, iTbl, 1, 2);
            }

            return pOneSalCo.Sal_Amt;
        }

        /// <summary>
        /// Taxable HRA. When AnyOtherResidence is 2 the whole HRA received is taxable and goes
        /// straight into column 5. Otherwise the exemption is the lesser of rent paid minus a slab
        /// percentage of salary and a second slab percentage of salary chosen by city, and the
        /// taxable part is HRA received minus that exemption, floored at 0.
        /// </summary>
        private double HRA(Anx_Sal_Othr pHraItem)
        {
            SalaryHra sh = new SalaryHra(pHraItem);

            int iSlabCtr;

            double dblHRAReceived = sh.HraReceived;

            // Default result when no exemption working is done, i.e. the whole HRA received.
            double dblOutput = dblHRAReceived;

            double dblSal, dblHraRecvd, dblActRent, dblHRAPct, dblPctAmt, dblNetAmt, dblTot;
            string sSlabName, sPctAmt;

            iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

            sSlabName = "Add: HRA (" + sh.CityDesc + ")";

            rValues = new string[6] { "", sSlabName, "", "", "", "" };

            rr = AddRowToTable(rValues, iTbl, 1, 2);

            if (sh.AnyOtherResidence == 2) // no residence
            {
                rr[5].SetText(FormatHelper.Num2Pic(dblHRAReceived, 2));
            }
            else //  own residence Yes or none given
            {
                // Underlines the heading when a working block follows, visually separating it from
                // the figures.
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE, '-');

                dblSal = sh.AnnualSalary;

                rValues = new string[6] { "", "Salary Amount", 
                                            FormatHelper.Num2Pic(dblSal, 0), "", "", "" };

                AddRowToTable(rValues, iTbl);

                dblHraRecvd = sh.HraReceived;

                rValues = new string[6] { "", "HRA Received", "", "",
                                            FormatHelper.Num2Pic(dblHraRecvd, 1), "" };

                AddRowToTable(rValues, iTbl);

                dblActRent = sh.ActualRentPaid;

                rValues = new string[6] { "", "  Actual Rent Paid",  FormatHelper.Num2Pic(dblActRent, 1), 
                                            "", "", "" };

                AddRowToTable(rValues, iTbl);

                // First slab percentage. Example with a slab value of 10: salary 300000 gives
                // 30000, so rent 150000 leaves 120000. Rent below that percentage of salary is
                // clamped to 0 rather than going negative.
                dblHRAPct = mDicParamSlabs["HRA_PC_Sal1"].DblValue;
                dblPctAmt = (dblHRAPct * dblSal) / 100;
                dblNetAmt = dblActRent - dblPctAmt;
                dblNetAmt = (dblNetAmt < 0 ? 0 : dblNetAmt);

                rValues = new string[6] { "", "  Less: " + Convert.ToInt32(dblHRAPct) + "% of Salary",
                                             FormatHelper.Num2Pic(dblPctAmt, 0), FormatHelper.Num2Pic(dblNetAmt, 1), "", "" };
                
                rr = AddRowToTable(rValues, iTbl);

                // City code 1 selects slab HRA_PC_Sal2; every other city value selects
                // HRA_PC_Sal3.
                iSlabCtr = (sh.City == 1 ? 2 : 3);

                dblHRAPct = mDicParamSlabs["HRA_PC_Sal" + iSlabCtr].DblValue;
                dblPctAmt = (dblHRAPct * dblSal) / 100;
                sPctAmt = FormatHelper.Num2Pic(dblPctAmt, 1);

                rValues = new string[6] { "", "  " + Convert.ToInt32(dblHRAPct) + "% of Salary", 
                                            "", sPctAmt, "", "" };

                rr = AddRowToTable(rValues, iTbl);

                // Continuing the example with a slab value of 50: 50% of 300000 is 150000, and the
                // least of 150000 and 120000 is 120000, the exempt part.
                dblNetAmt = Math.Min(dblPctAmt, dblNetAmt);

                rValues = new string[6] { "", "Least of the above two",
                                            "", "", FormatHelper.Num2Pic(dblNetAmt, 1), "" };

                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[3].TotalCell = RTotals.INTERNAL_SUM;

                // HRA received minus the exempt part, floored at 0. Example: 120000 received minus
                // 120000 exempt leaves 0 taxable, and that is also the return value.
                dblTot = dblHRAReceived - dblNetAmt;
                dblOutput = dblTot = (dblTot < 0 ? 0 : dblTot);

                rValues = new string[6] { "", "T o t a l   H.R.A.", "", "", "",
                                            FormatHelper.Num2Pic(dblTot, 2) };

                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals.INTERNAL_SUM;
            }

            return dblOutput;
        }

        /// <summary>
        /// Taxable gratuity. Only when GratAct is 1, or GratAct is 2 for Catgory 1, is an exemption
        /// worked out: the least of a years-based amount and a slab cap reduced by gratuity
        /// exempted in earlier years. Every other case shows the gratuity as fully exempt and
        /// returns 0.
        /// </summary>
        private double Gratuity(Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pItem)
        {
            SalaryGratuity sg = new SalaryGratuity(pItem);

            double dblGratReceived = sg.GratReceived;
            double prvYrGrat = sg.PrvYrGrat;

            double amtToDeduct = 0;
            double maxAvlAmt = 0;
            double avgMthlySal = 0;
            double fixedPct = 0;

            string s2Show;

            iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

            s2Show = "Add :-  Gratuity Amount";

            rValues = new string[6] { "", s2Show, "", "", "", "" };

            rr = AddRowToTable(rValues, iTbl, 1, 2);
            rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE, '-');

            rValues = new string[6] { "", "Gratuity Received", "", "",
                                        FormatHelper.Num2Pic(dblGratReceived, 1), "" };

            AddRowToTable(rValues, iTbl);

            // The earlier-years amount gets its own row and is later taken off the cap.
            if (prvYrGrat > 0)
            {
                rr = iTbl.NewRow();

                rValues = new string[6] { "", "Gratuity Received in Previous Yrs.", 
                                            "", FormatHelper.Num2Pic(prvYrGrat, 1), "", 
                                            ""};

                AddRowToTable(rValues, iTbl, 1, 2);
            }

            if ((sg.GratAct == 1) ||
                (sg.GratAct == 2 && pOneSalCo.Catgory == 1))
            {
                avgMthlySal = sg.AvgMthlySal;

                // GratAct 1: half the average monthly salary per completed year. Example: 20000
                // average over 10 years gives 100000.
                if (sg.GratAct == 1)
                {
                    s2Show = "1. Avg.Sal/2x cmpltd.Yr.(" + sg.NoCmpltdYrs + ")";
                    avgMthlySal = (avgMthlySal / 2) * sg.NoCmpltdYrs;

                    // Despite the variable name, this slab value is used as an amount cap.
                    // Retired_1997 equal to 2 picks GRT_RtrdA1 for both branches; otherwise each
                    // branch has its own key.
                    fixedPct = ((sg.Retired_1997 == 2) ? mDicParamSlabs["GRT_RtrdA1"].DblValue
                                                       : mDicParamSlabs["GRT_RtrdA2"].DblValue
                                );
                }
                else
                {
                    // GratAct 2: 15 days' wages per completed year on a 26-day month. Example:
                    // 26000 average over 10 years gives (26000/26)*15*10 = 150000.
                    s2Show = "1. Avg.Wgs./26x15x cmpltd.Yrs.(" + sg.NoCmpltdYrs + ")";
                    avgMthlySal = ((avgMthlySal / 26) * 15) * sg.NoCmpltdYrs;

                    fixedPct = ((sg.Retired_1997 == 2) ? mDicParamSlabs["GRT_RtrdA1"].DblValue
                                                       : mDicParamSlabs["GRT_RtrdA3"].DblValue
                                );
                }

                rValues = new string[6] { "", "Fully Exempted Upto", "", FormatHelper.Num2Pic(fixedPct, 1), "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);

                rValues = new string[6] { "", s2Show, "", FormatHelper.Num2Pic(avgMthlySal, 1), "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);

                // The cap less earlier-year gratuity, floored at 0. Example: cap 1000000 with
                // 200000 already exempted leaves 800000 available.
                amtToDeduct = fixedPct - prvYrGrat;
                maxAvlAmt = ((amtToDeduct < 0) ? 0 : amtToDeduct);

                rValues = new string[6] { "", "2. Maximum Available",
                                            "", FormatHelper.Num2Pic(maxAvlAmt, 1), "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);

                // The exempt part is the smaller of the years-based amount and the available cap.
                // Example: min(100000, 800000) = 100000, so 150000 received leaves 50000 taxable
                // after the floor at 0 below.
                amtToDeduct = Math.Min(avgMthlySal, maxAvlAmt);

                rValues = new string[6] { "", "Less : Least of the Above two",
                                            "", "", FormatHelper.Num2Pic(amtToDeduct, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);

                dblGratReceived -= amtToDeduct;
                dblGratReceived = (dblGratReceived < 0 ? 0 : dblGratReceived);

                rValues = new string[6] { "", "Gratuity Amount Taxable",
                                            "", "", "", FormatHelper.Num2Pic(dblGratReceived, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);

                rr[4].TotalCell = RTotals.EACH;
            }
            else
            {
                dblGratReceived = 0;

                rValues = new string[6] { "", "Fully Exempted",
                                        "", "", "", FormatHelper.Num2Pic(dblGratReceived, 2) };

                AddRowToTable(rValues, iTbl);
            }

            return dblGratReceived;
        }
        
        /// <summary>
        /// Taxable voluntary retirement amount. When CmmsnrApproved is 1 or the employer Catgory is
        /// 4, the whole amount received is taxable and printed in column 5. Otherwise only the part
        /// by which this year's and earlier years' amounts together exceed the VR_Max1 cap is
        /// taxable.
        /// </summary>
        private double VolRtrmnt(Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem)
        {
            SalaryVolRtrmnt svr = new SalaryVolRtrmnt(pOthrItem);

            double dblVRReceived = svr.VR_Rcvd;
            double prvYrVR = svr.PrvYrVR;
            double dblOutput = 0;

            double comndAmount;
            int iRowPoint;

            string s2Show;

            iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

            s2Show = "Add :-  Voluntary Retirement Amount-10(10C)";

            rValues = new string[6] { "", s2Show, "", "", "", "" };

            rr = AddRowToTable(rValues, iTbl, 1, 4);

            if (svr.CmmsnrApproved == 1 || pOneSalCo.Catgory == 4)
            {
                rr[5].SetText(FormatHelper.Num2Pic(dblVRReceived, 2));
            }
            else
            {
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE, '-');

                s2Show = "Voluntary Retirement Received";

                // Row built by hand so its merge flag can be set before the values are filled in.
                rr = iTbl.NewRow();

                rValues = new string[6] { "", s2Show, "", "", "", "" };

                rr[1].Merged = true;

                // The received amount sits in column 3 when an earlier-years row follows, so the
                // two stack as working figures; otherwise it sits in column 4.
                iRowPoint = (prvYrVR > 0 ? 3 : 4);
                rValues[iRowPoint] = FormatHelper.Num2Pic(dblVRReceived, 1);

                rr.Values(rValues);

                if (prvYrVR != 0)
                {
                    rValues = new string[6] { "", "Amount Received in Previous Years",
                                            "", FormatHelper.Num2Pic(prvYrVR, 1), "", "" };

                    rr = AddRowToTable(rValues, iTbl, 1, 2);
                }

                comndAmount = mDicParamSlabs["VR_Max1"].DblValue;

                // Cap minus everything received so far. Example: cap 500000, 400000 now and 200000
                // earlier give -100000, so 100000 is taxable. A non-negative result means nothing
                // is taxable and 0 is returned.
                dblOutput = comndAmount - (dblVRReceived + prvYrVR);

                dblVRReceived = (dblOutput < 0 ? Math.Abs(dblOutput) : 0);

                rValues = new string[6] { "", "Fully Exempted Upto", "", "", FormatHelper.Num2Pic(comndAmount, 1), 
                                            FormatHelper.Num2Pic(dblVRReceived, 2) };

                rr = AddRowToTable(rValues, iTbl, 1, 2);
            }

            return dblVRReceived;
        }
        
        /// <summary>
        /// Taxable leave encashment. For Catgory 1, an amount flagged AftrBfrRtrmnt 1 is fully
        /// exempt and anything else is fully taxable. For other categories, flag 1 exempts the
        /// least of four limits and taxes the rest, while any other flag makes the whole amount
        /// taxable.
        /// </summary>
        private double LvEncash(Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem)
        {
            SalaryLvEncshmnt se = new SalaryLvEncshmnt(pOthrItem);

            double dblLvERcvd = se.LvE_Rcvd;
            double dblSalAmt, dblLvEAmt, dblCshEqLv, dblMaxAvl, dblCom, dblSlab;
            int i;

            string s2Show;

            iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

            s2Show = "Add :-  Leave Encashment";
            rValues = new string[6] { "", s2Show, "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 1, 2);

            if (pOneSalCo.Catgory == 1)
            {
                // The received amount is shown in the working column and then zeroed, so 0 is both
                // printed and returned.
                if (se.AftrBfrRtrmnt == 1)
                {
                    rr[4].SetText(FormatHelper.Num2Pic(dblLvERcvd, 1));
                    dblLvERcvd = 0;

                    rValues = new string[6] { "", "Fully Exempted", "", "", "",
                                            FormatHelper.Num2Pic(dblLvERcvd, 2) };

                    rr = AddRowToTable(rValues, iTbl);
                }
                else
                    rr[5].SetText(FormatHelper.Num2Pic(dblLvERcvd, 2));
            }
            else //  (Not a Central Govt. Employee)
            {
                if (se.AftrBfrRtrmnt == 1) //Amount Received on                
                {
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE, '-');

                    rValues = new string[6] { "", "Actual Amount", "", "", FormatHelper.Num2Pic(dblLvERcvd, 1), "" };

                    AddRowToTable(rValues, iTbl);

                    dblSalAmt = se.AvgMthlySal;

                    rValues = new string[6] { "", "Average Salary Amount", FormatHelper.Num2Pic(dblSalAmt, 1), 
                                                "", "", "" };

                    rr = AddRowToTable(rValues, iTbl);

                    // LvE_Month gives the number of months of average salary allowed. Example:
                    // 30000 average and 10 months give 300000.
                    i = mDicParamSlabs["LvE_Month"].IntValue;
                    s2Show = "1. Avg.Salary x " + i + " (Months)";

                    dblLvEAmt = dblSalAmt * i;

                    rValues = new string[6] { "", s2Show, "", FormatHelper.Num2Pic(dblLvEAmt, 1), "", "" };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);

                    // The same average salary times completed years. Example: 12 years give
                    // 360000.
                    i = se.NoCmpltdYrs;
                    s2Show = "2. Cash equivalent of Leave   (Avg.Sal. x " + i + " Years)";

                    dblCshEqLv = dblSalAmt * i;

                    rValues = new string[6] { "", s2Show, "", FormatHelper.Num2Pic(dblCshEqLv, 1), "", "" };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);
                    rr[1].Para.SetIndent(RIndent.HANGING, 3);

                    // Absolute ceiling from the slab table.
                    dblMaxAvl = mDicParamSlabs["LvE_Max"].DblValue;

                    rValues = new string[6] { "", "3. Maximum Available", "", FormatHelper.Num2Pic(dblMaxAvl, 1), "", "" };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);

                    rValues = new string[6] { "", "4. Amount Received", "", FormatHelper.Num2Pic(dblLvERcvd, 1), "", "" };
                    AddRowToTable(rValues, iTbl);

                    //  dblLvEAmt,  dblCshEqLv,   dblMaxAvl, dblLvERcvd
                    dblCom = Math.Min(dblLvEAmt, dblCshEqLv);
                    dblSlab = Math.Min(dblMaxAvl, dblLvERcvd);
                    dblCom = Math.Min(dblCom, dblSlab);

                    dblLvERcvd -= dblCom;
                    dblLvERcvd = (dblLvERcvd < 0 ? 0 : dblLvERcvd);

                    rValues = new string[6] { "", "Less : Exempt u/s 10(10AA)", "", "", 
                                                FormatHelper.Num2Pic(dblCom, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);
                    rr[3].TotalCell = RTotals.INTERNAL_SUM;

                    rValues = new string[6] { "", "Leave EnCashment Amount Taxable", "", "", "",
                                                FormatHelper.Num2Pic(dblLvERcvd, 2) };
                    rr = AddRowToTable(rValues, iTbl, 1, 3);
                    rr[4].TotalCell = RTotals.INTERNAL_SUM;
                }
                else // Amount Received  'Before' Retirement
                    rr[5].SetText(FormatHelper.Num2Pic(dblLvERcvd, 2));
            } // checking wheter central govt. employee

            return dblLvERcvd;
        }

        /// <summary>
        /// Taxable commuted pension. For employer Catgory 1 or 2 the pension is fully exempt and 0
        /// is returned. Otherwise the item's Deduction is subtracted from the amount received and
        /// the result floored at 0. Example: 200000 received less 150000 allowed leaves 50000.
        /// </summary>
        private double ComutdPnsn(Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem)
        {
            SalaryCmmtdPnsn scp = new SalaryCmmtdPnsn(pOthrItem);

            double dblCPRcvd = scp.CP_Rcvd;

            double dblDed = 0;

            string s2Show;

            iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

            s2Show = "Add :-  Commuted Pension";

            rValues = new string[6] { "", s2Show, "", "", "", "" };

            rr = AddRowToTable(rValues, iTbl, 1, 2);
            rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE, '-');

            rValues = new string[6] { "", "Commuted Pension Received", "", "",
                                        FormatHelper.Num2Pic(dblCPRcvd, 1), "" };

            rr = AddRowToTable(rValues, iTbl);
            rr[1].Merged = true;

            if ((pOneSalCo.Catgory == 1) || (pOneSalCo.Catgory == 2))
            {
                dblCPRcvd = 0;

                rValues = new string[6] { "", "Fully Exempted", "", "", "", FormatHelper.Num2Pic(dblCPRcvd, 2) };

                AddRowToTable(rValues, iTbl);
            }
            else
            {
                dblDed = dblCPRcvd - scp.Deduction;
                dblCPRcvd = (dblDed < 0 ? 0 : dblDed);

                rValues = new string[6] { "", "Less : Deduction Allowed",
                                            "", "", FormatHelper.Num2Pic(scp.Deduction, 1),
                                            FormatHelper.Num2Pic(dblCPRcvd, 2) };

                rr = AddRowToTable(rValues, iTbl, 1, 2);
            }

            return dblCPRcvd;
        }

        /// <summary>
        /// Taxable retrenchment compensation. When CGovtApproved is 1, the Rtrnch1 slab amount is
        /// exempt and only the excess is taxable, floored at 0. Otherwise the whole amount is
        /// treated as exempt and 0 returned. Example: 700000 received against a 500000 slab leaves
        /// 200000.
        /// </summary>
        private double Rtrnchmnt(Anx_Sal_Othr pOthrItem)
        {
            SalaryRtrnchmnt sr = new SalaryRtrnchmnt(pOthrItem);

            double dblter1, dblRet1;

            double dblRetRcvd = sr.RtrncmntRcvd;

            iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

            rValues = new string[6] { "", "Add :-  Retrenchment", "", "", "", "" };

            rr = AddRowToTable(rValues, iTbl, 1, 2);
            rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE, '-');

            rValues = new string[6] { "", "Retrenchment Amount Received", "", "",
                                        FormatHelper.Num2Pic(dblRetRcvd, 1), "" };

            rr = AddRowToTable(rValues, iTbl, 1, 2);

            // Both branches only fill rValues; the single AddRowToTable after the if/else prints
            // whichever row was chosen.
            if (sr.CGovtApproved == 1)
            {
                dblter1 = mDicParamSlabs["Rtrnch1"].DblValue;
                dblRet1 = dblRetRcvd - dblter1;

                dblRetRcvd = (dblRet1 < 0 ? 0 : dblRet1);

                rValues = new string[6] { "", "Fully Exempted upto", "", "",
                                            FormatHelper.Num2Pic(dblter1, 1),
                                            FormatHelper.Num2Pic(dblRetRcvd, 2) };
            }
            else
            {
                dblRetRcvd = 0;

                rValues = new string[6] { "", "Fully Exempted", "", "", "", FormatHelper.Num2Pic(dblRetRcvd, 2) };
            }

            AddRowToTable(rValues, iTbl);

            return dblRetRcvd;
        }

        /// <summary>
        /// Perquisite block, written only when the employer has any perquisite items. It prints
        /// dTot as a subtotal, a heading, one sub-block per item labelled with successive
        /// lower-case letters, then the total of the values returned. With no items nothing is
        /// printed and 0 is returned.
        /// </summary>
        private double Perks(Anx_Sal_Mn pOneSalCo, double dTot)
        {
            double returnVal = 0;
            double currAmt = 0;

            if (pOneSalCo.OthersPrqs.Length > 0)
            {
                // Letter counter for the sub-blocks. It is passed by value and incremented here
                // after each call, so the increments inside the helpers do not carry back.
                int i = 0;

                // All perquisite helpers write into this one table, passed to them as iTbl.
                iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

                rValues = new string[6] { "", "", "", "", "",
                                            FormatHelper.Num2Pic(dTot, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[5].TotalCell = RTotals.EACH;

                rValues = new string[6] { "Add :- Perquisites provided by the Employer", "", "", "", "", "" };

                rr = AddRowToTable(rValues, iTbl, 0, 4);
                rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE, '-');

                foreach (Anx_Sal_Othr anx in pOneSalCo.OthersPrqs)
                {
                    switch (anx.P_Fix_Cd)
                    {
                        case ("01PrkRFQ"):
                            returnVal += RentFreeQtr(iTbl, pOneSalCo, anx, i++);
                            break;

                        case ("01PrkCRA"):
                            returnVal += CRentAcco(iTbl, pOneSalCo, anx, i++);
                            break;

                        case ("01PrkEF"):
                            returnVal += EducFaclty(iTbl, pOneSalCo, anx, i++);
                            break;

                        case ("01PrkMC"):
                            returnVal += MotorCar(iTbl, pOneSalCo, anx, i++);
                            break;

                        case ("01PrkMedReImb"):
                            returnVal += ReimbMedExp(iTbl, pOneSalCo, anx, i++);
                            break;

                        // Generic perquisites are taken at their Amt1 value with no working shown.
                        case ("01PrkOthers"):
                        case ("NIL"):
                            currAmt = anx.Amt1;
                            returnVal += currAmt;
                            rValues = new string[6] { FormatHelper.alphaLower.Substring(i++, 1), anx.O_Desc, "", "", 
                                                        FormatHelper.Num2Pic(currAmt, 1), "" };
                            AddRowToTable(rValues, iTbl);
                            break;

                        // An unrecognised code only raises a message box; it adds nothing to the
                        // perquisite total.
                        default:
                            System.Windows.Forms.MessageBox.Show("Arun to Implement : " + anx.P_Fix_Cd);
                            break;
                    }
                }

                rValues = new string[6] { "", "Total Perquisites Provided", "", "", "", 
                                            FormatHelper.Num2Pic(returnVal, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[4].TotalCell = RTotals.EACH;
            }
            return returnVal;
        }

        /// <summary>
        /// Value of a rent-free quarter. For Catgory 1 it is the annual rental value. Otherwise it
        /// is the lesser of a city-based percentage of salary and the rental value, less any rent
        /// the employee paid, floored at 0. When furniture is supplied, a city-based percentage of
        /// its value is added on top.
        /// </summary>
        private double RentFreeQtr(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pRfqItem, int bCtr)
        {
            SalaryRfq sq = new SalaryRfq(pRfqItem);
            Parameter prmRFQ = MasterParams.Instance.GetByPFixCd("01PrkRFQ");

            int j;
            double dblResult = 0;
            string sSlabName = prmRFQ.P_Items + " (" + sq.CityDesc + ")";
            double dblSal = sq.AnnualSalary;
            double dblRntval = sq.RentalValue;
            double tmpVal = 0;
            double fur10Pct = 0;
            double dblRntPct, dblFurn, dblTot;

            rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), sSlabName, "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 1, 3);

            dblFurn = sq.Furniture;

            // City code 1 picks the RFQ_MpcSal slab and any other city RFQ_OpcSal. It is read up
            // front but used only in the non-Catgory-1 branch.
            dblRntPct = mDicParamSlabs[sq.City == 1 ? "RFQ_MpcSal" : "RFQ_OpcSal"].DblValue;

            if (dblFurn > 0)
            {
                // Furniture charge rate, also city-based. Example with a slab value of 10:
                // furniture worth 50000 adds 5000.
                tmpVal = mDicParamSlabs[sq.City == 1 ? "RFQ_MpcFH" : "RFQ_OpcFH"].DblValue;
                fur10Pct = (dblFurn * tmpVal) / 100;

                rValues = new string[6] { "", "Value of Furniture & H Apllcs.", 
                                            "", FormatHelper.Num2Pic(dblFurn, 1), "", "" };

                rr = AddRowToTable(rValues, iTbl, 1, 2);
            }

            if (pOneSalCo.Catgory == 1)
            {
                // The rental value goes in column 3 when a furniture addition follows and column 4
                // otherwise, so it lands in the column where the final figure is read.
                j = (dblFurn > 0 ? 1 : 2);

                rValues = new string[6] { "", "Annl.R.Val.of Accmdtn.", "", "", "", "" };
                rValues[2 + j] = FormatHelper.Num2Pic(dblRntval, 1);
                rr = AddRowToTable(rValues, iTbl);

                dblResult = dblRntval;
            }
            else // all other than Central Govt Employee
            {
                rValues = new string[6] { "", "Salary Amount", FormatHelper.Num2Pic(dblSal, 0), "", "", "" };
                rr = AddRowToTable(rValues, iTbl);

                tmpVal = (dblSal * dblRntPct) / 100;

                rValues = new string[6] { "", dblRntPct.ToString() + "% of Salary", "", 
                FormatHelper.Num2Pic(tmpVal, 1), "", "" };
                rr = AddRowToTable(rValues, iTbl);

                rValues = new string[6] { "", "Annl.R.Val.of Accmdtn.", "", 
                FormatHelper.Num2Pic(dblRntval, 1), "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);

                // The least figure goes in working column 3 when later rows adjust it (furniture
                // or rent paid), else directly in column 4.
                j = (dblFurn > 0 || sq.RentPd_Emplyee > 0) ? 3 : 4;

                // Example with an RFQ_OpcSal value of 15: salary 400000 gives 60000; with a rental
                // value of 72000 the least is 60000.
                dblTot = Math.Min(tmpVal, dblRntval);
                                
                rValues = new string[6] { "", "Least of the above two", "", "", "", "" };
                rValues[j] = FormatHelper.Num2Pic(dblTot, 1);
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[3].TotalCell = RTotals.EACH;

                dblResult = dblTot;

                // Rent paid reduces the value, floored at 0. Continuing the example, 12000 paid
                // leaves 48000.
                if (sq.RentPd_Emplyee > 0)
                {
                    j = (dblFurn > 0 ? 3 : 4);

                    dblResult -= sq.RentPd_Emplyee;
                    dblResult = (dblResult < 0 ? 0 : dblResult);

                    rValues = new string[6] { "", "Less : Rent paid by Employee", "", 
                                                FormatHelper.Num2Pic(sq.RentPd_Emplyee, 1), "", "" };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);

                    rValues = new string[6] { "", "", "", "", "", "" };
                    rValues[j] = FormatHelper.Num2Pic(dblResult, 1);
                    rr = AddRowToTable(rValues, iTbl, 1, 2);
                    rr[3].TotalCell = RTotals.INTERNAL_SUM;
                }
            }

            // Furniture charge comes last, after the rent adjustment, so it is added to the
            // already reduced figure.
            if (dblFurn > 0)
            {
                rValues = new string[6] { "", "Add :- 10% of Furniture", "", 
                FormatHelper.Num2Pic(fur10Pct, 1), "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);

                dblResult += fur10Pct;

                rValues = new string[6] { "", "", "", "", FormatHelper.Num2Pic(dblResult, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[3].TotalCell = RTotals.INTERNAL_SUM;
            }
            return dblResult;
        }

        /// <summary>
        /// Value of accommodation at concessional rent: the lesser of a city-based percentage of
        /// salary (RAE_MpcSal1 for city 1, RAE_OpcSal1 otherwise) and the rental value, less rent
        /// recovered from the employee, floored at 0. Example with a slab value of 15: salary
        /// 400000 gives 60000, rental value 50000 gives a least of 50000, and 20000 recovered
        /// leaves 30000.
        /// </summary>
        private double CRentAcco(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem, int bCtr)
        {
            SalaryCra sca = new SalaryCra(pOthrItem);
            Parameter prmCRA = MasterParams.Instance.GetByPFixCd("01PrkCRA");

            double dblTmp, dblSal, dblRntval, dblNetRent;
            double dblPct = 0;

            int j;
            string sSlabName = prmCRA.P_Items + " (" + sca.CityDesc + ")";

            rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), sSlabName, "", "", "",""};
            rr = AddRowToTable(rValues, iTbl, 1, 5);

            dblSal = sca.AnnualSalary;
            rValues = new string[6] { "", "Salary Amount", FormatHelper.Num2Pic(dblSal, 0), "", "", "" };

            AddRowToTable(rValues, iTbl);

            dblPct = mDicParamSlabs[sca.City == 1 ? "RAE_MpcSal1" : "RAE_OpcSal1"].DblValue;

            dblTmp = (dblSal * dblPct) / 100;

            sSlabName = dblPct.ToString() + "% of Salary";

            rValues = new string[6] { "", sSlabName, "", FormatHelper.Num2Pic(dblTmp, 1), "", "" };
            rr = AddRowToTable(rValues, iTbl);

            dblRntval = sca.RentalValue;
            rValues = new string[6] { "", "Rental Val.of Accmdtn.", "", 
                                        FormatHelper.Num2Pic(dblRntval, 1), "", "" };
            rr = AddRowToTable(rValues, iTbl, 1, 2);

            // The least figure sits in working column 3 when a rent-recovered row follows, else in
            // column 4 as the final value.
            j = (sca.RentRcvrd > 0) ? 3 : 4;

            dblNetRent = Math.Min(dblTmp, dblRntval);

            rValues = new string[6] { "", "Least of the above two", "", "", "", "" };
            rValues[j] = FormatHelper.Num2Pic(dblNetRent, 1);
            rr = AddRowToTable(rValues, iTbl, 1, 2);
            rr[3].TotalCell = RTotals.EACH;

            dblTmp = dblNetRent;
            if (sca.RentRcvrd > 0)
            {
                dblTmp -= sca.RentRcvrd;
                dblTmp = (dblTmp < 0 ? 0 : dblTmp);

                rValues = new string[6] { "", "Less : Rent recovered", "", 
                                            FormatHelper.Num2Pic(sca.RentRcvrd, 1), "", "" };

                rr = AddRowToTable(rValues, iTbl, 1, 2);

                rValues = new string[6] { "", "", "", "", FormatHelper.Num2Pic(dblTmp, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[3].TotalCell = RTotals.INTERNAL_SUM;
            }

            return dblTmp;
        }

        /// <summary>
        /// Free or concessional education. Only when ByEmployer is 2 is there an exemption limit of
        /// EF_Max per child per month for 12 months. The net amount is fully exempt when it is
        /// within that limit; otherwise the whole net amount stays taxable.
        /// </summary>
        private double EducFaclty(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem, int bCtr)
        {
            SalaryEduFacility sef = new SalaryEduFacility(pOthrItem);

            Parameter prmCRA = MasterParams.Instance.GetByPFixCd("01PrkCRA");

            double dblAmt = sef.NetAmt;
            double dblAEF = 0, dblEFTot = 0;

            string sSlabName = "Net Amt.of Free/Concesnl.Education";

            rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), sSlabName, "", "", "", "" };

            if (sef.ByEmployer == 2)
            {
                dblAEF = mDicParamSlabs["EF_Max"].DblValue;
                dblEFTot = dblAEF * sef.NoOfChildrn * 12;

                // Example with EF_Max 100 and 2 children: the limit is 2400. A net amount of 2000
                // is exempt and 0 is returned, while 3000 stays fully taxable at 3000.
                if (dblAmt <= dblEFTot)
                {
                    rValues[3] = FormatHelper.Num2Pic(dblAmt, 1);
                    rr = AddRowToTable(rValues, iTbl, 1, 2);

                    sSlabName = "Less :- Exempted Upto (" + dblAEF.ToString() + "x12x" +
                                sef.NoOfChildrn + ")";

                    rValues = new string[6] { "", sSlabName, "", FormatHelper.Num2Pic(dblEFTot, 1), "", "" };

                    dblAmt = 0;
                }
            }
            // Whichever row rValues now holds gets the final amount in column 4: the "Exempted
            // Upto" row when exempt, else the heading row.
            rValues[4] = FormatHelper.Num2Pic(dblAmt, 1);
            rr = AddRowToTable(rValues, iTbl, 1, 2);

            return dblAmt;
        }

        /// <summary>
        /// Motor car perquisite: a monthly slab amount chosen by who maintains the car and by the
        /// Hp_16 flag, plus a chauffeur amount when one is provided, multiplied by the months
        /// worked with this employer.
        /// </summary>
        private double MotorCar(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem, int bCtr)
        {
            SalaryMCar sMC = new SalaryMCar(pOthrItem);

            double dblMthAllow = 0;
            double dblTot, dblMCChdr;
            bool perqByEmp, byLT16Hp, byChaufr;

            int month = pOneSalCo.Mnths_Wrkd;

            string s2Show;

            // All three flags treat 2 as the true value; any other value counts as false.
            perqByEmp = (sMC.ByEmployer == 2);
            byLT16Hp = (sMC.Hp_16 == 2);
            byChaufr = (sMC.ByChauffr == 2);

            rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), 
                                        ("Motor Car Maintained by Employe" + (perqByEmp ? "r" : "e")), 
                                        "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 1, 3);

            // Four slab keys: MC_R_* when the employer maintains the car, MC_E_* otherwise. Within
            // each, Hp_16 equal to 2 selects the *_GT_HP16 key.
            if (perqByEmp)
            {
                if (byLT16Hp)
                {
                    dblMthAllow = mDicParamSlabs["MC_R_GT_HP16"].DblValue;
                    s2Show = "Horse Power >= 16";
                }
                else
                {
                    dblMthAllow = mDicParamSlabs["MC_R_LT_HP16"].DblValue;
                    s2Show = "Horse Power < 16";
                }
            }
            else
            {
                if (byLT16Hp)
                {
                    dblMthAllow = mDicParamSlabs["MC_E_GT_HP16"].DblValue;
                    s2Show = "Horse Power >= 16";
                }
                else
                {
                    dblMthAllow = mDicParamSlabs["MC_E_LT_HP16"].DblValue;
                    s2Show = "Horse Power < 16";
                }
            }
            rValues = new string[6] { "", s2Show, "", FormatHelper.Num2Pic(dblMthAllow, 1), "", "" };
            rr = AddRowToTable(rValues, iTbl);

            if (byChaufr)
            {
                dblMCChdr = mDicParamSlabs["MC_CHAUFR_Y"].DblValue;

                rValues = new string[6] { "", "Allowance of Chauffeur per month", "", 
                                            FormatHelper.Num2Pic(dblMCChdr, 1), "", "" };

                dblMthAllow += dblMCChdr;
                AddRowToTable(rValues, iTbl, 1, 2);
            }

            // Example: 1800 monthly plus 900 for a chauffeur is 2700. Over 12 months worked that
            // gives 32400; zero months worked gives 0.
            dblTot = dblMthAllow * month;

            s2Show = "Motor Car Allowance  (" + FormatHelper.Num2Pic(dblMthAllow, 0) + " x " + month + ")";

            rValues = new string[6] { "", s2Show, "", "", FormatHelper.Num2Pic(dblTot, 1), "" };
            rr = AddRowToTable(rValues, iTbl, 1, 2);

            return dblTot;
        }

        /// <summary>
        /// Medical reimbursement: only the part above the RMed_Max slab is taxable. Example with a
        /// maximum of 15000: 20000 gives 5000 and 10000 gives 0.
        /// </summary>
        private double ReimbMedExp(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem, int bCtr)
        {
            Parameter prmMed = MasterParams.Instance.GetByPFixCd("01PrkMedReImb");

            double dblAmt = pOthrItem.Amt1;
            double dblMax = 0;

            string sSlabName = prmMed.P_Items;

            rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), 
                                        sSlabName, "", FormatHelper.Num2Pic(dblAmt, 1), "", "" };
            rr = AddRowToTable(rValues, iTbl);
            rr[1].Merged = true;
            rr[1].Para.Texts[0].SetIndent(RIndent.HANGING, 2);

            dblMax = mDicParamSlabs["RMed_Max"].DblValue;

            dblAmt = (dblAmt >= dblMax ? dblAmt - dblMax : 0);

            sSlabName = "Less :- Maximum Allowed";

            rValues = new string[6] { "", sSlabName, "", FormatHelper.Num2Pic(dblMax, 1), 
                                        FormatHelper.Num2Pic(dblAmt, 1), "" };
            rr = AddRowToTable(rValues, iTbl);
            rr[1].Merged = true;

            return dblAmt;
        }

        /// <summary>
        /// Deduction and exemption block for one employer. It prints dTot as a subtotal, then the
        /// conveyance exemption if any, then each listed deduction at its Amt1, and returns their
        /// sum for the caller to subtract. With neither present no table is created and 0 is
        /// returned.
        /// </summary>
        private double DedExemtn(Anx_Sal_Othr[] pDeds, Anx_Sal_Othr pConvAllc, double dTot)
        {
            // Conveyance details are read only when the caller found a conveyance allowance item
            // for this employer.
            SalaryConvync rg = null;

            double dblConvAllc = 0;

            if (pConvAllc != null)
            {
                rg = new SalaryConvync(pConvAllc);
                dblConvAllc = pConvAllc.Amt1;
            }

            double returnVal = 0;
            double dblAmt, dblTmp, dblConvyYrExc, dblConvyMCAmt;

            int i = 0;

            string s2Show;

            iTable iTbl = null;

            // The subtotal and heading are written only when something will follow them. Later
            // rows use the table created here, which exists whenever they are reached.
            if ((pDeds.Length > 0) || (dblConvAllc > 0))
            {
                iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

                rValues = new string[6] { "", "", "", "", "",
                        FormatHelper.Num2Pic(dTot, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[5].TotalCell = RTotals.EACH;

                s2Show = "Less :- Deductions/Exemptions Allowed";

                rValues = new string[6] { s2Show, "", "", "", "", "" };

                rr = AddRowToTable(rValues, iTbl, 0, 4);
                rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE, '-');
            }

            if (dblConvAllc > 0)
            {
                s2Show = "Conveyance Allwnc.Exempt U/s 10(14)(ii)";
                rValues = new string[6] { "a.", s2Show, "", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 3);

                s2Show = "Allowance amount received";
                rValues = new string[6] { "", s2Show, "", FormatHelper.Num2Pic(dblConvAllc, 1), "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[1].Para.Texts[0].SetIndent(RIndent.FIRST_LINE, 2);

                // The allowed conveyance is the monthly slab times the number of months, less any
                // excess from the item. Example: 800 x 12 = 9600, less 600 is 9000.
                dblConvyYrExc = rg.Excess;
                dblConvyMCAmt = mDicParamSlabs["ConvAllc"].DblValue;

                dblTmp = dblConvyMCAmt * rg.NoMnths;
                s2Show = "Rs." + dblConvyMCAmt + "/- p.m. x " + rg.NoMnths + " months";

                if (dblConvyYrExc > 0)
                {
                    s2Show = s2Show + " - Rs." + dblConvyYrExc + "/-";
                    dblTmp -= dblConvyYrExc;
                }
                rValues = new string[6] { "", s2Show, "", FormatHelper.Num2Pic(dblTmp, 1), "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[1].Para.Texts[0].SetIndent(RIndent.FIRST_LINE, 2);

                // The exempt part cannot exceed the allowance actually received. Example: 12000
                // received against 9000 allowed exempts 9000.
                dblConvAllc = Math.Min(dblConvAllc, dblTmp);

                rValues = new string[6] { "", "Least of the above two", "", "",
                                            FormatHelper.Num2Pic(dblConvAllc, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[3].TotalCell = RTotals.INTERNAL_SUM;

                returnVal += dblConvAllc;

                // Conveyance takes letter "a", so this shifts the deduction labels to start at
                // "b". Without conveyance they start at "a".
                ++i;
            }

            if (pDeds.Length > 0)
            {
                foreach (Anx_Sal_Othr ded in pDeds)
                {
                    dblAmt = ded.Amt1;

                    rValues = new string[6] { FormatHelper.alphaLower.Substring(i++, 1) + ".",
                                                ded.O_Desc, "", "", FormatHelper.Num2Pic(dblAmt, 1), "" };

                    rr = AddRowToTable(rValues, iTbl, 1, 2);

                    returnVal += dblAmt;
                }
            }

            // Total row appears only when the combined amount is positive.
            if (returnVal > 0)
            {
                rValues = new string[6] { "", "", "", "", "", FormatHelper.Num2Pic(returnVal, 2) };

                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals.INTERNAL_SUM;
            }

            return returnVal;
        }
        #endregion // report structure
    }

}
