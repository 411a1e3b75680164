/*
 * Builds the fringe benefit tax statement. It lists each benefit head with its four quarterly
 * gross amounts, the percentage taken as taxable and the taxable amount. It then computes FBT,
 * surcharge and education cess on the total taxable amount, subtracts advance tax challans, and
 * adds interest from Sec115WJ and Sec115WK. It rounds the balance and subtracts self-assessment
 * challans. Intermediate figures go into a keyed dictionary that Sec115WJ also receives, and every
 * entry is passed to SaveAsFinalValue at the end. Because rr always points at the most recently
 * added row, later label and total-style changes land on whichever row was added last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using abs = abstraction.reporting;


namespace cyraVel.Reports.old {
	/// <summary>
	/// Report logic for the FBT statement; DefineLogic is the entry point and constructContent does
	/// all computation and layout.
	/// </summary>
	internal class RepFBTax : iTaxRLogic {
		private RoFBTax mRepOptions;
		/// <summary>
		/// Last row returned by AddRowToTable; later statements style or relabel this row, so the
		/// order of row additions decides which row they touch.
		/// </summary>
		private abs.iRow rr;
		private string[] rValues;
		/// <summary>
		/// Figures collected under fixed key names while the report is built, then saved one by one
		/// at the end of constructContent.
		/// </summary>
		private Dictionary<string, double> mdicCurFnlVals = new Dictionary<string, double>();
		
		internal RepFBTax(RoFBTax pOptions) : 
				base(pOptions) {
			this.mRepOptions = pOptions;
			// Loads the "Fbt" parameter slabs; the FbtTaxPc, FbtSurChrgPc and FbtEdCessPc entries
			// are read by key later, and the whole table is handed to Sec115WJ and Sec115WK.
			mDicParamSlabs = cyraVel.Library.ParamSlabMaster.Instance.GetSlabTable("Fbt");
		}
		
		public override void DefineLogic() {
			// With no data, nothing is emitted, not even the header or title.
			if (this.mRepOptions.Info.HasData) {
				this.constructPageHeader();
				constructPageTitle("STATEMENT OF FRINGE BENEFIT TAX");
				this.constructContent();
			}
		}
		
		private void constructPageHeader() {
			ConstructAnxHeader(mRepOptions.ClyOffInfo);	
		}
		
		internal void constructContent() {
			// Nine columns in the order serial, particulars, four quarterly grosses, percent,
			// gross total and taxable amount; FbtHdg and the per-entry rows must keep this order.
			int[] iColWidths = new int[] { 3, 0, 11, 11, 11, 11, 6, 11, 11 };
			abs.RHAlignment[] rowAlign = new abs.RHAlignment[] { abs.RHAlignment.rhaCenterCenter, abs.RHAlignment.rhaCenterCenter, abs.RHAlignment.rhaRightCenter, abs.RHAlignment.rhaRightCenter, abs.RHAlignment.rhaRightCenter, abs.RHAlignment.rhaRightCenter, abs.RHAlignment.rhaRightCenter, abs.RHAlignment.rhaRightCenter, abs.RHAlignment.rhaRightCenter };
			abs.iTable iTbl = iTaxRLogic.ConstructDefinedTable(report, 120, iColWidths, rowAlign);
			FbtHdg(iTbl);
			int lSerialNo = 1;
			// dTotExps holds the raw gross totals (Q1..Q4, overall). dTot holds the quarterly
			// taxable values. dTot3cd holds the P&L, BS, RI, OHd, Ded and taxable totals.
			double[] dTotExps = new double[5];
			double[] dTot = new double[4];
			double lTotVal = 0;
			double lTaxPayl = 0;
			double lTotSrchrg = 0;
			double[] dTot3cd = new double[6];
			double[] dTotAdvQs = new double[5];
			
			foreach (cyraVel.Library.Fbt_Anex fbt in this.mRepOptions.Info.FbtMn) {
				// Quarter value is gross times percent over 100, e.g. Q1 gross 1000 at 20% adds
				// 200 to FBT_ValQ1; only the overall taxable total comes straight from F_TaxblAmt.
				dTot[0] = dTot[0] + fbt.F_TotQ1Gross * fbt.F_PerCent / 100;
				dTot[1] = dTot[1] + fbt.F_TotQ2Gross * fbt.F_PerCent / 100;
				dTot[2] = dTot[2] + fbt.F_TotQ3Gross * fbt.F_PerCent / 100;
				dTot[3] = dTot[3] + fbt.F_TotQ4Gross * fbt.F_PerCent / 100;
                // Looks up the master parameter for the entry's code to get the particulars text
                // shown in column 1.
                var fbtTest = cyraVel.Library.MasterParams.Instance.GetByPFixCd(fbt.P_Fix_Cd);

                this.rValues = new string[] {
                    (lSerialNo++).ToString(),  
                    fbtTest.P_Items,
                    cyraVel.Common.FormatHelper.Num2Pic(fbt.F_TotQ1Gross, 1),
                    cyraVel.Common.FormatHelper.Num2Pic(fbt.F_TotQ2Gross, 1),
                    cyraVel.Common.FormatHelper.Num2Pic(fbt.F_TotQ3Gross, 1),
                    cyraVel.Common.FormatHelper.Num2Pic(fbt.F_TotQ4Gross, 1),
                    cyraVel.Common.FormatHelper.Num2Pic(fbt.F_PerCent, 0),
                    cyraVel.Common.FormatHelper.Num2Pic(fbt.F_TotGross, 2),
                    cyraVel.Common.FormatHelper.Num2Pic(fbt.F_TaxblAmt, 2)
                };
				
				this.rr = AddRowToTable(this.rValues, iTbl);

				lTotVal = lTotVal + fbt.F_TaxblAmt;
				// Gross
				dTotExps[0] = dTotExps[0] + fbt.F_TotQ1Gross;
				dTotExps[1] = dTotExps[1] + fbt.F_TotQ2Gross;
				dTotExps[2] = dTotExps[2] + fbt.F_TotQ3Gross;
				dTotExps[3] = dTotExps[3] + fbt.F_TotQ4Gross;
				dTotExps[4] = dTotExps[4] + fbt.F_TotGross;
				
				// Entries with the four listed codes still appear in the schedule and in the gross
				// and taxable totals, but are left out of every FBT_3CDTot_* figure.
				if (fbt.P_Fix_Cd != "Fbt04b" && fbt.P_Fix_Cd != "Fbt08b" && fbt.P_Fix_Cd != "Fbt09b" && fbt.P_Fix_Cd != "Fbt17") {
					dTot3cd[0] = dTot3cd[0] + fbt.F_Tot_PL;
					dTot3cd[1] = dTot3cd[1] + fbt.F_Tot_BS;
					dTot3cd[2] = dTot3cd[2] + fbt.F_Tot_RI;
					dTot3cd[3] = dTot3cd[3] + fbt.F_Tot_OHd;
					dTot3cd[4] = dTot3cd[4] + fbt.F_Tot_Ded;
					dTot3cd[5] = dTot3cd[5] + fbt.F_TaxblAmt;

				}
			}
			
			mdicCurFnlVals["FBT_ValTot"] = lTotVal;
			mdicCurFnlVals["FBT_ValQ1"] = dTot[0];
			mdicCurFnlVals["FBT_ValQ2"] = dTot[1];
			mdicCurFnlVals["FBT_ValQ3"] = dTot[2];
			mdicCurFnlVals["FBT_ValQ4"] = dTot[3];
			
			mdicCurFnlVals["FBT_3CDTot_PL"] = dTot3cd[0];
			mdicCurFnlVals["FBT_3CDTot_BS"] = dTot3cd[1];
			mdicCurFnlVals["FBT_3CDTot_RI"] = dTot3cd[2];
			mdicCurFnlVals["FBT_3CDTot_OH"] = dTot3cd[3];
            // The 3CD addition total sums only the first four buckets; deductions (bucket 4) are
            // subtracted to give the net, e.g. 500+300+0+200 added, 100 deducted, net 900.
            double dt3cdtotadd = dTot3cd[0] + dTot3cd[1] + dTot3cd[2] + dTot3cd[3];
			mdicCurFnlVals["FBT_3CDTot_Add"] = dt3cdtotadd;
			mdicCurFnlVals["FBT_3CDTot_Ded"] = dTot3cd[4];
			mdicCurFnlVals["FBT_3CDTot_Net"] = dt3cdtotadd - dTot3cd[4];
			mdicCurFnlVals["FBT_3CDTot_Fbt"] = dTot3cd[5];

            
			
            this.rValues = new string[] { "", "T o t a l -->",
                    cyraVel.Common.FormatHelper.Num2Pic(dTotExps[0], 1),
                    cyraVel.Common.FormatHelper.Num2Pic(dTotExps[1], 1),
                    cyraVel.Common.FormatHelper.Num2Pic(dTotExps[2], 1),
                    cyraVel.Common.FormatHelper.Num2Pic(dTotExps[3], 1),
                    "",
                    cyraVel.Common.FormatHelper.Num2Pic(dTotExps[4], 2),
                    cyraVel.Common.FormatHelper.Num2Pic(lTotVal, 2)};
			this.rr = AddRowToTable(this.rValues, iTbl);

			// The percent column (index 6) is not summed; all amount columns are.
			rr[2].TotalCell = abs.RTotals.rcSum;
			rr[3].TotalCell = abs.RTotals.rcSum;
			rr[4].TotalCell = abs.RTotals.rcSum;
			rr[5].TotalCell = abs.RTotals.rcSum;
			rr[7].TotalCell = abs.RTotals.rcSum;
			rr[8].TotalCell = abs.RTotals.rcSum;

            iTbl.TextSize = abs.RTextSize.rtsNormal;

			rr.PageBreakUnlessMinLines = 8;

			// Second, five-column table for the tax computation: columns 3 and 4 hold sub-amounts
			// and column 4 the running figure.
			iColWidths = new int[] { 3, 0, 6, 13, 11 };
			rowAlign = new abs.RHAlignment[] { abs.RHAlignment.rhaCenterCenter, abs.RHAlignment.rhaCenterCenter, abs.RHAlignment.rhaRightCenter, abs.RHAlignment.rhaRightCenter, abs.RHAlignment.rhaRightCenter };
			
			iTbl.ConstructColumns(iColWidths, rowAlign);

			iTbl = iTaxRLogic.ConstructDefinedTable(report, iColWidths, rowAlign);			

			this.rValues = new string[] { "", "Total Amount on which Tax is calculated", "", "", cyraVel.Common.FormatHelper.Num2Pic(lTotVal, 2) };
			this.rr = AddRowToTable(this.rValues, iTbl, 1, 2);

			rr[4].TotalCell = abs.RTotals.rcContinue;

			rr[1].TextStyle = abs.RTextStyle.rfBold;
			rr[4].TextStyle = abs.RTextStyle.rfBold;

			// A missing slab key here throws from the dictionary lookup.
			double dTax = mDicParamSlabs["FbtTaxPc"].DblValue;
			double dSrchrg = mDicParamSlabs["FbtSurChrgPc"].DblValue;
			double dEduCess = mDicParamSlabs["FbtEdCessPc"].DblValue;
				
			// Example: taxable 100000 at 30% gives 30000; surcharge at 10% of that is 3000 after
			// Rounding(…, 0); cess at 2% of 33000 is 660, giving 33660.
			lTaxPayl = dTax * lTotVal / 100;
			lTotSrchrg = dSrchrg * lTaxPayl / 100;
			lTotSrchrg = cyraVel.Common.FormatHelper.Rounding(lTotSrchrg, 0);

			// Tax before surcharge is stored unrounded, unlike the surcharge and cess.
			mdicCurFnlVals["FBT_OrgTaxPybl"] = lTaxPayl;
			mdicCurFnlVals["FBT_SurChrg"] = lTotSrchrg;

            this.rValues = new string[] { "", "FBT @ " + dTax + "%", "", "", cyraVel.Common.FormatHelper.Num2Pic(lTaxPayl, 2) };
			this.rr = AddRowToTable(this.rValues, iTbl);
			

            this.rValues = new string[] { "", "Add : Surcharge @ " + dSrchrg + "%", "", "", cyraVel.Common.FormatHelper.Num2Pic(lTotSrchrg, 2) };
			this.rr = AddRowToTable(this.rValues, iTbl);

			double dtTaxPybl = lTaxPayl + lTotSrchrg;
			double lLessCess = dEduCess * dtTaxPybl / 100;
			lLessCess = cyraVel.Common.FormatHelper.Rounding(lLessCess, 0);
			
            this.rValues = new string[] { "", "FBT after Surcharge", "", "", cyraVel.Common.FormatHelper.Num2Pic(dtTaxPybl, 2) };
			this.rr = AddRowToTable(this.rValues, iTbl);
			
			rr[4].TotalCell = abs.RTotals.rcSigBalFwd;

            this.rValues = new string[] { "", "Add : Education Cess @ " + dEduCess + "%", "", "", cyraVel.Common.FormatHelper.Num2Pic(lLessCess, 2) };
			this.rr = AddRowToTable(this.rValues, iTbl);
			
			mdicCurFnlVals["FBT_EduCess"] = lLessCess;
			dtTaxPybl = dtTaxPybl + lLessCess;

            this.rValues = new string[] { "", "Total Tax payable under FBT", "", "", cyraVel.Common.FormatHelper.Num2Pic(dtTaxPybl, 2) };
			this.rr = AddRowToTable(this.rValues, iTbl, 1, 2);

			rr[4].TotalCell = abs.RTotals.rcSigBalFwd;

			mdicCurFnlVals["FBT_TaxPyblB4AdvTx"] = dtTaxPybl;

            double lTotAdvPd = 0;
			// The advance section, its rows and the FBT_TotAdvTxPd and FbtAdvQ* keys exist only
			// when there is at least one current advance challan; otherwise those keys are never
			// saved.
			if (mRepOptions.Info.FbtChln_AdvCur.Length > 0) {

                this.rValues = new string[] { "", "Less :- Advance FBT Tax paid", "", "", "" };
				this.rr = AddRowToTable(this.rValues, iTbl);
				
				rr[1].Para.Texts[0].SetUnderlineProperties(abs.RUnderlineStyle.rulSimple, '-');

                foreach (cyraVel.Library.Anx_Tax_Pd_Ast ch in this.mRepOptions.Info.FbtChln_AdvCur) {
					// Challan description is date and bank, with BSR code and serial number
					// appended only when they have content.
					string dt = ch.Chln_Dt_Str + " " + ch.Pymnt_Rcvd_Bnk + (cyraVel.Common.UtilsString.HasContent(ch.Bnk_BSR_Cd) ? ", " + ch.Bnk_BSR_Cd : "") + (cyraVel.Common.UtilsString.HasContent(ch.Chln_SrlNo) ? ", " + ch.Chln_SrlNo : "");

                    this.rValues = new string[] { "", dt, "", cyraVel.Common.FormatHelper.Num2Pic(ch.Tot_Amt, 2), "" };
					this.rr = AddRowToTable(this.rValues, iTbl, 1, 2);
					
					lTotAdvPd += ch.Tot_Amt;

					// Buckets each challan by cut-off dates: up to 15 Jul and 15 Oct of PYr, then
					// 15 Jan, 15 Mar and 31 Mar of SYr. A challan dated after SYr 31 Mar counts in
					// the total but in no bucket.
					if (cyraVel.Common.UtilsDate.HasDate(ch.Chln_Dt)) {
						if (ch.Chln_Dt <= new DateTime(cyraVel.Common.Constants.PYr, 7, 15)) {
							dTotAdvQs[0] += ch.Tot_Amt;
						} else if (ch.Chln_Dt  <= new DateTime(cyraVel.Common.Constants.PYr, 10, 15)) {
							dTotAdvQs[1] += ch.Tot_Amt;
						} else if (ch.Chln_Dt  <= new DateTime(cyraVel.Common.Constants.SYr, 1, 15)) {
							dTotAdvQs[2] += ch.Tot_Amt;
						} else if (ch.Chln_Dt  <= new DateTime(cyraVel.Common.Constants.SYr, 3, 15)) {
							dTotAdvQs[3] += ch.Tot_Amt;
						} else if (ch.Chln_Dt  <= new DateTime(cyraVel.Common.Constants.SYr, 3, 31)) {
							dTotAdvQs[4] += ch.Tot_Amt;
						}
					} else {
						// A challan without a date is counted in the fourth bucket (FbtAdvQ4).
						dTotAdvQs[3] += ch.Tot_Amt;
					}
				}
				
                this.rValues = new string[] { "", "", "", "", cyraVel.Common.FormatHelper.Num2Pic(lTotAdvPd, 2) };
				this.rr = AddRowToTable(this.rValues, iTbl);


                // Marks the challan amount column as subtotalled on the row that shows the advance
                // total in the last column.
                rr[3].TotalCell = abs.RTotals.rcSubTotal;

				dtTaxPybl = dtTaxPybl - lTotAdvPd;
				
				mdicCurFnlVals["FBT_TotAdvTxPd"] = lTotAdvPd;
				mdicCurFnlVals["FbtAdvQ1"] = dTotAdvQs[0];
				mdicCurFnlVals["FbtAdvQ2"] = dTotAdvQs[1];
				mdicCurFnlVals["FbtAdvQ3"] = dTotAdvQs[2];
				mdicCurFnlVals["FbtAdvQ4"] = dTotAdvQs[3];
				mdicCurFnlVals["FbtAdvQ5"] = dTotAdvQs[4];
				
                this.rValues = new string[] { "", "", "", "", cyraVel.Common.FormatHelper.Num2Pic(dtTaxPybl, 2) };
				this.rr = AddRowToTable(this.rValues, iTbl, 1, 2);


                rr[4].TotalCell = abs.RTotals.rcSigBalFwd;

			}
			
			// Stored before Sec115WJ is constructed because that class receives this dictionary;
			// every value stored above is already in it at that point.
			mdicCurFnlVals["FBT_TaxPyblB4Int"] = dtTaxPybl;
			Sec115WJ lLs115Wj = new Sec115WJ(mDicParamSlabs, mdicCurFnlVals, mRepOptions.Info);
			
			mdicCurFnlVals["FBT_115WJ"] = lLs115Wj.d115WjTot;
			// Sec115WK gets the balance after advance tax, the return details, the return due date
			// and the slabs.
			Sec115WK l115Wk = new Sec115WK(dtTaxPybl, mRepOptions.Info.FbtReturnDtls, mRepOptions.ClientAllData.ClyReturn.FA_DueDt, mDicParamSlabs);

			mdicCurFnlVals["FBT_115WK"] = l115Wk.d115WkAmt;

			// Interest rows are printed and added only when at least one of the two amounts is
			// positive; otherwise the balance stays unchanged.
			if (lLs115Wj.d115WjTot > 0 | l115Wk.d115WkAmt > 0) {
				Print_115WJ(iTbl, lLs115Wj, l115Wk, dtTaxPybl);
				dtTaxPybl = dtTaxPybl + lLs115Wj.d115WjTot + l115Wk.d115WkAmt;
			}
			
			// Relabels whichever row was added last: the interest balance, the advance-tax balance
			// or the total tax row.
			rr[1].SetText("SELF ASSESSMENT TAX PAYABLE");

			// Positive balances go through Rounding(…, -1); a separate rounded row appears only
			// when this changes the figure, and zero or negative balances skip rounding.
			if (dtTaxPybl > 0) {
				double dTaxRec = cyraVel.Common.FormatHelper.Rounding(dtTaxPybl, -1);
				if (dTaxRec != dtTaxPybl) {
					this.rValues = new string[] { "", "SA TAX Payable Rounded U/s 288B", "", "", cyraVel.Common.FormatHelper.Num2Pic(dTaxRec, 2) };
					this.rr = AddRowToTable(this.rValues, iTbl);
				}
				dtTaxPybl = dTaxRec;
			}
            double lTotSaPd = 0;
			if (mRepOptions.Info.FbtChln_Sa.Length > 0) {
				
				// Marks the pre-SA balance row before the SA rows are added, since rr moves on
				// with the next AddRowToTable.
				rr[4].TotalCell = abs.RTotals.rcSigBalFwd;
                this.rValues = new string[] { "", "Less :- SA Tax paid", "", "", "" };
				this.rr = AddRowToTable(this.rValues, iTbl);
				
				rr[1].Para.Texts[0].SetUnderlineProperties(abs.RUnderlineStyle.rulSimple, '-');

                foreach (cyraVel.Library.Anx_Tax_Pd_Ast ch in this.mRepOptions.Info.FbtChln_Sa) {
					string dt = ch.Chln_Dt_Str + " " + ch.Pymnt_Rcvd_Bnk + (cyraVel.Common.UtilsString.HasContent(ch.Bnk_BSR_Cd) ? ", " + ch.Bnk_BSR_Cd : "") + (cyraVel.Common.UtilsString.HasContent(ch.Chln_SrlNo) ? ", " + ch.Chln_SrlNo : "");
                    this.rValues = new string[] { "", dt, "", cyraVel.Common.FormatHelper.Num2Pic(ch.Tot_Amt, 2), "" };
					this.rr = AddRowToTable(this.rValues, iTbl);
					
					lTotSaPd += ch.Tot_Amt;
				}
				
                this.rValues = new string[] { "", "", "", "", cyraVel.Common.FormatHelper.Num2Pic(lTotSaPd, 2) };
				this.rr = AddRowToTable(this.rValues, iTbl);


                rr[3].TotalCell = abs.RTotals.rcSubTotal;
				
				dtTaxPybl = dtTaxPybl - lTotSaPd;
				
                // Zero balances print with the dash style; a negative balance gets the refund
                // label in column 1.
                this.rValues = new string[] { "", "", "", "", cyraVel.Common.FormatHelper.Num2Pic(dtTaxPybl, 2, cyraVel.Common.eZeroStyle.zsDash) };
				rValues[1] = ((dtTaxPybl < 0) ? "REFUNDABLE AMOUNT Rs." : "");
				this.rr = AddRowToTable(this.rValues, iTbl);

				mdicCurFnlVals["FBT_TotSaTxPd"] = lTotSaPd;
                
            }
			
			mdicCurFnlVals["FBT_TotAdvSa"] = lTotAdvPd + lTotSaPd;
			
			// Applies to the last row: the SA balance if SA challans exist, otherwise the row
			// relabelled or rounded above.
			rr[4].TotalCell = abs.RTotals.rcSum;
			
			// Exactly one of FBT_FnlTaxPybl or FBT_FnlTaxRfndbl is written; FBT_FnlTaxPyRfnd
			// always carries the signed figure.
			if (dtTaxPybl >= 0) {
				mdicCurFnlVals["FBT_FnlTaxPybl"] = dtTaxPybl;
			} else {
				rr[1].SetText("REFUNDABLE AMOUNT Rs.");
				mdicCurFnlVals["FBT_FnlTaxRfndbl"] = dtTaxPybl;
			}
			
			mdicCurFnlVals["FBT_FnlTaxPyRfnd"] = dtTaxPybl;
			
			// Each collected figure is saved under its key; keys never set in this run are not
			// saved.
			foreach (string dName in mdicCurFnlVals.Keys) {
				SaveAsFinalValue(dName, mdicCurFnlVals[dName]);
			}
		}
		
		/// <summary>
		/// Prints the interest block into the tax table and ends with a balance row of interest
		/// plus pFnlTax; the caller adds the same interest to its own balance afterwards.
		/// </summary>
		internal void Print_115WJ(abs.iTable iTbl, Sec115WJ s115Wj, Sec115WK s115Wk, double pFnlTax) {
			
            this.rValues = new string[] { "", "Add  :- Interest U/s 115", "", "", "" };
			this.rr = AddRowToTable(this.rValues, iTbl, 1, 2);
			
			rr[1].Para.Texts[0].SetUnderlineProperties(abs.RUnderlineStyle.rulSimple, '-');
			
			int lSrlNo;
			string dWrk;
			
			if (s115Wj.d115WjTot > 0) {
				int lCnt = 0;
				// Counts every positive entry in the whole array, including the last, to decide
				// whether a subtotal is needed.
				for (int lJCnt = 0; lJCnt <= s115Wj.d115Wj.Length - 1; lJCnt++) {
					lCnt = ((s115Wj.d115Wj[lJCnt]>0)?1:0) + lCnt;
				}
				// With more than one 115WJ amount and a 115WK amount, the individual figures go in
				// column 2 so the 115WJ subtotal can sit in column 3; otherwise they go straight
				// into column 3.
				lSrlNo = ((lCnt > 1 && s115Wk.d115WkAmt > 0) ? 2 : 3);
				
				// Stops before the final element; index 4 is printed separately below as the SA
				// interest line. Each positive element gets a "115WJ(n)" row with n = index + 1,
				// followed by its indented working text.
				for (int lJCnt = 0; lJCnt <= s115Wj.d115Wj.Length - 2; lJCnt++) {
					if (s115Wj.d115Wj[lJCnt] > 0) {
						dWrk = "U/s 115WJ(" + (lJCnt + 1) + ")";
                        this.rValues = new string[] { "", dWrk, "", "", "" };
						this.rValues[lSrlNo] = cyraVel.Common.FormatHelper.Num2Pic(s115Wj.d115Wj[lJCnt], 1);
						this.rr = AddRowToTable(this.rValues, iTbl);
                        this.rValues = new string[] { "", s115Wj.s115WjWrkg[lJCnt], "", "", "" };
						this.rr = AddRowToTable(this.rValues, iTbl, 1, 2);
						
						rr[1].Para.SetIndent(abs.RIndent.rtiLeft, 2);
					}
				}
				
				// An extra indented working line is printed when s115Wj4_2ndLn has content.
				if (cyraVel.Common.UtilsString.HasContent(s115Wj.s115Wj4_2ndLn)) {
                    this.rValues = new string[] { "", s115Wj.s115Wj4_2ndLn, "", "", "" };
					this.rr = AddRowToTable(this.rValues, iTbl, 1, 2);
					rr[1].Para.SetIndent(abs.RIndent.rtiLeft, 2);
				}
				
				if ((s115Wj.d115Wj[4]) > 0) {
                    this.rValues = new string[] { "", "U/s 115WJ (on SA)", "", "", "" };
					this.rValues[lSrlNo] = cyraVel.Common.FormatHelper.Num2Pic(s115Wj.d115Wj[4], 1);
					this.rr = AddRowToTable(this.rValues, iTbl);
				}
				
				// The two branches mark different subtotals. With 115WK present, a row carrying
				// the 115WJ total in column 3 subtotals column 2. Otherwise, with several 115WJ
				// amounts and no SA interest, the figure column of the last row added is marked.
				if (lCnt > 1 && s115Wk.d115WkAmt > 0) {
                    this.rValues = new string[] { "", "", "", cyraVel.Common.FormatHelper.Num2Pic((s115Wj.d115WjTot), 1), "" };
					this.rr = AddRowToTable(this.rValues, iTbl, 1, 2);
					
					rr[2].TotalCell = abs.RTotals.rcSubTotal;
				} else if ((lCnt > 1 && s115Wj.d115Wj[4] == 0)) {
					rr[lSrlNo].TotalCell = abs.RTotals.rcSubTotal;
				}
			}
			
			if (s115Wk.d115WkAmt > 0) {
				// 115WK goes beside the 115WJ subtotal in column 3 when both exist, otherwise
				// directly into the final column with the format code 2 used there.
				lSrlNo = ((s115Wj.d115WjTot > 0) ? 3 : 4);

                this.rValues = new string[] { "", "U/s 115WK", "", "", "" };
				this.rValues[lSrlNo] = cyraVel.Common.FormatHelper.Num2Pic(s115Wk.d115WkAmt, (lSrlNo == 4 ? 2 : 1));
				this.rr = AddRowToTable(this.rValues, iTbl, 1, 2);

                this.rValues = new string[] { "", s115Wk.s115WkWrkg, "", "", "" };
				this.rr = AddRowToTable(this.rValues, iTbl, 1, 2);
				
				rr[1].Para.SetIndent(abs.RIndent.rtiLeft, 2);
				
				// Marks column 3 as subtotalled on the 115WK working-text row, the last row added.
				if (s115Wj.d115WjTot > 0) {
					rr[3].TotalCell = abs.RTotals.rcSubTotal;
				}
			}
			
			// Holds the total interest, 115WJ plus 115WK, despite its name.
			double lTotAdvPd = s115Wj.d115WjTot + s115Wk.d115WkAmt;
			
			// Shows the combined interest in the last column as its own row.
			if (s115Wj.d115WjTot > 0 && s115Wj.d115WjTot > 0) {
                this.rValues = new string[] { "", "", "", "", cyraVel.Common.FormatHelper.Num2Pic(lTotAdvPd, 2) };
				this.rr = AddRowToTable(this.rValues, iTbl, 1, 2);
			}

            this.rValues = new string[] { "", "", "", "", cyraVel.Common.FormatHelper.Num2Pic((lTotAdvPd + pFnlTax), 2) };
			this.rr = AddRowToTable(this.rValues, iTbl, 1, 2);
			
			// This balance row is the one the caller relabels "SELF ASSESSMENT TAX PAYABLE".
			rr[4].TotalCell = abs.RTotals.rcSigBalFwd;
			
			
		}
		
		/// <summary>
		/// Heading row for the nine-column schedule; the Text assignments after the row is added
		/// change the texts of the cells at the listed indexes, and the row gets borders on all
		/// sides.
		/// </summary>
		private void FbtHdg(abs.iTable iTbl) {

            this.rValues = new string[] { "Srl", "Particulars", "Quarter-1", "Quarter-2", "Quarter-3", "Quarter-4", "FB Tax", "Gross Amt.", "Amt. of FBT" };
			this.rr = AddRowToTable(this.rValues, iTbl);
			
			rr[0].Text = "No.";
			rr[2].Text = "Gross Amt.";
			rr[3].Text = "Gross Amt.";
			rr[4].Text = "Gross Amt.";
			rr[5].Text = "Gross Amt.";
			rr[6].Text = "% age";
			rr[7].Text = "of Expenses";
			rr[8].Text = "leviable";

			rr.Borders = abs.RBorders.rbAll;
		}
	}

}
