/*
 * Builds the annexure of income exempt under section 11 for a charitable trust, but only when the
 * options report data. constructContent walks the "073" master parameters in order and looks up
 * the stored entries for each P_Fix_Cd. It passes those entries to one of three renderers, which
 * append rows to one four-column table and return the amount they added. The summed amounts are
 * saved as the final value FnlOrg_Xmpt11_CT and printed in a bold grand total row, followed by the
 * annexure notes.
 */
using System;
using System.Linq;
using cyraVel;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;

namespace cyraVel.Reports.old
{
    class RepXmpt11 : iTaxRLogic
    {
        RoXmpt11 mRepoOptions;
        iRow rr;
        string[] rValues;

        internal RepXmpt11(RoXmpt11 pOptions)
            : base(pOptions)
        {
            mRepoOptions = pOptions;
        }

        public override void DefineLogic()
        {
            if (mRepoOptions.Info.HasData == true)
            {
                constructPageHeader();
                constructPageTitle("EXEMPT u/s 11 (CHARITABLE TRUST)");
                constructContent();
                AnxNotes();
            }
        }

        void constructPageHeader()
        {
            ConstructAnxHeader(mRepoOptions.ClyOffInfo);
        }

        internal void AnxNotes()
        {
            AnxNotes(mRepoOptions.Info.AnxNotes);
        }

        internal void constructContent()
        {
            // Both 073_AS_CT and 073_ADS_EYr lead to the same AmtSpentForCt block, and this flag
            // keeps that block from printing twice.
            bool fChrtyDonnSpnd = false;
            string PfixCd;
            // Serial number handed to each renderer, advanced here once per rendered parameter.
            int iBCtr = 1;

            Xmpt11Collection iCollNew = new Xmpt11Collection(mRepoOptions.Info.XmptMn);



            // Columns hold the serial, the description (width 0), a sub-amount and a total, with
            // the two amount columns right aligned.
            int[] cellWidths = new int[] { 3, 0, 12, 14 };
            RHAlignment[] cellAligns = new RHAlignment[] { RHAlignment.Unknown, RHAlignment.Unknown, RHAlignment.Right, RHAlignment.Right };
            iTable iTbl = ConstructDefinedTable(report, cellWidths, cellAligns);

            Xmpt11Collection iSubColl = null;

            double sumTotal = 0;

            ///'Construct the Rent Of Params Collection
            foreach (Parameter prm in MasterParams.Instance["073"])
            {
                PfixCd = prm.P_Fix_Cd;
                iSubColl = iCollNew[PfixCd];
                // Parameters with no stored entries are skipped, so they neither print nor use up
                // a serial number.
                if (iSubColl.Count > 0)
                {
                    switch (PfixCd)
                    {
                        case "073_Others":
                            sumTotal += Others(iTbl, iSubColl, PfixCd, iBCtr++);
                            break;
                        case "073_AS_CT":
                        case "073_ADS_EYr":
                            {
                                if (fChrtyDonnSpnd == false)
                                {
                                    sumTotal += AmtSpentForCt(iTbl, iBCtr++);
                                    fChrtyDonnSpnd = true;
                                }
                                break;
                            }
                        default:
                            sumTotal += GenericContent(iTbl, iSubColl, PfixCd, iBCtr++);
                            break;
                    }
                }
            }

            // sumTotal is the sum of every renderer's return value and is saved before the grand
            // total row is drawn.
            SaveAsFinalValue("FnlOrg_Xmpt11_CT", sumTotal, false);

            //' Now Construct the Grand Total Row at the last
            rValues = new string[] { "", "Exempt Income u/s 11", "", FormatHelper.Num2Pic(sumTotal) };
            rr = AddRowToTable(rValues, iTbl, 1, 2);
            rr[3].TotalCell = RTotals.Bold;
        }

        internal double AmtSpentForCt(iTable iTbl, int iBCtr)
        {
            double amt;


            // Rebuilds the collection from XmptMn so that both the amount-spent and the
            // earlier-year entries are available, whichever parameter triggered the call. Only the
            // first entry of each is used.
            Xmpt11Collection iCollNew = new Xmpt11Collection(mRepoOptions.Info.XmptMn);

            Xmpt11Collection iCollAmt = iCollNew["073_AS_CT"];
            Xmpt11Collection iCollADSEYr = iCollNew["073_ADS_EYr"];

            //Check if any amount has been entered under "add : amount deemned to have been spent in earlier year"
            bool fEnteredADSEYr = iCollADSEYr.Count > 0 ? true : false;
            bool ifEnteredAmt = iCollAmt.Count > 0 ? true : false;

            Parameter prmAmtSpnt = MasterParams.Instance.GetByPFixCd("073_AS_CT");
            Parameter prmADSEYr = MasterParams.Instance.GetByPFixCd("073_ADS_EYr");

            // A missing entry is replaced by a new Anx_Misc_Prm, so the later M_Amt1 reads need no
            // null checks.
            Anx_Misc_Prm sAmt = iCollAmt.Count > 0 ? iCollAmt[0] : new Anx_Misc_Prm();
            Anx_Misc_Prm sADSEYr = iCollADSEYr.Count > 0 ? iCollADSEYr[0] : new Anx_Misc_Prm();

            //if only amt spent is present, print only the amt spent entry
            if (ifEnteredAmt && !fEnteredADSEYr)
            {
                amt = sAmt.M_Amt1;
                rValues = new string[] { iBCtr++.ToString(), prmAmtSpnt.P_Items, "", FormatHelper.Num2Pic(amt) };
                rr = AddRowToTable(rValues, iTbl);
            }
            else // otherwise print the less amt on another line
            {
                // Otherwise the spent amount goes in the sub-amount column, the earlier-year
                // amount is shown as a deduction, and the net goes in the total column. For
                // example, 50000 spent and 10000 deemed spent earlier prints 50000, then Less
                // 10000, then 40000, and the method returns 40000.
                amt = sAmt.M_Amt1;
                rValues = new string[] { iBCtr++.ToString(), prmAmtSpnt.P_Items, FormatHelper.Num2Pic(amt), "" }; //P_Items as Description 
                rr = AddRowToTable(rValues, iTbl);
                rValues = new string[] { "", "Less :- " + prmADSEYr.P_Items, FormatHelper.Num2Pic(sADSEYr.M_Amt1), "" }; //P_Items as Description 
                rr = AddRowToTable(rValues, iTbl);
                rr[1].Para.Texts[0].SetIndent(RIndent.SingleSpace, 8);

                amt = amt - sADSEYr.M_Amt1;
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(amt) };
                rr = AddRowToTable(rValues, iTbl);
                rr[2].TotalCell = RTotals.UlBold;
            }
            return amt;
        }

        internal double GenericContent(iTable iTbl, Xmpt11Collection pCollSub, string FilterPfixCd, int iBCtr)
        {
            Parameter prm = MasterParams.Instance.GetByPFixCd(FilterPfixCd);

            //'Get the Sub-Desc for this P_Fix_Cd, by sorting it with M_Ctr
            pCollSub.SortBySubCtr();

            double dSubAmt = 0.0; double dTotAmt = 0.0;

            // A single entry prints as one line under the parameter's caption, whatever its
            // description.
            if (pCollSub.Count == 1)
            {
                //' First check if only one row, with no desc, then do not print desc
                Anx_Misc_Prm eRow = pCollSub[0];
                dTotAmt = eRow.M_Amt1;
                rValues = new string[] { iBCtr.ToString(), prm.P_Items, "", FormatHelper.Num2Pic(dTotAmt) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
            }
            else if (pCollSub.Count > 1)
            {
                // 'Normal flow, first check if any blnk recs are present?
                bool fBlnkRows = false;

                // fBlnkRows ends true when at least one entry has a description; dTotAmt sums
                // every entry's amount either way.
                foreach (Anx_Misc_Prm eRow in pCollSub)
                {
                    fBlnkRows = fBlnkRows || eRow.M_Desc.HasContent();
                    dTotAmt += eRow.M_Amt1;
                }

                // When no entry has a description, the parameter prints as one line with the
                // combined amount.
                if (fBlnkRows == false)
                {
                    rValues = new string[] { iBCtr.ToString(), prm.P_Items, "",  FormatHelper.Num2Pic(dTotAmt)};
                    rr = AddRowToTable(rValues, iTbl, 1, 2);

                }
                else
                {
                    //'Construct the Descrption row and Line it with '-'
                    rValues = new string[] { iBCtr.ToString(), prm.P_Items, "", "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');


                    //'Dump all the SubRows

                    int bSubCtr = 0;

                    // Each entry prints under the underlined caption as an indented, numbered line
                    // such as "  1. desc", with its amount in the sub-amount column; a total row
                    // follows.
                    foreach (Anx_Misc_Prm eRow in pCollSub)
                    {
                        dSubAmt = eRow.M_Amt1;

                        rValues = new string[] { "", ((++bSubCtr).ToString()).PadLeft(3) + ". " + eRow.M_Desc, FormatHelper.Num2Pic(dSubAmt,1), "" };

                        rr = AddRowToTable(rValues, iTbl);
                        rr[1].Para.Texts[0].SetIndent(RIndent.SingleSpace, 5);

                    }
                    //'Add row for Total Desc
                    rValues = new string[] { "", "   T o t a l", "", FormatHelper.Num2Pic(dTotAmt) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[2].TotalCell = RTotals.UlBold;

                }


            }

            // An empty collection returns 0 and adds no rows; constructContent only calls this
            // when entries are present.
            return dTotAmt;
        }


        /// <summary>
        /// Prints each entry as its own numbered line, with its description and its amount in the
        /// total column and no caption or subtotal, then returns the sum of the amounts.
        /// </summary>
        internal double Others(iTable iTbl, Xmpt11Collection pCollSub, string FilterPfixCd, int iBCtr)
        {
            /* Sort by Sub Ctr */
            pCollSub.SortBySubCtr();

            double dSubAmt = 0.0;
            double dTotAmt = 0.0;

            /* No of Rows */
            if (pCollSub.Count > 0)
            {
                /* Dump all the Rows */
                foreach (Anx_Misc_Prm eRow in pCollSub)
                {
                    dSubAmt = eRow.M_Amt1;
                    dTotAmt += dSubAmt;
                    rValues = new string[] { (iBCtr++).ToString(), eRow.M_Desc, "", FormatHelper.Num2Pic(dSubAmt) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[1].Para.Texts[0].SetIndent(RIndent.SingleSpace, 2);
                }
            }
            return dTotAmt;
        }


    }

}
