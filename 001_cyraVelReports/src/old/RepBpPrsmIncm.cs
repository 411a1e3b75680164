/*
 * Builds the presumptive income annex from report options. When the options hold data, DefineLogic
 * writes the header, the title, a four-column table and the notes, in that order. constructContent
 * merges the three section lists into one sequence and writes a lettered block for each item, with
 * its gross amount and deemed income. It hands the deduction and addition sub-blocks to Modu_Expns
 * and Modu_Incm. All three methods reuse the rValues field as a row buffer and mark total cells on
 * the rows they add. The NetValue of every item is summed and saved as the final value
 * "FnlOrg_BpPI".
 */
using System;
using System.Collections.Generic;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// Code behind for Presumtive Income Computation Report
    /// (Under Section 44AD, 44AE, 44AF)
    /// </summary>
    internal class RepBpPrsmIncm : iTaxRLogic
    {
        /// <summary>
        /// Set once in the constructor; DefineLogic and its helpers read Info and ClyOffInfo from
        /// it.
        /// </summary>
        private RoBpPi mRepOptions;
        private iRow rr;
        private string[] rValues;

        /// <summary>
        /// Factory that returns the logic typed as the base, so callers need not see this internal
        /// class.
        /// </summary>
        public static iTaxRLogic GetLogicInstance(RoBpPi pRepOptions)
        {
            return new RepBpPrsmIncm(pRepOptions);
        }

        internal RepBpPrsmIncm(RoBpPi pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        public override void DefineLogic()
        {
            // Without data nothing is emitted, not even the header or title.
            if (mRepOptions.Info.HasData)
            {
                constructPageHeader();
                constructPageTitle("P R E S U M T I V E   I N C O M E");
                constructContent();
                AnxNotes();
            }
        }
        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }

        internal void AnxNotes()
        { AnxNotes(mRepOptions.Info.AnxNotes); }

        internal void constructContent()
        {
            int row = 0; 
            
            double vTotalIncm = 0;
            string vModu = string.Empty ;
            string sr, s4;
            // Columns are serial letter, description, sub-amount and amount; the alignment array
            // below pairs with them by position.
            int[] vDefTbl = new int[] { 2, 0, 12, 14 };
            RHAlignment[] vTblAlgn = new RHAlignment[]
            {
                RHAlignment.Left, RHAlignment.Left,
                RHAlignment.Right, RHAlignment.Right
            };
            iTable iTbl = iTaxRLogic.ConstructDefinedTable(report, Report.TblDefaultWidth, vDefTbl, vTblAlgn);

            // The order 44AD, 44AE, 44AF fixes the letter sequence, so all 44AD items come before
            // any 44AE item.
            List<Anx_Bp_Pi_Mn> vFilteredList = new List<Anx_Bp_Pi_Mn>();
            vFilteredList.AddRange(mRepOptions.Info.MnItems_44AD);
            vFilteredList.AddRange(mRepOptions.Info.MnItems_44AE);
            vFilteredList.AddRange(mRepOptions.Info.MnItems_44AF);

            foreach (Anx_Bp_Pi_Mn mItem in vFilteredList)
            {
                // The gross amount goes in the sub-amount column, except for module 2, which
                // clears it and shows its amounts in the deemed-income lines instead.
                s4 = FormatHelper.Num2Pic(mItem.Gross_Amt, 1);
                switch (mItem.PI_Modu)
                {
                    case 1:
                        vModu = "44AD-Gross Receipt from Civil Constructions";
                        break;
                    case 2:
                        vModu = "44AE-Business of Plying / Hiring / Leasing";
                        s4 = string.Empty ;
                        break;
                    case 3:
                        vModu = "44AF-Gross Turnover from Retail Business";
                        break;
                }
                // Gives the items the letters A, B, C and so on in list order; row also counts the
                // items written.
                sr = FormatHelper.alphaUpper.Substring(row++, 1);

                // When a company name exists, the name row takes the letter and the module row
                // that follows gets a blank serial.
                if (mItem.Co_Name.HasContent())
                {
                    rValues = new string[] { sr, mItem.Co_Name, "", "" };
                    rr = AddRowToTable(rValues, iTbl);
                    sr = "";
                }

                rValues = new string[] { sr, vModu, s4, "" };
                rr = AddRowToTable(rValues, iTbl);
                
                
                //Deemed Income Calculation
                if (mItem.PI_Modu.Equals(2))
                {
                    if (mItem.Deemd_Incm > 0)
                    {
                        sr = "Deemed Income  (Hvy.= " + mItem.Gross_Amt + " * Months " + mItem.No_Month + ")";
                        rValues = new string[] { "", sr, "",
                        FormatHelper.Num2Pic(mItem.Deemd_Incm, 2) };
                        rr = AddRowToTable(rValues, iTbl);
                    }
                    if (mItem.Deemd_Incm2 > 0)
                    {
                        sr = "Deemed Income  (Crg.= " + mItem.Gross_Amt2 + " * Months " + mItem.No_Month2 + ")";
                        rValues = new string[] { "", sr, "",
                        FormatHelper.Num2Pic(mItem.Deemd_Incm2, 2) };
                        rr = AddRowToTable(rValues, iTbl);
                    }
                }
                else
                { 
                    rValues = new string[] { "", "Deemed Income", "",
                    FormatHelper.Num2Pic(mItem.Deemd_Incm, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                }
                // With no deductions or additions, the deemed income cell itself carries the total
                // marker.
                if (mItem.TotDedn == 0 && mItem.TotAddn == 0)
                {
                    rr[3].TotalCell = RTotals._A4;
                }
                if (mItem.TotDedn > 0)
                {
                    Modu_Expns(iTbl, mItem.IndividualDedns, mItem);
                }
                // Additions are tested by array length, while deductions above are tested by
                // TotDedn being positive.
                if (mItem.IndividualAddns.Length > 0)
                {
                    Modu_Incm(iTbl, mItem.IndividualAddns, mItem);
                }
                // The running total uses the item's stored NetValue, not any figure computed in
                // this loop.
                vTotalIncm += mItem.NetValue;
            }
            // The grand total row appears only when there are two or more items; a single item's
            // own rows stand as its result.
            if (row > 1)
            {
                rValues = new string[] { "", "T o t a l   Presumtive Income", "",
                        FormatHelper.Num2Pic(vTotalIncm, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals._A4;
            }
            // Saved even when the lists are empty, in which case the value is zero.
            SaveAsFinalValue ("FnlOrg_BpPI", vTotalIncm, false ); 
        }

        /// <summary>
        /// Writes the deduction block: a heading, one lettered row per deduction, the TotDedn
        /// subtotal, and deemed income less deductions.
        /// </summary>
        internal void Modu_Expns(iTable iTbl, Anx_Bp_Pi_Othr[] pOtherItems, Anx_Bp_Pi_Mn pMnItem)
        {
            int orow = 0;
            string td1; double sum = 0;
            
            rValues = new string[] { "", "Less :- Allowable Expenditures/Deductions", "", "" };
            rr = AddRowToTable(rValues, iTbl);
            (rr[1].Para.Texts[0] as iContent).SetUnderlineProperties(RUnderlineStyle.full, '-');

            foreach (Anx_Bp_Pi_Othr mOth in pOtherItems)
            {
                td1 = FormatHelper.alphaLower.Substring(orow++,1) + ". " + mOth.O_Name;
                rValues = new string[] { "", td1,
                        FormatHelper.Num2Pic(mOth.O_Amt, 1),"" };
                rr = AddRowToTable(rValues, iTbl);
            }
            rValues = new string[] { "", "", "",
                        FormatHelper.Num2Pic(pMnItem.TotDedn, 2) };
            rr = AddRowToTable(rValues, iTbl);
            rr[2].TotalCell = RTotals._A2;
            // Example: Deemd_Incm 50000, Deemd_Incm2 0 and TotDedn 12000 give 38000.
            sum = pMnItem.Deemd_Incm + pMnItem.Deemd_Incm2 - pMnItem.TotDedn;

            rValues = new string[] { "", "", "",
                        FormatHelper.Num2Pic(sum, 2) };
            rr = AddRowToTable(rValues, iTbl);
            // The marker is _A1 if an additions block follows, otherwise _A3.
            rr[3].TotalCell = pMnItem.TotAddn > 0 ? RTotals._A1 : RTotals._A3;
        }

        /// <summary>
        /// Writes the addition block in the same layout as Modu_Expns, ending with the item's
        /// NetValue rather than a sum computed here.
        /// </summary>
        internal void Modu_Incm(iTable iTbl, Anx_Bp_Pi_Othr[] pOtherItems, Anx_Bp_Pi_Mn pMnItem)
        {
            int orow = 0;
            string td1;
            rValues = new string[] { "", "Add  :- Allowable Income", "", "" };
            rr = AddRowToTable(rValues, iTbl);
            (rr[1].Para.Texts[0] as iContent).SetUnderlineProperties(RUnderlineStyle.full, '-');

            foreach (Anx_Bp_Pi_Othr mOth in pOtherItems)
            {
                td1 = FormatHelper.alphaLower.Substring(orow++,1) + ". " + mOth.O_Name;
                rValues = new string[] { "", td1,
                        FormatHelper.Num2Pic(mOth.O_Amt, 1),"" };
                rr = AddRowToTable(rValues, iTbl);
            }
            rValues = new string[] { "", "", "",
                        FormatHelper.Num2Pic(pMnItem.TotAddn, 2) };

            rr = AddRowToTable(rValues, iTbl);
            rr[2].TotalCell = RTotals._A2;

            rValues = new string[] { "", "", "",
                        FormatHelper.Num2Pic(pMnItem.NetValue , 2) };
            rr = AddRowToTable(rValues, iTbl);
            rr[3].TotalCell = RTotals._A3;
        }
    }
}
