/*
 * Builds two accounting reports on top of iTaxRLogic: a general ledger and a trial balance. The
 * ledger lists each selected account's vouchers between an opening-balance row and a
 * closing-balance row, with optional month-end carry-forward rows. The trial balance lists each
 * active account's closing balance on the debit or credit side by group. Both DefineLogic methods
 * do nothing unless HasData is set. Otherwise they build a common header from the company name and
 * period, then call ConstructContent. In the ledger, the fields rr and rValues are scratch state
 * shared by every helper, so rr always holds the row added last.
 */
using System;
using abstraction.tattva;
using abstraction.reporting;
using cyraVel.Common;
using ixdeVo.Library;
using cyraVel.Reports;
using cyraVel.Reports.old;
using System.Collections.Generic;
using ixdeVo.Reports;

namespace ixdeVo.Reports.old {
    /// <summary>
    /// ConstructContent depends on rr being the latest row added by any helper. It later edits that
    /// row in place, for example writing into its particulars cell.
    /// </summary>
    class Rep_GenLedger : iTaxRLogic {
        private iRow rr;
        private string[] rValues;
        /// <summary>
        /// Five column sizes, one for each of the five values in every ledger row: voucher number,
        /// date, particulars, debit, credit. The first size is also added to 86 when each table is
        /// built.
        /// </summary>
        private int[] iKSz = {4, 10, 0 , 15, 15};
        /// <summary>
        /// Text columns are left-aligned and the two amount columns are right-aligned.
        /// </summary>
        private RHAlignment[] lrc = {RHAlignment.Left, RHAlignment.Left, RHAlignment.Left
                                    ,RHAlignment.Right, RHAlignment.Right};
        private RoGenLedger mRepOptions;

        #region Construction / Destruction
        /// <summary>
        /// Keeps the options typed as RoGenLedger so the ledger-specific settings and helpers can
        /// be read without casting.
        /// </summary>
        internal Rep_GenLedger(RoGenLedger pOptions) : base(pOptions) {
            mRepOptions = pOptions;
        }
        #endregion

        /// <summary>
        /// Builds the spaced title and a period line with both dates formatted dd/MM/yyyy, then
        /// fills the body. When HasData is false the report stays empty.
        /// </summary>
        public override void DefineLogic() {
            if(mRepOptions.HasData) {
                string tCoName = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                // Falls back to ClyOffInfo.FullName when the configured company name has no
                // content.
                tCoName = (tCoName.HasContent()) ? tCoName : mRepOptions.ClyOffInfo.FullName;
                string tForPeriod = "[For the Period : " + mRepOptions.DateFrom.ToString("dd/MM/yyyy") + " To "
                            + mRepOptions.DateTo.ToString("dd/MM/yyyy") + "]";
                ConstructCommonHeader(tCoName, new string[]{"G e n e r a l    L e d g e r" , tForPeriod});
                ConstructContent();
            }
        }// end DefineLogic

        /// <summary>
        /// Works through SelFaClyAccs in order and gives each account its own table.
        /// PrintOpeningBal opens the account. Each voucher's other items become rows, with optional
        /// month-break rows between them. A closing-balance row and a totals row end the account.
        /// dDrTot and dCrTot are the account's running side totals, and dMonthlyDrBal and
        /// dMonthlyCrBal track the balance since the last month break.
        /// </summary>
        internal void ConstructContent() {
            string tAns;
            string tVrNo;
            string tVrDate;

            double dDebitAmt;
            double dCreditAmt;
            double dDrTot;
            double dCrTot;

            bool bAccOnNewPg        = mRepOptions.GL_AccOnNewPg    ;
            bool bMnthlyTot         = mRepOptions.GL_MnthlyTot      ;

            int iPrevMon = 0;
            double dMonthlyDrBal = 0;
            double dMonthlyCrBal = 0;

            for( int a = 0 ; a < mRepOptions.SelFaClyAccs.Length ; a++ ) {
                Fa_Cly_Acc rFCA = mRepOptions.FaHelper.DicAccounts[mRepOptions.SelFaClyAccs[a].Acc_Code];

                {
                    // A fresh table per account keeps each account's heading, rows and totals
                    // apart, and lets its text size be set at the end.
                    iTable table = ConstructDefinedTable(this.report, 86 + iKSz[0] , iKSz, lrc);
                    // Becomes true once PrintOpeningBal has printed the heading and opening row.
                    // It decides whether a lazy heading is still needed and whether the closing
                    // section runs.
                    bool bNoBal = false;
                   {
                        dDrTot = 0;
                        dCrTot = 0;

                        // Month breaks compare each voucher's month with the previous one, so
                        // vouchers must be in date order. Without sorting, balance rows would be
                        // inserted at every change of month in the unsorted sequence.
                        rFCA.FaClyTransColl.SortByDate();

                        // Seeds the month with the first voucher's month so no break is printed
                        // before the first voucher.
                        if(rFCA.FaClyTransColl.Count > 0)
                            iPrevMon = rFCA.FaClyTransColl[0].Vchr_Date.Month;

                        double fPL;
                        // With bZeroChk true, only accounts whose closing balance is non-zero are
                        // opened here. Others are opened lazily when their first other item is
                        // met.
                        bNoBal = PrintOpeningBal(table, rFCA, true, ref dDrTot, ref dCrTot);
                        // The monthly balances start from the opening amounts just added to the
                        // totals.
                        dMonthlyDrBal = dDrTot;
                        dMonthlyCrBal = dCrTot;

                        foreach(Fa_Cly_Tran_Mn ftm in rFCA.FaClyTransColl) {
                            if(bMnthlyTot) {
                                // Example: monthly Dr 500 and Cr 200 give dDrBal 300. That prints
                                // "By Balance c/d" with 300 in the credit column, a ruled 500/500
                                // row, and "To Balance b/d" with 300 debit. The monthly balances
                                // then restart at 300/0. A balance of exactly 0 takes the else
                                // branch and prints blanks.
                                if(iPrevMon != ftm.Vchr_Date.Month) {
                                    double dDrBal = dMonthlyDrBal - dMonthlyCrBal;
                                    double dCrBal = 0;
                                    dDebitAmt = 0;
                                    if(dDrBal > 0) {
                                        dDebitAmt = dDrBal;
                                        dMonthlyCrBal = dMonthlyCrBal + dDrBal;
                                    } else {
                                        dCrBal = Math.Abs(dDrBal);
                                        dMonthlyDrBal = dMonthlyDrBal + dCrBal;
                                    }

                                    rValues = new string[]{"", "", "By Balance c/d"
                                                          , FormatHelper.Num2Pic(dCrBal, 2, 2, eZeroStyle.Blank)
                                                          , FormatHelper.Num2Pic(dDebitAmt, 2, 2, eZeroStyle.Blank)};
                                    rr = AddRowToTable(rValues, table);
                                    rValues = new string[]{"", "", ""
                                                          , FormatHelper.Num2Pic(dMonthlyDrBal, 2, 2, eZeroStyle.Blank)
                                                          , FormatHelper.Num2Pic(dMonthlyCrBal, 2, 2, eZeroStyle.Blank)};
                                    rr = AddRowToTable(rValues, table);
                                    rr.Cells[3].TotalCell = RTotals.Single; rr.Cells[4].TotalCell = RTotals.Single;
                                    rValues = new string[]{"", "", "To Balance b/d"
                                                          , FormatHelper.Num2Pic(dDebitAmt, 2, 2, eZeroStyle.Blank)
                                                          , FormatHelper.Num2Pic(dCrBal, 2, 2, eZeroStyle.Blank)};
                                    rr = AddRowToTable(rValues, table);
                                    iPrevMon = ftm.Vchr_Date.Month;
                                    dMonthlyDrBal = dDebitAmt;
                                    dMonthlyCrBal = dCrBal;
                                }//od month if
                            }

                            // Reset per voucher, so the "As per details below" summary row is
                            // added at most once per voucher.
                            int iSerial = 1;
                            Fa_Cly_Tran_Othr rNonGl = null;

                            // Finds the first item in the voucher that posts to the ledger account
                            // itself. Its amount and Smry_Code drive the summary row and the
                            // summary-account row below.
                            foreach(var fto in ftm.OtherItems) {
                                if(fto.Acc_Code == rFCA.Acc_Code) {
                                    rNonGl = fto;
                                    break;
                                }
                            }

                            // Items that post to the ledger account itself are skipped at the
                            // inner check, so the rows name the opposite accounts.
                            foreach(Fa_Cly_Tran_Othr fto in ftm.OtherItems) {
                                // Opens accounts skipped at the first PrintOpeningBal call;
                                // bZeroChk false forces printing. The opening amounts it adds are
                                // also folded into the monthly balances.
                                if(!bNoBal) {
                                    bNoBal = PrintOpeningBal(table, rFCA, false , ref dDrTot, ref dCrTot);
                                    dMonthlyDrBal += dDrTot;
                                    dMonthlyCrBal += dCrTot;
                                }

                                // An Acc_Code of -1 marks a party item, whose account comes from
                                // BillingHelper.PartyAccs keyed by PartyAcc rather than from
                                // DicAccounts.
                                Fa_Cly_Acc tempFa = (fto.Acc_Code == -1) ? mRepOptions.FaHelper.BillingHelper.PartyAccs[fto.PartyAcc]
                                                                         : mRepOptions.FaHelper.DicAccounts[fto.Acc_Code];

                                tVrNo = ftm.Vchr_No.ToString();
                                tVrDate = ftm.Vchr_Date_Str;
                                // For a single-counterpart voucher, Dr_Cr 1 puts the item's amount
                                // in the debit column and 0 puts it in the credit column. Any
                                // other value leaves both at zero.
                                dDebitAmt = (fto.Dr_Cr == 1) ? fto.Amount : 0;
                                dCreditAmt = (fto.Dr_Cr == 0) ? fto.Amount : 0;

                                if(fto.Acc_Code != rFCA.Acc_Code) {
                                    List<Fa_Cly_Tran_Othr> CreditItems = ftm.GetDrCrItems(DrCr.Cr);
                                    List<Fa_Cly_Tran_Othr> DebitItems  = ftm.GetDrCrItems(DrCr.Dr);
                                    string tAccName = tempFa.Acc_Name;
                                    // For Income and Expense ledgers, a Bank counterpart is shown
                                    // under the name of its Smry_Code account when that code is
                                    // not -1.
                                    if(rFCA.Acc_Type == (int)eAccType.Income || rFCA.Acc_Type == (int) eAccType.Expense) {

                                        if(tempFa.Acc_Type == (int) eAccType.Bank) {
                                            Fa_Cly_Acc tFCA = (fto.Smry_Code == -1) ? null : mRepOptions.FaHelper.DicAccounts[fto.Smry_Code];
                                            if(tFCA != null)
                                                tAccName = tFCA.Acc_Name;
                                        }
                                    }
                                    // A voucher with more than one credit item or more than one
                                    // debit item counts as compound. Its first opposite item adds
                                    // one summary row whose amounts come from the account's own
                                    // item rNonGl. Only that row feeds the totals; the individual
                                    // items do not.
                                    if(CreditItems.Count >1 || DebitItems.Count >1) {
                                        if(iSerial == 1 ) {
                                            dDebitAmt = (rNonGl.Dr_Cr == 0) ? rNonGl.Amount : 0;
                                            dCreditAmt = (rNonGl.Dr_Cr == 1) ? rNonGl.Amount : 0;
                                            rValues = new string[]{tVrNo, tVrDate, "As per details below"
                                                                  , FormatHelper.Num2Pic(dDebitAmt, 2, 2, eZeroStyle.Blank)
                                                                  , FormatHelper.Num2Pic(dCreditAmt, 2, 2, eZeroStyle.Blank)};
                                            rr = AddRowToTable(rValues, table);
                                            dDrTot += dDebitAmt;
                                            dCrTot += dCreditAmt;
                                            dMonthlyDrBal += dDebitAmt;
                                            dMonthlyCrBal += dCreditAmt;
                                            iSerial++;
                                        }

                                        // Example: an item of 1500 with Dr_Cr 0 gives "  (1500/=
                                        // Dr)" appended to the account name. It replaces the
                                        // particulars text of whatever row rr holds at that
                                        // moment.
                                        tAns = "  (" + fto.Amount + "/= " + ((fto.Dr_Cr == 0) ? "Dr" : "Cr") + ")";
                                        rr.Cells[2].Text = tAccName + tAns;
                                    } else {
                                        // A simple voucher gets one row with number, date,
                                        // counterpart name and the amounts worked out above, and
                                        // these amounts feed all four running balances.
                                        rValues = new string[]{ tVrNo, tVrDate, tAccName
                                                              , FormatHelper.Num2Pic(dDebitAmt, 2, 2, eZeroStyle.Blank)
                                                              , FormatHelper.Num2Pic(dCreditAmt, 2, 2, eZeroStyle.Blank)};
                                        rr = AddRowToTable(rValues, table);
                                        dDrTot += dDebitAmt;
                                        dCrTot += dCreditAmt;
                                        dMonthlyDrBal += dDebitAmt;
                                        dMonthlyCrBal += dCreditAmt;
                                    }

                                    // When the account's own item carries a different Smry_Code
                                    // that exists in DicAccounts, an indented row names that
                                    // summary account. A code not in the dictionary adds nothing.
                                    if(rNonGl.Acc_Code != rNonGl.Smry_Code) {
                                        Fa_Cly_Acc rFcaSmry;
                                        if(mRepOptions.FaHelper.DicAccounts.TryGetValue(rNonGl.Smry_Code, out rFcaSmry)) {
                                            rValues = new string[]{"", "", rFcaSmry.Acc_Name, "", ""} ;
                                            rr = AddRowToTable(rValues, table);
                                            rr.Cells[2].Para.SetIndent(RIndent.Double, 2);
                                        }// end Trywiyh
                                    } //end tempFa
                                    // Notes appear in parentheses on their own doubly indented
                                    // row.
                                    if(FormatHelper.hasContent(fto.Acc_Notes)) {
                                        tAns = "(" + fto.Acc_Notes + ")";
                                        rValues = new string[]{"", "" ,tAns, "", ""};
                                        rr = AddRowToTable(rValues, table);
                                        rr.Cells[2].Para.SetIndent(RIndent.Double, 2);

                                    } //eoif ftn.Acc_Notes
                                } //end if fto.Acc

                            } //end other items loop
                        } // end Tran Mn List lop
                        // Accounts never opened get no closing rows and no page break; their table
                        // stays empty.
                        if(bNoBal) {
                            // With monthly totals, the month-break rows added carried-down amounts
                            // to both sides. The monthly balances therefore replace the plain
                            // totals before closing.
                            if(bMnthlyTot && (rFCA.FaClyTransColl).Count > 0) {
                                dDrTot = dMonthlyDrBal; dCrTot = dMonthlyCrBal;
                            }

                            // A capital account's profit share lands on the credit side when
                            // positive and on the debit side as its absolute value when negative.
                            fPL = PrintProfLossShareIfCapital(table,rFCA);
                            if(fPL != 0) {
                                dDrTot += (fPL > 0 ? 0 : Math.Abs(fPL));
                                dCrTot += (fPL > 0 ? fPL : 0);
                            }

                            tAns = ""; dDebitAmt = 0; dCreditAmt = 0;

                            // The closing row balances the two sides. Example: Dr 800 and Cr 1000
                            // give -200, so "To Closing Balance" shows 200 debit and both totals
                            // become 1000. A difference of zero takes the "By" branch and shows
                            // 0.00.
                            double dTotCbal = dDrTot - dCrTot;
                            if(dTotCbal < 0) {
                                tAns = "To Closing Balance" ;
                                dDebitAmt = Math.Abs(dTotCbal);
                                dDrTot += dDebitAmt;
                            } else if(dTotCbal >=0) {
                                tAns = "By Closing Balance" ;
                                dCreditAmt = dTotCbal;
                                dCrTot += dCreditAmt;
                            }

                            rValues = new string[]{"", mRepOptions.GL_DtTo_Str, tAns
                                                  , FormatHelper.Num2Pic(dDebitAmt, 2, 2, eZeroStyle.Zero)
                                                  , FormatHelper.Num2Pic(dCreditAmt, 2, 2, eZeroStyle.Zero)};
                            rr = AddRowToTable(rValues, table);
                            rValues = new string[]{"", "", "", FormatHelper.Num2Pic(dDrTot, 2, 2), FormatHelper.Num2Pic(dCrTot, 2, 2)};
                            rr = AddRowToTable(rValues, table);
                            rr.Cells[3].TotalCell = RTotals.Single; rr.Cells[4].TotalCell = RTotals.Single;
                            // Breaks pages between accounts but never after the last selected one.
                            if(bAccOnNewPg && a + 1 < mRepOptions.SelFaClyAccs.Length) {
                                this.report.AddPageBreak();
                            }
                            table.TextSize = RTextSize.decr1;
                        } // end do if
                    }
                }
            } //end account loop

        }// end construct content

        /// <summary>
        /// Column captions with horizontal borders. They are printed from PrintOpeningBal, so each
        /// opened account's table starts with them.
        /// </summary>
        private void GL_Hdg(iTable iTbl) {
            rValues = new string[]{"Vr.#", "Vchr. Date", "P a r t i c u l a r s" , "Amount (Debit)", "Amount (Credit)"};
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Horizontal;
        }

        /// <summary>
        /// Prints the heading, a bold "ACCOUNT :" title and the opening-balance row, and adds the
        /// opening amount to the caller's totals through the ref parameters. It returns true when
        /// it printed. With bZeroChk true, an account whose ClosingBalance is 0 is skipped and
        /// false is returned. Example: an Opng_Bal of -250 prints "By Opening Balance" with 250
        /// credit. Zero or positive balances go to debit under "To".
        /// </summary>
        internal bool PrintOpeningBal(iTable iTbl, Fa_Cly_Acc rFca, bool bZeroChk, ref double dDrTot, ref double dCrTot) {
            double dBalance;
            double dDebit;
            double dCredit;
            bool bRetVal = false;
            if(rFca.ClosingBalance != 0 || !bZeroChk) {
                GL_Hdg(iTbl);
                bRetVal = true;
                string tTitle= "ACCOUNT : " + rFca.Acc_Name;
                rValues = new string[]{"", "", tTitle, "" , ""};
                rr = AddRowToTable(rValues, iTbl, 0, 3);
                rr.Cells[2].Para.Texts[0].TextStyle = RTextStyle.bl;

                dBalance = (double) rFca.Opng_Bal;
                dDebit = (dBalance >= 0) ? dBalance : 0;
                dCredit = (dBalance < 0) ? Math.Abs(dBalance) : 0;
                tTitle = (dBalance >= 0) ? "To Opening Balance" : "By Opening Balance";
                    rValues = new string[]{"" , mRepOptions.GL_DtFrom_Str, tTitle
                                          , FormatHelper.Num2Pic(dDebit, 2, 2, eZeroStyle.Zero)
                                          , FormatHelper.Num2Pic(dCredit, 2, 2, eZeroStyle.Zero)};
                rr = AddRowToTable(rValues, iTbl);
                dDrTot = dDrTot + dDebit;
                dCrTot = dCrTot + dCredit;
            }
            return bRetVal;
        }

        /// <summary>
        /// Only Capital accounts get a share, computed as Profit_Ratio percent of CurrYrProfit.
        /// Example: a ratio of 25 and a profit of 40000 give 10000, printed as "By Net Profit"
        /// credit. A negative result prints a "To" debit row. Other account types, and a zero
        /// share, return 0 and print nothing.
        /// </summary>
        internal double  PrintProfLossShareIfCapital(iTable iTbl, Fa_Cly_Acc rFca) {
            double dRetVal = 0;
            if(rFca.Acc_Type == (int) eAccType.Capital) {
                dRetVal = ((rFca.Profit_Ratio * mRepOptions.FaHelper.CurrYrProfit) / 100);
                if(dRetVal != 0) {
                    double dDr = (dRetVal > 0) ? 0 : Math.Abs(dRetVal);
                    double dCr = (dRetVal > 0) ? dRetVal : 0;
                    string tProfLossMsg = (dRetVal > 0) ? "By Net Profit as per P & L A/c"
                                                        : "To Net Loss as per P & L A/c";
                    // When PL_Headg equals 3, surplus/deficit wording for an I & E account
                    // replaces the profit/loss wording. The amounts stay the same.
                    if(mRepOptions.FaHelper.FaClyMisc.PL_Headg == 3) {
                        tProfLossMsg = (dRetVal > 0) ? "By Net Surplus as per I & E A/c"
                                                     : "To Net Defecit as per I & E A/c";
                    }

                    rValues = new string[]{"", mRepOptions.GL_DtTo_Str, tProfLossMsg
                                          , FormatHelper.Num2Pic(dDr, 2, 2, eZeroStyle.Blank)
                                          , FormatHelper.Num2Pic(dCr, 2, 2, eZeroStyle.Blank)};
                    rr = AddRowToTable(rValues, iTbl);
                }
            }
            return dRetVal;
        }
    }// end Class GenLedger

    /// <summary>
    /// A single-table trial balance. There are no shared row fields; rows are locals in each
    /// method.
    /// </summary>
    class Rep_TrialBal : iTaxRLogic {
        private RoTrialBal mRepOptions;

        #region Construction / Destruction
        internal Rep_TrialBal(RoTrialBal pOptions ): base(pOptions) {
            mRepOptions = pOptions;
        }
        #endregion

        /// <summary>
        /// Same header pattern as the ledger, with a "[From … To …]" period line. Nothing is built
        /// when HasData is false.
        /// </summary>
        public override void DefineLogic() {
            if(mRepOptions.HasData) {
                string tCoName = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                tCoName = (tCoName.HasContent()) ? tCoName : mRepOptions.ClyOffInfo.FullName;

                ConstructCommonHeader(tCoName, new string[]{"Trial Balance"
                    ,"[From "+ mRepOptions.DateFrom.ToString("dd/MM/yyyy")
                    +" To "+ mRepOptions.DateTo.ToString("dd/MM/yyyy")
                    + "]"});
                
                ConstructContent();
            }
        }// end DefineLogic

        /// <summary>
        /// Walks CategorisedGroups in array order and the groups and accounts within each. Each
        /// account with any opening balance or any debit or credit total gets a serial number and
        /// its closing balance on one side. Zero or positive balances go to debit; negative ones go
        /// to credit as ClosingBalanceAbs. Serial numbers run across all groups.
        /// </summary>
        internal void ConstructContent() {
            int[] iKsz = new int[]{3,0,15 ,15};
            int iSno = 1;
            RHAlignment[] lrc = {RHAlignment.Left,RHAlignment.Left ,RHAlignment.Right ,RHAlignment.Right};
            iRow rr;
            double dTotalDr = 0;
            double dTotalCr = 0;
            double dClsBal;

            iTable table = ConstructDefinedTable(this.report, iKsz, lrc);
            TB_Hdg(table);

            FaHelper fh = mRepOptions.FaHelper ;
            for(int j = 0; j < fh.CategorisedGroups.Length; j++) {
                FaClyGroupColl tGp = fh.CategorisedGroups[j];
                foreach(Fa_Cly_Group rFcg in tGp) {
                    bool bGroupPrinted = false;
                    foreach(Fa_Cly_Acc rFca in rFcg.FaClyAccColl) {
                        if(!(rFca.Opng_Bal == 0 && rFca.DrTotal == 0 && rFca.CrTotal == 0)) {
                            // With TB_GrpHdg set, a group's heading is printed once, just before
                            // its first listed account. Groups whose accounts are all inactive get
                            // no heading.
                            if(mRepOptions.TB_GrpHdg && !bGroupPrinted) {
                                table.NewRow();
                                rr = AddRowToTable(new string[]{"", rFcg.Grp_Name,"", ""}, table);

                                // Document (ODT) output bolds the group name. Other formats underline it
                                // with dashes on a new row, no longer than the cell is wide.
                                if(mRepOptions.OutputFormat == eReportOutputFormat.ODT) {
                                    rr.Cells[1].Para.Texts[0].TextStyle = RTextStyle.bl;
                                } else {
                                    rr = table.NewRow();
                                    rr.Cells[1].SetLineSepMode('-', Math.Min(rFcg.Grp_Name.Length, rr.Cells[1].Width));
                                }
                                bGroupPrinted = true;
                            }
                            dClsBal = rFca.ClosingBalance;
                            double dDrBal = (dClsBal >= 0) ? dClsBal : 0;
                            double dCrBal = (dClsBal < 0) ? rFca.ClosingBalanceAbs : 0;
                            rr = AddRowToTable(new string[]{(iSno).ToString(), rFca.Acc_Name,
                                                  FormatHelper.Num2Pic(dDrBal, 2, 2, eZeroStyle.Zero)
                                                  ,FormatHelper.Num2Pic(dCrBal, 2, 2, eZeroStyle.Zero)}, table);
                            // Indents account names so they sit under their group heading.
                            rr.Cells[1].Para.Texts[0].SetIndent(RIndent.Regular,2);
                            iSno++;
                            dTotalDr += dDrBal;
                            dTotalCr += dCrBal;
                        } //section if opn
                    }  //account loop
                } //group loop
            } //comp array of groups
            // Grand totals of the two columns with a single rule.
            iRow rrs = AddRowToTable(new string[]{"", "T o t a l",
                                FormatHelper.Num2Pic(dTotalDr, 2, 2), FormatHelper.Num2Pic(dTotalCr,2,2)}, table);
            rrs.Cells[2].TotalCell = RTotals.Single;
            rrs.Cells[3].TotalCell = RTotals.Single;

            // A difference row is added only when IsDiffZero returns false for the two totals. The
            // amount goes in the column of the smaller side. Example: Dr 1000 and Cr 1200 give
            // -200, shown as 200 under debit with a double rule.
            if(!UtilsDouble.IsDiffZero(dTotalDr, dTotalCr)) {
                dClsBal = dTotalDr - dTotalCr;
                rrs = AddRowToTable(new string[]{"", "D i f f e r e n c e" ,
                    (dClsBal < 0) ?  FormatHelper.Num2Pic(Math.Abs(dClsBal), 2, 2) : ""
                    , (dClsBal > 0) ? FormatHelper.Num2Pic(dClsBal, 2, 2) : "" }, table); 
                rrs.Cells[2].TotalCell = RTotals.Double;
                rrs.Cells[3].TotalCell = RTotals.Double;
            }
        }// end ConstructContent
        /// <summary>
        /// Column captions with horizontal borders, printed once at the top of the table.
        /// </summary>
        private void TB_Hdg(iTable iTbl) {
            string[] rValues = {"Srl", "P a r t i c u l a r s" , "Amount-Dr." , "Amount-Cr." };
            iRow rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Horizontal;
        }

    }// end Class TrialBal

}
