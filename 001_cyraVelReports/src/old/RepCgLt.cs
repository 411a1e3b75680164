/*
 * Builds the long-term capital gains annexure and saves its figures as final values. DefineLogic
 * writes the header, title, content and notes, but only when the main collection for the report
 * module has items. It must set mStrCg before constructContent runs, because the enclosure and
 * quarter keys are built from it. CG_MainTbl walks the gain items once, printing a row per item
 * and writing expense and exemption detail into a separate table. In the same pass it fills the
 * property/share totals and the quarter buckets that constructContent and QrtrTotal_PryntSave
 * later print and save. rr and rValues are scratch fields that every method overwrites.
 */
using System;
using System.Windows.Forms;
using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;
 
namespace cyraVel.Reports.old
{
	/// <summary> Report logic for long term capital gains. </summary>
	internal class RepCgLt : iTaxRLogic
	{
		#region PropertisMemebrs

		/// <summary>
		/// Options for this run; the constructor reads Info, ReportModule and ClyOffInfo from it,
		/// and later methods read Year_CN from it.
		/// </summary>
		RoCGain mRepOptions;
		public CgMainCol mCgMainColl;
		public CGainColl cgc;
		iColumn[] cols;

		/// <summary>
		/// Each AddRowToTable call overwrites rr, so a row's cells must be styled before the next
		/// row is added.
		/// </summary>
		iRow rr;                                              //row to be used for adding gross total
		string[] rValues;                                    //for addition purpose
		bool mAnyProprty = false;
		bool mAnyShr = false;

		/// <summary>
		/// Column widths and alignments for the five-column summary table and the tblhd table; the
		/// second width is 0, and tbcD uses 0 in the same slot.
		/// </summary>
		int[] iKSzD = { 3, 0, 12, 12, 14 };
		RHAlignment[] lrcD = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };
		int iPgWdth = 78;

		/// <summary>
		/// Quarter buckets summed in CG_MainTbl by sale date. Each holds the item's index gain less
		/// its expenses and calculated deductions.
		/// </summary>
		double dTot15J, dTot15S, dTot15D, dTot15M, dTot31M;
		/// <summary>
		/// Grand totals split by asset kind: items with iSPD 2 add to the property totals, and
		/// every other item adds to the share totals.
		/// </summary>
		double mGt_PrprtySale, mGt_PrprtyICost, mGt_PrprtyExpr, mGt_ShreSale, mGt_ShreICost, mGt_ShreExpr, mGt_Dedn;
		#endregion

		private string mStrCg;
		/// <summary>
		/// Factory that returns this logic through the iTaxRLogic interface.
		/// </summary>
		public static iTaxRLogic GetLogicInstance(RoCGain pOptions)
		{ return new RepCgLt(pOptions); }

		/// <summary> default constructor. assigns repotions </summary>
		/// <param name="pOptions">capital gains report options</param>
		internal RepCgLt(RoCGain pOptions) : base(pOptions)
		{
			mRepOptions = pOptions;
			mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("04");
			// Keeps only the main-item group selected by ReportModule, so mCgMainColl.Count in
			// DefineLogic counts that module's items alone.
			mCgMainColl = new CgMainCol(mRepOptions.Info.MainItems)[mRepOptions.ReportModule];
		}

		#region OverridenMethod

		public override void DefineLogic()
		{
			if (mCgMainColl.Count > 0)
			{
				constructPageHeader();

				mStrCg = "LT";
				string ps = "LONG TERM CAPITAL GAINS";

				// When Year_CN is 2, the title gets the EYr-NYr assessment-year range appended;
				// other values leave it plain.
				if (mRepOptions.Info.Year_CN == 2)
					ps = ps + "(ASS-YEAR " + Constants.EYr + "-" + Constants.NYr + ")";

				constructPageTitle(ps);
				constructContent();
				AnxNotes();
			}
		}

		#endregion

		#region Methods

		private void constructPageHeader()
		{ ConstructAnxHeader(mRepOptions.ClyOffInfo); }

		internal void AnxNotes()
		{ AnxNotes(mRepOptions.Info.AnxNotesLt); }

		/// <summary> constructs content for the long term capital gains report </summary>
		internal void constructContent()
		{
			// dTemp receives the net long-term gain: total index gain minus all individual
			// expenses and calculated deductions.
			double dTemp = 0;
			iTable tbl, tbld, tblhd;
			bool bHasDedn = false, bHasIndvlExp = false;

			int[] tbcD = { 4, 0, 8, 10, 13, 13, 12, 13, 13 };
			RHAlignment[] lrcD = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Center,
				RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };

			// tbl and tbld use the nine-column widths, sized for item rows; tblhd uses the
			// narrower five-column layout and receives the per-item expense and exemption blocks.
			tbl = ConstructDefinedTable(report, 120, tbcD, lrcD);                 // use this table to generate header &
			tbld = ConstructDefinedTable(report, 120, tbcD, lrcD);                 // use this table to generate the sub-tables
			tblhd = ConstructDefinedTable(report, iPgWdth, iKSzD, this.lrcD);

			bHasIndvlExp = false;
			bHasDedn = false;

			dTemp = CG_MainTbl(tbl, tbld, tblhd, ref bHasIndvlExp);  //dTemp : net-capital gain

			//Set the columns here, we will need this in case of one page overflow
			cols = tbl.ConstructColumns(iKSzD, this.lrcD);

			// tbl is rebound to a new five-column table that holds the summary row.
			tbl = ConstructDefinedTable(report, iKSzD, this.lrcD);

			// Saves the net gain before the property/share totals; those totals are only valid now
			// because CG_MainTbl filled them.
			SaveAsFinalValue("FnlOrg_LTIndxGn", dTemp, false);

			//Calculations
			SaveAsFinalValue("LT_PrprtyTotSale", mGt_PrprtySale);
			SaveAsFinalValue("LT_PrprtyTotICost", mGt_PrprtyICost);
			SaveAsFinalValue("LT_PrprtyTotIndvlExp", mGt_PrprtyExpr);
			SaveAsFinalValue("LT_ShreTotSale", mGt_ShreSale);
			SaveAsFinalValue("LT_ShreTotICost", mGt_ShreICost);
			SaveAsFinalValue("LT_ShreTotIndvlExp", mGt_ShreExpr);
			SaveAsFinalValue("LT_TotDedn", mGt_Dedn);
			//Set the columns here, we will need this in case of one page overflow
			cols = tbl.ConstructColumns(iKSzD, this.lrcD);

			//generate summary
			string sS = "TOTAL NET CAPITAL " + (dTemp >= 0 ? "GAINS" : "LOSS");
			// A zero net amount is labelled GAINS, because the test is dTemp >= 0.
			rValues = new string[] { sS, "", "", "", FormatHelper.Num2Pic(dTemp, 2, eZeroStyle.Nil) };
			rr = AddRowToTable(rValues, tbl, 0, 2);
			rr[0].TextStyle = RTextStyle.Bold;
			rr[4].TotalCell = bHasDedn ? RTotals.TotalOnly : RTotals.TotalDoubleUnderlined;
			rr[4].TextStyle = RTextStyle.Bold;

			// Prints and saves the quarter buckets. They are complete only after CG_MainTbl has
			// seen every item.
			QrtrTotal_PryntSave();

			//Proprty Enclosures
			if (mAnyProprty)
			{
				// With mStrCg "LT" the key becomes "Encl_4cg03_SaleAgrtLT", flagged 1 when at
				// least one property item was seen.
				SaveAsFinalValue("Encl_4cg03_SaleAgrt" + mStrCg.ToString(), 1);
			}

			if (mAnyShr)
			{
				SaveAsFinalValue("Encl_4cg01_BrokrByl" + mStrCg.ToString(), 1);
			}
		}

		/// <summary> This constructs the main table of capital gain report</summary>
		/// <param name="iTbl"> the table to which the data is to be added </param>
		private double CG_MainTbl(iTable iTbl, iTable iTbl2, iTable iTblED, ref bool bHasIndvlExp)
		{
			// srlNo starts at 1 and is incremented per item row, so srlNo > 1 later means at least
			// one item row was printed.
			int srlNo = 1;
			double dInx = 0, cgainAmt = 0, dSaleTo = 0, bkgain = 0;
			double retAmt;
			double dExpTot = 0;
			double dDedTot = 0;
			double dTemp;
			DateTime dt;

			// CGainColl is built from the module's items, the common expenses and the slab table;
			// each CGainItem arrives with its expense and deduction totals already set.
			cgc = new CGainColl(mCgMainColl, mRepOptions.Info.CommonExp, mRepOptions.ReportModule, mDicParamSlabs);

			CGTblHdg(iTbl);
			iTbl.Borders = RBorders.Left | RBorders.Right | RBorders.InnerVertical;

			foreach (CGainItem cgi in cgc)
			{
				cgainAmt += cgi.dCostVal;
				dSaleTo += cgi.dSaleVal;
				bkgain += cgi.dBukGn;
				dInx += cgi.dIndxGn;
				dExpTot += cgi.cIndvExp.dIExpTot;
				dDedTot += cgi.cIndvDed.dIDedCalTot;

				if (!bHasIndvlExp && cgi.cIndvExp.dIExpTot > 0) bHasIndvlExp = true;
				//Proprty & Shr Agt Enclosures
				mAnyProprty = cgi.iSPD.Equals(2) ? true : mAnyProprty;
				mAnyShr = cgi.iSPD == 2 ? mAnyShr : true;

				//GT SalePrice Costprice Expense DedTot
				mGt_PrprtySale += cgi.iSPD.Equals(2) ? cgi.dSaleVal : 0;
				// Property items add dInxdCost to the cost total, while share items add dICostVal.
				mGt_PrprtyICost += cgi.iSPD.Equals(2) ? cgi.dInxdCost : 0;
				mGt_PrprtyExpr += cgi.iSPD.Equals(2) ? cgi.cIndvExp.dIExpTot : 0;
				mGt_ShreSale += cgi.iSPD.Equals(2) ? 0 : cgi.dSaleVal;
				mGt_ShreICost += cgi.iSPD.Equals(2) ? 0 : cgi.dICostVal;
				mGt_ShreExpr += cgi.iSPD.Equals(2) ? 0 : cgi.cIndvExp.dIExpTot;
				mGt_Dedn += cgi.cIndvDed.dIDedCalTot;

				// Both helpers write into iTblED, so expenses and exemptions for an item appear
				// together. DednOfSecn adds the asset header row itself when no expense block was
				// written.
				IndvdlExpense(iTblED, cgi);
				DednOfSecn(iTblED, cgi);

				// An item without a valid sale date is bucketed as if sold on 15 April of PYr.
				dt = !cgi.odTSaleDt.Equals(UtilsDate.DateBad) ?
					(DateTime)cgi.odTSaleDt : new DateTime(Constants.PYr, 4, 15);

				rValues = new string[] {srlNo++.ToString(), cgi.sAssetNm,
					FormatHelper.Num2Pic(cgi.dQty, 1, eZeroStyle.None),
					cgi.sSaleDt, FormatHelper.Num2Pic(cgi.dSaleVal),
					FormatHelper.Num2Pic(cgi.dCostVal), FormatHelper.Num2Pic(cgi.dInxdCost), 
					FormatHelper.Num2Pic(cgi.dIndxGn), FormatHelper.Num2Pic(cgi.dBukGn),
				};
				rr = AddRowToTable(rValues, iTbl);

				// The cost date and the index pair are placed in cells 3 and 6 after the row is
				// built, the same way CGTblHdg fills those cells with Cost-Date and Index.
				rr[3].Text = cgi.sCostDt;
				rr[6].Text = cgi.dIndx1.ToString() + "/" + cgi.dIndx2.ToString();

				// Per-item net gain for the quarter buckets. Example: index gain 100000, expenses
				// 5000 and deductions 20000 add 75000 to one bucket.
				dTemp = cgi.dIndxGn - (cgi.cIndvExp.dIExpTot + cgi.cIndvDed.dIDedCalTot);

				if (rr[1].Para.Texts.Count > 0)
					rr[1].Para.Texts[0].SetIndent(RIndent.Left, 2);

				int a;
				int b;

				// Year_CN 1 uses PYr for the Jun/Sep/Dec limits and SYr for the March limits; any
				// other value uses SYr and EYr.
				if (mRepOptions.Info.Year_CN == 1)
				{
					a = Constants.PYr;
				}
				else
				{
					a = Constants.SYr;
				}

				if (mRepOptions.Info.Year_CN == 1)
				{
					b = Constants.SYr;
				}
				else
				{
					b = Constants.EYr;
				}

				int cn_sal = a;
				int cn_cst = b;

				// Buckets have no lower bound, so any date up to 15 June of cn_sal lands in the
				// first one. Example with Year_CN 1: a sale on 10 August of PYr goes to dTot15S,
				// and the 15 April fallback goes to dTot15J.
				if (dt <= new DateTime(cn_sal, 6, 15)) dTot15J += dTemp;
				else if (dt <= new DateTime(cn_sal, 9, 15)) dTot15S += dTemp;
				else if (dt <= new DateTime(cn_sal, 12, 15)) dTot15D += dTemp;
				else if (dt <= new DateTime(cn_cst, 3, 15)) dTot15M += dTemp;
				else if (dt <= new DateTime(cn_cst, 3, 31)) dTot31M += dTemp;
				else
				{
					// A date after 31 March of cn_cst is dropped from every bucket and only
					// reported in a message box, so the quarter totals then differ from the net
					// gain.
					MessageBox.Show("Quarter Totals Not Added. \nWrong Sale Date : " + dt);
				}
			}

			iTbl2.Print = false;
			// Rows in iTbl2 are appended to the main table; the separator line is added only when
			// item rows precede them.
			if (iTbl2.Rows.Count > 0)
			{
				if (srlNo > 1)
				{
					rr = AddRowToTable(iTbl, 8);
					rr[1].SetText("--------- Short Term u/s 111A ----------");
				}
				iTbl.ImportRows(iTbl2);
			}

			// Totals row: sale value, cost value, index gain and book gain are summed, and the
			// index-cost column stays blank.
			rValues = new string[] { "", "", "", "",
				FormatHelper.Num2Pic(dSaleTo), FormatHelper.Num2Pic(cgainAmt),
				"", FormatHelper.Num2Pic(dInx), FormatHelper.Num2Pic(bkgain),  };
			rr = AddRowToTable(rValues, iTbl);
			rr.Borders = RBorders.Left | RBorders.Top | RBorders.Right | RBorders.Bottom;

			rr[4].TotalCell = rr[5].TotalCell = rr[7].TotalCell = rr[8].TotalCell = RTotals.TotalOnly;
			iTbl.TextSize = RTextSize.Smaller;

			retAmt = dInx;

			// Example: total index gain 300000, expenses 20000 and deductions 50000 return 230000.
			return retAmt - dExpTot - dDedTot;
		}

		private void CGTblHdg(iTable iTbl)
		{
			// Cells 0, 3 and 6 get a second label through Text below, matching the data rows,
			// which put the cost date and index pair in the same cells.
			rValues = new string[] { "Srl.", "Particulars", "Quantity", "Sale-Date", "Sale-Value",
				"Cost-Value", "Index-Cost", "Index Gain", "Book-Gain",  };
			rr = AddRowToTable(rValues, iTbl);
			rr[0].Text = "No.";
			rr[3].Text = "Cost-Date";
			rr[6].Text = "Index";
			rr[0].Para.Texts[0].HyphenSplit = false;
			rr.Borders = RBorders.Left | RBorders.Top | RBorders.Right | RBorders.Bottom | RBorders.InnerHorizontal | RBorders.InnerVertical;
		}

		private void QrtrTotal_PryntSave()
		{
			int[] tbcQT = { 14, 14, 14, 14, 14 };
			RHAlignment[] lrcQT = { RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, 
				RHAlignment.Right };

			// Five equal columns, one per quarter bucket, in the same order as the labels below.
			iTable tbl = ConstructDefinedTable(report, tbcQT, lrcQT);

			rValues = new string[] { "Quarter-wise Totals", "", "", "", "" };
			rr = AddRowToTable(rValues, tbl, 0, 5);
			rr[0].Para.Texts[0].HAlign = RHAlignment.Center;
			rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '~');

			rValues = new string[] { "UpTo - 15/06", "16/06 - 15/09", "16/09 - 15/12", "16/12 - 15/03", "16/03 - 31/03" };
			rr = AddRowToTable(rValues, tbl);

			rValues = new string[] { FormatHelper.Num2Pic(dTot15J, 2), FormatHelper.Num2Pic(dTot15S, 2),
				FormatHelper.Num2Pic(dTot15D, 2), FormatHelper.Num2Pic(dTot15M, 2), FormatHelper.Num2Pic(dTot31M, 2) };
			rr = AddRowToTable(rValues, tbl);
			rr[0].TotalCell = rr[1].TotalCell = rr[2].TotalCell = rr[3].TotalCell = rr[4].TotalCell = RTotals.TotalOnly;

			// The table is always printed, but the CGLT_Q15J to CGLT_Q31M values are saved only
			// when Year_CN is 1.
			if (mRepOptions.Info.Year_CN == 1)			//Save-in_PYrCompute
			{
				string p = ("CG" + mStrCg.ToString());
				SaveAsFinalValue(p + "_Q15J", dTot15J);
				SaveAsFinalValue(p + "_Q15S", dTot15S);
				SaveAsFinalValue(p + "_Q15D", dTot15D);
				SaveAsFinalValue(p + "_Q15M", dTot15M);
				SaveAsFinalValue(p + "_Q31M", dTot31M);
			}
		}

		private void IndvdlExpense(iTable iTblED, CGainItem cgi)
		{
			// Writes nothing for items without expenses; DednOfSecn then supplies the asset header
			// row if exemptions exist.
			if (cgi.cIndvExp.dIExpTot > 0)
			{
				rValues = new string[] { cgi.iAssetCtr.ToString(), cgi.sAssetNm, "", "",
					FormatHelper.Num2Pic(cgi.dAmt4IExp, 2) };
				rr = AddRowToTable(rValues, iTblED);

				rValues = new string[] { "", "Less :- Expenses Incurred", "", "", "" };
				rr = AddRowToTable(rValues, iTblED);
				// Itemised expenses get one line each plus a total; otherwise the total is put on
				// the "Less" row itself.
				if (cgi.cIndvExp.bHasNdvlExp)
				{
					rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
					foreach (Cg_IndvdlExps cIexp in cgi.cIndvExp)
					{
						rValues = new string[] { "", cIexp.sExpNm, "", FormatHelper.Num2Pic(cIexp.dExpAmt), "" };
						rr = AddRowToTable(rValues, iTblED, 2, 2);
					}
					rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(cgi.cIndvExp.dIExpTot) };
					rr = AddRowToTable(rValues, iTblED);
					rr[3].TotalCell = RTotals.TotalUnderlinedStandalone;
				}
				else
				{
					rr[4].SetText(FormatHelper.Num2Pic(cgi.cIndvExp.dIExpTot));
				}
				rValues = new string[] { "", "Net Capital Gains", "", "", FormatHelper.Num2Pic(cgi.dAmt4IExp - cgi.cIndvExp.dIExpTot, 2) };
				rr = AddRowToTable(rValues, iTblED);
				// The net line is closed off when no exemptions follow; otherwise it is underlined
				// so DednOfSecn's block continues beneath it.
				if (cgi.cIndvDed.dIDedActlTot.Equals(0))
					rr[4].TotalCell = RTotals.TotalOnly;
				else
					rr[4].TotalCell = RTotals.TotalUnderlined;
			}
		}

		private double DednOfSecn(iTable iTblED, CGainItem cgi)
		{
			// Gain after expenses; it is passed to the section helpers as the capital gain they
			// print.
			double dTemp = cgi.dIndxGn - cgi.cIndvExp.dIExpTot;
			double retAmt = cgi.cIndvDed.dIDedCalTot;
			double dActlInv, dWrkdAmt;
			double dSaleVal = cgi.dSaleVal;
			double exemp;
			string sDed = "";
			// The whole block is skipped when the actual deduction total is not positive, but the
			// calculated total is still returned.
			if (cgi.cIndvDed.dIDedActlTot > 0)
			{
				if (cgi.cIndvExp.dIExpTot.Equals(0))
				{
					rValues = new string[] { cgi.iAssetCtr.ToString(), cgi.sAssetNm, "", "",
						FormatHelper.Num2Pic(cgi.dAmt4IExp, 2) };
					rr = AddRowToTable(rValues, iTblED);
				}
				rValues = new string[] { "", "Less :- Amount Exempt under Sections", "", "", "" };
				rr = AddRowToTable(rValues, iTblED, 1, 2);
				rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
				foreach (Cg_IndvdlDedn cIDedn in cgi.cIndvDed)
				{
					dActlInv = cIDedn.dActlInv;
					// Deduction entries with no actual investment print nothing.
					if (dActlInv != 0)
					{
						string curCd = cIDedn.sFixCd;
						dWrkdAmt = cIDedn.dWrkdAmt;
						// Known section codes get a worked layout; any other code prints a single
						// row with its heading and actual amount.
						switch (curCd)
						{
							case "LT-54":
							case "LT-54B":
							case "LT-54G":
								Ded54_B_G(iTblED, cgi, curCd, dActlInv, dTemp, dWrkdAmt);
								break;
							case "LT-54D":
								Ded54D(iTblED, cgi, curCd, dActlInv, dTemp, dWrkdAmt);
								break;
							case "LT-54EC":
							case "LT-54ED":
								Ded54EC_ED(iTblED, cgi, curCd, dActlInv, dTemp, dWrkdAmt, dSaleVal);
								break;
							case "LT-54F":
								Ded54F(iTblED, cgi, dActlInv, dTemp, dWrkdAmt, dSaleVal, cgi.cIndvExp.dIExpTot);
								break;
							case "LT-11-1A":
								Ded11_1A(iTblED, cgi, dActlInv, dTemp, dWrkdAmt, dSaleVal, cgi.cIndvExp.dIExpTot);
								break;
							default:
								rValues = new string[] { "", cIDedn.saDedHds, "", FormatHelper.Num2Pic(dActlInv), "" };
								rr = AddRowToTable(rValues, iTblED);
								break;
						}
					}
				}

				// Exemption shown is the gain after expenses, capped at the actual deduction
				// total. Example: 100000 less 10000 expenses gives 90000; with deductions of
				// 120000 it shows 90000 and the "to the extent available" note. A zero or negative
				// figure is shown unchanged, without the note.
				exemp = cgi.dAmt4IExp - cgi.cIndvExp.dIExpTot;
				if (exemp > 0)
				{
					exemp = Math.Min(exemp, cgi.cIndvDed.dIDedActlTot);
					sDed = " to the extent availble Rs." + FormatHelper.Num2Pic(cgi.cIndvDed.dIDedActlTot) + "/-";
				}
				rr = AddRowToTable(iTblED, 5);
				rr[3].TotalCell = RTotals.TotalUnderlinedStandalone;
				rValues = new string[] { "", "Total Exemptions" + sDed, "", "", FormatHelper.Num2Pic(exemp, 2) };
				rr = AddRowToTable(rValues, iTblED, 1, 3);
				rr[3].TotalCell = RTotals.TotalUnderlinedStandalone;
				// The final row shows the item's dFnlIndxGn as supplied by the item, not a value
				// computed here.
				rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(cgi.dFnlIndxGn, 2) };
				rr = AddRowToTable(rValues, iTblED);
				rr[4].TotalCell = RTotals.TotalOnly;
			}
			// CG_MainTbl ignores this return value and reads cIndvDed.dIDedCalTot directly.
			return retAmt;
		}

		/// <summary>
		/// Prints the section title, investment and gain, then the precomputed dWrkdAmt as the
		/// lesser of the two; nothing is computed here.
		/// </summary>
		private void Ded54_B_G(iTable iTbl, CGainItem cgi, string sCurCd, double dActlInv, double dIndxGn, double dWrkdAmt)
		{
			string s = "";
			if (sCurCd == "LT-54")
				s = "54   Profit on sale of Property used for Residence";
			else if (sCurCd == "LT-54B")
				s = "54B  Transfer of Land used for Agricultural purpose";
			else if (sCurCd == "LT-54G")
				s = "54G  Capital Gains on shifting IU from Urban Areas";

			rValues = new string[] { "", s, "", "", "" };
			rr = AddRowToTable(rValues, iTbl, 1, 3);

			// Only LT-54 uses the purchased/constructed wording; 54B and 54G print "Actual
			// Investment".
			s = (sCurCd == "LT-54" ? "Purchased/Constructed/Invested" : "Actual Investment");
			rValues = new string[] { "", s, FormatHelper.Num2Pic(dActlInv), "", "" };
			rr = AddRowToTable(rValues, iTbl);

			rValues = new string[] { "", "Net Capital Gain", FormatHelper.Num2Pic(dIndxGn), "", "" };
			rr = AddRowToTable(rValues, iTbl);

			rValues = new string[] { "", "Least of the above Two", "", FormatHelper.Num2Pic(dWrkdAmt), "" };
			rr = AddRowToTable(rValues, iTbl);
			rr[2].TotalCell = RTotals.TotalUnderlinedStandalone;
		}

		/// <summary>
		/// Same layout as Ded54_B_G with a fixed 54D title; sCurCd and cgi are not read.
		/// </summary>
		private void Ded54D(iTable iTbl, CGainItem cgi, string sCurCd, double dActlInv, double dIndxGn, double dWrkdAmt)
		{
			string s = "";
			s = "54D  Compulsory Acqsn.of Lands & Bldg - owning IU";

			rValues = new string[] { "", s, "", "", "" };
			rr = AddRowToTable(rValues, iTbl, 1, 4);
			rValues = new string[] { "", "Actual Amount", FormatHelper.Num2Pic(dActlInv), "", "" };
			rr = AddRowToTable(rValues, iTbl);

			rValues = new string[] { "", "Capital Gain", FormatHelper.Num2Pic(dIndxGn), "", "" };
			rr = AddRowToTable(rValues, iTbl);

			rValues = new string[] { "", "Least of the above Two", "", FormatHelper.Num2Pic(dWrkdAmt), "" };
			rr = AddRowToTable(rValues, iTbl);
			rr[2].TotalCell = RTotals.TotalUnderlinedStandalone;
		}

		private void Ded54EC_ED(iTable iTbl, CGainItem cgi, string sCurCd, double dActlInv, double dIndxGn, double dWrkdAmt, double dSaleVal)
		{
			string s = "";
			string s1 = "";
			string s2 = "";
			// The formula lines appear only for a positive gain and an investment below the sale
			// value; otherwise only the investment and dWrkdAmt are shown.
			if ((dIndxGn > 0) && (dActlInv < dSaleVal))
			{
				s1 = "Capital Gain x Investment / Capital Gain";
				// The numbers are joined with double's default ToString, not Num2Pic, so they
				// appear unformatted.
				s2 = dIndxGn + " x " + dActlInv + " / " + dIndxGn;
			}
			if (sCurCd == "LT-54EC")
				s = "54EC CG-Investment in certain Bonds";
			else if (sCurCd == "LT-54ED")
				s = "54ED Transfer of Listed Securities/Bonds";

			rValues = new string[] { "", s, "", "", "" };
			rr = AddRowToTable(rValues, iTbl, 1, 4);
			rValues = new string[] { "", "Actual Investment", FormatHelper.Num2Pic(dActlInv), "", "" };
			rr = AddRowToTable(rValues, iTbl);

			if (s1 != "")
			{
				rValues = new string[] { "", s1, "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 1, 4);
				rValues = new string[] { "", s2, "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 1, 4);
			}
			// The exempt amount is dWrkdAmt as passed in; the formula text is shown only for
			// reference.
			rValues = new string[] { "", "Fully Exempted upto", "", FormatHelper.Num2Pic(dWrkdAmt), "" };
			rr = AddRowToTable(rValues, iTbl);
		}

		private void Ded54F(iTable iTbl, CGainItem cgi, double dActlInv, double dIndxGn, double dWrkdAmt, double dSaleVal, double dIndvlExp)
		{
			string s = "";
			string s1 = "";
			string s2 = "54F  Investment in Residential House";
			if ((dIndxGn > 0) && (dActlInv < dSaleVal))
			{
				s = "Capital Gain x Investment / Net Sale Consdrtn";
				// The denominator is sale value less individual expenses. Example: gain 50000,
				// investment 200000, sale 500000 and expenses 20000 print "50000 x 200000 /
				// 480000".
				s1 = dIndxGn + " x " + dActlInv + " / " + (dSaleVal - dIndvlExp);
			}

			rValues = new string[] { "", s2, "", "", "" };
			rr = AddRowToTable(rValues, iTbl, 1, 4);

			rValues = new string[] { "", "Actual Investment", FormatHelper.Num2Pic(dActlInv), "", "" };
			rr = AddRowToTable(rValues, iTbl);

			if (s != "")
			{
				rValues = new string[] { "", s, "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 1, 4);
				rValues = new string[] { "", s1, "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 1, 4);
			}
			rValues = new string[] { "", "Fully Exempted upto", "", FormatHelper.Num2Pic(dWrkdAmt), "" };
			rr = AddRowToTable(rValues, iTbl);
		}

		/// <summary>
		/// Same layout and condition as Ded54F, with a different section title.
		/// </summary>
		private void Ded11_1A(iTable iTbl, CGainItem cgi, double dActlInv, double dIndxGn, double dWrkdAmt, double dSaleVal, double dIndvlExp)
		{
			string s = "";
			string s1 = "";
			string s2 = "11-1A Investment in Residential House";
			if ((dIndxGn > 0) && (dActlInv < dSaleVal))
			{
				s = "Capital Gain x Investment / Net Sale Consdrtn";
				s1 = dIndxGn + " x " + dActlInv + " / " + (dSaleVal - dIndvlExp);
			}

			rValues = new string[] { "", s2, "", "", "" };
			rr = AddRowToTable(rValues, iTbl, 1, 4);

			rValues = new string[] { "", "Actual Investment", FormatHelper.Num2Pic(dActlInv), "", "" };
			rr = AddRowToTable(rValues, iTbl);

			if (s != "")
			{
				rValues = new string[] { "", s, "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 1, 4);
				rValues = new string[] { "", s1, "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 1, 4);
			}
			rValues = new string[] { "", "Fully Exempted upto", "", FormatHelper.Num2Pic(dWrkdAmt), "" };
			rr = AddRowToTable(rValues, iTbl);
		}

		#endregion
	}
}
