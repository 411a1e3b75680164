/*
 * Builds a profit-and-loss statement with expenses on the left and incomes on the right, in either
 * a single-year layout or a layout that shows previous and current year side by side. The account
 * rows come from three pairs of categorised groups (categories 3/4, 5/6 and 7/8). Each pair is
 * first collected into two scratch tables of name, current and previous amount. Each pair is then
 * merged row by row into one final table and closed with a balancing row and a totals row. The
 * profit or loss of each section is brought forward into the next. The last section's result is
 * stored with SaveAsFinalValue, and an optional signature block ends the report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using abstraction.reporting;
using cyraVel.Library;
using cyraVel.Common;
using ixdeVo.Library;
using sellaVex.Library;
using cyraVel.Reports.old;

namespace ixdeVo.Reports.old
{
	/// <summary>
	/// Report logic for the profit-and-loss account, relying on the iTaxRLogic base for the report
	/// object, the common header, table construction, row adding and saved final values.
	/// </summary>
	internal class Rep_FaPL : iTaxRLogic 
	{
		/// <summary>
		/// Typed options kept from the constructor; they supply the account data through FaHelper
		/// and every switch that shapes the layout (previous-year columns, group headings, notes,
		/// output format).
		/// </summary>
		RoProfitLoss mRepOptions;
        /// <summary>
        /// Scratch reference to the row most recently added, shared by all methods and overwritten
        /// on each use, so it carries no meaning between calls.
        /// </summary>
        iRow rr;

        /// <summary>
        /// Shared buffer for the cell texts of the next row; every method builds a fresh array
        /// before each add, so it is never read across method calls.
        /// </summary>
        string[] rValues;

        internal Rep_FaPL(RoProfitLoss pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        /// <summary>
        /// Produces nothing unless the options report data. The heading text follows the PL_Headg
        /// choice, with profit-and-loss as the default. The company name comes from FaClyMisc, or
        /// from the office full name when that is empty.
        /// </summary>
        public override void DefineLogic() 
        {
            if (mRepOptions.HasData)
            {
                string sHd = @"Profit & Loss A/c for the Year Ended ";
                string sCoNm = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                sCoNm = sCoNm.HasContent() ? sCoNm : mRepOptions.ClyOffInfo.FullName;

                if (mRepOptions.FaHelper.FaClyMisc.PL_Headg == PL_Hdg.TPL)
                {
                    sHd = @"Trading & Profit & Loss A/c for the Year Ended ";
                }
                else if (mRepOptions.FaHelper.FaClyMisc.PL_Headg == PL_Hdg.IE)
                {
                    sHd = @"Income & Expenditure A/c for the Year Ended ";
                }

                // The statement date is always printed as day/month/four-digit year, whatever the
                // machine culture.
                string sHdPh2 = sHd + mRepOptions.DateTo.ToString( "dd/MM/yyyy");

                ConstructCommonHeader(sCoNm, sHdPh2);

                // PL_PrvYrDtls selects the six-column comparative layout; otherwise the
                // five-column current-year-only layout is used.
                if (mRepOptions.PL_PrvYrDtls)
                    ConstructContent_P();
                else
                    ConstructContent(); 
            }
        }

        #region ConstructContent

        /// <summary>
        /// Balances one section. dTots holds expense, income, previous expense and previous income
        /// totals in that order. The side with the smaller total receives the difference, so both
        /// sides show the same total. The method returns the unbalanced differences {current,
        /// previous}: positive means profit, negative means loss. bCurr picks the five-column
        /// layout; false picks the six-column comparative layout.
        /// </summary>
        internal double [] Totals(bool bCurr, double[] dTots, string sE, string sI, iTable iTblF )
        {
            string sEtxt = "";
            string sItxt = "";

            double dE = dTots[0];
            double dI = dTots[1];

            double dEPrv = dTots[2];
            double dIPrv = dTots[3];

            double dEDiff = 0d;
            double dIDiff = 0d;

            double dEDiffPrv = 0d;
            double dIDiffPrv = 0d;

            // Income minus expense: a positive value is a profit and goes on the expense side as
            // the balancing entry; a negative value is a loss and goes on the income side.
            double dDiff = dI - dE;

            if (dDiff > 0)
            {
                // The label is left blank when the helper treats the difference as zero. The
                // amount itself prints blank for zero through eZeroStyle.eBlank.
                sEtxt = !UtilsDouble.CheckExactValue(dDiff, 0)? sE : string.Empty ;
                dEDiff = dDiff;
                // Worked example: expenses 800 and incomes 1000 give dDiff = 200, so the expense
                // side shows "Gross Profit C/d" 200.00 and both totals become 1000.00.
                dE = dE + dEDiff;
            }
            else if (dDiff < 0)
            {
                sItxt  = !UtilsDouble.CheckExactValue(dDiff, 0) ? sI: string.Empty;
                dIDiff = Math.Abs(dDiff);
                dI = dI + dIDiff;
            }

            // The previous year is balanced the same way. In the comparative layout it sets the
            // same label when it is unbalanced, so a single label cell serves both years.
            double dDiffPrv = dIPrv - dEPrv;
            if (dDiffPrv > 0)
            {
                if (!bCurr) sEtxt = sE;
                dEDiffPrv = dDiffPrv;
                dEPrv += dEDiffPrv;
            }
            else if (dDiffPrv < 0)
            {
                if (!bCurr) sItxt = sI;
                dIDiffPrv = Math.Abs(dDiffPrv);
                dIPrv += dIDiffPrv;
            }

            // Five-column layout: label and amount on the expense side, an unused gap column, then
            // label and amount on the income side.
            if (bCurr)
            {
                rValues = new string[] { sEtxt,
                                          FormatHelper.Num2Pic( dEDiff, 2, 2, eZeroStyle.eBlank),
                                          "",
                                           sItxt,
                                          FormatHelper.Num2Pic(dIDiff, 2, 2, eZeroStyle.eBlank)};

                // Only a non-empty label is indented. An empty label cell is left untouched, so a
                // blank cell never gets an indent.
                rr = AddRowToTable(rValues , iTblF);
                if (FormatHelper.hasContent(sEtxt))
                {
                    rr.Cells[0].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.firstIndent, 2);
                }
                if (FormatHelper.hasContent(sItxt))
                {
                    rr.Cells[3].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.firstIndent, 2);
                }

                // The totals row shows the balanced totals. Only the two amount cells are marked
                // as totals, so the renderer can rule them.
                rValues = new string[] { "",
                                          FormatHelper.Num2Pic( dE, 2, 2),
                                          "",
                                          "", 
                                          FormatHelper.Num2Pic(dI, 2, 2 ) };
                rr = AddRowToTable(rValues , iTblF);
                rr.Cells[1].TotalCell = abstraction.reporting.RTotals.total;
                rr.Cells[4].TotalCell = abstraction.reporting.RTotals.total;
            }
            else
            {
                // Comparative layout per side: previous-year amount, label, current-year amount.
                // This matches the column order that Add2FnlTbl produces with bPrv set.
                rValues = new string[]  {   FormatHelper.Num2Pic( dEDiffPrv, 2, 2, eZeroStyle.eBlank),
                                            sEtxt,
                                            FormatHelper.Num2Pic( dEDiff, 2, 2, eZeroStyle.eBlank),
                                            FormatHelper.Num2Pic( dIDiffPrv, 2, 2, eZeroStyle.eBlank),
                                            sItxt,
                                            FormatHelper.Num2Pic( dIDiff, 2, 2, eZeroStyle.eBlank)};

                rr = AddRowToTable(rValues , iTblF);
                if (FormatHelper.hasContent(sEtxt))
                {
                    rr.Cells[1].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.firstIndent, 3);
                }
                if (FormatHelper.hasContent(sItxt))
                {
                    rr.Cells[4].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.firstIndent, 3);
                }


                // The totals row carries the balanced totals of both years on both sides, and all
                // four amount cells are flagged as totals.
                rValues = new string[] {    FormatHelper.Num2Pic( dEPrv, 2, 2),
                                            "",
                                            FormatHelper.Num2Pic( dE, 2, 2),
                                            FormatHelper.Num2Pic( dIPrv, 2, 2),
                                            "",
                                            FormatHelper.Num2Pic( dI, 2, 2 ) };
                rr = AddRowToTable(rValues, iTblF);
                rr.Cells[0].TotalCell = abstraction.reporting.RTotals.total;
                rr.Cells[2].TotalCell = abstraction.reporting.RTotals.total;
                rr.Cells[3].TotalCell = abstraction.reporting.RTotals.total;
                rr.Cells[5].TotalCell = abstraction.reporting.RTotals.total;
            }
            // The raw differences are returned rather than the balanced totals. Callers bring the
            // profit or loss forward into the next section with them.
            return new double[] { dDiff, dDiffPrv };
        }



        /// <summary>
        /// Single-year statement. Three sections are taken in order: categories 3/4 close with
        /// gross profit or loss, and categories 5/6 and 7/8 close with profit or loss. Each present
        /// section receives the previous section's result as a brought-forward line. A section with
        /// no rows on either side is skipped entirely, and the carried result then passes on
        /// unchanged.
        /// </summary>
        internal void ConstructContent()
        {
            // A zero-width middle column separates the expense pair of columns from the income
            // pair.
            int[] iKolWdth = new int[] { 26, 15, 0, 26, 15 };

            RHAlignment[] rhaList = new RHAlignment[5];
            rhaList[1] = RHAlignment.right;
            rhaList[2] = RHAlignment.center;
            rhaList[4] = RHAlignment.right;

            iTable iTblE = null;
            iTable iTblI = null;
            iTable iTblEPrv = null;
            iTable iTblIPrv = null;
            iTable iTblEPrvPh2 = null;
            iTable iTblIPrvPh2 = null;

            string sE, sI;

            double[] dEI = new double[2];
            double[] dEIPrv = new double[4];
            double[] dEIPrvPh2 = new double[4];
            double[] dEICur = new double[4];

            // Final table, 90 wide, into which the scratch tables are merged. It is laid out only
            // after all three pairs of scratch tables have been filled.
            iTable iTblF = iTaxRLogic.ConstructDefinedTable(report , 90, iKolWdth, rhaList);

            Hdg_PL(iTblF);  

            // All three sections are collected before any merge, so section 2 can choose its
            // closing label by checking whether section 3 has any rows.
            dEIPrv = Get_iTables_EI(ref iTblEPrv , ref iTblIPrv ,
                                                new int[] { 26, 15, 15 },
                                                 3, 4
                                               );
            dEIPrvPh2 = Get_iTables_EI(ref iTblEPrvPh2, ref iTblIPrvPh2,
                                                 new int[] { 26, 15, 15 },
                                                 5, 6
                                               );
            dEICur = Get_iTables_EI(ref iTblE , ref iTblI ,
                                                 new int[] { 26, 15, 15 },
                                                 7, 8 
                                               );

            // dEI stays {0, 0} when this section is empty, so no gross profit or loss is brought
            // forward into the next section.
            if (iTblEPrv.Rows.Count > 0 || iTblIPrv.Rows.Count > 0)
            {
                //append photocopy tbl to final tbl
                Add2FnlTbl(iTblEPrv, iTblIPrv, iTblF , 0 , 3  , false);
                //set gross profit
                dEI = Totals(true, dEIPrv, "Gross Profit C/d", "Gross Loss C/d", iTblF );
            }
            if (iTblEPrvPh2.Rows.Count > 0 || iTblIPrvPh2.Rows.Count > 0)
            {
                // A gross profit from section 1 goes on the income side of section 2 and is added
                // to that section's income total. A gross loss goes on the expense side. Example:
                // dEI[0] = 200 adds "Gross Profit B/f" 200.00 and raises dEIPrvPh2[1] by 200.
                if (dEI[0] > 0)
                {
                    // NewRow appends an empty row, which leaves a blank line before the
                    // brought-forward entry.
                    iTblF.NewRow();
                    rValues = new string[] { "",
                                         "",
                                         "",
                                         "Gross Profit B/f",
                                         FormatHelper.Num2Pic( dEI[0] , 2, 2) };
                    rr = AddRowToTable(rValues, iTblF);
                    dEIPrvPh2[1] += dEI[0];
                }
                else if (dEI[0] < 0)
                {
                    iTblF.NewRow();
                    rValues = new string[] {
                                        "Gross Loss B/f" ,
                                        FormatHelper.Num2Pic( Math.Abs( dEI[0] ), 2, 2),
                                        "",
                                        "",
                                        ""};
                    rr = AddRowToTable(rValues, iTblF);
                    dEIPrvPh2[0] += Math.Abs(dEI[0]);
                }
                Add2FnlTbl(iTblEPrvPh2, iTblIPrvPh2, iTblF, 0, 3, false );

                // When section 3 has rows, this section's result is only carried down to it.
                // Otherwise this is the last section and the result goes to capital.
                if ( iTblE.Rows.Count > 0 ||  iTblI.Rows.Count > 0)
                {
                    sE = "Profit C/d";
                    sI = "Loss C/d";
                }
                else
                {
                    sE = "NET PROFIT TRANSFERRED TO CAPITAL A/c";
                    sI = "NET LOSS TRANSFERRED TO CAPITAL A/c";
                }

                dEI = Totals(true, dEIPrvPh2, sE, sI , iTblF );
            }

            // Section 3 brings forward whatever dEI holds at this point. That is the section 2
            // result, or the section 1 result when section 2 was skipped.
            if (iTblE.Rows.Count > 0 ||  iTblI.Rows.Count > 0 )
            {
                if (dEI[0] > 0)
                {
                    rValues = new string[] { "",
                                         "",
                                         "",
                                         "Profit B/f",
                                         FormatHelper.Num2Pic( dEI[0] , 2, 2) };
                    rr = AddRowToTable(rValues, iTblF);
                    dEICur[1] += dEI[0];
                }
                else if (dEI[0] < 0)
                {
                    rValues = new string[] {
                                        "Loss B/f" ,
                                        FormatHelper.Num2Pic( Math.Abs( dEI[0] ), 2, 2),
                                        "",
                                        "",
                                        ""};
                    rr = AddRowToTable(rValues, iTblF);

                    dEICur[0] += Math.Abs(dEI[0]);
                }
                Add2FnlTbl(iTblE, iTblI, iTblF, 0, 3, false );

                sE = "NET PROFIT TRANSFERRED TO CAPITAL A/c";
                sI = "NET LOSS TRANSFERRED TO CAPITAL A/c";

                dEI = Totals(true, dEICur , sE , sI , iTblF );
            }

			// The stored value is the last computed current-year difference: positive for profit,
			// negative for loss, and zero when every section was empty.
			SaveAsFinalValue("Fa_Cur_ProfLoss", dEI[0]);

            iTblF.TextSize = RTextSize.small;
            // The signature block is added after the statement only when notes are requested.
            if (mRepOptions.PL_Notes)
            {
                PL_Bottom();
            }
        }


		/// <summary>
		/// Adds the boxed column-title row of the five-column layout. The empty third cell fills
		/// the gap column.
		/// </summary>
		private void Hdg_PL( iTable iTbl )
		{
			rValues = new string[] {"E x p e n s e s" , "Amount" , "" , "I n c o m e s" , "Amount"} ;
			rr = AddRowToTable(rValues , iTbl);
            rr.Borders = RBorders.bottom | RBorders.left | RBorders.right | RBorders.top;
		}


		/// <summary>
		/// Comparative version of ConstructContent. It uses the same three sections and
		/// carry-forward rules, but it tracks both years and brings each year's result forward
		/// independently.
		/// </summary>
		internal void ConstructContent_P()
		{
			// Six columns: previous amount, name, current amount for expenses, then the same for
			// incomes. The total width is 111.
			int [] iKolWdth = new int[] { 15, 22, 15, 15, 22, 15 };

			RHAlignment[] rhaList = new RHAlignment[6];

			rhaList[0] = RHAlignment.right;
			rhaList[2] = RHAlignment.right;
			rhaList[3] = RHAlignment.right;
			rhaList[5] = RHAlignment.right;

            iTable iTblE = null;
            iTable iTblI = null;
            iTable iTblEPrv = null;
            iTable iTblIPrv = null;
            iTable iTblEPrvPh2 = null;
            iTable iTblIPrvPh2 = null;

            string sE, sI;

            double[] dEI = new double[2];
            double[] dEIPrv = new double[4];
            double[] dEIPrvPh2 = new double[4];
            double[] dEICur = new double[4];

            iTable iTblF = iTaxRLogic.ConstructDefinedTable(report , 111, iKolWdth, rhaList );
           
            PL_Hdg_P(iTblF);
            // The scratch tables use a 22-wide name column here so that their first two cells line
            // up with the final table's name and current-amount columns.
            dEIPrv = Get_iTables_EI(ref iTblEPrv, ref iTblIPrv,
                                                 new int[] { 22, 15, 15 },
                                                 3, 4);
            dEIPrvPh2 = Get_iTables_EI(ref iTblEPrvPh2, ref iTblIPrvPh2,
                                                 new int[] { 22, 15, 15 },
                                                 5, 6);
            dEICur = Get_iTables_EI(ref iTblE, ref iTblI,
                                                 new int[] { 22, 15, 15 },
                                                 7, 8);

            if (iTblEPrv.Rows.Count > 0 || iTblIPrv.Rows.Count > 0)
            {
                // Start columns 1 and 4 with bPrv set place the name and current amount after the
                // previous-year amount column.
                Add2FnlTbl(iTblEPrv, iTblIPrv, iTblF, 1, 4, true);

                dEI = Totals(false, dEIPrv, "Gross Profit C/d", "Gross Loss C/d", iTblF);

            }

            if (iTblEPrvPh2.Rows.Count > 0 || iTblIPrvPh2.Rows.Count > 0)
            {

                // A profit in either year gives one "Gross Profit B/f" row on the income side. The
                // previous-year profit goes in column 3 and the current-year profit in column 5,
                // and each is added to its own income total (index 3 or 1).
                if (dEI[0] > 0 ||  dEI[1] > 0)
                {
                    iTblF.NewRow();
                    rValues = new string[] { "",
											 "", 
											 "",
                                             "",
											 "Gross Profit B/f",
                                             "" };
                    rValues[3] = dEI[1] > 0 ? FormatHelper.Num2Pic(dEI[1], 2, 2) : "";
                    rValues[5] = dEI[0] > 0 ? FormatHelper.Num2Pic(dEI[0], 2, 2) : "";
					rr = AddRowToTable(rValues, iTblF);
					dEIPrvPh2[1] += dEI[0] > 0 ? dEI[0]  : 0;
					dEIPrvPh2[3] += dEI[1] > 0 ? dEI[1]  : 0;
				}
				// This check is not an else of the profit check, so both rows appear when the
				// years differ in sign. Example: current 200 profit and previous 50 loss put
				// 200.00 on the profit row and 50.00 in column 0 of the loss row. This raises
				// dEIPrvPh2[1] by 200 and dEIPrvPh2[2] by 50.
				if (dEI[0] < 0 || dEI[1] < 0 )
				{
                    iTblF.NewRow();
					rValues = new string[] { "",
											 "Gross Loss B/f",
											 "",
											 "",
											 "",
                                             "" };
                    rValues[0] = dEI[1] < 0 ? FormatHelper.Num2Pic(Math.Abs(dEI[1]), 2, 2) : "";
					rValues[2] = dEI[0] < 0 ? FormatHelper.Num2Pic(Math.Abs(dEI[0]), 2, 2) : "";
					rr = AddRowToTable(rValues, iTblF);
					dEIPrvPh2[0] += dEI[0]  < 0 ? Math.Abs( dEI[0] ) : 0;
					dEIPrvPh2[2] += dEI[1]  < 0 ? Math.Abs( dEI[1] ) : 0;
				}

                Add2FnlTbl(iTblEPrvPh2, iTblIPrvPh2, iTblF, 1, 4, true);

                if (iTblE.Rows.Count > 0 ||  iTblI.Rows.Count > 0)
                {
                    sE = "Profit C/d";
                    sI = "Loss C/d";
                }
                else
                {
                    sE = "NET PROFIT TRANSFERRED TO CAPITAL A/c";
                    sI = "NET LOSS TRANSFERRED TO CAPITAL A/c";
                }
                
				// With bCurr false, Totals returns both years' differences. Section 3 uses them as
				// its brought-forward values.
				dEI = Totals(false, dEIPrvPh2, sE, sI, iTblF);


			}

            if (iTblE.Rows.Count > 0 ||  iTblI.Rows.Count > 0 )
            {
                if (dEI[0] > 0 || dEI[1] > 0)
                {
                    rValues = new string[] { "",
											 "", 
											 "",
                                             "",
											 "Profit B/f",
                                             "" };
                    rValues[3] = dEI[1] > 0 ? FormatHelper.Num2Pic(dEI[1], 2, 2) : "";
                    rValues[5] = dEI[0] > 0 ? FormatHelper.Num2Pic(dEI[0], 2, 2) : "";
					rr = AddRowToTable(rValues, iTblF);
                    dEICur[1] += dEI[0] > 0 ? dEI[0] : 0;
                    dEICur[3] += dEI[1] > 0 ? dEI[1] : 0;
				}
				if (dEI[0] < 0 || dEI[1] < 0 )
				{
                    iTblF.NewRow();
					rValues = new string[] { "",
											 "Loss B/f",
											 "",
											 "",
											 "",
                                             "" };
                    rValues[0] = dEI[1] < 0 ? FormatHelper.Num2Pic(Math.Abs(dEI[1]), 2, 2) : "";
					rValues[2] = dEI[0] < 0 ? FormatHelper.Num2Pic(Math.Abs(dEI[0]), 2, 2) : "";
					rr = AddRowToTable(rValues, iTblF);
                    dEICur[0] += dEI[0] < 0 ? Math.Abs(dEI[0]) : 0;
                    dEICur[2] += dEI[1] < 0 ? Math.Abs(dEI[1]) : 0;
				}

                Add2FnlTbl(iTblE, iTblI, iTblF, 1, 4, true);

				sE = "NET PROFIT TRANSFERRED TO CAPITAL A/c";
				sI = "NET LOSS TRANSFERRED TO CAPITAL A/c";

				dEI = Totals(false, dEICur, sE, sI, iTblF);
			}

			// Both years' final results are stored, each positive for profit and negative for
			// loss.
			SaveAsFinalValue("Fa_Cur_ProfLoss", dEI[0]);
			SaveAsFinalValue("Fa_Prv_ProfLoss", dEI[1]);

            iTblF.TextSize = RTextSize.small;
			if (mRepOptions.PL_Notes)
			{
				PL_Bottom();
			}
		}

		/// <summary>
		/// Builds the comparative title row. After the row is added, the four amount cells are
		/// relabelled so that the first and fourth cells read previous year and the third and sixth
		/// read current year, matching the merged column order.
		/// </summary>
		private void PL_Hdg_P( iTable iTbl )
		{
			rValues = new string[] { "A m o u n t" , "E x p e n s e s" , "A m o u n t" , "A m o u n t" , "I n c o m e s" , "A m o u n t"};
            rr = AddRowToTable(rValues, iTbl);
            rr.Cells[0].Text = "Previous Year";
            rr.Cells[2].Text = "Current Year";
            rr.Cells[3].Text = "Previous Year";
            rr.Cells[5].Text = "Current Year";
            rr.Borders = RBorders.bottom | RBorders.left | RBorders.right | RBorders.top;
		}

		/// <summary>
		/// Fills two fresh three-column scratch tables (name, current balance, previous balance)
		/// from the categorised groups numbered iE (expenses) and iI (incomes), counting from 1. It
		/// returns {expense current, income current, expense previous, income previous}. The ref
		/// parameters are replaced, so any tables passed in are discarded.
		/// </summary>
		internal double[] Get_iTables_EI(ref iTable iTblExp, ref iTable iTblInc,
												int[] iKolWdth , int iE, int iI
												)
		{

            RHAlignment[] rhaList = new RHAlignment[3];

			rhaList[1] = RHAlignment.right;
			rhaList[2] = RHAlignment.right;

            double dTotTranE = 0;   //Total to be adjusted to Trading accout - closing balance
			double dTotTranI = 0;   //Total to be adjusted to Trading accout - closing balance
			double dTotTranEPrv = 0;   //Total to be adjusted to Trading accout - Opening balance
			double dTotTranIPrv = 0;   //Total to be adjusted to Trading accout - Opening balance

            iTblExp = iTaxRLogic.ConstructDefinedTable(report, 60, iKolWdth, rhaList );
            iTblInc = iTaxRLogic.ConstructDefinedTable(report, 60, iKolWdth, rhaList );

            FaHelper faHelper = mRepOptions.FaHelper;

            // iCC is the 1-based category number. For example, iE = 3 reads CategorisedGroups[2].
            for (int iC = 0; iC < faHelper.CategorisedGroups.Length; iC++)
            {
                int iCC = iC + 1;

                if (iCC == iE || iCC == iI )
                {
                    List<Fa_Cly_Group> gColl = faHelper.CategorisedGroups[iC];

                    foreach (Fa_Cly_Group grp in gColl)
                    {
                        // Tracks whether this group's heading has been written. The heading is
                        // written once, just before the first account that qualifies, so groups
                        // with no qualifying accounts print no heading.
                        bool bUsed = false;

                        foreach (Fa_Cly_Acc acc in grp.FaClyAccColl)
                        {
                            // An account qualifies when its closing balance is non-zero. In the
                            // comparative layout, a non-zero previous balance also qualifies, so
                            // an account that has closed to zero still shows last year's figure.
                            if (!UtilsDouble.CheckExactValue(acc.ClosingBalance, 0)
                                ||
                                (mRepOptions.PL_PrvYrDtls && !UtilsDouble.CheckExactValue(acc.Prvs_Bal, 0))
                                )
                            {
                                if (iCC == iE)
                                {
                                    if ((bUsed == false) && mRepOptions.PL_GrpHdg)
                                    {
                                        // The NewRow before the heading leaves a blank line
                                        // between groups.
                                        iTblExp.NewRow();
                                        rValues = new string[] { grp.Grp_Name, "", "" };
                                        rr = AddRowToTable(rValues, iTblExp);
                                        // For ODT output the group name is set in bold. For other
                                        // formats an extra row underlines it with dashes, as long
                                        // as the name or the cell width, whichever is shorter.
                                        if (mRepOptions.OutputFormat == eReportOutputFormat.ODT)
                                        {
                                            rr.Cells[0].Para.Texts[0].TextStyle = RTextStyle.bold;
                                        }
                                        else
                                        {
                                            rr = iTblExp.NewRow();
                                            rr.Cells[0].SetLineSepMode('-', Math.Min(grp.Grp_Name.Length, rr.Cells[0].Width));
                                        }
                                        bUsed = true;
                                    }

                                    // Expense balances are shown and totalled with their stored
                                    // sign.
                                    rValues = new string[] { acc.Acc_Name,
                                                             acc.ClosingBalance.Num2Pic( 2, 2), 
                                                             acc.Prvs_Bal.Num2Pic( 2, 2)
                                                    };
                                    rr = AddRowToTable(rValues, iTblExp);
                                    rr.Cells[0].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.firstIndent, 3);
                                    dTotTranE += acc.ClosingBalance;
                                    dTotTranEPrv += acc.Prvs_Bal;
                                }
                                else if (iCC == iI)
                                {
                                    if ((bUsed == false) && mRepOptions.PL_GrpHdg)
                                    {
                                        iTblInc.NewRow();
                                        rValues = new string[] { grp.Grp_Name, "", "" };
                                        rr = AddRowToTable(rValues, iTblInc);
                                        if (mRepOptions.OutputFormat == eReportOutputFormat.ODT)
                                        {
                                            rr.Cells[0].Para.Texts[0].TextStyle = RTextStyle.bold;
                                        }
                                        else
                                        {
                                            rr = iTblInc.NewRow();
                                            rr.Cells[0].SetLineSepMode('-', Math.Min(grp.Grp_Name.Length, rr.Cells[0].Width));
                                        }
                                        bUsed = true;
                                    }

                                    // Income balances are negated for display and totals. Example:
                                    // a closing balance of -500 prints as 500.00 and adds 500 to
                                    // dTotTranI.
                                    rValues = new string[] { acc.Acc_Name,
                                                             (-acc.ClosingBalance).Num2Pic( 2, 2), 
                                                             (-acc.Prvs_Bal).Num2Pic( 2, 2)
                                                    };
                                    rr = AddRowToTable(rValues, iTblInc);
                                    rr.Cells[0].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.firstIndent, 3);
                                    dTotTranI -= acc.ClosingBalance;
                                    dTotTranIPrv -= acc.Prvs_Bal;
                                }
                            }
                        }


                    }

                }

            }

			// The order of these four totals matches the dTots indices that Totals expects.
			return new double[]{dTotTranE  , dTotTranI , dTotTranEPrv , dTotTranIPrv };
		}

		/// <summary>
		/// Merges the expense and income scratch tables side by side into the final table, pairing
		/// rows by index. The final table gets as many rows as the longer side, and the shorter
		/// side leaves blank cells. Example: 5 expense rows and 3 income rows give 5 final rows, of
		/// which the last 2 have an empty income side.
		/// </summary>
		internal void Add2FnlTbl(iTable iTblExp , iTable iTblInc , iTable iTblFnl ,   
									int iFnl1Start , int iFnl2Start , bool bPrv)
		{
			//Append 2 Tables into final a single table.
			int iM = Math.Max( iTblExp.Rows.Count , iTblInc.Rows.Count );

			for (int iC = 0; iC < iM;  iC++)
			{
				// Every merged row is appended to the final table first and then filled from
				// whichever side has a row at this index.
				iRow rrFnl  = iTblFnl.NewRow();
				iRow rrExp  = null;
				iRow rrInc  = null;

				if (iC < iTblExp.Rows.Count)
					rrExp  = iTblExp.Rows[iC];

				if (iC < iTblInc.Rows.Count) 
					rrInc  = iTblInc.Rows[iC];

                if (rrExp != null)
                {
                    rrFnl.ImportCells(rrExp, 0, iFnl1Start, 2);

                    // With bPrv set, the previous-year amount (scratch cell 2) goes into the
                    // column just before the name, so iFnl1Start and iFnl2Start must be at least 1
                    // in this mode.
                    if (bPrv)
                        rrFnl.ImportCells(rrExp, 2, iFnl1Start - 1, 1);                    
                }

                if (rrInc != null)
                {
                    rrFnl.ImportCells(rrInc, 0, iFnl2Start, 2);

                    if (bPrv)
                        rrFnl.ImportCells(rrInc, 2, iFnl2Start - 1, 1);                    
                }             
			}

			//needed so that not printed again implicitly
			iTblExp.Print = false;
			iTblInc.Print = false;
		}

        /// <summary>
        /// Appends the signature block as a separate two-column table. The firm name and
        /// professional details sit in the left column, and the company's name and designation are
        /// right-aligned in the right column.
        /// </summary>
        private void PL_Bottom()
        {
            string sCA = "For " + mRepOptions.FaHelper.FaClyMisc.CA_Name;
            string sCo = "For " + mRepOptions.FaHelper.FaClyMisc.Co_Name;


            int[] iK = new int[2] { 35, 50 };
            RHAlignment[] rhaList = new RHAlignment[2];
            rhaList[1] = RHAlignment.right;

            iTable iTbl = iTaxRLogic.ConstructDefinedTable(report, iK, rhaList);

            rr = AddRowToTable(iTbl, 2);

            // The notes line is added only when Note_Line_YN equals 2. Every other value skips it.
            if (mRepOptions.FaHelper.FaClyMisc.Note_Line_YN == 2)
            {
                rValues = new string[2] { "Notes forming part of Accounts attached.", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
            }

            rr = AddRowToTable(iTbl, 2);
            // This blank row is merged across both columns and drawn as a separator line.
            rr.MergeMany(0, 2);
            rr.Cells[0].SetLineSepMode();

            rValues = new string[2] { "As per our Report of even date attached.", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 2 );

            rr = AddRowToTable(iTbl, 2);

            rValues = new string[2]
            { 
                sCA , 
                sCo
            }; 

            rr = AddRowToTable(rValues, iTbl);

            rValues = new string[2] 
            { 
                "CHARTERED ACCOUNTANTS", 
                "" 
            };
            rr = AddRowToTable(rValues, iTbl);

            // Three empty rows leave vertical space between the firm lines and the signing
            // person's name.
            rr = AddRowToTable(iTbl , 2);
            rr = AddRowToTable(iTbl, 2);
            rr = AddRowToTable(iTbl, 2);

            rValues = new string[2] 
            { 
                mRepOptions.FaHelper.FaClyMisc.Sign_Person , 
                "" 
            };
            rr = AddRowToTable(rValues, iTbl);

            // The company designation is wrapped in parentheses only when it has content. The firm
            // designation is always wrapped, even when empty.
            rValues = new string[2]
            { 
                "( " + mRepOptions.FaHelper.FaClyMisc.CA_Dsgntn + " )" , 
                mRepOptions.FaHelper.FaClyMisc.Co_Dsgntn.HasContent() ?
                            "( " + mRepOptions.FaHelper.FaClyMisc.Co_Dsgntn + " )": ""
            };
            rr = AddRowToTable(rValues, iTbl);

            rValues = new string[2] { "MEMBERSHIP # " + mRepOptions.FaHelper.FaClyMisc.CA_MmbrShip_No, "" };
            rr = AddRowToTable(rValues, iTbl);

            rr = AddRowToTable(iTbl, 2);

            // The sign date is passed through UtilsDate.ValidStringDate before it is joined to the
            // place on one line.
            rValues = new string[2]
            { 
                "Place : " + mRepOptions.FaHelper.FaClyMisc.Sign_Place + 
                "   " + 
                "Dated : " + UtilsDate.ValidStringDate(mRepOptions.FaHelper.FaClyMisc.Sign_Date_Str) , 
                "" 
            };

            rr = AddRowToTable(rValues, iTbl);
        }

        #endregion
    }
}
