/*
 * Builds a trial-balance report from RoTrialBal options. DefineLogic writes a header and content
 * only when the options report data. It picks a firm name, writes a two-line header with the date
 * range, then calls ConstructContent. ConstructContent walks every categorised group collection,
 * group and account in the FaHelper, and skips accounts with no opening balance and no debit or
 * credit movement. Each closing balance goes into the Dr or Cr column and is added to running
 * totals. A total row follows, plus a difference row when the two totals differ.
 */
using System;

using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports.old;
using ixdeVo.Library;
using abstraction.reporting;

namespace ixdeVo.Reports.old
{
    class Rep_TrialBal : iTaxRLogic
    {
        RoTrialBal mRepOptions;
        internal Rep_TrialBal(RoTrialBal pOptions) : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        public override void DefineLogic()
        {
            String mFirmName;
            if (mRepOptions.HasData)
            {
                mFirmName = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                // When the company name has no content, the client office's Cust_Nm is used
                // instead.
                mFirmName = UtilsString.HasContent(mFirmName) ?
                            mFirmName : mRepOptions.ClyOffInfo.Cust_Nm;
    
    
                // The second header line shows the range as dd/MM/yyyy, for example "[From 01/04/…
                // To 31/03/…]".
                base.ConstructCommonHeader(
                    mFirmName,
                    new String[2] { "Trial Balance",
                      "[From "
                      +mRepOptions.DateFrom.ToString("dd/MM/yyyy")
                      +" To "
                      +mRepOptions.DateTo.ToString("dd/MM/yyyy")
                      +"]"}
                    );

                ConstructContent();
            }
        }

        internal void ConstructContent()
        {
            // Four columns: serial, particulars, debit amount and credit amount. The two amount
            // columns are centred through rowAlign.
            int[] widths = { 3, 0, 15, 15 };
            int row_no = 1;
            RHAlignment[] rowAlign 
                    = new RHAlignment[]{ RHAlignment.DEFAULT, RHAlignment.DEFAULT, 
                                    RHAlignment.CENTRE, RHAlignment.CENTRE};

            double opng_bal;
            double dr_total = 0, cr_total = 0;
            double dnc_dr, dnc_cr;
            iRow row_out;

            iTable table = ConstructDefinedTable(report, widths, rowAlign);
            // The heading row is added before any data, so it sits above all account rows.
            TB_Hdg(table);

            FaHelper fa_hlpr = mRepOptions.FaHelper;

            for (int w = 0; w < fa_hlpr.CategorisedGroups.Length; w++)
            {
                FaClyGroupColl pCollection = fa_hlpr.CategorisedGroups[w];
                foreach(Fa_Cly_Group tGrp in pCollection)
                {
                    // Reset for each group, so the group heading is written at most once, just
                    // before the group's first active account. Groups with no active account get
                    // no heading.
                    Boolean done_gr_name = false;

                    foreach (Fa_Cly_Acc tAcc in tGrp.FaClyAccColl)
                    {
                        opng_bal = tAcc.Opng_Bal;

                        // An account is printed if any of opening balance, debit total or credit
                        // total is non-zero. It can then appear even with a zero closing balance.
                        if (opng_bal != 0 || tAcc.DrTotal != 0 || tAcc.CrTotal != 0)
                        {
                            if (mRepOptions.TB_GrpHdg)
                            {
                                if (!done_gr_name)
                                {
                                    table.NewRow();
                                    string[] hsd = { 
                                           "",
                                           tGrp.Grp_Name,
                                           "",
                                           "" };

                                    row_out = AddRowToTable(hsd, table);

                                    // Word output bolds the group name. Other formats instead add
                                    // a row of dashes under it, capped at the cell width. For
                                    // example, a 12-character name in a 10-wide cell gets 10
                                    // dashes.
                                    if (mRepOptions.OutputFormat == eReportOutputFormat.Word)
                                    {
                                        row_out[1].Para.Texts[0].TextStyle = RTextStyle.Bold;
                                    }
                                    else
                                    {
                                        row_out = table.NewRow();
                                        row_out.Cells[1].SetLineSepMode('-', 
                                            Math.Min(tGrp.Grp_Name.Length, row_out.Cells[1].Width));
                                    }
                                    done_gr_name = true;
                                }
                            }


                            double dnc = tAcc.ClosingBalance;

                            // A zero or positive closing balance goes to the debit column, and a
                            // negative one goes to the credit column as its absolute value. For
                            // example, -250 gives debit 0, shown as a dash by LitDash, and credit
                            // 250.
                            dnc_dr = (dnc >= 0) ? dnc : 0;
                            dnc_cr = (dnc < 0) ? tAcc.ClosingBalanceAbs : 0;

                            string[] rowdata ={row_no.ToString(),
                                            tAcc.Acc_Name,
                                            FormatHelper.Num2Pic(dnc_dr, 2, 2, eZeroStyle.LitDash),
                                            FormatHelper.Num2Pic(dnc_cr, 2, 2, eZeroStyle.LitDash) };

                            row_out = AddRowToTable(rowdata, table);
                            row_out[1].Para.Texts[0].SetIndent(RIndent.Left, 2);
                            // Only account rows are numbered; group heading and underline rows do
                            // not advance row_no.
                            row_no++;

                            dr_total += dnc_dr;
                            cr_total += dnc_cr;
                        }
                    }
                }
            }

            {
                string[] rowTotal = {
                              "",
                              "T o t a l",
                              FormatHelper.Num2Pic(dr_total,2,2),
                              FormatHelper.Num2Pic(cr_total,2,2)
                              };
                row_out = AddRowToTable(rowTotal, table);
                // Both amount cells are marked as sum totals for the rendering layer.
                row_out[2].TotalCell = RTotals.Sum;
                row_out[3].TotalCell = RTotals.Sum;

                // The difference is shown on the smaller side. For example, Dr 1000 and Cr 900
                // give a diff of 100, placed in the credit column; Dr 900 and Cr 1000 give -100,
                // shown as 100 under debit.
                if (!UtilsDouble.IsDiffZero(dr_total, cr_total))
                {
                    double diff;
                    diff = dr_total - cr_total;
                    string[] rowDiff ={"",
                                        "D i f f e r e n c e",
                                        (diff< 0) ? FormatHelper.Num2Pic(Math.Abs(diff),2,2) : "",
                                        (diff> 0) ? FormatHelper.Num2Pic(diff,2,2) : ""
                                        };

                    row_out = AddRowToTable(rowDiff, table);
                    row_out[2].TotalCell = RTotals.Diff;
                    row_out[3].TotalCell = RTotals.Diff;
                }
            }
        }

        /// <summary>
        /// Writes the column-heading row, underlined and with vertical lines between its cells.
        /// </summary>
        void TB_Hdg(iTable iTbl)
        {
            string[] rowdata ={"Srl",
                               "P a r t i c u l a r s",
                               "Amount-Dr.",
                               "Amount-Cr."};

            iRow r = AddRowToTable(rowdata, iTbl);
            r.Borders = RBorders.UnderLine | RBorders.InternalVertical;
        }

    }
}
