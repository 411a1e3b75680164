/*
 * Builds a general ledger report. DefineLogic writes a header with the company name and the
 * period, then ConstructContent emits one table per selected account. For each account it sorts
 * the transactions by date and prints an opening balance. It then lists each voucher's
 * counter-entries in debit and credit columns, optionally carrying balances down at every month
 * change. Capital accounts also get a profit or loss share, and every account ends with a closing
 * balance and underlined totals that match. The fields rr and rValues are scratch state reused by
 * every row-building method, and rr always refers to the row added most recently.
 */
namespace ixdeVo.Reports.old
{
   using System;
   using System.Windows.Forms;
   using cyraVel.Common;
   using ixdeVo.Library;
   using cyraVel.Reports.old;

   using
   abstraction.reporting;


   class Rep_GenLedger : iTaxRLogic
   {
      iRow rr;
      string[] rValues;
      /// <summary>
      /// Five column sizes, one for each cell of every row added below: voucher number, date,
      /// particulars, debit amount and credit amount.
      /// </summary>
      int[] iKSz = new int[] { 4, 10, 0, 15, 15};
      /// <summary>
      /// Alignments for the same five columns; only the two amount columns are right-aligned.
      /// </summary>
      RHAlignment[] lrc = new RHAlignment[] { 
                                                RHAlignment.NULL, 
                                                RHAlignment.NULL, 
                                                RHAlignment.NULL, 
                                                RHAlignment.Right, 
                                                RHAlignment.Right };

      RoGenLedger mRepOptions;


      internal Rep_GenLedger(RoGenLedger pOptions) 
         : base(pOptions)
      {
         mRepOptions = pOptions;

      }

      override public void DefineLogic()
      {
         if (mRepOptions.HasData)
         {
            string Comp = mRepOptions.FaHelper.FaClyMisc.Co_Name;
            // Falls back to the client's customer name when the company name has no content.
            Comp = (Comp.HasContent()) ? Comp : mRepOptions.ClyOffInfo.Cust_Nm;
            string s1 = "[For the Period : "
                        + mRepOptions.DateFrom.ToString("dd/MM/yyyy")
                        + " To "
                        + mRepOptions.DateTo.ToString("dd/MM/yyyy") + "]";
            base.ConstructCommonHeader(Comp, "G e n e r a l    L e d g e r", s1);

            ConstructContent();
         }
      }

      internal void ConstructContent()
      {
         string s2, s3, s4;
         bool bOpngBalExists;
         bool bNewPge = mRepOptions.GL_AccOnNewPg;
         bool bMnthlyTot = mRepOptions.GL_MnthlyTot;
         int iSlNo;
         int month = 0;

         for (int a = 0; a < mRepOptions.SelFaClyAccs.Length; a++)
         {
            // Resolves the full account, with its transactions, from DicAccounts by the selected
            // account's code.
            var fca = mRepOptions.FaHelper.DicAccounts[ mRepOptions.SelFaClyAccs[ a ].Acc_Code ];

            // Each selected account gets its own table.
            iTable tbl = ConstructDefinedTable(report, 86 + iKSz[ 0 ], iKSz, lrc);
            
            bOpngBalExists = false;

            // dTotDr and dTotCr accumulate the opening balance and transactions for the whole
            // account. dGTotDr and dGTotCr hold the totals of the current block (one month when
            // monthly totals are on), and that block is what gets balanced off.
            double dNetOpngBal, dTotDr = 0, dTotCr = 0, dGTotDr = 0, dGTotCr = 0;

            fca.FaClyTransColl.SortByDate();

            // With the zero check on, the heading and opening balance appear only when
            // ClosingBalance is non-zero. Otherwise they are deferred until the first
            // counter-entry line is met further down.
            bOpngBalExists = PrintOpeningBal(tbl, fca, true, ref dTotDr, ref dTotCr);

            dGTotDr = dTotDr;
            dGTotCr = dTotCr;
            if (fca.FaClyTransColl.Count > 0)
            {
               // Seeds the month from the first transaction so that the first voucher does not
               // trigger a month break.
               month = fca.FaClyTransColl[ 0 ].Vchr_Date.Month;
            }

            foreach (Fa_Cly_Tran_Mn fctm in fca.FaClyTransColl)
            {
               if (bMnthlyTot)
               {
                  // Compares only the month number of each voucher date against the previous one.
                  if (month != fctm.Vchr_Date.Month)
                  {
                     // Worked example: block debits of 1000 and credits of 400 give a net of 600.
                     // "By Balance c/d" shows 600 in the credit column, bringing both totals to
                     // 1000. "To Balance b/d" then shows 600 in the debit column, and the next
                     // block starts at Dr 600, Cr 0.
                     dNetOpngBal = dGTotDr - dGTotCr;
                     double _dCr = 0, _dDr = 0;
                     if (dNetOpngBal > 0)
                     {
                        _dDr = dNetOpngBal;
                        dGTotCr += dNetOpngBal;
                     }
                     else
                     {
                        _dCr = Math.Abs(dNetOpngBal);
                        dGTotDr += _dCr;
                     }

                     rValues = new String[] { 
                                                "", 
                                                "",
                                                "By Balance c/d", 
                                                _dCr.Num2Pic(2, 2), 
                                                _dDr.Num2Pic(2, 2)
                                             };
                     rr = base.AddRowToTable(rValues, tbl);

                     rValues = new String[] { 
                                                "", 
                                                "", 
                                                "", 
                                                dGTotDr.Num2Pic(2, 2), 
                                                dGTotCr.Num2Pic(2, 2)
                                             };
                     rr = base.AddRowToTable(rValues, tbl);
                     // The underline marks the equalised block totals.
                     rr[3].TotalCell = RTotals.UnderLine;
                     rr[4].TotalCell = RTotals.UnderLine;

                     rValues = new String[] { 
                                                "", 
                                                "", 
                                                "To Balance b/d", 
                                                _dDr.Num2Pic(2, 2), 
                                                _dCr.Num2Pic(2, 2)
                                             };
                     rr = base.AddRowToTable(rValues, tbl);

                     month = fctm.Vchr_Date.Month;
                     // The new block starts with only the brought-down balance.
                     dGTotDr = _dDr;
                     dGTotCr = _dCr;
                  }
               }

               // Reset for every voucher; while it is 1, the "As per details below" row of a
               // compound voucher has not been printed yet.
               iSlNo = 1;
               // Finds this account's own line within the voucher. It stays null if no line
               // carries the account's code.
               Fa_Cly_Tran_Othr FcarThis = null;
               foreach (Fa_Cly_Tran_Othr fcarThis in fctm.OtherItems)
               {
                  if (fcarThis.Acc_Code == fca.Acc_Code)
                  {
                     FcarThis = fcarThis;
                     break;
                  }
               }
               foreach (Fa_Cly_Tran_Othr fcar in fctm.OtherItems)
               {
                  if (!bOpngBalExists)
                  {
                     // Prints the deferred heading and opening balance without the zero check. The
                     // opening amount returned in dTotDr and dTotCr is then added to the block
                     // totals.
                     bOpngBalExists = PrintOpeningBal(tbl, fca, false, ref dTotDr, ref dTotCr);
                     dGTotDr += dTotDr;
                     dGTotCr += dTotCr;
                  }
                  // A counter-entry whose Acc_Code is Constants.IGNORE is resolved from the
                  // billing helper's party accounts by PartyAcc instead.
                  var Fca = (fcar.Acc_Code != Constants.IGNORE) ? 
                            mRepOptions.FaHelper.DicAccounts[ fcar.Acc_Code ] : 
                            mRepOptions.FaHelper.BillingHelper.PartyAccs[ fcar.PartyAcc ];
                  s3 = fctm.Vchr_No.ToString();
                  s2 = fctm.Vchr_Date_Str;

                  // Dr_Cr 0 means debit and 1 means credit, as the suffix below shows. A credited
                  // counter-entry therefore lands in this account's debit column, and a debited
                  // one in its credit column.
                  double dDr = (fcar.Dr_Cr == 1) ? (double)fcar.Amount : 0;
                  double dCr = (fcar.Dr_Cr == 0) ? (double)fcar.Amount : 0;

                  // Only counter-entries are printed; the account's own line in the voucher
                  // produces no row.
                  if (fcar.Acc_Code != fca.Acc_Code)
                  {
                     var fcaColl = fctm.GetDrCrItems(1);
                     var fcaColl1 = fctm.GetDrCrItems(0);

                     string AccName = Fca.Acc_Name;

                     // Replace Bank Name with Contra's Suong_Name
                     if (fca.Acc_Type == Fa_Types.eFA_ACC_TYPE.BANK || 
                         fca.Acc_Type == Fa_Types.eFA_ACC_TYPE.CASH)
                     {
                        // In a bank or cash ledger, an expenditure counter-entry is shown under
                        // its summary account's name, provided Smry_Code is set and found.
                        if (Fca.Acc_Type == Fa_Types.
                                            eFA_ACC_TYPE.EXPENDITURE)
                        {
                           var fcaPh = (fcar.Smry_Code != Constants.IGNORE)
                                      ? mRepOptions.FaHelper.
                                               DicAccounts[ fcar.Smry_Code ]
                                      : null;

                           if (fcaPh != null)
                           {
                              AccName = fcaPh.Acc_Name;
                           }
                        }
                     }

                     // A voucher with more than one debit item or more than one credit item is
                     // compound.
                     if (fcaColl.Count > 1 || fcaColl1.Count > 1)
                     {
                        if (iSlNo == 1)
                        {
                           // The summary row uses this account's own line, where Dr_Cr 0 goes to
                           // the debit column.
                           dDr = (FcarThis.Dr_Cr == 0) ? FcarThis.
                                                            Amount : 0;
                           dCr = (FcarThis.Dr_Cr == 1) ? FcarThis.
                                                            Amount : 0;


                           rValues = new String[] { 
                                                      s3, 
                                                      s2, 
                                                      "As per details below", 
                                                      dDr.Num2Pic(2,2), 
                                                      dCr.Num2Pic(2,2)
                                                   };
                           rr = base.AddRowToTable(rValues, tbl);
                           dTotDr += dDr;
                           dTotCr += dCr;

                           dGTotDr += dDr;
                           dGTotCr += dCr;
                           iSlNo++;
                        }
                        // For example, an amount of 500 credited gives "  (500/= Cr)". This text
                        // replaces the particulars cell of whatever row rr refers to at this
                        // point.
                        s4 = "  (" + fcar.Amount + "/= " + 
                             ((fcar.Dr_Cr == 0) ? "Dr" : "Cr") + ")";

                        rr[ 2 ].Text = AccName + s4;
                     }
                     else
                     {
                        rValues = new String[] { 
                                                   s3, 
                                                   s2, 
                                                   AccName, 
                                                   dDr.Num2Pic(2,2), 
                                                   dCr.Num2Pic(2,2) };
                        rr = base.AddRowToTable(rValues, tbl);
                        dTotDr += dDr;
                        dTotCr += dCr;

                        dGTotDr += dDr;
                        dGTotCr += dCr;
                     }
                     // Print Smry_Name of the Suspense Tran (For Example, TDS)
                     if (fcar.Acc_Code != fcar.Smry_Code)
                     {
                        Fa_Cly_Acc fcaTD = null;

                        if (mRepOptions.FaHelper.DicAccounts.TryGetValue(fcar.Smry_Code, out fcaTD))
                        {
                           rValues = new String[] { 
                                                      "", 
                                                      "", 
                                                      fcaTD.Acc_Name, 
                                                      "", 
                                                      ""
                                                   };
                           rr = base.AddRowToTable(rValues, tbl);
                           rr[2].Para.SetIndent(RIndent.STemp, 2);
                        }
                     }

                     // Print Narration of the Transaction
                     if (fcar.Acc_Notes.hasContent())
                     {
                        s2 = "(" + fcar.Acc_Notes + ")";
                        rValues = new String[] { "", 
                                                 "", 
                                                 s2, 
                                                 "", 
                                                 ""
                                               };
                        rr = base.AddRowToTable(rValues, tbl);
                        rr[ 2 ].Para.SetIndent(RIndent.STemp, 2);
                     }
                  }
               }
            }

            // An account with a zero ClosingBalance and no counter-entry lines never prints its
            // opening balance, so it gets no closing rows either.
            if (bOpngBalExists)
            {
               // If Monthly Total is true, then dGTotDr, dGTotCr values are being 
               // populated with Monthly Closing Totals @ this stage. So, they must
               // be reinitialized with dTotDr & dTotCr. So, next loop, for the next
               // account will work properly. 

               if (bMnthlyTot && fca.FaClyTransColl.Count > 0)
               {
                  dGTotDr = dTotDr;
                  dGTotCr = dTotCr;
               }

               // Example: a capital account with Profit_Ratio 25 and CurrYrProfit 8000 gets a
               // share of 2000. That share is added to the credit total; a loss would go to the
               // debit total.
               double dProfLossShare = PrintProfLossShareIfCapital(tbl, fca);

               if (dProfLossShare != 0)
               {
                  dGTotDr += (dProfLossShare > 0) ? 0 : Math.Abs(dProfLossShare);
                  dGTotCr += (dProfLossShare > 0) ? dProfLossShare : 0;
               }

               s2 = "";
               double _dCr = 0, _dDr = 0;
               // Example: block totals of Dr 300 and Cr 1000 give a net of -700. "To Closing
               // Balance" puts 700 in the debit column, so both totals become 1000.
               dNetOpngBal = dGTotDr - dGTotCr;
               if (dNetOpngBal < 0)
               {
                  s2 = "To Closing Balance";
                  _dCr = Math.Abs(dNetOpngBal);
                  dGTotDr += _dCr;
               }
               else if (dNetOpngBal >= 0)
               {
                  s2 = "By Closing Balance";
                  _dDr = dNetOpngBal;
                  dGTotCr += _dDr;
               }
               // BLANK zero style leaves the unused side empty rather than printing zero.
               rValues = new String[] { 
                                          "", 
                                          mRepOptions.GL_DtTo_Str,
                                          s2, 
                                          _dCr.Num2Pic(2, 2, eZeroStyle.BLANK), 
                                          _dDr.Num2Pic(2, 2, eZeroStyle.BLANK)
                                       };
               rr = base.AddRowToTable(rValues, tbl);

               rValues = new String[] { 
                                          "", 
                                          "", 
                                          "", 
                                          dGTotDr.Num2Pic(2, 2), 
                                          dGTotCr.Num2Pic(2, 2)
                                       };
               rr = base.AddRowToTable(rValues, tbl);
               rr[3].TotalCell = RTotals.UnderLine;
               rr[4].TotalCell = RTotals.UnderLine;

               // Page breaks go only between accounts, never after the last selected account.
               if (bNewPge && a + 1 < mRepOptions.SelFaClyAccs.Length)
               {
                  report.AddPageBreak();
               }
               tbl.TextSize = RTextSize.small;                  
            }
         }
      }

      /// <summary>
      /// Adds the column-heading row, bordered on all sides except the vertical ones.
      /// </summary>
      void GL_Hdg(iTable iTbl)
      {
         rValues = new String[]{   "Vr.#", 
                                   "Vchr. Date", 
                                   "P a r t i c u l a r s", 
                                   "Amount (Debit)",
                                   "Amount (Credit)" };

         rr = base.AddRowToTable(rValues, iTbl);
         rr.Borders = RBorders.All & ~RBorders.Vert;
      }

      /// <summary>
      /// Prints the heading, a bold account-name row and the opening balance row, then adds the
      /// opening amounts to the caller's running totals. It returns whether anything was printed.
      /// </summary>
      internal bool PrintOpeningBal(iTable iTbl, Fa_Cly_Acc rFca, bool bZeroChk,
                                     ref double dDrTot, ref double dCrTot)
      {
         bool bOpngBalExists = false;
         string s2;
         double dCr, dDr, _dOpngBal;
         // With bZeroChk false, the block always prints, even when ClosingBalance is zero.
         if (rFca.ClosingBalance != 0 || !bZeroChk)
         {
            GL_Hdg(iTbl);
            
            bOpngBalExists = true;
            
            s2 = "ACCOUNT : " + rFca.Acc_Name;
            rValues = new String[] { 
                                       "", 
                                       "", 
                                       s2, 
                                       "", 
                                       ""
                                   };
            rr = base.AddRowToTable(rValues, iTbl, 0, 3);
            rr[ 2 ].Para.Texts[ 0 ].TextStyle = RTextStyle.Bold;
            
            _dOpngBal = rFca.Opng_Bal;

            // A positive or zero opening balance is a debit ("To"); a negative one goes to the
            // credit column as its absolute value ("By").
            dDr = (_dOpngBal >= 0) ? _dOpngBal : 0;
            dCr = (_dOpngBal < 0) ? Math.Abs(_dOpngBal) : 0;
            
            s2 = (_dOpngBal >= 0) ? "To Opening Balance" : 
                                    "By Opening Balance";
            
            rValues = new String[] { 
                                       "", 
                                       mRepOptions.GL_DtFrom_Str,
                                       s2, 
                                       dDr.Num2Pic(2, 2, eZeroStyle.BLANK), 
                                       dCr.Num2Pic(2, 2, eZeroStyle.BLANK)
                                   };
         
            rr = base.AddRowToTable(rValues, iTbl);
            dDrTot = dDrTot + dDr;
            dCrTot = dCrTot + dCr;
         }
         return bOpngBalExists;
      }

      internal double PrintProfLossShareIfCapital(iTable iTbl, Fa_Cly_Acc rFca)
      {
         double dProfLossShare = 0;
         if (rFca.Acc_Type == Fa_Types.eFA_ACC_TYPE.CAPITAL)
         {
            // Profit_Ratio is applied as a percentage of the current year's profit.
            dProfLossShare = rFca.Profit_Ratio * mRepOptions.FaHelper.CurrYrProfit / 100;
            if (dProfLossShare != 0)
            {
               double dDr = (dProfLossShare > 0) ? 0 : Math.Abs(dProfLossShare);
               double dCr = (dProfLossShare > 0) ? dProfLossShare : 0;
               string s2 = (dProfLossShare > 0) ? "By Net Profit as per P & L A/c" : 
                                    "To Net Loss as per P & L A/c";
               
               // When PL_Headg equals 3, the surplus and deficit wording replaces the profit and
               // loss wording.
               if (mRepOptions.FaHelper.FaClyMisc.PL_Headg == 3)
               {
                  s2 = (dProfLossShare > 0) ? "By Net Surplus as per I & E A/c" : 
                                    "To Net Defecit as per I & E A/c";                  
               }
               rValues = new String[] { 
                                          "", 
                                          mRepOptions.GL_DtTo_Str,
                                          s2, 
                                          dDr.Num2Pic(2,2), 
                                          dCr.Num2Pic(2,2)
                                       };
               rr = base.AddRowToTable(rValues, iTbl);
            }
         }

         // Returns 0 for non-capital accounts, so the caller adds nothing for them.
         return dProfLossShare;
      }
   }
}
