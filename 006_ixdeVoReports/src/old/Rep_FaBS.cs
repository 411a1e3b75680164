/*
 * Builds a balance sheet report from the options object's account groups in one of three layouts
 * chosen by BS_PryntStyle. Style 1 is a two-sided sheet listing each account, style 2 is a
 * schedule sheet with one lettered total per group, and style 3 is annexures listing each group's
 * accounts under a letter with a total. DefineLogic writes the common header and dispatches to a
 * builder. The two-sided builders first fill hidden staging tables for liabilities and assets,
 * then copy their rows side by side into one printed table, adding a totals row and, when the
 * sides differ, a difference row. Those staging builders reset and accumulate the four running
 * totals kept in fields, and partner capital accounts or the company profit account are adjusted
 * by the year's profit or loss before they are placed.
 */
using System;
using ixdeVo.Library;
using cyraVel.Reports.old;

namespace ixdeVo.Reports.old
{
	/// <summary>
	/// Класс Rep_FaBS.
	/// </summary>
	internal class Rep_FaBS : iTaxRLogic
	{
		/// <summary>
		/// Report options; supplies the accounts helper, company info, print style flags and output
		/// format read throughout.
		/// </summary>
		private RoBalSheet mRepOptions;
		/// <summary>
		/// Copied from BS_PrvYrDtls in DefineLogic; builders use it to decide whether an account
		/// with only a previous-year balance is listed.
		/// </summary>
		private bool mbPrintPrvsYrDtls;
		/// <summary>
		/// Set once in the constructor; selects which account type carries the year's profit: type
		/// 11 (whole profit) for companies, type 1 (share by Profit_Ratio) otherwise.
		/// </summary>
		private bool mbIsCompany;
		/// <summary>
		/// Running totals of current (C) and previous (P) year amounts per side; zeroed at the
		/// start of Get_iTables_LA and Get_iTablesS_LA, added to there and by the two profit
		/// adjustment methods, then printed as the totals row.
		/// </summary>
		private double mdTotLiabC;
		private double mdTotAsstC;
		private double mdTotLiabP;
		private double mdTotAsstP;
		/// <summary>
		/// Scratch row and value array shared by all methods; each method assigns and uses them at
		/// once, so their content carries no meaning between calls.
		/// </summary>
		private abstraction.reporting.iRow rr;
		private string[] rValues;

		#region Constructor
		/// <summary>
		/// Keeps the options typed as RoBalSheet and sets mbIsCompany by whether Status occurs in
		/// "LTO"; any other status is handled as an entity whose type 1 accounts take a profit
		/// share.
		/// </summary>
		internal Rep_FaBS(RoBalSheet pOptions) : base(pOptions)
		{
			this.mRepOptions = pOptions;
			this.mbIsCompany = !("LTO".IndexOf(this.mRepOptions.ClyOffInfo.Status) == -1); //  L - LLP, T - HUF, O - AOP
		}
		#endregion Constructor

		/// <summary>
		/// Writes anything only when the options report data. The title uses the company name from
		/// the accounts helper, falling back to the full name, plus the closing date as dd/MM/yyyy.
		/// Style 1 gives the account-by-account sheet, 2 the schedule sheet, 3 the annexures; the
		/// notes and signature footer follows only styles 1 and 2, and any other style value leaves
		/// just the header.
		/// </summary>
		public override void DefineLogic()
		{
			if (this.mRepOptions.HasData)
			{
				string sHead1 = mRepOptions.FaHelper.FaClyMisc.Co_Name;
				sHead1 = cyraVel.Common.UtilsString.HasContent(sHead1) ? sHead1 : mRepOptions.ClyOffInfo.FullName;
				string sHead2 = "Balance Sheet As On ";
				if (mRepOptions.BS_PryntStyle == 3) { sHead2 = "Balance Sheet Annexures As On "; }
				sHead2 += mRepOptions.DateTo.ToString("dd/MM/yyyy");
				ConstructCommonHeader(sHead1, sHead2);
				// Must be set before the builders below, which read it when choosing which
				// accounts and rows to emit.
				mbPrintPrvsYrDtls = mRepOptions.BS_PrvYrDtls;
				if (mRepOptions.BS_PryntStyle == 1) //D
				{
					if (mbPrintPrvsYrDtls) { ConstructContentD_P(); }
					else { ConstructContentD(); }
					if (mRepOptions.BS_Notes) { BS_Bottom(); }
				}
				else if (mRepOptions.BS_PryntStyle == 2) //S
				{
					if (mbPrintPrvsYrDtls) { ConstructContentS_P(); }
					else { ConstructContentS(); }
					if (mRepOptions.BS_Notes) { BS_Bottom(); }
				}
				else if (mRepOptions.BS_PryntStyle == 3) //A
				{
					ConstructContentA();
				}
			}
		}

		/// <summary>
		/// Starts a group block in a staging table: a blank row, a row with the group name, then
		/// bold text for CSV export or, for other formats, a dash separator of length min(name
		/// length, cell width); a 30-character name in a 26-wide cell gets 26.
		/// </summary>
		internal void SetHeader(ref abstraction.reporting.iTable iTbl, string sGNm)
		{
			iTbl.NewRow();
			rValues = new string[] { sGNm, "", "" };
			rr = AddRowToTable(rValues, iTbl);
			if (mRepOptions.OutputFormat == cyraVel.Common.eReportOutputFormat.Excel_Csv) { rr.Cells[0].Para.Texts[0].TextStyle = abstraction.reporting.RTextStyle.Bold; }
			else
			{
				rr = iTbl.NewRow();
				rr.Cells[0].SetLineSepMode('-', Math.Min((int)sGNm.Length, rr.Cells[0].Width));
			}
		}

		/// <summary>
		/// Places a partner capital account after applying its profit share. Current amount =
		/// closing balance minus share (balances arrive with credits negative); a negative result
		/// is a credit and goes to the liabilities table as its absolute value, otherwise, zero
		/// included, to the third table that layouts print on the asset side. Example: closing
		/// -5000 with a 1000 share gives -6000, listed as 6000 under liabilities; closing -500 with
		/// a -2000 loss share gives 1500 on the asset side. Returns whether the liabilities group
		/// header now exists.
		/// </summary>
		internal bool AdjProfitLossInCapital(double pdShareCur, double pdSharePrv, double dClsgCur, double dClsgPrv, ref abstraction.reporting.iTable iTblLoss, ref abstraction.reporting.iTable iTblLiab, string sGNme, string sANme, bool bGrpHdrCurrAdded)
		{
			double dAmtAdjusted = -pdShareCur;
			double dAmtPrv = -pdSharePrv;
			double dAmtLabelPrv;
			bool bCnt = bGrpHdrCurrAdded;
			// The asset-side table gets a header only while it is still empty, so all adjusted
			// accounts share the first header written to it.
			bool bCntP = !(iTblLoss.Rows.Count == 0);
			string sGrp = sGNme;
			dAmtAdjusted += dClsgCur;
			dAmtPrv += dClsgPrv;
			if (dAmtAdjusted < 0) //Amt not adjusted To P&L, put on Capital C/Y - transfer to Liab
			{
				if (!bCnt) { SetHeader(ref iTblLiab, sGrp); bCnt = true; }
				// The previous amount stays in the liabilities row only if last year was also a
				// credit; a previous debit is shown instead in the asset-side table below, and
				// only when previous-year details are printed.
				dAmtLabelPrv = (dAmtPrv < 0) ? Math.Abs(dAmtPrv) : 0.0;
				if (dAmtLabelPrv >= 0)
				{
					rValues = new string[] { sANme, cyraVel.Common.FormatHelper.Num2Pic(Math.Abs(dAmtAdjusted), 2, 2), cyraVel.Common.FormatHelper.Num2Pic(Math.Abs(dAmtLabelPrv), 2, 2) };
					rr = AddRowToTable(rValues, iTblLiab);
				}
				if (dAmtPrv > 0)
				{
					if (mbPrintPrvsYrDtls)
					{
						//Print only if Prev Year Details to be printed, otherwise ignore
						if (!bCntP ) { SetHeader(ref iTblLoss, sGrp); bCntP = true; }
						rValues = new string[] { sANme, "", cyraVel.Common.FormatHelper.Num2Pic(dAmtPrv, 2, 2) };
						rr = AddRowToTable(rValues, iTblLoss);
					}
				}
				// Liability totals take the positive current amount and the clamped previous
				// amount, matching what the row shows.
				mdTotLiabC += Math.Abs(dAmtAdjusted);
				mdTotLiabP += dAmtLabelPrv;
			}
			else //Amt Adjusted , thus put on Asst Side
			{
				// When this year is a debit but last year was a credit, the previous amount is
				// shown alone on the liabilities side, so each year's figure sits on its own side.
				if (dAmtPrv < 0)
				{
					//Print only if Prev Year Details to be printed, otherwise ignore
					if (mbPrintPrvsYrDtls)
					{
						if (!bCnt) { SetHeader(ref iTblLiab, sGrp); bCnt = true; }
						rValues = new string[] { sANme, "", cyraVel.Common.FormatHelper.Num2Pic(Math.Abs(dAmtPrv), 2, 2) };
						rr = AddRowToTable(rValues, iTblLiab);
					}
				}
				// The current row always goes to the asset-side table; a negative previous amount
				// shows as 0 here since it was placed on the liabilities side above.
				if (!bCntP ) { SetHeader(ref iTblLoss, sGrp); bCntP = true; }
				dAmtLabelPrv = (dAmtPrv < 0) ? 0.0 : dAmtPrv;
				rValues = new string[] { sANme, cyraVel.Common.FormatHelper.Num2Pic(dAmtAdjusted, 2, 2), cyraVel.Common.FormatHelper.Num2Pic(dAmtLabelPrv, 2, 2) };
				rr = AddRowToTable(rValues, iTblLoss);
				mdTotAsstC += dAmtAdjusted;
				mdTotAsstP += dAmtLabelPrv;
			}
			// The result reflects only the liabilities header; the asset-side header state is
			// recomputed from its row count on each call.
			return bCnt;
		}

		/// <summary>
		/// Same placement rules as AdjProfitLossInCapital, but the amount applied is the whole
		/// year's profit, the row is always named "Profit &amp; Loss A/c", and the asset-side
		/// header is the fixed "PROFIT &amp; LOSS A/C" rather than the group name. Example: closing
		/// -20000 with profit 8000 gives -28000, listed as 28000 under liabilities.
		/// </summary>
		internal bool AdjProfitLossOfCo(double pdShareCur, double pdSharePrv, double dClsgCur, double dClsgPrv, ref abstraction.reporting.iTable iTblLoss, ref abstraction.reporting.iTable iTblLiab, string sGNme, bool bGrpHdrCurrAdded)
		{
			double dAmtAdjusted = -pdShareCur;
			double dAmtPrv = -pdSharePrv;
			double dAmtLabelPrv;
			bool bCnt = bGrpHdrCurrAdded;
			bool bCntP = !(iTblLoss.Rows.Count == 0);
			string sGrp = sGNme;
			string sANme = "Profit & Loss A/c";
			dAmtAdjusted += dClsgCur;
			dAmtPrv += dClsgPrv;
			if (dAmtAdjusted < 0) //Amt not adjusted To P&L, put on Capital C/Y  - transfer to Liab
			{
				if (!bCnt) { SetHeader(ref iTblLiab, sGrp); bCnt = true; }
				dAmtLabelPrv = (dAmtPrv < 0) ? Math.Abs(dAmtPrv) : 0.0;
				if (dAmtLabelPrv >= 0)
				{
					rValues = new string[] { sANme, cyraVel.Common.FormatHelper.Num2Pic(Math.Abs(dAmtAdjusted), 2, 2), cyraVel.Common.FormatHelper.Num2Pic(Math.Abs(dAmtLabelPrv), 2, 2) };
					rr = AddRowToTable(rValues, iTblLiab);
				}
				if (dAmtPrv > 0)
				{
					if (mbPrintPrvsYrDtls)
					{
						//Print only if Prev Year Details to be printed, otherwise ignore
						if (!bCntP ) { SetHeader(ref iTblLoss, "PROFIT & LOSS A/C"); bCntP = true; }
						rValues = new string[] { sANme, "", cyraVel.Common.FormatHelper.Num2Pic(dAmtPrv, 2, 2) };
						rr = AddRowToTable(rValues, iTblLoss);
					}
				}
				mdTotLiabC += Math.Abs(dAmtAdjusted);
				mdTotLiabP += dAmtLabelPrv;
			}
			else //Amt Adjusted, thus put on Asst Side
			{
				if (dAmtPrv < 0)
				{
					//Print only if Prev Year Details to be printed, otherwise ignore
					if (mbPrintPrvsYrDtls)
					{
						if (!bCnt) { SetHeader(ref iTblLiab, sGrp); bCnt = true; }
						rValues = new string[] { sANme, "", cyraVel.Common.FormatHelper.Num2Pic(Math.Abs(dAmtPrv), 2, 2) };
						rr = AddRowToTable(rValues, iTblLiab);
					}
				}
				if (!bCntP ) { SetHeader(ref iTblLoss, "PROFIT & LOSS A/C"); bCntP = true; }
				dAmtLabelPrv = (dAmtPrv < 0) ? 0.0 : dAmtPrv;
				rValues = new string[] { sANme, cyraVel.Common.FormatHelper.Num2Pic(dAmtAdjusted, 2, 2), cyraVel.Common.FormatHelper.Num2Pic(dAmtLabelPrv, 2, 2) };
				rr = AddRowToTable(rValues, iTblLoss);
				mdTotAsstC += dAmtAdjusted;
				mdTotAsstP += dAmtLabelPrv;
			}
			return bCnt;
		}

		/// <summary>
		/// Fills three staging tables (name, current, previous) for the two-sided layouts:
		/// liabilities, assets, and asset-side rows produced by profit adjustments. Totals are
		/// reset here, so this must run before the caller prints them. Only the first two entries
		/// of CategorisedGroups are read, index 0 as liabilities and 1 as assets; a group's header
		/// is written once, on its first account that yields a row.
		/// </summary>
		internal void Get_iTables_LA(ref abstraction.reporting.iTable iTblLiab, ref abstraction.reporting.iTable iTblAsst, ref abstraction.reporting.iTable iTblLoss, int[] iKolWdth)
		{
			int[] iArrWdthKL = iKolWdth;
			abstraction.reporting.RHAlignment[] hAlign = new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Right };
			bool printAcc, pAdd;
			double dClShare = 0.0, dClSh = 0.0, dClShPrv = 0.0, dClsg, dClsgPrv;
			ixdeVo.Library.FaHelper fh = mRepOptions.FaHelper;
			int i1, ii1;
			mdTotLiabC = 0.0; mdTotAsstC = 0.0; mdTotLiabP = 0.0; mdTotAsstP = 0.0;
			// All three share widths and alignments so rows can be copied cell by cell into the
			// printed table.
			iTblLiab = ConstructDefinedTable(report, 60, iArrWdthKL, hAlign);
			iTblAsst = ConstructDefinedTable(report, 60, iArrWdthKL, hAlign);
			iTblLoss = ConstructDefinedTable(report, 60, iArrWdthKL, hAlign);
			if (mRepOptions.BS_AccAlfabetically) { fh.SortByName(); }
			for (i1 = 0; i1 < fh.CategorisedGroups.Length; i1++)
			{
				ii1 = i1 + 1;
				if ((ii1 == 1) || (ii1 == 2))
				{
					foreach (ixdeVo.Library.Fa_Cly_Group faGroup in fh.CategorisedGroups[i1])
					{
						printAcc = false;
						foreach (ixdeVo.Library.Fa_Cly_Acc faCy in faGroup.FaClyAccColl)
						{
							// && binds tighter than ||, so an account qualifies when its closing
							// balance is non-zero, or when previous-year details are on and its
							// previous balance is non-zero.
							pAdd = !cyraVel.Common.UtilsDouble.CheckExactValue(faCy.ClosingBalanceAbs, 0) || mbPrintPrvsYrDtls && !cyraVel.Common.UtilsDouble.CheckExactValue(faCy.Prvs_Bal, 0);
							if (!mbIsCompany && faCy.Acc_Type == 1)
							{
								// The share is Profit_Ratio percent of each year's profit; ratio
								// 40 on a current profit of 25000 gives 10000. A non-zero share
								// brings the account in even with zero balances.
								dClShare = faCy.Profit_Ratio;
								dClSh = dClShare * mRepOptions.FaHelper.CurrYrProfit / 100.0;
								dClShPrv = dClShare * mRepOptions.FaHelper.PrevYrProfit / 100.0;
								pAdd = !cyraVel.Common.UtilsDouble.CheckExactValue(dClSh, 0) || !cyraVel.Common.UtilsDouble.CheckExactValue(dClShPrv, 0) ? true : pAdd;
							}
							else if (mbIsCompany && faCy.Acc_Type == 11)
							{
								// A company's profit account takes each year's whole profit.
								dClSh = mRepOptions.FaHelper.CurrYrProfit;
								dClShPrv = mRepOptions.FaHelper.PrevYrProfit;
								pAdd = !cyraVel.Common.UtilsDouble.CheckExactValue(dClSh, 0) || !cyraVel.Common.UtilsDouble.CheckExactValue(dClShPrv, 0) ? true : pAdd;
							}
							if (pAdd)
							{
								if (ii1 == 1) //Liabilities
								{
									// Liability balances are negated so credit balances print as
									// positive amounts.
									dClsg = -faCy.ClosingBalance;
									dClsgPrv = -faCy.Prvs_Bal;
									// Profit-bearing accounts pass the raw balances, not the
									// negated ones, because the adjustment methods apply their own
									// sign rule.
									if (!mbIsCompany && faCy.Acc_Type == 1)
									{
										//Profit & Loss adjust in Capital A/c and if not, transfer amt. to Liab
										printAcc = AdjProfitLossInCapital(dClSh, dClShPrv, faCy.ClosingBalance, faCy.Prvs_Bal, ref iTblLoss, ref iTblLiab, faGroup.Grp_Name, faCy.Acc_Name, printAcc);
									}
									else if (mbIsCompany && faCy.Acc_Type == 11)
									{
										//Profit & Loss adjust in Profit & Loss A/c and if not, transfer amt. to Liab
										printAcc = AdjProfitLossOfCo(dClSh, dClShPrv, faCy.ClosingBalance, faCy.Prvs_Bal, ref iTblLoss, ref iTblLiab, faGroup.Grp_Name, printAcc);
									}
									else
									{
										if (!cyraVel.Common.UtilsDouble.CheckExactValue(dClsg, 0) || mbPrintPrvsYrDtls && !cyraVel.Common.UtilsDouble.CheckExactValue(dClsgPrv, 0))
										{
											if (!printAcc) { SetHeader(ref iTblLiab, faGroup.Grp_Name); printAcc = true; }
											rValues = new string[] { faCy.Acc_Name, cyraVel.Common.FormatHelper.Num2Pic(dClsg, 2, 2), cyraVel.Common.FormatHelper.Num2Pic(dClsgPrv, 2, 2) };
											rr = AddRowToTable(rValues, iTblLiab);
											// Account rows are indented under their group heading;
											// rows from the adjustment methods are not.
											rr.Cells[0].Para.SetIndent(abstraction.reporting.RIndent.LeftOfFirst5, 2);
											mdTotLiabC += dClsg;
											mdTotLiabP += dClsgPrv;
										}
									}
								}
								else if (ii1 == 2) //Assets
								{
									// Asset balances keep their sign, debits being positive.
									dClsg = +faCy.ClosingBalance;
									dClsgPrv = +faCy.Prvs_Bal;
									if (!cyraVel.Common.UtilsDouble.CheckExactValue(dClsg, 0) || mbPrintPrvsYrDtls && !cyraVel.Common.UtilsDouble.CheckExactValue(dClsgPrv, 0))
									{
										if (!printAcc) { SetHeader(ref iTblAsst, faGroup.Grp_Name); printAcc = true; }
										rValues = new string[] { faCy.Acc_Name, cyraVel.Common.FormatHelper.Num2Pic(dClsg, 2, 2), cyraVel.Common.FormatHelper.Num2Pic(dClsgPrv, 2, 2) };
										rr = AddRowToTable(rValues, iTblAsst);
										rr.Cells[0].Para.SetIndent(abstraction.reporting.RIndent.LeftOfFirst5, 2);
										mdTotAsstC += dClsg;
										mdTotAsstP += dClsgPrv;
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Two-sided current-year layout: liabilities in columns 0–1, an empty middle column,
		/// assets in 3–4. Staging rows are paired by index, so row i of each side shares a printed
		/// line and the shorter side stays blank below its last row; only name and current cells
		/// are copied, so the staging previous-year column is dropped.
		/// </summary>
		internal void ConstructContentD()
		{
			int[] iArrWdth = new int[5] { 26, 15, 0, 26, 15 };
			int i1;
			abstraction.reporting.iRow rBS, rL, rA;
			abstraction.reporting.RHAlignment[] hAlign = new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Center, abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right };
			abstraction.reporting.iTable iTblLiab = null, iTblAsst = null, iTblLoss = null;
			string sIMt, sAMt;
			double diff, diffNeg, dDiff;
			abstraction.reporting.iTable iTblBS;
			int i2;
			// Staging tables take the widths of the name and amount columns they are copied into.
			Get_iTables_LA(ref iTblLiab, ref iTblAsst, ref iTblLoss, new int[3] { iArrWdth[0], iArrWdth[1], iArrWdth[4] });
			iTblBS = ConstructDefinedTable(report, 90, iArrWdth, hAlign);
			BS_Hdg_D(iTblBS);
			for (i1 = Math.Max(iTblLiab.Rows.Count, iTblAsst.Rows.Count), i2 = 0; i2 < i1; i2++)
			{
				rBS = iTblBS.NewRow();
				rL = null;
				rA = null;
				if (i2 < iTblLiab.Rows.Count) { rL = iTblLiab.Rows[i2]; }
				if (i2 < iTblAsst.Rows.Count) { rA = iTblAsst.Rows[i2]; }
				if (rL != null) { rBS.ImportCells(rL, 0, 0, 2); }
				if (rA != null) { rBS.ImportCells(rA, 0, 3, 2); }
			}
			// Profit-adjustment rows come after all paired rows, on the asset side only, so they
			// sit below both lists rather than right after the last asset.
			if (iTblLoss.Rows.Count > 0)
			{
				for (i2 = 0; i2 < iTblLoss.Rows.Count; i2++)
				{
					rL = iTblBS.NewRow();
					rA = iTblLoss.Rows[i2];
					rL.ImportCells(rA, 0, 3, 2);
				}
			}
			// Staging tables only feed the combined table and are kept out of the output.
			iTblLiab.Print = false;
			iTblAsst.Print = false;
			iTblLoss.Print = false;
			rValues = new string[] { "", cyraVel.Common.FormatHelper.Num2Pic(mdTotLiabC, 2, 2), "", "", cyraVel.Common.FormatHelper.Num2Pic(mdTotAsstC, 2, 2) };
			rr = AddRowToTable(rValues, iTblBS);
			rr.Cells[1].TotalCell = abstraction.reporting.RTotals.FieldAmount;
			rr.Cells[4].TotalCell = abstraction.reporting.RTotals.FieldAmount;
			sIMt = ""; diff = 0.0; sAMt = ""; diffNeg = 0.0;
			// The difference goes on the smaller side to balance it: assets of 105000 against
			// liabilities of 100000 give 5000 under liabilities; the reverse puts 5000 under
			// assets.
			dDiff = mdTotAsstC - mdTotLiabC;
			if (dDiff > 0)
			{
				sIMt = "D i f f e r e n c e"; diff = dDiff;
			}
			else if (dDiff < 0)
			{
				sAMt = "D i f f e r e n c e"; diffNeg = Math.Abs(dDiff);
			}
			// Written only when IsDiffZero does not treat the totals as equal; the zero amount on
			// the other side prints blank.
			if (!cyraVel.Common.UtilsDouble.IsDiffZero(mdTotAsstC, mdTotLiabC))
			{
				rValues = new string[] { sIMt, 
					cyraVel.Common.FormatHelper.Num2Pic(diff, 2, 2, cyraVel.Common.eZeroStyle.Blank), "", 
					sAMt, 
					cyraVel.Common.FormatHelper.Num2Pic(diffNeg, 2, 2, cyraVel.Common.eZeroStyle.Blank) };
				rr = AddRowToTable(rValues, iTblBS);
			}
			iTblBS.TextSize = abstraction.reporting.RTextSize.Small;
		}

		/// <summary>
		/// Header row for the current-year two-sided layout, boxed with all borders.
		/// </summary>
		private void BS_Hdg_D(abstraction.reporting.iTable iTbl)
		{
			rValues = new string[5] { "L i a b i l i t i e s", "Amount", "", "A s s e t s", "Amount" };
			rr = AddRowToTable(rValues, iTbl);
			rr.Borders = abstraction.reporting.RBorders.AllLines;
		}

		/// <summary>
		/// Previous-year variant of the two-sided layout: each side is previous amount, name,
		/// current amount. The staging previous cell (index 2) goes to column 0 or 3, and the name
		/// and current cells to 1–2 or 4–5.
		/// </summary>
		internal void ConstructContentD_P()
		{
			int[] iArrWdth = new int[6] { 15, 22, 15, 15, 22, 15 };
			int i1;
			abstraction.reporting.iRow rBS, rL, rA;
			abstraction.reporting.RHAlignment[] hAlign = new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.Right, 
				abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Right, 
				abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right };
			abstraction.reporting.iTable iTblLiab = null, iTblAsst = null, iTblLoss = null;
			string sIMt, sAMt;
			double diff, diffNeg, dDiff, diffP, diffNegP, dDiffP;
			abstraction.reporting.iTable iTblBS;
			int i2;
			Get_iTables_LA(ref iTblLiab, ref iTblAsst, ref iTblLoss, new int[3] { iArrWdth[1], iArrWdth[2], iArrWdth[5] });
			iTblBS = ConstructDefinedTable(report, 111, iArrWdth, hAlign);
			BS_Hdg_DP(iTblBS);
			for (i1 = Math.Max(iTblLiab.Rows.Count, iTblAsst.Rows.Count), i2 = 0; i2 < i1; i2++)
			{
				rBS = iTblBS.NewRow();
				rL = null;
				rA = null;
				if (i2 < iTblLiab.Rows.Count) { rL = iTblLiab.Rows[i2]; }
				if (i2 < iTblAsst.Rows.Count) { rA = iTblAsst.Rows[i2]; }
				if (rL != null)
				{
					rBS.ImportCells(rL, 2, 0, 1);
					rBS.ImportCells(rL, 0, 1, 2);
				}
				if (rA != null)
				{
					rBS.ImportCells(rA, 2, 3, 1);
					rBS.ImportCells(rA, 0, 4, 2);
				}
			}
			if (iTblLoss.Rows.Count > 0)
			{
				for (i2 = 0; i2 < iTblLoss.Rows.Count; i2++)
				{
					rL = iTblBS.NewRow();
					rA = iTblLoss.Rows[i2];
					rL.ImportCells(rA, 2, 3, 1);
					rL.ImportCells(rA, 0, 4, 2);
				}
			}
			iTblLiab.Print = false;
			iTblAsst.Print = false;
			iTblLoss.Print = false;
			rValues = new string[] { cyraVel.Common.FormatHelper.Num2Pic(mdTotLiabP, 2, 2), "", 
				cyraVel.Common.FormatHelper.Num2Pic(mdTotLiabC, 2, 2), 
				cyraVel.Common.FormatHelper.Num2Pic(mdTotAsstP, 2, 2), "", 
				cyraVel.Common.FormatHelper.Num2Pic(mdTotAsstC, 2, 2) };
			rr = AddRowToTable(rValues, iTblBS);
			rr.Cells[0].TotalCell = abstraction.reporting.RTotals.FieldAmount;
			rr.Cells[2].TotalCell = abstraction.reporting.RTotals.FieldAmount;
			rr.Cells[3].TotalCell = abstraction.reporting.RTotals.FieldAmount;
			rr.Cells[5].TotalCell = abstraction.reporting.RTotals.FieldAmount;
			// Each year's difference is worked out separately; the current one uses the spaced
			// label beside the current columns, the previous one uses "Difference" beside the
			// previous columns. Previous assets 80000 against liabilities 82000 give 2000 in the
			// asset-side previous column.
			sIMt = ""; diff = 0.0; diffP = 0.0; sAMt = ""; diffNeg = 0.0; diffNegP = 0.0;
			dDiff = mdTotAsstC - mdTotLiabC;
			if (dDiff > 0)
			{
				sIMt = "D i f f e r e n c e";
				diff = dDiff;
			}
			else if (dDiff < 0)
			{
				sAMt = "D i f f e r e n c e";
				diffNeg = Math.Abs(dDiff);
			}
			// Here the difference is compared with 0 through CheckExactValue rather than
			// IsDiffZero.
			if (!cyraVel.Common.UtilsDouble.CheckExactValue(dDiff, 0))
			{
				rValues = new string[] { "", sIMt, cyraVel.Common.FormatHelper.Num2Pic(diff, 2, 2, cyraVel.Common.eZeroStyle.Blank), 
					"", sAMt, cyraVel.Common.FormatHelper.Num2Pic(diffNeg, 2, 2, cyraVel.Common.eZeroStyle.Blank) };
				rr = AddRowToTable(rValues, iTblBS);
			}
			dDiffP = mdTotAsstP - mdTotLiabP;
			if (dDiffP > 0)
			{
				sIMt = "Difference";
				diffP = dDiffP;
			}
			else if (dDiffP < 0)
			{
				sAMt = "Difference";
				diffNegP = Math.Abs(dDiffP);
			}
			if (!cyraVel.Common.UtilsDouble.CheckExactValue(dDiffP, 0))
			{
				rValues = new string[] { cyraVel.Common.FormatHelper.Num2Pic(diffP, 2, 2, cyraVel.Common.eZeroStyle.Blank), 
					sIMt, "", cyraVel.Common.FormatHelper.Num2Pic(diffNegP, 2, 2, cyraVel.Common.eZeroStyle.Blank), sAMt, "" };
				rr = AddRowToTable(rValues, iTblBS);
			}
			iTblBS.TextSize = abstraction.reporting.RTextSize.Normal;
		}

		/// <summary>
		/// Amount cells are built with the spaced "A m o u n t" text and then given year captions.
		/// </summary>
		private void BS_Hdg_DP(abstraction.reporting.iTable iTbl)
		{
			rValues = new string[6] { "A m o u n t", "Liabilities", "A m o u n t", "A m o u n t", "Assets", "A m o u n t" };
			rr = AddRowToTable(rValues, iTbl);
			rr.Cells[0].Text = "Previous Year";
			rr.Cells[2].Text = "Current Year";
			rr.Cells[3].Text = "Previous Year";
			rr.Cells[5].Text = "Current Year";
			rr.Borders = abstraction.reporting.RBorders.AllLines;
		}

		/// <summary>
		/// Annexure layout: one block per group from the first two categories, headed by the group
		/// name and a letter, listing each account's absolute balance, then an optional profit line
		/// and a group total. Letters come from alphaUpper in printing order, running on from
		/// liabilities into assets; two printed liability groups take A and B, the first asset
		/// group C.
		/// </summary>
		internal void ConstructContentA()
		{
			int[] iArrWdth = new int[3] { 0, 15, 15 };
			abstraction.reporting.RHAlignment[] hAlign = new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Right };
			int i1, ii1;
			string sANme, sGrp;
			double dClsg = 0.0, dClsgPrv = 0.0, dClShare = 0.0, dClSh = 0.0, dClShPrv = 0.0;
			double dTotT, dTotP;
			// The previous-year column follows BS_PrvYrDtls directly, while account selection
			// below uses mbPrintPrvsYrDtls set from the same option.
			bool isCl, printAnnexureI = mRepOptions.BS_PrvYrDtls, printCl = false;
			int jj1;
			abstraction.reporting.iTable iTbl;
			ixdeVo.Library.FaHelper fh = mRepOptions.FaHelper;
			dTotT = dTotP = 0.0;
			jj1 = 0;
			iTbl = ConstructDefinedTable(report, iArrWdth, hAlign);
			BSA_Hdg(iTbl);
			if (mRepOptions.BS_AccAlfabetically) { fh.SortByName(); }
			for (i1 = 0; i1 < fh.CategorisedGroups.Length; i1++)
			{
				ii1 = i1 + 1;
				if ((ii1 == 1) || (ii1 == 2))
				{
					foreach (ixdeVo.Library.Fa_Cly_Group faGroup in fh.CategorisedGroups[i1])
					{
						// Group totals restart for each group; isCl records whether the group
						// heading is already written.
						dTotT = dTotP = 0.0;
						isCl = false;
						foreach (ixdeVo.Library.Fa_Cly_Acc faCy in faGroup.FaClyAccColl)
						{
							if (faCy.Acc_Type == 1)
							{
								// printCl marks that a Profit / Loss line is due once the group's
								// accounts are listed; the share is Profit_Ratio percent of each
								// year's profit.
								printCl = true;
								dClShare = faCy.Profit_Ratio;
								dClSh = dClShare * mRepOptions.FaHelper.CurrYrProfit / 100.0;
								dClShPrv = dClShare * mRepOptions.FaHelper.PrevYrProfit / 100.0;
							}
							if (!cyraVel.Common.UtilsDouble.CheckExactValue(faCy.ClosingBalanceAbs, 0) || mbPrintPrvsYrDtls && !cyraVel.Common.UtilsDouble.CheckExactValue(faCy.Prvs_Bal, 0))
							{
								if (!isCl)
								{
									// The letter index rises by one per printed group; Substring
									// throws once it reaches the length of alphaUpper.
									sGrp = faGroup.Grp_Name + " - '" + cyraVel.Common.FormatHelper.alphaUpper.Substring(jj1++, 1) + "'"; //put group letter
									rValues = new string[3] { sGrp, "", "" };
									rr = AddRowToTable(rValues, iTbl);
									rr.Cells[0].Para.Texts[0].SetUnderlineProperties(abstraction.reporting.RUnderlineStyle.Line, '-');
									isCl = true;
								}
								sANme = faCy.Acc_Name;
								// Lines show magnitudes only, so credit and debit balances both
								// print positive and add positively to the total.
								dClsg = Math.Abs(faCy.ClosingBalance);
								dClsgPrv = Math.Abs(faCy.Prvs_Bal);
								rValues = new string[3] { sANme, cyraVel.Common.FormatHelper.Num2Pic(dClsg, 2), "" };
								rr = AddRowToTable(rValues, iTbl);
								if (printAnnexureI) { rr.Cells[2].SetText(cyraVel.Common.FormatHelper.Num2Pic(dClsgPrv, 2)); }
								dTotT += dClsg;
								dTotP += dClsgPrv;
							}
						}
						if (isCl)
						{
							if (printCl)
							{
								printCl = false;
								// The profit line keeps its sign, so a loss share lowers the group
								// total: accounts totalling 50000 with a -4000 share give 46000.
								rValues = new string[3] { "Profit / Loss", cyraVel.Common.FormatHelper.Num2Pic(dClSh, 2), "" };
								rr = AddRowToTable(rValues, iTbl);
								dTotT += dClSh;
								dTotP += dClShPrv;
								if (printAnnexureI) { rr.Cells[2].SetText(cyraVel.Common.FormatHelper.Num2Pic(dClShPrv, 2)); }
							}
							rValues = new string[3] { "T o t a l   - - - >", cyraVel.Common.FormatHelper.Num2Pic(dTotT, 2), "" };
							rr = AddRowToTable(rValues, iTbl);
							rr.Cells[0].Para.SetIndent(abstraction.reporting.RIndent.LeftOfFirst3, 2);
							rr.Cells[1].TotalCell = abstraction.reporting.RTotals.FieldAmount;
							if (printAnnexureI)
							{
								rr.Cells[2].SetText(cyraVel.Common.FormatHelper.Num2Pic(dTotP, 2));
								rr.Cells[2].TotalCell = abstraction.reporting.RTotals.FieldAmount;
							}
						}
					}
				}
			}
			rValues = new string[3] { "*--- End ---*", "", "" };
			rr = AddRowToTable(rValues, iTbl);
            rr.PageBreakUnlessMinLines = 2;
		}

		/// <summary>
		/// Cells 1 and 2 are built with year captions and then given the spaced "A m o u n t" text;
		/// the particulars heading is centred.
		/// </summary>
		private void BSA_Hdg(abstraction.reporting.iTable iTbl)
		{
			rValues = new string[3] { "P a r t i c u l a r s", "Current Year", "Previous Year" };
			rr = AddRowToTable(rValues, iTbl);
			rr.Cells[1].Text = "A m o u n t";
			rr.Cells[2].Text = "A m o u n t";
			rr.Cells[0].HAlign = abstraction.reporting.RHAlignment.Center;
			rr.Borders = abstraction.reporting.RBorders.AllLines;
		}

		/// <summary>
		/// Fills two staging tables for the schedule layouts with one row per group: name, schedule
		/// letter, current total, previous total. Profit-bearing accounts subtract a profit from
		/// the group sum (credits being negative), while a loss share is collected per group and
		/// later shown as one asset-side row. Totals are reset first.
		/// </summary>
		internal void Get_iTablesS_LA(ref abstraction.reporting.iTable iTblLiab, ref abstraction.reporting.iTable iTblAsst, int[] iKolWdth, bool bPrvs)
		{
			int SPi = 0;
			int[] iArrWdthKL = iKolWdth;
			abstraction.reporting.RHAlignment[] hAlign = new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Center, abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Right };
			double dClShare = 0.0, dClSh, dClsShare, dClsg, dClsgPrv;
			bool pAdd = false, bShare = false;
			string sANme;
			double dClsShPrv, dClShPrv, dGrpLoss = 0.0, dGrpLossPrv = 0.0;
			ixdeVo.Library.FaHelper fh = mRepOptions.FaHelper;
			int i1, ii1;
			mdTotLiabC = 0.0; mdTotAsstC = 0.0; mdTotLiabP = 0.0; mdTotAsstP = 0.0;
			dClSh = dClShPrv = 0.0;
			dClsShare = dClsShPrv = 0.0;
			iTblLiab = ConstructDefinedTable(report, 65, iArrWdthKL, hAlign);
			iTblAsst = ConstructDefinedTable(report, 65, iArrWdthKL, hAlign);
			if (mRepOptions.BS_AccAlfabetically) { fh.SortByName(); }
			for (i1 = 0; i1 < fh.CategorisedGroups.Length; i1++)
			{
				ii1 = i1 + 1;
				if ((ii1 == 1) || (ii1 == 2))
				{
					foreach (ixdeVo.Library.Fa_Cly_Group faGroup in fh.CategorisedGroups[i1])
					{
						pAdd = false; sANme = ""; dClsg = 0.0; dClsgPrv = 0.0; dGrpLoss = 0.0; dGrpLossPrv = 0.0;
						foreach (ixdeVo.Library.Fa_Cly_Acc faCy in faGroup.FaClyAccColl)
						{
							if (!mbIsCompany && faCy.Acc_Type == 1)
							{
								dClShare = faCy.Profit_Ratio;
								bShare = true;
								dClSh = dClShare * mRepOptions.FaHelper.CurrYrProfit / 100.0;
								dClShPrv = dClShare * mRepOptions.FaHelper.PrevYrProfit / 100.0;
								// A profit share makes the group more of a credit; a loss is kept
								// apart as a positive amount. A share of 10000 on a capital of
								// -50000 gives -60000; a share of -4000 leaves -50000 and adds
								// 4000 to dGrpLoss.
								dClsg += (dClSh > 0) ? -dClSh : 0; dClsgPrv += (dClShPrv > 0) ? -dClShPrv : 0;
								dGrpLoss += (dClSh < 0) ? Math.Abs(dClSh) : 0; dGrpLossPrv += (dClShPrv < 0) ? Math.Abs(dClShPrv) : 0;
							}
							else if (mbIsCompany && faCy.Acc_Type == 11)
							{
								dClSh = mRepOptions.FaHelper.CurrYrProfit;
								dClShPrv = mRepOptions.FaHelper.PrevYrProfit;
								bShare = true;
								dClsg += (dClSh > 0) ? -dClSh : 0; dClsgPrv += (dClShPrv > 0) ? -dClShPrv : 0;
								dGrpLoss += (dClSh < 0) ? Math.Abs(dClSh) : 0; dGrpLossPrv += (dClShPrv < 0) ? Math.Abs(dClShPrv) : 0;
							}
							// pAdd marks a liabilities group; asset groups, and groups with no
							// accounts, take the other branch below.
							if (ii1 == 1)
							{
								 pAdd = true;
								 sANme = faGroup.Grp_Name;
								 dClsg += faCy.ClosingBalance; dClsgPrv += faCy.Prvs_Bal;
							}
							else if (ii1 == 2)
							{
								sANme = faGroup.Grp_Name;
								dClsg += faCy.ClosingBalance; dClsgPrv += faCy.Prvs_Bal;
							}
						}
						// Built from raw sums, which the asset branch prints as they are; the
						// liability branch overwrites both amount cells after flipping signs.
						rValues = new string[4] { sANme, "", cyraVel.Common.FormatHelper.Num2Pic(dClsg, 2, 2), cyraVel.Common.FormatHelper.Num2Pic(dClsgPrv, 2, 2) };
						if (pAdd)
						{
							// Both arms of each conditional negate the value, so a credit sum of
							// -60000 prints as 60000 and a debit sum prints negative.
							dClsg = (dClsg < 0) ? Math.Abs(dClsg) : -dClsg;
							dClsgPrv = (dClsgPrv < 0) ? Math.Abs(dClsgPrv) : -dClsgPrv;
							if (bShare)
							{
								bShare = false;
								// A group's loss share goes to the asset total and to the amount
								// for the closing capital row, not into the liability row.
								if (dGrpLoss > 0)
								{
									dClsShare += dGrpLoss;
									mdTotAsstC += dGrpLoss;
								}
								if (dGrpLossPrv > 0)
								{
									dClsShPrv += dGrpLossPrv;
									mdTotAsstP += dGrpLossPrv;
								}
							}
							// Totals are added before the print test; a skipped group has a zero
							// current amount, but its previous amount still counts.
							mdTotLiabC += dClsg;
							mdTotLiabP += dClsgPrv;
							rValues[2] = cyraVel.Common.FormatHelper.Num2Pic(dClsg, 2, 2); rValues[3] = cyraVel.Common.FormatHelper.Num2Pic(dClsgPrv, 2, 2);
							if (!cyraVel.Common.UtilsDouble.CheckExactValue(dClsg, 0) || mbPrintPrvsYrDtls && !cyraVel.Common.UtilsDouble.CheckExactValue(dClsgPrv, 0))
							{
								// A blank row separates groups; the first row of each table gets
								// none.
								if (iTblLiab.Rows.Count > 0) { iTblLiab.NewRow(); }
								// One letter sequence serves both tables in iteration order, so
								// asset letters follow the liability letters.
								rValues[1] = cyraVel.Common.FormatHelper.alphaUpper.Substring(SPi++, 1);
								rr = AddRowToTable(rValues, iTblLiab);
							}
						}
						else
						{
							mdTotAsstC += dClsg;
							mdTotAsstP += dClsgPrv;
							if (!cyraVel.Common.UtilsDouble.CheckExactValue(dClsg, 0) || mbPrintPrvsYrDtls && !cyraVel.Common.UtilsDouble.CheckExactValue(dClsgPrv, 0))
							{
								if (iTblAsst.Rows.Count > 0) { iTblAsst.NewRow(); }
								rValues[1] = cyraVel.Common.FormatHelper.alphaUpper.Substring(SPi++, 1);
								rr = AddRowToTable(rValues, iTblAsst);
							}
						}
					}
				}
			}
			// Accumulated losses appear as one asset row labelled for the entity type, only when a
			// current or previous loss exists, after a blank row.
			sANme = mbIsCompany ? "PROFIT & LOSS A/c" : "CAPITAL A/c";
			rValues = new string[4] { sANme, "", "", "" };
			if (dClsShare > 0 || dClsShPrv > 0)
			{
				rValues[2] = cyraVel.Common.FormatHelper.Num2Pic(dClsShare, 2, 2); rValues[3] = cyraVel.Common.FormatHelper.Num2Pic(dClsShPrv, 2, 2);
				iTblAsst.NewRow();
				rr = AddRowToTable(rValues, iTblAsst);
			}
		}

		/// <summary>
		/// Schedule layout without previous year: each side is name, schedule letter, amount; the
		/// staging previous-year cell is not copied.
		/// </summary>
		internal void ConstructContentS()
		{
			int i1;
			int[] iArrWdth = new int[6] { 24, 3, 15, 0, 3, 15 };
			abstraction.reporting.RHAlignment[] hAlign = new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Center, 
				abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Left,
				abstraction.reporting.RHAlignment.Center, abstraction.reporting.RHAlignment.Right };
			abstraction.reporting.iRow rBS, rL, rA;
			abstraction.reporting.iTable iTblLiab = null, iTblAsst = null;
			string sIMt, sAMt;
			double diff, diffNeg, dDiff;
			abstraction.reporting.iTable iTblBS;
			int i2;
			// Staging widths come from the liability name, letter and amount columns and the asset
			// amount column, since both staging tables share one width set.
			Get_iTablesS_LA(ref iTblLiab, ref iTblAsst, new int[4] { iArrWdth[0], iArrWdth[1], iArrWdth[2], iArrWdth[5] }, false);
			iTblBS = ConstructDefinedTable(report, 91, iArrWdth, hAlign);
			BS_Hdg_S(iTblBS);
			for (i1 = Math.Max(iTblLiab.Rows.Count, iTblAsst.Rows.Count), i2 = 0; i2 < i1; i2++)
			{
				rBS = iTblBS.NewRow();
				rL = null;
				rA = null;
				if (i2 < iTblLiab.Rows.Count) { rL = iTblLiab.Rows[i2]; }
				if (i2 < iTblAsst.Rows.Count) { rA = iTblAsst.Rows[i2]; }
				if (rL != null) { rBS.ImportCells(rL, 0, 0, 3); }
				if (rA != null) { rBS.ImportCells(rA, 0, 3, 3); }
			}
			iTblLiab.Print = false;
			iTblAsst.Print = false;
            rValues = new string[] { "", "", cyraVel.Common.FormatHelper.Num2Pic(mdTotLiabC, 2, 2), "", "", cyraVel.Common.FormatHelper.Num2Pic(mdTotAsstC, 2, 2) };
			rr = AddRowToTable(rValues, iTblBS);
			rr.Cells[2].TotalCell = abstraction.reporting.RTotals.FieldAmount;
			rr.Cells[5].TotalCell = abstraction.reporting.RTotals.FieldAmount;
            sIMt = ""; diff = 0.0; sAMt = ""; diffNeg = 0.0;
            dDiff = mdTotAsstC - mdTotLiabC;
            // With the CheckExactValue tests, a difference it matches to 0 gets neither a label
            // nor a row.
            if (dDiff > 0 && !cyraVel.Common.UtilsDouble.CheckExactValue(dDiff, 0))
			{
				sIMt = "D i f f e r e n c e"; diff = dDiff;
			}
            else if (dDiff < 0 && !cyraVel.Common.UtilsDouble.CheckExactValue(dDiff, 0))
			{
				sAMt = "D i f f e r e n c e"; diffNeg = Math.Abs(dDiff);
			}
            if (!cyraVel.Common.UtilsDouble.CheckExactValue(dDiff, 0)) // df != 0
            {
				rValues = new string[] { sIMt, "", cyraVel.Common.FormatHelper.Num2Pic(diff, 2, 2, cyraVel.Common.eZeroStyle.Blank), 
					sAMt, "", cyraVel.Common.FormatHelper.Num2Pic(diffNeg, 2, 2, cyraVel.Common.eZeroStyle.Blank) };
				rr = AddRowToTable(rValues, iTblBS);
			}
			iTblBS.TextSize = abstraction.reporting.RTextSize.Normal;
		}

		/// <summary>
		/// Header row for the schedule layout without previous year, boxed with all borders.
		/// </summary>
		private void BS_Hdg_S(abstraction.reporting.iTable iTbl)
		{
			rValues = new string[6] { "Liabilities", "Sch", "A m o u n t", "Assets", "Sch", "A m o u n t" };
			rr = AddRowToTable(rValues, iTbl);
			rr.Borders = abstraction.reporting.RBorders.AllLines;
		}

		/// <summary>
		/// Schedule layout with previous year: previous amount, name, letter, current amount on
		/// each side; staging cell 3 goes to columns 0 and 4, cells 0–2 to 1–3 and 5–7.
		/// </summary>
		internal void ConstructContentS_P()
		{
			int i1;
			int[] iArrWdth = new int[8] { 15, 20, 3, 15, 15, 0, 3, 15 };
			abstraction.reporting.RHAlignment[] hAlign = new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Left,
				abstraction.reporting.RHAlignment.Center, abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Right, 
				abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Center, abstraction.reporting.RHAlignment.Right };
			abstraction.reporting.iRow rBS, rL, rA;
			abstraction.reporting.iTable iTblLiab = null, iTblAsst = null;
			string sIMt, sAMt;
			double diff, diffNeg, dDiff, diffP, diffNegNPY, diffNPY;
			abstraction.reporting.iTable iTblBS;
			int i2;
			Get_iTablesS_LA(ref iTblLiab, ref iTblAsst, new int[4] { iArrWdth[1], iArrWdth[2], iArrWdth[3], iArrWdth[7] }, true);
			iTblBS = ConstructDefinedTable(report, 115, iArrWdth, hAlign);
			BS_Hdg_SP(iTblBS);
			for (i1 = Math.Max(iTblLiab.Rows.Count, iTblAsst.Rows.Count), i2 = 0; i2 < i1; i2++)
			{
				rBS = iTblBS.NewRow();
				rL = null;
				rA = null;
				if (i2 < iTblLiab.Rows.Count) { rL = iTblLiab.Rows[i2]; }
				if (i2 < iTblAsst.Rows.Count) { rA = iTblAsst.Rows[i2]; }
				if (rL != null)
				{
					rBS.ImportCells(rL, 3, 0, 1);
					rBS.ImportCells(rL, 0, 1, 3);
				}
				if (rA != null)
				{
					rBS.ImportCells(rA, 3, 4, 1);
					rBS.ImportCells(rA, 0, 5, 3);
				}
			}
			iTblLiab.Print = false;
			iTblAsst.Print = false;
			rValues = new string[] { cyraVel.Common.FormatHelper.Num2Pic(mdTotLiabP, 2, 2), "", "", 
				cyraVel.Common.FormatHelper.Num2Pic(mdTotLiabC, 2, 2), cyraVel.Common.FormatHelper.Num2Pic(mdTotAsstP, 2, 2), "", "", 
				cyraVel.Common.FormatHelper.Num2Pic(mdTotAsstC, 2, 2) };
			rr = AddRowToTable(rValues, iTblBS);
			rr.Cells[0].TotalCell = abstraction.reporting.RTotals.FieldAmount;
			rr.Cells[3].TotalCell = abstraction.reporting.RTotals.FieldAmount;
			rr.Cells[4].TotalCell = abstraction.reporting.RTotals.FieldAmount;
			rr.Cells[7].TotalCell = abstraction.reporting.RTotals.FieldAmount;
			// Difference rows follow ConstructContentD_P: the current year beside the current
			// columns, the previous year beside the previous columns.
			sIMt = ""; diff = 0.0; diffP = 0.0; sAMt = ""; diffNeg = 0.0; diffNegNPY = 0.0;
            dDiff = mdTotAsstC - mdTotLiabC;
            if (dDiff > 0)
			{
				sIMt = "D i f f e r e n c e"; diff = dDiff;
			}
            else if (dDiff < 0)
            {
				sAMt = "D i f f e r e n c e"; diffNeg = Math.Abs(dDiff);
			}
            if (!cyraVel.Common.UtilsDouble.CheckExactValue(dDiff, 0)) // df != 0
            {
				rValues = new string[] { "", sIMt, "", cyraVel.Common.FormatHelper.Num2Pic(diff, 2, 2, cyraVel.Common.eZeroStyle.Blank), "", 
					sAMt, "", cyraVel.Common.FormatHelper.Num2Pic(diffNeg, 2, 2, cyraVel.Common.eZeroStyle.Blank) };
				rr = AddRowToTable(rValues, iTblBS);
			}
			diffNPY = mdTotAsstP - mdTotLiabP;
			if (diffNPY > 0)
			{
				sIMt = "Difference";
				diffP = diffNPY;
			}
			else if (diffNPY < 0)
			{
				sAMt = "Difference";
				diffNegNPY = Math.Abs(diffNPY);
			}
			if (!cyraVel.Common.UtilsDouble.CheckExactValue(diffNPY, 0)) // df != 0
			{
				rValues = new string[] { cyraVel.Common.FormatHelper.Num2Pic(diffP, 2, 2, cyraVel.Common.eZeroStyle.Blank), sIMt, "", "", 
					cyraVel.Common.FormatHelper.Num2Pic(diffNegNPY, 2, 2, cyraVel.Common.eZeroStyle.Blank), sAMt, "", "" };
				rr = AddRowToTable(rValues, iTblBS);
			}
			iTblBS.TextSize = abstraction.reporting.RTextSize.Normal;
		}

		private void BS_Hdg_SP(abstraction.reporting.iTable iTbl)
		{
			// Amount cells are built with the spaced "A m o u n t" text and then given year
			// captions.
			rValues = new string[8] { "A m o u n t", "Liabilities", "Sch", "A m o u n t", "A m o u n t", "Assets", "Sch", "A m o u n t" };
			rr = AddRowToTable(rValues, iTbl);
			rr.Cells[0].Text = "Previous Year";
			rr.Cells[3].Text = "Current Year";
			rr.Cells[4].Text = "Previous Year";
			rr.Cells[7].Text = "Current Year";
			rr.Borders = abstraction.reporting.RBorders.AllLines;
		}

		/// <summary>
		/// Footer for the two-sided and schedule layouts: an optional notes line when Note_Line_YN
		/// is 2, a separator across both columns, the report reference, then signature blocks with
		/// the accountant's firm, signer, designation and membership number on the left and the
		/// company on the right, ending with place and date.
		/// </summary>
		private void BS_Bottom()
		{
			string dPt, cPt;
			int[] iArrWdth = new int[2] { 35, 0 };
			abstraction.reporting.RHAlignment[] hAlign = new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right };
			abstraction.reporting.iTable iTblLiab;
			iTblLiab = ConstructDefinedTable(report, iArrWdth, hAlign);
			rr = AddRowToTable(iTblLiab, 2);
			if (mRepOptions.FaHelper.FaClyMisc.Note_Line_YN == 2)
			{
				rValues = new string[2] { "Notes forming part of Accounts attached.", "" };
				rr = AddRowToTable(rValues, iTblLiab, 0, 2);
			}
			rr = AddRowToTable(iTblLiab, 2);
			// This row is merged across both columns and turned into a separator line.
			rr.MergeMany(0, 2);
			rr.Cells[0].SetLineSepMode();
			rValues = new string[2] { "As per our Report of even date attached.", "" };
			rr = AddRowToTable(rValues, iTblLiab, 0, 2);
			rr = AddRowToTable(iTblLiab, 2);
			dPt = "For " + mRepOptions.FaHelper.FaClyMisc.CA_Name;
			cPt = "For " + mRepOptions.FaHelper.FaClyMisc.Co_Name;
			rValues = new string[2] { dPt, cPt };
			rr = AddRowToTable(rValues, iTblLiab);
			rValues = new string[2] { "CHARTERED ACCOUNTANTS", "" };
			rr = AddRowToTable(rValues, iTblLiab);
			rr = AddRowToTable(iTblLiab, 2);
			rr = AddRowToTable(iTblLiab, 2);
			rr = AddRowToTable(iTblLiab, 2);
			rValues = new string[2] { mRepOptions.FaHelper.FaClyMisc.Sign_Person, "" };
			rr = AddRowToTable(rValues, iTblLiab);
			dPt = "( " + mRepOptions.FaHelper.FaClyMisc.CA_Dsgntn + " )";
			// The company designation is bracketed only when it has content; otherwise the right
			// cell stays empty.
			cPt = cyraVel.Common.UtilsString.HasContent(mRepOptions.FaHelper.FaClyMisc.Co_Dsgntn) ? ("( " + mRepOptions.FaHelper.FaClyMisc.Co_Dsgntn + " )") : "";
			rValues = new string[2] { dPt, cPt };
			rr = AddRowToTable(rValues, iTblLiab);
			dPt = "MEMBERSHIP # " + mRepOptions.FaHelper.FaClyMisc.CA_MmbrShip_No;
			rValues = new string[2] { dPt, "" };
			rr = AddRowToTable(rValues, iTblLiab);
			rr = AddRowToTable(iTblLiab, 2);
			// Sign_Date_Str passes through ValidStringDate before it is printed.
			dPt = "Place : " + mRepOptions.FaHelper.FaClyMisc.Sign_Place + "   Dated : " + cyraVel.Common.UtilsDate.ValidStringDate(mRepOptions.FaHelper.FaClyMisc.Sign_Date_Str);
			rValues = new string[2] { dPt, "" };
			rr = AddRowToTable(rValues, iTblLiab);
		}
	}
}
