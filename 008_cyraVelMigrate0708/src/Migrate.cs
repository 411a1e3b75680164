/*
 * Copies a client's records from the previous year's table classes (Library, ixdeVo.Library) into
 * the current year's classes (Library0708, ixdeVo.Library0708) through one iExecutor. Most public
 * methods have two modes: an id of -1 (or an empty code) copies every client at once, mostly as an
 * insert-from-select, while a real id copies one client, usually deleting or updating that
 * client's current rows first. In the single-client flow, MigrateMstClyOff runs first: it returns
 * the client's current-year Cust_Id and sets isNewCly, which the return, personal, misc, AO and
 * AoN methods read to choose Insert or Update. Groups must already exist in the current year
 * before office and category rows are copied, because group ids are remapped through Grp_Code.
 * Some data is recomputed rather than copied: unabsorbed losses are reduced by claimed set-offs,
 * depreciation rows are regrouped with closing values becoming new openings, and FA balances are
 * carried forward.
 */
using System;
using System.Data;
using log4net;
using abstraction.tattva.sql;
using cyraVel.Library0708;
using cyraVel.Library;
using cyraVel.Reports.old;
using cyraVel.Common0708;
using cyraVel.Common;
using ixdeVo.Library0708;
using ixdeVo.Library;
using System.Collections.Generic;

namespace cyraVel.Migrate0708 {
	/// <summary>
	/// Holds no state except isNewCly. A fresh instance, or a fresh MigrateMstClyOff call, per
	/// client keeps one client's insert-or-update choice from carrying over to the next client.
	/// </summary>
	public class Migrate {		
		#region Private Methods		
		/// <summary>
		/// Rebuilds the select list to hold only those previous-table columns whose exact,
		/// case-sensitive name also exists in the current table, in previous-table order. For
		/// example, previous {A, B, C} and current {A, C, D} give the select list A, C; D is left
		/// out of the insert.
		/// </summary>
		private static void RemoveUnwantedColumns(iSelect pSelect, iTable pPrevTable, iTable pCurrTable) {
			pSelect.Columns.Clear();
			for(int i = 0; i < pPrevTable.TableColumns.Count; i++) {
				iColumn lPrevCol = pPrevTable.TableColumns[i];
				bool lFound = false;
				for(int j = 0; j < pCurrTable.TableColumns.Count; j++) {
					iColumn lCurrCol = pCurrTable.TableColumns[j];
					if(lPrevCol.Name.Equals(lCurrCol.Name)) {
						lFound = true;
						break;
					}
				}
				if(lFound) {
					pSelect.Columns.Add(pPrevTable.TableColumns[i]);
				}
			}
		}
		
		/// <summary>
		/// Returns the current-table columns that match by name, in the same previous-table order
		/// RemoveUnwantedColumns uses. Position k of this list is therefore the insert target for
		/// position k of the select list, so both lists must be built from the same two tables.
		/// Previous {A, B, C} and current {A, C, D} give current A, C. When the current table
		/// repeats a name, only the first match is taken.
		/// </summary>
		private static List<iExpression> AlignColumns(iTable pPrevTable, iTable pCurrTable) {
			List<iExpression> lColumns = new List<iExpression>();
			for(int i = 0; i < pPrevTable.TableColumns.Count; i++) {
				iColumn lPrevCol = pPrevTable.TableColumns[i];
				for(int j = 0; j < pCurrTable.TableColumns.Count; j++) {
					iColumn lCurrCol = pCurrTable.TableColumns[j];
					if(lPrevCol.Name.Equals(lCurrCol.Name)) {
						lColumns.Add(lCurrCol);
						break;
					}
				}
			}
			return lColumns;
		}
				
		/// <summary>
		/// Looks only at the first N select columns, where N is the table's key-column count. It
		/// removes the first column whose ExprName equals pKey, so a literal can take that column's
		/// place. If the key is not among those N columns, nothing is removed.
		/// </summary>
		private static void RemoveKeyColumns(iSelect pSelect, iTable lPrevTable, string pKey) {
			for(int i = 0; i < lPrevTable.TableColumns.KeyColumns.Length; i++) {
				if(pSelect.Columns[i].ExprName.Equals(pKey)) {
					pSelect.Columns.RemoveAt(i);
					break;
				}
			}
		}
		
		/// <summary>
		/// Builds a 9 by 9 grid of losses, with one row per year and one column per loss head. Rows
		/// 0 to 7 come from the previous year's loss rows, and row 8 holds the current-year losses
		/// read from the final values. The claimed set-offs are then taken out of the oldest rows
		/// first, and the rows still holding a positive total are turned into current-year loss
		/// rows for the new id.
		/// </summary>
		private static List<Library0708.Anx_UAL_Mn> ProcessAnx_UaLoss(iExecutor pExe, Library.Anx_UAL_Mn[] pPrevUal, Library.Anx_Fnl_Vals[] pPrevFv, long pOldCustId, long pNewCustId) {
			// Slot 8 of lFnl is never assigned, so it stays 0 and column 8 is never reduced by the
			// set-off loop.
			double[] lFnl = new double[9];
			double[,] lHistUAL = new double[9, 9];
			
			// The full previous-year arrays are passed in and filtered here by the old id, so the
			// bulk caller can load each table once and reuse it for every client.
			Library.Anx_UAL_Mn[] lCurUal = Library.Anx_UAL_Mn.GetRowsForCustId(pPrevUal, pOldCustId);
			Dictionary<string, Library.Anx_Fnl_Vals> lFinaValsDic = Library.Anx_Fnl_Vals.GetRowsForCustId(pPrevFv, pOldCustId);
			
			// Claimed set-off amounts per head, in column order 0 to 7. The set-off loop below
			// matches each amount to the grid column with the same index.
			lFnl[0] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "Clmd_UL_Hp");
			lFnl[1] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "Clmd_UL_SpecI");
			lFnl[2] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "Clmd_UL_Bp");
			lFnl[3] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "Clmd_UL_Dpr");
			lFnl[4] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "Clmd_UL_St");
			lFnl[5] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "Clmd_UL_Lt");
			lFnl[6] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "Clmd_UL_Os");
			lFnl[7] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "Clmd_UL_Mat");
			// Row 8 is the newest year. It is filled from the current-year loss values, and this
			// is the only place column 8 receives a value.
			lHistUAL[8, 0] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "SI_CurLoss_Hp");
			lHistUAL[8, 1] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "SI_CurLoss_Spc");
			lHistUAL[8, 2] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "SI_CurLoss_Bp");
			lHistUAL[8, 3] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "SI_Cur_DprCfd");
			lHistUAL[8, 4] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "SI_CurLoss_St");
			lHistUAL[8, 5] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "SI_CurLoss_Lt");
			lHistUAL[8, 6] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "SI_CurLoss_Os");
			lHistUAL[8, 7] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "SI_CurYrMatCr");
			lHistUAL[8, 8] = Reports.old.TaxUtils.Pick1StoredFnlValue(lFinaValsDic, "SI_CurLoss_Hr");
			
			foreach(Library.Anx_UAL_Mn lVal in lCurUal) {
				// Row index = Ass_Yr - SYr + 8. For example, Ass_Yr = SYr gives row 8, which
				// overwrites columns 0 to 7 just read from the final values, and Ass_Yr = SYr - 8
				// gives row 0. Any year outside SYr-8 .. SYr gives an index outside 0..8, and the
				// array access throws IndexOutOfRangeException.
				int lColNo = lVal.Ass_Yr - Common.Constants.SYr + 8;
				lHistUAL[lColNo, 0] = lVal.Hp_L;
				lHistUAL[lColNo, 1] = lVal.Spec_L;
				lHistUAL[lColNo, 2] = lVal.Busns_L;
				lHistUAL[lColNo, 3] = lVal.Dprctn_L;
				lHistUAL[lColNo, 4] = lVal.S_Term_L;
				lHistUAL[lColNo, 5] = lVal.L_Term_L;
				lHistUAL[lColNo, 6] = lVal.Ifos_L;
				lHistUAL[lColNo, 7] = lVal.Mat;
			}
			
			// Only rows 0 to 7 are reduced, oldest first; row 8 keeps the current-year loss in
			// full. Example: claim 150 on column 2, row 0 holds 100 and row 1 holds 80. Row 0
			// drops to 0 and 50 of the claim is left, then row 1 drops to 30 and the claim reaches
			// 0. Only a claim still above 0 acts, so a zero or negative claim changes nothing.
			for(int i = 0; i < 8; i++) {
				for(int j = 0; j < 9; j++) {
					if(lFnl[j] > 0) {
						double lTemp = Math.Min(lFnl[j], lHistUAL[i, j]);
						lHistUAL[i, j] -= lTemp;
						lFnl[j] -= lTemp;
					}
				}
			}
			// Row 0 is never written out (the output loop starts at 1). Its leftover depreciation
			// is folded into row 1, and its leftovers in the other columns are dropped.
			lHistUAL[1, 3] += lHistUAL[0, 3];
			
			{
				List<Library0708.Anx_UAL_Mn> lColn = new List<Library0708.Anx_UAL_Mn>();
				{
					{
						{
							{
								// Grid row i becomes Ass_Yr = Common0708.Constants.SYr - 9 + i, so
								// row 1 is the oldest year carried and row 8 the newest. A row is
								// written only when the sum of all nine columns is above 0. Column
								// 8 counts toward that sum but is not stored in any field.
								for(int i = 1; i < 9; i++) {
									double lSum = 0;
									for(int j = 0; j < 9; j++) {
										lSum += lHistUAL[i, j];
									}
									if(lSum > 0) {
										Library0708.Anx_UAL_Mn lAnx_ual = new Library0708.Anx_UAL_Mn();
										lAnx_ual.Cust_Id = pNewCustId;
										lAnx_ual.Ass_Yr = Common0708.Constants.SYr - 9 + i;
										lAnx_ual.Hp_L = lHistUAL[i, 0];
										lAnx_ual.Spec_L = lHistUAL[i, 1];
										lAnx_ual.Busns_L = lHistUAL[i, 2];
										lAnx_ual.Dprctn_L = lHistUAL[i, 3];
										lAnx_ual.S_Term_L = lHistUAL[i, 4];
										lAnx_ual.L_Term_L = lHistUAL[i, 5];
										lAnx_ual.Ifos_L = lHistUAL[i, 6];
										lAnx_ual.Mat_Cr = lHistUAL[i, 7];
										// Only the newest row gets the filing date and due date.
										// They are read from the previous year's misc and return
										// masters for the old id, so both must have a row for that
										// id or the [0] lookups throw.
										if(i == 8) {
											lAnx_ual.Rtrn_Filed_Dt = getPrevMstClyMiscInidivdual(pExe, pOldCustId).Ret_Rcpt_Dt;
											lAnx_ual.Rtrn_Due_Dt = getPrevMstClyRetIndividual(pExe, pOldCustId).R_DueDt;
										}
										lColn.Add(lAnx_ual);
									}
								}
								return lColn;
							}
						}
					}
				}
			}
		}

		
		/// <summary>
		/// Returns the first previous-year misc row for the id. An id with no row gives an empty
		/// array, and the [0] access throws IndexOutOfRangeException.
		/// </summary>
		private static Library.Mst_Cly_Misc getPrevMstClyMiscInidivdual(iExecutor pExe, long pCust_Id) {
			iTable lMstClyMisc = pExe.GetTable(typeof(Library.Mst_Cly_Misc));
			
			iSelect lSelector = pExe.GetSelector(typeof(Library.Mst_Cly_Misc));
			lSelector.Conditions.Add(
				new Condition(
					lMstClyMisc.TableColumns["Cust_Id"],
					ConditionalOperator.EqualTo,
					new Literal(pCust_Id)));
			Library.Mst_Cly_Misc[] lMstClyMiscs = (Library.Mst_Cly_Misc[]) pExe.ExecuteSelect(lSelector);
			return lMstClyMiscs[0];
		}

		
		/// <summary>
		/// Maps each previous challan to a current-year challan, copying the amounts and cheque,
		/// bank and challan details field by field. pCustId -1 keeps each row's own Cust_Id; any
		/// other value replaces it. Module and P_Fix_Cd are remapped only for the two codes tested,
		/// so for any other code they stay as the new object's constructor left them.
		/// </summary>
		private static List<Library0708.Anx_Tax_Pd_Ast> ProcessChallans(iExecutor pExe, long pCustId, Library.Anx_Tax_Pd_Ast[] pPrevCllns) {
			List<Library0708.Anx_Tax_Pd_Ast> lCllns = new List<Library0708.Anx_Tax_Pd_Ast>();
			foreach(Library.Anx_Tax_Pd_Ast lPrvCln in pPrevCllns) {
				Library0708.Anx_Tax_Pd_Ast lAnx_TaxPaid = new Library0708.Anx_Tax_Pd_Ast();
				// In bulk mode, MigrateChallans passes -1, so every challan keeps the client it
				// was read with.
				lAnx_TaxPaid.Cust_Id = (pCustId == -1) ? lPrvCln.Cust_Id : pCustId ;
				if(lPrvCln.P_Fix_Cd == "09Chln_AdvNxt") {
					lAnx_TaxPaid.Module = 1;
					lAnx_TaxPaid.P_Fix_Cd = "082_AdvTax";
				} else if (lPrvCln.P_Fix_Cd == "09Chln_FbtNxt") {
					lAnx_TaxPaid.Module = 3;
					lAnx_TaxPaid.P_Fix_Cd = "FbtChln_FbtCur";
				}
				lAnx_TaxPaid.Ctr = lPrvCln.Ctr;
				lAnx_TaxPaid.Rs_Tax = lPrvCln.Rs_Tax;
				lAnx_TaxPaid.Rs_EduCss = lPrvCln.Rs_EduCss;
				lAnx_TaxPaid.Rs_SurC = lPrvCln.Rs_SurC;
				lAnx_TaxPaid.Rs_Int = lPrvCln.Rs_Int;
				lAnx_TaxPaid.Rs_Pnlty = lPrvCln.Rs_Pnlty;
				lAnx_TaxPaid.Rs_Othrs = lPrvCln.Rs_Othrs;
				lAnx_TaxPaid.Chq_No = lPrvCln.Chq_No;
				lAnx_TaxPaid.Chq_Dt = lPrvCln.Chq_Dt;
				lAnx_TaxPaid.Drawn_On = lPrvCln.Drawn_On;
				lAnx_TaxPaid.Pymnt_Rcvd_Bnk = lPrvCln.Pymnt_Rcvd_Bnk;
				lAnx_TaxPaid.Chln_Dt = lPrvCln.Chln_Dt;
				lAnx_TaxPaid.Bnk_BSR_Cd = lPrvCln.Bnk_BSR_Cd;
				lAnx_TaxPaid.Chln_SrlNo = lPrvCln.Chln_SrlNo;
				lAnx_TaxPaid.Copy_Rcvd_YN = lPrvCln.Copy_Rcvd_YN;
				lCllns.Add(lAnx_TaxPaid);
			}
			return lCllns;
		}

		
		/// <summary>
		/// Turns one business's previous depreciation rows into opening rows for the current year.
		/// Sorted rows are grouped into runs that share Block_No and Dpr_Rate. Each run's opening,
		/// additions, deductions and disallowances are totalled, depreciation for the run is
		/// computed by SofIUtils.Cal_Dprctn, and one new row is emitted whose opening is the run's
		/// closing value. Dpr_Ctr is renumbered from 1 in output order.
		/// </summary>
		private static List<Library0708.Anx_Bp_Dpr_Mn> ProcessAnx_Dpr(iExecutor pExe, Library.Anx_BP_Mn pBpMn, Library.BpInfo pPrevBpInfo, long pOldCustId, long pNewCustId) {
			List<Library0708.Anx_Bp_Dpr_Mn> lDprs = new List<Library0708.Anx_Bp_Dpr_Mn>();
			// Only the first entry of BpsMn is read. MigrateAnxBp builds each BpInfo with exactly
			// one Anx_BP_Mn.
			Library.Anx_Bp_Dpr_Mn[] lDprMn = pPrevBpInfo.BpsMn[0].DprMn;
			Library.DprctnColln lDprColln = new Library.DprctnColln(lDprMn);
			// The grouping below only notices a change between consecutive rows. Sorting by block,
			// then rate, then counter puts all rows of one block and rate next to each other, so
			// each pair forms one run.
			lDprColln.SortByBlockRateCtr();
			
			{
				int lPrevBlkNo = 0;
				int lTempDprCtr = 1;
				double lPrevRate = -1;
				double[] lDprCalc = new double[2];
				double lClg = 0;
				double lClgBeforeSeptem = 0;
				double lClgAfterSeptem = 0;
				double lAddedSeptSer = 0;
				double lDisAllwdTotl = 0;
				double lDprClmed = 0;
				double lClgTotl = 0;
				double lClosingBef = 0;
				bool itmGiven = false;
				bool isS270FrstYrOfBlk = false;
				bool isSept30FrstYrofBlk = false;
				// The cutoff is 179 days before 31 March of Common.Constants.SYr. That lands on 3
				// October of the previous calendar year, or 4 October when February of SYr has 29
				// days. Additions dated on or before it count as "before"; later ones count as
				// "after".
				DateTime lSept30 = new DateTime(Common.Constants.SYr, 3, 31);
				lSept30 = lSept30.AddDays(-179);
				Library.Anx_Bp_Dpr_Mn lPrevDpr = new Library.Anx_Bp_Dpr_Mn();
				foreach(Library.Anx_Bp_Dpr_Mn lDpr in lDprColln.ToArray()) {
					// lPrevRate starts at -1, so the first row seeds the previous block, rate and
					// template row. The first row therefore never looks like a change of run.
					if(lPrevRate < 0) {
						lPrevBlkNo = lDpr.Block_No;
						lPrevRate = lDpr.Dpr_Rate;
						lPrevDpr = lDpr;
					}
					
					GiveItDprBlock(lDpr.Block_No);
					// A change of block or rate, compared as exact doubles, closes the run just
					// finished. It is computed with the previous rate, emitted, and every
					// accumulator and flag is reset before the new row is added in.
					if(lDpr.Block_No != lPrevBlkNo || lDpr.Dpr_Rate != lPrevRate) {
						// Cal_Dprctn returns an array; only element 1 is used, as the depreciation
						// claimed for the run.
						lDprCalc = SofIUtils.Cal_Dprctn(lClg, lClgBeforeSeptem, lClgAfterSeptem, lAddedSeptSer, lPrevRate, isS270FrstYrOfBlk);
						lDprClmed = lDprCalc[1];
						// Total = opening + additions before + additions after - Dpr_Dedctn.
						// Example: 1000 + 200 + 100 - 50 = 1250. With 125 claimed and 10
						// disallowed, the closing value is 1250 - 125 + 10 = 1135.
						lClgTotl = (lClg + lClgBeforeSeptem + lClgAfterSeptem - lAddedSeptSer);
						lClosingBef = lClgTotl - lDprClmed + lDisAllwdTotl;
						// The closing value becomes 0 when it is zero or negative. It also becomes
						// 0 when some row in the run had More_Block_YN 1 and no row in the run had
						// More_Block_YN 2.
						lClosingBef = (lClosingBef <= 0 || (isSept30FrstYrofBlk && !isS270FrstYrOfBlk)) ? 0 : lClosingBef;
						
						// The new row takes its identity fields from the run's first row
						// (lPrevDpr), not from the row that ended the run.
						lDprs.Add(GiveNewRowDprnMn(pNewCustId, lPrevDpr, lClosingBef, lTempDprCtr));
						lTempDprCtr++;
						lClg = 0;
						lClgBeforeSeptem = 0;
						lDprClmed = 0;
						lClgAfterSeptem = 0;
						lAddedSeptSer = 0;
						lDisAllwdTotl = 0;
						isS270FrstYrOfBlk = false;
						isSept30FrstYrofBlk = false;
						lPrevDpr = lDpr;
						lPrevBlkNo = lDpr.Block_No;
						lPrevRate = lDpr.Dpr_Rate;
					}
					
					itmGiven = true;
					// The flags are ORed across the run, so one row with the value set marks the
					// whole run.
					isS270FrstYrOfBlk = (isS270FrstYrOfBlk || lDpr.More_Block_YN == 2);
					isSept30FrstYrofBlk = (isSept30FrstYrofBlk  || lDpr.More_Block_YN == 1);
					double lDprRate = lDpr.Dpr_Rate;
					double lDprOpng = lDpr.Dpr_Opng;
					double lDprClmd270 = lDpr.Dpr_Dedctn;
					double lDisAllwd = lDpr.Dpr_DisAllwd;
					double lSingleAddn = 0;
					Library.Anx_Bp_Dpr_Othr[] lAdtns = lDpr.IndvdlDprAddtns;
					
					lClg += lDprOpng;
					lAddedSeptSer += lDprClmd270;
					lDisAllwdTotl += lDisAllwd;
					
					// Each addition goes to exactly one bucket, chosen by comparing its date with
					// the cutoff.
					if(lAdtns.Length > 0) {
						for(int k = 0; k < lAdtns.Length; k++) {
							lSingleAddn = lAdtns[k].Addn_Amt;
							DateTime lAddtnDt = lAdtns[k].Addn_Date;
							lClgBeforeSeptem += (lAddtnDt <= lSept30) ? lSingleAddn : 0;
							lClgAfterSeptem += (lAddtnDt > lSept30) ? lSingleAddn : 0;
						}
					}
				}
				
				// Flushes the last run, which no later row closes. With no input rows itmGiven
				// stays false, and the list comes back empty.
				if(itmGiven) {
					lDprCalc = SofIUtils.Cal_Dprctn(lClg, lClgBeforeSeptem, lClgAfterSeptem, lAddedSeptSer, lPrevRate, isS270FrstYrOfBlk);
					lDprClmed = lDprCalc[1];
					lClgTotl = (lClg + lClgBeforeSeptem + lClgAfterSeptem - lAddedSeptSer);
					lClosingBef = lClgTotl - lDprClmed + lDisAllwdTotl;
					lClosingBef = (lClosingBef <= 0 || (isSept30FrstYrofBlk && !isS270FrstYrOfBlk)) ? 0 : lClosingBef;
					
					lDprs.Add(GiveNewRowDprnMn(pNewCustId, lPrevDpr, lClosingBef, lTempDprCtr));
					lTempDprCtr++;					
				}
				return lDprs;
			}
		}
				
		/// <summary>
		/// Maps block 5 to 100, block 10 to 300, and blocks 15, 20, 30 and 35 to 500; any other
		/// block gives 700. For example, 20 gives 500 and 25 gives 700.
		/// </summary>
		private static int GiveItDprBlock(int pBlock) {
			int lDprRate = 700;
			if(pBlock == 5) {
				lDprRate = 100;
			} else if(pBlock == 10) {
				lDprRate = 300;
			} else if(pBlock == 15 || pBlock == 20 || pBlock == 30 || pBlock == 35) {
				lDprRate = 500;
			}
			return lDprRate;
		}
		
		/// <summary>
		/// Builds a current-year depreciation row for the new id. Co_Ctr, rates and name are copied
		/// from the run's template row, the block number goes through GiveCurrYrBlockNo, and the
		/// opening value is the closing computed for the run.
		/// </summary>
		private static Library0708.Anx_Bp_Dpr_Mn GiveNewRowDprnMn(long pNewCustId, Library.Anx_Bp_Dpr_Mn pPrvDprMn, double pClsg, int pDprCtr) {
			Library0708.Anx_Bp_Dpr_Mn lNewDprMn = new Library0708.Anx_Bp_Dpr_Mn();
			lNewDprMn.Cust_Id = pNewCustId;
			lNewDprMn.Co_Ctr = pPrvDprMn.Co_Ctr;
			lNewDprMn.Dpr_Ctr = pDprCtr;
			lNewDprMn.Block_No = GiveCurrYrBlockNo(pPrvDprMn.Block_No);
			lNewDprMn.Dpr_Rate = pPrvDprMn.Dpr_Rate;
			lNewDprMn.Dpr_Rate2 = pPrvDprMn.Dpr_Rate2;
			lNewDprMn.Dpr_Name = pPrvDprMn.Dpr_Name;
			lNewDprMn.Dpr_Opng = pClsg;
			return lNewDprMn;
		}

		/// <summary>
		/// Uses the same table as GiveItDprBlock: 5 gives 100, 10 gives 300, 15, 20, 30 and 35 give
		/// 500, and anything else gives 700. For example, block 15 becomes 500 in the new row.
		/// </summary>
		private static int GiveCurrYrBlockNo(int pOldBlockNo) {
			int lDprRate = 700;
			if(pOldBlockNo == 5) {
				lDprRate = 100;
			} else if(pOldBlockNo == 10) {
				lDprRate = 300;
			} else if(pOldBlockNo == 15 || pOldBlockNo == 20 || pOldBlockNo == 30 || pOldBlockNo == 35) {
				lDprRate = 500;
			}
			return lDprRate;
		}

		/// <summary>
		/// Filters on whatever id is passed; ProcessAnx_UaLoss passes the old id. An empty result
		/// makes the [0] access throw IndexOutOfRangeException.
		/// </summary>
		private static Library.Mst_Cly_Ret getPrevMstClyRetIndividual(iExecutor pExe, long pNewCust_Id) {
			iTable lMstClyRetTable = pExe.GetTable(typeof(Library.Mst_Cly_Ret));
			iSelect lPrevClyRetSelector = pExe.GetSelector(typeof(Library.Mst_Cly_Ret));
			lPrevClyRetSelector.Conditions.Add(
				new Condition(
					lMstClyRetTable.TableColumns["Cust_Id"],
					ConditionalOperator.EqualTo,
					new Literal(pNewCust_Id)));
			Library.Mst_Cly_Ret[] lPrvMstRets = (Library.Mst_Cly_Ret[])pExe.ExecuteSelect(lPrevClyRetSelector);
			return lPrvMstRets[0];
		}
		#endregion Private Methods
		
		
		#region Public Methods
		/// <summary>
		/// With -1, every group except Grp_Id 1 is insert-selected into the current year. Otherwise
		/// a raw SQL query lists previous groups whose Grp_Code is not yet in the current year. If
		/// none are missing, the name, address, phone and fax of group pGrpId are copied onto the
		/// current group with the same code. If any are missing, all of them are inserted, and
		/// pGrpId is not used.
		/// </summary>
		public void MigrateMstClyGrp(iExecutor pExe, long pGrpId) {
			iSelect lSelector = pExe.GetSelector(typeof(Library.Mst_Cly_Group));
			iTable lMstClyGrpTable = pExe.GetTable(typeof(Library.Mst_Cly_Group));
			
			if(pGrpId == -1) {
				lSelector.Conditions.Add(
					new Condition(
						lMstClyGrpTable.TableColumns["Grp_Id"],
						ConditionalOperator.NotEqualTo,
						new Literal(1)));
				pExe.ExecuteInsert(typeof(Library0708.Mst_Cly_Group), lSelector);
			} else {
				// The query names the cs0607 and cs0708 schemas directly, so both must be
				// reachable through this executor's connection.
				string lSql = "select * from cs0607.mst_cly_group where grp_code in (select grp_code from cs0607.mst_cly_group where grp_code not in (select grp_code from cs0708.mst_cly_group))";
				
				try {
					List<Library0708.Mst_Cly_Group> lMstClyGrp = new List<Library0708.Mst_Cly_Group>();
					DataTable lDt = pExe.ExecuteSelect(lSql);
					
					// Zero missing groups means every code already exists in the current year, so
					// the code goes down the update path.
					if(lDt.Rows.Count == 0) {
						lSelector.Conditions.Add(
						new Condition(lMstClyGrpTable.TableColumns["Grp_Id"],
							ConditionalOperator.EqualTo,
							new Literal(pGrpId)));
					
						// Reads group pGrpId from the previous year and then the current group
						// with the same Grp_Code. Either lookup returning nothing makes the [0]
						// access throw, and the catch below logs it.
						Library.Mst_Cly_Group[] lMstClyGrps = (Library.Mst_Cly_Group[])pExe.ExecuteSelect(lSelector);
						
						{
							iSelect lSel1 = pExe.GetSelector(typeof(Library0708.Mst_Cly_Group));
							iTable lMstClyGrpTable1 = pExe.GetTable(typeof(Library0708.Mst_Cly_Group));

							lSel1.Conditions.Add(
							new Condition(lMstClyGrpTable1.TableColumns["Grp_Code"],
								ConditionalOperator.EqualTo,
								new Literal(lMstClyGrps[0].Grp_Code)));
						
							Library0708.Mst_Cly_Group[] lMstClyGrp1 = (Library0708.Mst_Cly_Group[])pExe.ExecuteSelect(lSel1);
						
							// Only these five fields are overwritten; the current row keeps its
							// own Grp_Id and Grp_Code.
							lMstClyGrp1[0].Grp_Name = lMstClyGrps[0].Grp_Name;
							lMstClyGrp1[0].Grp_Addrs = lMstClyGrps[0].Grp_Addrs;
							lMstClyGrp1[0].Grp_Tel1 = lMstClyGrps[0].Grp_Tel1;
							lMstClyGrp1[0].Grp_Tel2 = lMstClyGrps[0].Grp_Tel2;
							lMstClyGrp1[0].Grp_Fax = lMstClyGrps[0].Grp_Fax;
						
							pExe.Update(lMstClyGrp1);							
						}
					} else {
						foreach(DataRow lDr in lDt.Rows) {
							// Each missing group is built with -1 as its first constructor
							// argument and text taken from the DataRow. A DBNull cell becomes an
							// empty string through ToString.
							Library0708.Mst_Cly_Group lGrp = new Library0708.Mst_Cly_Group(-1, lDr["Grp_Code"].ToString(), lDr["Grp_Name"].ToString(), lDr["Grp_Addrs"].ToString(), lDr["Grp_Tel1"].ToString(), lDr["Grp_Tel2"].ToString(), lDr["Grp_Fax"].ToString());
							lMstClyGrp.Add(lGrp);
						}
						
						pExe.Insert(lMstClyGrp.ToArray());
					}
				} catch(Exception ex) {
					Library0708.Utils_Gui.WARNLOGGER.Error("Error in MigrateMstClyGrp()\n" + Common0708.UtilsErrors.GetAllExceptionInfo(ex));
				}
			}
		}
		
		/// <summary>
		/// Only MigrateMstClyOff sets this: to false when the client code already exists in the
		/// current year, and back to true when that row is replaced. The single-client methods use it to
		/// choose between Insert and Update. MigrateMstClyOff therefore has to run first on the
		/// same instance.
		/// </summary>
		bool isNewCly = true;
		/// <summary>
		/// An empty pCustCd insert-selects every client except Cust_Id 1 and returns -1. With a
		/// code, the previous row is found by Cust_Cd. If the code already exists in the current
		/// year and pReplaceIfXist is false, that row is kept, isNewCly becomes false and -1 is
		/// returned. Otherwise any existing row is deleted and a new one is inserted from the
		/// previous row, with its group remapped by code. The Cust_Id that row has after the insert
		/// is returned.
		/// </summary>
		public long MigrateMstClyOff(iExecutor pExe, string pCustCd, bool pReplaceIfXist) {
			bool lDoBlueChilly = true;
			long lCurrCust_Id = -1;
			
			iSelect lSelector = pExe.GetSelector(typeof(Library.Mst_Cly_Off));
			iTable lSource = pExe.GetTable(typeof(Library.Mst_Cly_Off));
			if(pCustCd.Equals("")) {
				lSelector.Conditions.Add(
					new Condition(
						lSource.TableColumns["Cust_Id"],
						ConditionalOperator.NotEqualTo,
						new Literal(1)));
				pExe.ExecuteInsert(typeof(Library0708.Mst_Cly_Off), lSelector);
			} else {
				lSelector.Conditions.Add(
					new Condition(
						lSource.TableColumns["Cust_Cd"],
						ConditionalOperator.EqualTo,
						new Literal(pCustCd)));
				// The previous row is read as lMstOffs[0] further down, so a code that is not in
				// the previous year makes that access throw.
				Library.Mst_Cly_Off[] lMstOffs = (Library.Mst_Cly_Off[])pExe.ExecuteSelect(lSelector);
				
				{
					iSelect lCurrSel = pExe.GetSelector(typeof(Library0708.Mst_Cly_Off));
					iTable lTableCurrMstClyOff = pExe.GetTable(typeof(Library0708.Mst_Cly_Off));
					
					lCurrSel.Conditions.Add(
						new Condition(
							lTableCurrMstClyOff.TableColumns["Cust_Cd"],
							ConditionalOperator.EqualTo,
							new Literal(pCustCd)));
					
					Library0708.Mst_Cly_Off[] lCurrMstOffs = (Library0708.Mst_Cly_Off[])pExe.ExecuteSelect(lCurrSel);
					if(lCurrMstOffs.Length > 0) {
						isNewCly = false;
						lDoBlueChilly = pReplaceIfXist;
						// When the row is kept this yields -1. When it is replaced, the id is
						// overwritten with -1 two lines below, so the returned id always comes
						// from the re-read after the insert.
						lCurrCust_Id = (pReplaceIfXist) ? lCurrMstOffs[0].Cust_Id : -1;
						if(lDoBlueChilly) {
							pExe.Delete(lCurrMstOffs);
							lCurrCust_Id = -1;
							isNewCly = true;
						}
					}
					if(lDoBlueChilly) {
						Library0708.Mst_Cly_Off lMst;
						// The new row starts as a copy of the previous row. Grp_Id, Cust_Id and
						// Off_State are then overwritten.
						lMst = new Library0708.Mst_Cly_Off(lMstOffs[0]);
						iSelect lBaseSel = pExe.GetSelector(typeof(Library.Mst_Cly_Group));
						iTable lBaseTable = pExe.GetTable(typeof(Library.Mst_Cly_Group));
						lBaseSel.Conditions.Add(
							new Condition(
								lBaseTable.TableColumns["Grp_Id"],
								ConditionalOperator.EqualTo,
								new Literal(lMstOffs[0].Grp_Id)));
						// Looks up the previous group's Grp_Code, then the current group with that
						// code. MigrateMstClyGrp must already have created it, or the [0] access
						// throws.
						Library.Mst_Cly_Group[] lGroups = (Library.Mst_Cly_Group[])pExe.ExecuteSelect(lBaseSel);
						
						iSelect lCurrSel2 = pExe.GetSelector(typeof(Library0708.Mst_Cly_Group));
						iTable lTableCurrMstClyOff2 = pExe.GetTable(typeof(Library0708.Mst_Cly_Group));
						lCurrSel2.Conditions.Add(
							new Condition(
								lTableCurrMstClyOff2.TableColumns["Grp_Code"],
								ConditionalOperator.EqualTo,
								new Literal(lGroups[0].Grp_Code)));
						Library0708.Mst_Cly_Group[] lCurrOffs2 = (Library0708.Mst_Cly_Group[])pExe.ExecuteSelect(lCurrSel2);
						
						lMst.Grp_Id = lCurrOffs2[0].Grp_Id;
						
						// Cust_Id is set to -1 before SmartInsert. The id the row ends up with is
						// learned only by re-reading it below.
						lMst.Cust_Id = lCurrCust_Id;
						lMst.Off_State = Convert.ToInt16(Common0708.States.state[0, 0]);
						
						pExe.SmartInsert(new Library0708.Mst_Cly_Off[] { lMst });
						
						// Re-reads by Cust_Cd to get the inserted row's Cust_Id. The first match
						// is taken, so this relies on Cust_Cd being unique in the current table.
						lCurrSel.Conditions.Clear();
						lCurrSel.Conditions.Add(
							new Condition(
								lTableCurrMstClyOff.TableColumns["Cust_Cd"],
								ConditionalOperator.EqualTo,
								new Literal(pCustCd)));
						lCurrMstOffs = (Library0708.Mst_Cly_Off[]) pExe.ExecuteSelect(lCurrSel);
						lCurrCust_Id = lCurrMstOffs[0].Cust_Id;
					}
				}
			}
			return lCurrCust_Id;
		}
		
		/// <summary>
		/// Bulk mode rebuilds every return master except Cust_Id 1 and rolls its due dates into
		/// Common0708.Constants.SYr. Single mode copies the old id's first row under the new id,
		/// then inserts or updates it according to isNewCly.
		/// </summary>
		public void MigrateMstClyRet(iExecutor pExe, long pNewCustId, long pOldCustId) {
			iTable lTableMstClyRet = pExe.GetTable(typeof(Library.Mst_Cly_Ret));
			iSelect lSelector = pExe.GetSelector(typeof(Library.Mst_Cly_Ret));
			
			if(pNewCustId == -1) {
				lSelector.Conditions.Add(
					new Condition(
						lTableMstClyRet.TableColumns["Cust_Id"],
						ConditionalOperator.NotEqualTo,
						new Literal(1)));
				
				List<Library0708.Mst_Cly_Ret> lCurrMstClyRt = new List<Library0708.Mst_Cly_Ret>();
				Library.Mst_Cly_Ret[] lMstClyRets = (Library.Mst_Cly_Ret[])pExe.ExecuteSelect(lSelector);
				Library0708.Mst_Cly_Ret lCurrMstRet = null;
				int j = 0;
				foreach(Library.Mst_Cly_Ret lPrevMstRet in lMstClyRets) {
					lCurrMstRet = new Library0708.Mst_Cly_Ret(lPrevMstRet);
					j++;
					// Keeps the month and day and swaps only the year; for example, 31 July
					// becomes 31 July of SYr. A 29 February source date with a non-leap SYr makes
					// the DateTime constructor throw ArgumentOutOfRangeException.
					lCurrMstRet.R_DueDt = new DateTime(Common0708.Constants.SYr, lPrevMstRet.R_DueDt.Month, lPrevMstRet.R_DueDt.Day);
					lCurrMstRet.A_DueDt = lCurrMstRet.R_DueDt;
					DateTime lFaDt = lPrevMstRet.FA_DueDt;
					// An FA due date equal to DateBad means none was set, so 31 October of SYr is
					// used instead. Otherwise its month and day move into SYr the same way as
					// above.
					if(lFaDt.Equals(Common0708.UtilsDate.DateBad)) {
						lCurrMstRet.Fbt_R_DueDt = new DateTime(Common0708.Constants.SYr, 10, 31);
					} else {
						lCurrMstRet.Fbt_R_DueDt = new DateTime(Common0708.Constants.SYr, lPrevMstRet.FA_DueDt.Month, lPrevMstRet.FA_DueDt.Day);
					}
					lCurrMstRet.Fbt_A_DueDt = lCurrMstRet.Fbt_R_DueDt;
					lCurrMstRet.First_Assmt = 1;
					lCurrMstClyRt.Add(lCurrMstRet);
				}
				Console.WriteLine("Inserting Return Master in Database - - - " + DateTime.Now.ToString());
				pExe.Insert(lCurrMstClyRt.ToArray());
				Console.WriteLine("Insertion Return Master in Database  Completed . . . " + DateTime.Now.ToString());
			} else {
				lSelector.Conditions.Add(
					new Condition(
						lTableMstClyRet.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				{
					Library.Mst_Cly_Ret[] lMstClyRets = (Library.Mst_Cly_Ret[])pExe.ExecuteSelect(lSelector);
					{
						// Takes the first row for the old id; no row makes the [0] access throw.
						Library0708.Mst_Cly_Ret lMst = new Library0708.Mst_Cly_Ret(lMstClyRets[0]);
						lMst.Cust_Id = pNewCustId;
						{
							{
								Library0708.Mst_Cly_Ret[] lMstRets = new Library0708.Mst_Cly_Ret[] { lMst };
								if(isNewCly) {
									pExe.Insert(lMstRets);
								} else {
									pExe.Update(lMstRets);
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Bulk mode insert-selects every personal row except Cust_Id 1. Single mode copies the old
		/// id's first row under the new id and inserts or updates it according to isNewCly, so
		/// MigrateMstClyOff must have run first on this instance.
		/// </summary>
		public void MigrateMstClyPrsnl(iExecutor pExe, long pNewCustId, long pOldCustId) {
			iTable lTableClyPrsnl = pExe.GetTable(typeof(Library.Mst_Cly_Prsnl));
			iSelect lSelector = pExe.GetSelector(typeof(Library.Mst_Cly_Prsnl));
			if(pNewCustId == -1) {
				lSelector.Conditions.Add(
					new Condition(
						lTableClyPrsnl.TableColumns["Cust_Id"],
						ConditionalOperator.NotEqualTo,
						new Literal(1)));
				
				pExe.ExecuteInsert(typeof(Library0708.Mst_Cly_Prsnl), lSelector);
			} else {
				lSelector.Conditions.Add(
					new Condition(
						lTableClyPrsnl.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				Library.Mst_Cly_Prsnl[] lMstPersonal = (Library.Mst_Cly_Prsnl[])pExe.ExecuteSelect(lSelector);
				Library0708.Mst_Cly_Prsnl lNewPrsnl = new Library0708.Mst_Cly_Prsnl(lMstPersonal[0]);
				lNewPrsnl.Cust_Id = pNewCustId;
				Library0708.Mst_Cly_Prsnl[] lPrsnls = new Library0708.Mst_Cly_Prsnl[] { lNewPrsnl };
				if(isNewCly) {
					pExe.Insert(lPrsnls);
				} else {
					pExe.Update(lPrsnls);					
				}
			}
		}
		
		/// <summary>
		/// Bulk mode copies columns by name, plus four columns renamed between the years, then
		/// clears the return-filing fields on every current misc row. Single mode copies the old
		/// id's first row under the new id and inserts or updates it according to isNewCly.
		/// </summary>
		public void MigrateMstClyMisc(iExecutor pExe, long pNewCustId, long pOldCustId) {
			iTable lTableClyMisc = pExe.GetTable(typeof(Library.Mst_Cly_Misc));
			iSelect lSelector = pExe.GetSelector(typeof(Library.Mst_Cly_Misc));
			if(pNewCustId == -1) {
				lSelector.Conditions.Add(
					new Condition(
						lTableClyMisc.TableColumns["Cust_Id"],
						ConditionalOperator.NotEqualTo,
						new Literal(1)));
				
				iTable lTableClyMisc1 = pExe.GetTable(typeof(Library0708.Mst_Cly_Misc));
				RemoveUnwantedColumns(lSelector, lTableClyMisc, lTableClyMisc1);
				
				List<iExpression> lClns = AlignColumns(lTableClyMisc, lTableClyMisc1);
				
				// Both tables have a Vat_Tin_No. The same-name pair is removed from both lists at
				// once so the positional pairing stays intact, and the target is then fed from
				// Bst_No instead.
				lSelector.Columns.Remove(lTableClyMisc.TableColumns["Vat_Tin_No"]);
				lClns.Remove(lTableClyMisc1.TableColumns["Vat_Tin_No"]);
				
				// Each Add on the select list is matched by an Add on the target list, so
				// positions stay paired: Bst_No to Vat_Tin_No, Cst_No to Cst_Tin_No, Rof_Roc_No to
				// Rof_No and Ret_Area to Ret_Filed_Ward.
				lSelector.Columns.Add(lTableClyMisc.TableColumns["Bst_No"]);
				lClns.Add(lTableClyMisc1.TableColumns["Vat_Tin_No"]);

				lSelector.Columns.Add(lTableClyMisc.TableColumns["Cst_No"]);
				lClns.Add(lTableClyMisc1.TableColumns["Cst_Tin_No"]);

				lSelector.Columns.Add(lTableClyMisc.TableColumns["Rof_Roc_No"]);
				lClns.Add(lTableClyMisc1.TableColumns["Rof_No"]);

				lSelector.Columns.Add(lTableClyMisc.TableColumns["Ret_Area"]);
				lClns.Add(lTableClyMisc1.TableColumns["Ret_Filed_Ward"]);
				
				pExe.ExecuteInsert(typeof(Library0708.Mst_Cly_Misc), lClns.ToArray(), lSelector);
				
				// Reads every current misc row, not only the rows just inserted, so the reset
				// below reaches every client in the table.
				Library0708.Mst_Cly_Misc[] ltables1 = (Library0708.Mst_Cly_Misc[]) pExe.ExecuteSelect(pExe.GetSelector(typeof(Library0708.Mst_Cly_Misc)));
				
				foreach(Library0708.Mst_Cly_Misc l in ltables1) {
					// The receipt, refund, section and ward fields are reset to DateBad, 0 or "".
					// Ret_Filed_Ward, just filled from Ret_Area, is among the fields cleared.
					l.Dtls_Given_Dt = Common0708.UtilsDate.DateBad;
					l.Rfnd_Rcvd_Amt = 0;
					l.Rfnd_Rcvd_Dt = Common0708.UtilsDate.DateBad;
					l.Ret_Rcpt_No = "";
					l.Ret_Rcpt_Dt = Common0708.UtilsDate.DateBad;
					l.Ret_Sectn = "";
					l.Ret_Filed_Ward = "";
					l.Rvsd_Rcpt_No = "";
					l.Rvsd_Rcpt_Dt = Common0708.UtilsDate.DateBad;
				}
				Console.WriteLine("Updating Misc Master in Database - - - " + DateTime.Now.ToString());
				pExe.Update(ltables1);
				Console.WriteLine("Updation of Misc Master completed . . . " + DateTime.Now.ToString());			
			} else {
				lSelector.Conditions.Add(
					new Condition(
						lTableClyMisc.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				{
					Library.Mst_Cly_Misc[] lMstClyMiscs = (Library.Mst_Cly_Misc[])pExe.ExecuteSelect(lSelector);
					{
						Library0708.Mst_Cly_Misc lMst = new Library0708.Mst_Cly_Misc(lMstClyMiscs[0]);
						lMst.Cust_Id = pNewCustId;
						{
							{
								Library0708.Mst_Cly_Misc[] lMstClyMisc = new Library0708.Mst_Cly_Misc[] { lMst };
								if(isNewCly) {
									pExe.Insert(lMstClyMisc);
								} else {
									pExe.Update(lMstClyMisc);
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Bulk mode copies every Gi row with no Cust_Id filter, then converts every current "BK"
		/// row. Single mode deletes the new id's current Gi rows, copies the old id's rows under
		/// the new id, converts the "BK" rows, and inserts them.
		/// </summary>
		public void MigrateMstClyGi(iExecutor pExe, long pNewCustId, long pOldCustId) {
			iTable lTableClyGi = pExe.GetTable(typeof(Library.Mst_Cly_Gi));
			iSelect lSelector = pExe.GetSelector(typeof(Library.Mst_Cly_Gi));
			if(pNewCustId == -1) {
				pExe.ExecuteInsert(typeof(Library0708.Mst_Cly_Gi), lSelector);
				Library0708.Mst_Cly_Gi[] lMstClyGis = (Library0708.Mst_Cly_Gi[])pExe.ExecuteSelect(pExe.GetSelector(typeof(Library0708.Mst_Cly_Gi)));
				foreach(Library0708.Mst_Cly_Gi lMstClyGi in lMstClyGis) {
					// For Gi_Code "BK", the number in Num1 is moved into Str6 as text and Num1 is
					// zeroed. For example, Num1 12345 gives Str6 "12345" and Num1 0. This pass
					// covers every current row, including rows that were already present.
					if(lMstClyGi.Gi_Code.Equals("BK")) {
						lMstClyGi.Str6 = lMstClyGi.Num1.ToString();
						lMstClyGi.Num1 = 0;						
					}
				}
				pExe.Update(lMstClyGis);
			} else {
				lSelector.Conditions.Add(
					new Condition(
						lTableClyGi.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				{
					Library.Mst_Cly_Gi[] lMstClyGis = (Library.Mst_Cly_Gi[])pExe.ExecuteSelect(lSelector);
					{
						iTable lCurrTable = pExe.GetTable(typeof(Library0708.Mst_Cly_Gi));
						{
							iSelect lCurrSelector = pExe.GetSelector(typeof(Library0708.Mst_Cly_Gi));
							lCurrSelector.Conditions.Add(
								new Condition(
									lCurrTable.TableColumns["Cust_Id"],
									ConditionalOperator.EqualTo,
									new Literal(pNewCustId)));
							{
								Library0708.Mst_Cly_Gi[] lCurrMstClyGis = (Library0708.Mst_Cly_Gi[])pExe.ExecuteSelect(lCurrSelector);
								// Existing rows for the new id are deleted before the inserts
								// below, so a repeated run replaces them instead of adding
								// duplicates.
								pExe.Delete(lCurrMstClyGis);
								lCurrMstClyGis = new Library0708.Mst_Cly_Gi[] {};

								{
									List<Library0708.Mst_Cly_Gi> lClyGis = new List<Library0708.Mst_Cly_Gi>();
									{
										Library0708.Mst_Cly_Gi lMstClyGi = null;
										foreach(Library.Mst_Cly_Gi lPrevMstClyGi in lMstClyGis) {
											lMstClyGi = new Library0708.Mst_Cly_Gi(lPrevMstClyGi);
											lClyGis.Add(lMstClyGi);
										}
										
										lCurrMstClyGis = lClyGis.ToArray();
										foreach(Library0708.Mst_Cly_Gi lCurrMstClyGi in lCurrMstClyGis) {
											lCurrMstClyGi.Cust_Id = pNewCustId;
											if(lCurrMstClyGi.Gi_Code.Equals("BK")) {
												lCurrMstClyGi.Str6 = lCurrMstClyGi.Num1.ToString();
												lCurrMstClyGi.Num1 = 0;
											}
										}
										
										pExe.Insert(lCurrMstClyGis);
									}
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Bulk mode copies every category row. Single mode deletes the new id's current categories
		/// and re-adds one per previous category, with Grp_Id translated through GetNewGroupId. A
		/// category whose group has no current-year match is dropped.
		/// </summary>
		public void MigrateMstClyCtgry(iExecutor pExe, long pNewCustId, long pOldCustId) {
			iTable lTableClyCtgry = pExe.GetTable(typeof(Library.Mst_Cly_Category));
			iSelect lSelector = pExe.GetSelector(typeof(Library.Mst_Cly_Category));
			if(pNewCustId == -1) {
				pExe.ExecuteInsert(typeof(Library0708.Mst_Cly_Category), lSelector);
			} else {
				// Both group tables are loaded in full once, so GetNewGroupId can match codes in
				// memory for every category.
				Library.Mst_Cly_Group[] lPrevGrps = (Library.Mst_Cly_Group[])pExe.ExecuteSelect(typeof(Library.Mst_Cly_Group));
				Library0708.Mst_Cly_Group[] lCurrGrps = (Library0708.Mst_Cly_Group[])pExe.ExecuteSelect(typeof(Library0708.Mst_Cly_Group));
				
				lSelector.Conditions.Add(
					new Condition(
						lTableClyCtgry.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				Library.Mst_Cly_Category[] lPrevMstClyCtgrs = (Library.Mst_Cly_Category[])pExe.ExecuteSelect(lSelector);
				{
					iTable lCurrTable = pExe.GetTable(typeof(Library0708.Mst_Cly_Category));
					{
						iSelect lCurrSelector = pExe.GetSelector(typeof(Library0708.Mst_Cly_Category));
						lCurrSelector.Conditions.Add(
							new Condition(
								lCurrTable.TableColumns["Cust_Id"],
								ConditionalOperator.EqualTo,
								new Literal(pNewCustId)));
						{
							Library0708.Mst_Cly_Category[] lCurrMstClyGis = (Library0708.Mst_Cly_Category[])pExe.ExecuteSelect(lCurrSelector);
							pExe.Delete(lCurrMstClyGis);
							
							List<Library0708.Mst_Cly_Category> lClyCtgrys = new List<Library0708.Mst_Cly_Category>();
							{								
								long lNewGrpId = -1;
								Library0708.Mst_Cly_Category lMst;
								foreach(Library.Mst_Cly_Category lPrevCtgry in lPrevMstClyCtgrs) {
									lNewGrpId = GetNewGroupId(lPrevCtgry.Grp_Id, lPrevGrps, lCurrGrps);
									if(lNewGrpId != -1) {
										lMst = new Library0708.Mst_Cly_Category();
										lMst.Cust_Id = pNewCustId;
										lMst.Grp_Id = lNewGrpId;
										lClyCtgrys.Add(lMst);
									}
								}
								pExe.Insert(lClyCtgrys.ToArray());
							}
						}
					}
					
				}
			}
		}
		/// <summary>
		/// Finds the previous group with pPrvGrpId, then the current group with the same Grp_Code,
		/// and returns that group's id. It returns -1 when the previous id is unknown or no current
		/// group has the code. The search stops at the first previous match even when that match
		/// has no current twin.
		/// </summary>
		private long GetNewGroupId(long pPrvGrpId, Library.Mst_Cly_Group[] pPrvsGrps, Library0708.Mst_Cly_Group[] pCurrGrps) {
			long lGrpId = -1;
			foreach(Library.Mst_Cly_Group lOldGrp in pPrvsGrps) {
				if(lOldGrp.Grp_Id == pPrvGrpId) {
					foreach(Library0708.Mst_Cly_Group lNewGrp in pCurrGrps) {
						if(lNewGrp.Grp_Code == lOldGrp.Grp_Code) {
							lGrpId = lNewGrp.Grp_Id;
							break;
						}
					}
					break;
				}
			}
			return lGrpId;
		}
		
		/// <summary>
		/// Bulk mode selects only Cust_Id, so each current AO row gets just the client id and every
		/// other column is left to the insert's defaults. Single mode inserts or updates an
		/// otherwise empty row for the new id according to isNewCly.
		/// </summary>
		public void MigrateMstClyAO(iExecutor pExe, long pNewCustId) {
			iTable lTableAo = pExe.GetTable(typeof(Library.Mst_Cly_AO));
			iSelect lSelector = pExe.GetSelector(null);
			
			if(pNewCustId == -1) {
				lSelector.Tables.Add(lTableAo);
				lSelector.Columns.Add(lTableAo.TableColumns["Cust_Id"]);
				lSelector.Conditions.Add(
					new Condition(
						lTableAo.TableColumns["Cust_Id"],
						ConditionalOperator.NotEqualTo,
						new Literal(1)));
				pExe.ExecuteInsert(typeof(Library0708.Mst_Cly_AO), lSelector);
			} else {
				Library0708.Mst_Cly_AO lMst = new Library0708.Mst_Cly_AO();
				lMst.Cust_Id = pNewCustId;
				Library0708.Mst_Cly_AO[] lMstAo = new Library0708.Mst_Cly_AO[] { lMst };
				if(isNewCly) {
					pExe.Insert(lMstAo);
				} else {
					pExe.Update(lMstAo);
				}
			}
		}
		
		/// <summary>
		/// Same pattern as MigrateMstClyAO, applied to the AoN table: bulk mode copies only Cust_Id
		/// for every client except 1, and single mode writes an empty row for the new id.
		/// </summary>
		public void MigrateMstClyAoN(iExecutor pExe, long pNewCustId) {
			iTable lTableAo = pExe.GetTable(typeof(Library.Mst_Cly_AoN));
			iSelect lSelector = pExe.GetSelector(null);
			
			if(pNewCustId == -1) {
				lSelector.Tables.Add(lTableAo);
				lSelector.Columns.Add(lTableAo.TableColumns["Cust_Id"]);
				lSelector.Conditions.Add(
					new Condition(
						lTableAo.TableColumns["Cust_Id"],
						ConditionalOperator.NotEqualTo,
						new Literal(1)));
				pExe.ExecuteInsert(typeof(Library0708.Mst_Cly_AoN), lSelector);
			} else {
				Library0708.Mst_Cly_AoN lMst = new Library0708.Mst_Cly_AoN();
				lMst.Cust_Id = pNewCustId;
				Library0708.Mst_Cly_AoN[] lMstAo = new Library0708.Mst_Cly_AoN[] { lMst };
				if(isNewCly) {
					pExe.Insert(lMstAo);
				} else {
					pExe.Update(lMstAo);
				}
			}
		}
		
		/// <summary>
		/// Deletes every current note first, then insert-selects all previous notes. The order
		/// matters: a rerun replaces the notes instead of doubling them.
		/// </summary>
		public void MigrateMstAnxNotes(iExecutor pExe) {
			iSelect lSelector = pExe.GetSelector(typeof(Library.Mst_Anx_Notes));
			iDelete lDeletor = pExe.GetDeletor(typeof(Library0708.Mst_Anx_Notes));
			pExe.ExecuteInsUpdDel(lDeletor);
			pExe.ExecuteInsert(typeof(Library0708.Mst_Anx_Notes), lSelector);
		}
		
		/// <summary>
		/// Same delete-then-copy as MigrateMstAnxNotes, applied to the particulars table.
		/// </summary>
		public void MigrateMstPartic(iExecutor pExe) {
			iSelect lSelector = pExe.GetSelector(typeof(Library.Mst_Partic));
			iDelete lDeletor = pExe.GetDeletor(typeof(Library0708.Mst_Partic));
			pExe.ExecuteInsUpdDel(lDeletor);
			pExe.ExecuteInsert(typeof(Library0708.Mst_Partic), lSelector);
		}
		
		/// <summary>
		/// Copies staff rows, leaving out ids 1 and 2 and the row coded "GK"; both conditions are
		/// added to the same selector.
		/// </summary>
		public void MigrateMstStaff(iExecutor pExe) {
			iTable lMstStaffSource = pExe.GetTable(typeof(Library.Mst_Staff));
			iSelect lSelector = pExe.GetSelector(typeof(Library.Mst_Staff));
			lSelector.Conditions.Add(
				new Condition(
					lMstStaffSource.TableColumns["Staff_Id"],
					ConditionalOperator.GreaterThan,
					new Literal(2)));
			lSelector.Conditions.Add(
				new Condition(
					lMstStaffSource.TableColumns["Staff_Cd"],
					ConditionalOperator.NotEqualTo,
					new Literal("GK")));
			pExe.ExecuteInsert(typeof(Library0708.Mst_Staff), lSelector);
		}
		
		/// <summary>
		/// Only rows with Hp_SO 1 move. Bulk mode copies five columns. Single mode deletes the new
		/// id's Hp_SO 1 rows and inserts rebuilt rows carrying counter, name and address.
		/// </summary>
		public void MigrateAnx_Hp(iExecutor pExe, long pNewCustId, long pOldCustId) {
			iTable lMstPartyColl = pExe.GetTable(typeof(Library.Anx_Hp_Mn));
			iSelect lSelector;
			if(pNewCustId == -1) {
				lSelector = pExe.GetSelector(null);
				lSelector.Tables.Add(lMstPartyColl);
				lSelector.Columns.Add(lMstPartyColl.TableColumns["Cust_Id"]);
				lSelector.Columns.Add(lMstPartyColl.TableColumns["Hp_SO"]);
				lSelector.Columns.Add(lMstPartyColl.TableColumns["Hp_Ctr"]);
				lSelector.Columns.Add(lMstPartyColl.TableColumns["Hp_Name"]);
				lSelector.Columns.Add(lMstPartyColl.TableColumns["Hp_Addrs"]);
				lSelector.Conditions.Add(
					new Condition(
						lMstPartyColl.TableColumns["Hp_SO"],
						ConditionalOperator.EqualTo,
						new Literal(1)));
				pExe.ExecuteInsert(typeof(Library0708.Anx_Hp_Mn), lSelector);
			} else {
				lSelector = pExe.GetSelector(typeof(Library.Anx_Hp_Mn));
				lSelector.Conditions.Add(
					new Condition(
						lMstPartyColl.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				lSelector.Conditions.Add(
					new Condition(
						lMstPartyColl.TableColumns["Hp_SO"],
						ConditionalOperator.EqualTo,
						new Literal(1)));
				Library.Anx_Hp_Mn[] lMstHp = (Library.Anx_Hp_Mn[])pExe.ExecuteSelect(lSelector);
				iTable lCurrMstPartyColl = pExe.GetTable(typeof(Library0708.Anx_Hp_Mn));
				iSelect lCurrSelector = pExe.GetSelector(typeof(Library0708.Anx_Hp_Mn));
				lCurrSelector.Conditions.Add(
					new Condition(
						lCurrMstPartyColl.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pNewCustId)));
				lCurrSelector.Conditions.Add(
					new Condition(
						lCurrMstPartyColl.TableColumns["Hp_SO"],
						ConditionalOperator.EqualTo,
						new Literal(1)));
				Library0708.Anx_Hp_Mn[] lCurrMstHp = (Library0708.Anx_Hp_Mn[])pExe.ExecuteSelect(lCurrSelector);
				pExe.Delete(lCurrMstHp);
				
				List<Library0708.Anx_Hp_Mn> lHps = new List<Library0708.Anx_Hp_Mn>();
				Library0708.Anx_Hp_Mn lMst;
				foreach(Library.Anx_Hp_Mn lHouse in lMstHp) {
					lMst = new Library0708.Anx_Hp_Mn();
					lMst.Cust_Id = pNewCustId;
					lMst.Hp_SO = 1;
					lMst.Hp_Ctr = lHouse.Hp_Ctr;
					lMst.Hp_Name = lHouse.Hp_Name;
					lMst.Hp_Addrs = lHouse.Hp_Addrs;
					lHps.Add(lMst);
				}
				pExe.Insert(lHps.ToArray());
			}
		}

		/// <summary>
		/// Works only in bulk mode; any other id does nothing. For both the main and other
		/// capital-gain tables, rows with Year_CN 2 are copied, and Year_CN is written as 1.
		/// </summary>
		public void MigrateAnx_Cg(iExecutor pExe, long pCustId) {
			iTable lTable = pExe.GetTable(typeof(Library.Anx_Cg_Mn));
			iSelect lSelector = pExe.GetSelector(typeof(Library.Anx_Cg_Mn));
			
			if(pCustId == -1) {
				RemoveKeyColumns(lSelector, lTable, "Year_CN");
				// The key column removed just above is replaced by a literal 1 named "Year_CN", so
				// every copied row lands as year 1.
				lSelector.Columns.Add(new Literal(1, "Year_CN"));
				lSelector.Conditions.Add(
					new Condition(lTable.TableColumns["Year_CN"],
						ConditionalOperator.EqualTo,
						new Literal(2)));
				pExe.ExecuteInsert(typeof(Library0708.Anx_Cg_Mn), lSelector); 

				{
					lSelector = pExe.GetSelector(typeof(Library.Anx_Cg_Othr));
					lTable = pExe.GetTable(typeof(Library.Anx_Cg_Othr));
					
					RemoveKeyColumns(lSelector, lTable, "Year_CN");
					lSelector.Columns.Add(new Literal(1, "Year_CN"));
					lSelector.Conditions.Add(
						new Condition(lTable.TableColumns["Year_CN"],
							ConditionalOperator.EqualTo,
							new Literal(2)));
					pExe.ExecuteInsert(typeof(Library0708.Anx_Cg_Othr), lSelector); 
				}
			}
		}
		
		/// <summary>
		/// Copies only holdings dated on or after April 1 of year Common0708.Constants.SYr - 7.
		/// Single mode deletes the new id's rows and inserts rebuilt rows with P_Fix_Cd "051NscAcc"
		/// and Os_Amt 0, keeping counter, description, quantity and date.
		/// </summary>
		public void MigrateAnx_Ifos(iExecutor pExe, long pNewCustId, long pOldCustId) {
			iTable lListTable = pExe.GetTable(typeof(Library.Anx_Ifos_Mn));
			iSelect lSelector = pExe.GetSelector(typeof(Library.Anx_Ifos_Mn));
			if(pNewCustId == -1) {
				lSelector.Conditions.Add(new Condition(lListTable.TableColumns["Os_Date"], ConditionalOperator.GreaterThanOrEqualTo, new Literal(new DateTime(Common0708.Constants.SYr- 7, 4, 1))));
				pExe.ExecuteInsert(typeof(Library0708.Anx_Ifos_Mn), lSelector); 
			} else {
				lSelector.Conditions.Add(
					new Condition(
						lListTable.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				lSelector.Conditions.Add(
						new Condition(
							lListTable.TableColumns["Os_Date"],
							ConditionalOperator.GreaterThanOrEqualTo,
							new Literal(new DateTime(Common0708.Constants.SYr- 7, 4, 1))));
				Library.Anx_Ifos_Mn[] lMstIfos = (Library.Anx_Ifos_Mn[])pExe.ExecuteSelect(lSelector);
				{
					iTable lCurrListTable = pExe.GetTable(typeof(Library0708.Anx_Ifos_Mn));
					{
						iSelect lCurrSelector = pExe.GetSelector(typeof(Library0708.Anx_Ifos_Mn));
						lCurrSelector.Conditions.Add(
							new Condition(
								lCurrListTable.TableColumns["Cust_Id"],
								ConditionalOperator.EqualTo,
								new Literal(pNewCustId)));
						{
							Library0708.Anx_Ifos_Mn[] lCurrMstIfos = (Library0708.Anx_Ifos_Mn[])pExe.ExecuteSelect(lCurrSelector);
							pExe.Delete(lCurrMstIfos);
							
							List<Library0708.Anx_Ifos_Mn> lIfo = new List<Library0708.Anx_Ifos_Mn>();
							Library0708.Anx_Ifos_Mn lMst;
							foreach(Library.Anx_Ifos_Mn lIfoMst in lMstIfos) {
								lMst = new Library0708.Anx_Ifos_Mn();
								lMst.Cust_Id = pNewCustId;
								lMst.P_Fix_Cd = "051NscAcc";
								lMst.Os_Ctr = lIfoMst.Os_Ctr;
								lMst.Os_Desc = lIfoMst.Os_Desc;
								lMst.Os_Amt = 0;
								lMst.Os_Qty = lIfoMst.Os_Qty;
								lMst.Os_Date = lIfoMst.Os_Date;
								lIfo.Add(lMst);
							}
							
							pExe.Insert(lIfo.ToArray());
						}
					}
				}
			}
		}

		/// <summary>
		/// Bulk mode insert-selects seven columns for every client except 1. Single mode deletes
		/// the new id's partner rows and inserts copies carrying PCtr, PCust_Cd, name and the three
		/// percentages under the new id.
		/// </summary>
		public void MigrateAnx_PrtnrBenf(iExecutor pExe, long pNewCustId, long pOldCustId) {
			iTable lTable = pExe.GetTable(typeof(Library.Anx_Ptnr_Benf_Mn));
			iSelect lSelector;
			
			if(pNewCustId == -1) {
				lSelector = pExe.GetSelector(null);
				lSelector.Tables.Add(lTable);
				lSelector.Columns.Add(lTable.TableColumns["Cust_Id"]);
				lSelector.Columns.Add(lTable.TableColumns["PCtr"]);
				lSelector.Columns.Add(lTable.TableColumns["PCust_Id"]);
				lSelector.Columns.Add(lTable.TableColumns["PName"]);
				lSelector.Columns.Add(lTable.TableColumns["Prof_Pc"]);
				lSelector.Columns.Add(lTable.TableColumns["Int_Pc"]);
				lSelector.Columns.Add(lTable.TableColumns["Sal_Rem_Pc"]);
				lSelector.Conditions.Add(
					new Condition(
						lTable.TableColumns["Cust_Id"],
						ConditionalOperator.NotEqualTo,
						new Literal(1)));
				pExe.ExecuteInsert(typeof(Library0708.Anx_Ptnr_Benf_Mn), lSelector);
			} else {
				lSelector = pExe.GetSelector(typeof(Library.Anx_Ptnr_Benf_Mn));
				lSelector.Conditions.Add(
					new Condition(
						lTable.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				Library.Anx_Ptnr_Benf_Mn[] lMst = (Library.Anx_Ptnr_Benf_Mn[])pExe.ExecuteSelect(lSelector);
				{
					iTable lCurrTable = pExe.GetTable(typeof(Library0708.Anx_Ptnr_Benf_Mn));
					{
						iSelect lCurrSelector = pExe.GetSelector(typeof(Library0708.Anx_Ptnr_Benf_Mn));
						lCurrSelector.Conditions.Add(
							new Condition(
								lCurrTable.TableColumns["Cust_Id"],
								ConditionalOperator.EqualTo,
								new Literal(pNewCustId)));
						Library0708.Anx_Ptnr_Benf_Mn[] lCurrMst = (Library0708.Anx_Ptnr_Benf_Mn[])pExe.ExecuteSelect(lCurrSelector);
						pExe.Delete(lCurrMst);
						List<Library0708.Anx_Ptnr_Benf_Mn> lPart = new List<Library0708.Anx_Ptnr_Benf_Mn>();
						Library0708.Anx_Ptnr_Benf_Mn lMstPart;
						foreach(Library.Anx_Ptnr_Benf_Mn lPartnr in lMst) {
							lMstPart = new Library0708.Anx_Ptnr_Benf_Mn();
							lMstPart.Cust_Id = pNewCustId;
							lMstPart.PCtr = lPartnr.PCtr;
							lMstPart.PCust_Cd = lPartnr.PCust_Cd;
							lMstPart.PName = lPartnr.PName;
							lMstPart.Prof_Pc = lPartnr.Prof_Pc;
							lMstPart.Int_Pc = lPartnr.Int_Pc;
							lMstPart.Sal_Rem_Pc = lPartnr.Sal_Rem_Pc;
							lPart.Add(lMstPart);
						}
						Console.WriteLine("Inserting Ptnr/Benf in Database - - - " + DateTime.Now.ToString());
						pExe.Insert(lPart.ToArray());
						Console.WriteLine("Insertion Ptnr/Benf in Database  Completed . . . " + DateTime.Now.ToString());
					}
				}
			}
		}
		
		/// <summary>
		/// Copies every library row, with no filter and no delete first.
		/// </summary>
		public void MigrateLibrary(iExecutor pExe) {
			iSelect lSelector = pExe.GetSelector(typeof(Library.Misc_Library));
			pExe.ExecuteInsert(typeof(Library0708.Misc_Library), lSelector);
		}
		
		/// <summary>
		/// Bulk mode loads all clients, all loss rows and all final values once, then processes
		/// each client with its own id as both old and new id. Single mode loads only the old id's
		/// rows, deletes the new id's current loss rows, and processes that one client. Every
		/// resulting row is inserted in a single call at the end.
		/// </summary>
		public void MigrateUnabsLoss(iExecutor pExe, long pNewCustId, long pOldCustId) {
			iSelect lSelector = pExe.GetSelector(typeof(Library.Anx_UAL_Mn));
			iSelect lFinalValsSel = pExe.GetSelector(typeof(Library.Anx_Fnl_Vals));
			
			List<Library0708.Anx_UAL_Mn> lUALNs = new List<Library0708.Anx_UAL_Mn>();
			
			if(pNewCustId == -1) {
				// The client list has no filter, so Cust_Id 1 is processed here too. Each client
				// must have misc and return masters, or the newest-year lookups in
				// ProcessAnx_UaLoss throw.
				Library.Mst_Cly_Off[] lClients = (Library.Mst_Cly_Off[])pExe.ExecuteSelect(typeof(Library.Mst_Cly_Off));
				Library.Anx_UAL_Mn[] lMstUnAbsLoss = (Library.Anx_UAL_Mn[])pExe.ExecuteSelect(lSelector);
				Library.Anx_Fnl_Vals[] lFnlVals = (Library.Anx_Fnl_Vals[])pExe.ExecuteSelect(lFinalValsSel);
				
				foreach(Library.Mst_Cly_Off lRow in lClients) {
					List<Library0708.Anx_UAL_Mn> lColn = ProcessAnx_UaLoss(pExe, lMstUnAbsLoss, lFnlVals, lRow.Cust_Id, lRow.Cust_Id);
					lUALNs.AddRange(lColn.ToArray());
				}
			} else {
				iTable lMstUnabs = pExe.GetTable(typeof(Library.Anx_UAL_Mn));
				iTable lMstFinalVals = pExe.GetTable(typeof(Library.Anx_Fnl_Vals));
				lFinalValsSel.Conditions.Add(
					new Condition(
						lMstFinalVals.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				Library.Anx_Fnl_Vals[] lPervFinals = (Library.Anx_Fnl_Vals[])pExe.ExecuteSelect(lFinalValsSel);

				lSelector.Conditions.Add(
					new Condition(
						lMstUnabs.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				Library.Anx_UAL_Mn[] lMstUnAbsLoss = (Library.Anx_UAL_Mn[])pExe.ExecuteSelect(lSelector);
				
				{
					iTable lCurrMstUnabs = pExe.GetTable(typeof(Library0708.Anx_UAL_Mn));
					{
						iSelect lCurrSelector = pExe.GetSelector(typeof(Library0708.Anx_UAL_Mn));
						lCurrSelector.Conditions.Add(
							new Condition(
								lCurrMstUnabs.TableColumns["Cust_Id"],
								ConditionalOperator.EqualTo,
								new Literal(pNewCustId)));
						Library0708.Anx_UAL_Mn[] lCurrMstUnAbsLoss = (Library0708.Anx_UAL_Mn[])pExe.ExecuteSelect(lCurrSelector);
						pExe.Delete(lCurrMstUnAbsLoss);
						lUALNs.AddRange(ProcessAnx_UaLoss(pExe, lMstUnAbsLoss, lPervFinals, pOldCustId, pNewCustId));
					}
				}
			}
			pExe.Insert(lUALNs.ToArray());
		}

		/// <summary>
		/// Bulk mode insert-selects every service-tax row except Cust_Id 1. Single mode deletes the
		/// new id's rows, then inserts each copied row with its own Insert call.
		/// </summary>
		public void MigrateMstSrvcTax(iExecutor pExe, long pNewCustId, long pOldCustId) {
			iTable lTableSrvcTax = pExe.GetTable(typeof(Library.SrvcTax_Mst));
			iSelect lSelector = pExe.GetSelector(typeof(Library.SrvcTax_Mst));
			if(pNewCustId == -1) {
				lSelector.Conditions.Add(
					new Condition(
						lTableSrvcTax.TableColumns["Cust_Id"],
						ConditionalOperator.NotEqualTo,
						new Literal(1)));
				pExe.ExecuteInsert(typeof(Library0708.SrvcTax_Mst), lSelector);
			} else {
				lSelector.Conditions.Add(
					new Condition(
						lTableSrvcTax.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				Library.SrvcTax_Mst[] lMst = (Library.SrvcTax_Mst[])pExe.ExecuteSelect(lSelector);
				iTable lCurrTable = pExe.GetTable(typeof(Library0708.SrvcTax_Mst));
				iSelect lCurrSelector = pExe.GetSelector(typeof(Library0708.SrvcTax_Mst));
				lCurrSelector.Conditions.Add(
					new Condition(
						lCurrTable.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pNewCustId)));
				Library0708.SrvcTax_Mst[] lCurrMst = (Library0708.SrvcTax_Mst[])pExe.ExecuteSelect(lCurrSelector);
				pExe.Delete(lCurrMst);

				foreach(Library.SrvcTax_Mst lCvdMst in lMst) {
					Library0708.SrvcTax_Mst lMstC = new Library0708.SrvcTax_Mst(lCvdMst);
					lMstC.Cust_Id = pNewCustId;
					Library0708.SrvcTax_Mst[] lMstCvd = new Library0708.SrvcTax_Mst[] { lMstC };
					pExe.Insert(lMstCvd);
				}
			}
		}
		
		/// <summary>
		/// Acts only in bulk mode; with a real id it does nothing.
		/// </summary>
		public void MigrateAnx_Notes(iExecutor pExe, long pCustId) {
			iSelect lSelector = pExe.GetSelector(typeof(Library.Anx_Notes));
			if(pCustId == -1) {
				pExe.ExecuteInsert(typeof(Library0708.Anx_Notes), lSelector);
			}
		}
		
		/// <summary>
		/// Acts only in bulk mode. It picks up challans coded "09Chln_AdvNxt" or "09Chln_FbtNxt",
		/// grouped under an Or, and ProcessChallans maps both codes, so every selected row gets a
		/// new Module and P_Fix_Cd and keeps its own Cust_Id.
		/// </summary>
		public void MigrateChallans(iExecutor pExe, long pCustId) {
			iTable lTable = pExe.GetTable(typeof(Library.Anx_Tax_Pd_Ast));
			iSelect lSelector = pExe.GetSelector(typeof(Library.Anx_Tax_Pd_Ast));
			if(pCustId == -1) {
				Conditions lEqual1 = new Conditions(LogicalOperator.Or);
				lEqual1.Add(
					new Condition(
						lTable.TableColumns["P_Fix_Cd"],
						ConditionalOperator.EqualTo,
						new Literal("09Chln_AdvNxt")));
				lEqual1.Add(
					new Condition(
						lTable.TableColumns["P_Fix_Cd"],
						ConditionalOperator.EqualTo,
						new Literal("09Chln_FbtNxt")));
				lSelector.Conditions.Add(lEqual1);
				Library.Anx_Tax_Pd_Ast[] lPrevcodes = (Library.Anx_Tax_Pd_Ast[])pExe.ExecuteSelect(lSelector);
				
				List<Library0708.Anx_Tax_Pd_Ast> lCodes = new List<Library0708.Anx_Tax_Pd_Ast>();
				lCodes.AddRange(ProcessChallans(pExe, pCustId, lPrevcodes));
				
				pExe.Insert(lCodes.ToArray());
			}
		}
		
		/// <summary>
		/// Copies U_Value onto current parameters that have the same P_Fix_Cd. Previous parameters
		/// with no current match are skipped, nothing is inserted, and every current parameter row
		/// is written back, changed or not.
		/// </summary>
		public void MigrateUserParam(iExecutor pExe) {
			iSelect lSelector = pExe.GetSelector(typeof(Library.UserParam));
			Library.UserParam[] lUserParams = (Library.UserParam[])pExe.ExecuteSelect(lSelector);
			
			iSelect lCurrSelector = pExe.GetSelector(typeof(Library0708.UserParam));
			Library0708.UserParam[] lCurrUserParams = (Library0708.UserParam[])pExe.ExecuteSelect(lCurrSelector);
			
			foreach(Library.UserParam lPrevUp in lUserParams) {
				foreach(Library0708.UserParam lCurrUp in lCurrUserParams) {
					if(lCurrUp.P_Fix_Cd == lPrevUp.P_Fix_Cd) {
						lCurrUp.U_Value = lPrevUp.U_Value;
						break;
					}
				}
			}
			pExe.Update(lCurrUserParams);
		}
		
		/// <summary>
		/// Builds the current business rows and depreciation rows. Depreciation rows are attached
		/// to their business by Cust_Id and Co_Ctr, and addition rows to their depreciation row by
		/// Co_Ctr and Dpr_Ctr. Each business goes through ProcessAnx_Dpr, and a business is kept
		/// only when that produces at least one depreciation row. Bulk mode uses each row's own
		/// Cust_Id as the new id; single mode uses pNewCustId.
		/// </summary>
		public void MigrateAnxBp(iExecutor pExe, long pNewCustId, long pOldCustId) {
			iSelect lMainSel = pExe.GetSelector(typeof(Library.Anx_BP_Mn));
			iSelect lDprSel = pExe.GetSelector(typeof(Library.Anx_Bp_Dpr_Mn));
			iSelect lDprSelOther = pExe.GetSelector(typeof(Library.Anx_Bp_Dpr_Othr));
			
			List<Library0708.Anx_BP_Mn> lMst = new List<Library0708.Anx_BP_Mn>();
			List<Library0708.Anx_Bp_Dpr_Mn> lDprMn = new List<Library0708.Anx_Bp_Dpr_Mn>();
			List<Library0708.Anx_Bp_Dpr_Mn> lRows = new List<Library0708.Anx_Bp_Dpr_Mn>();
			
			if(pNewCustId == -1) {
				Library.Anx_BP_Mn[] lMstBpInfo = (Library.Anx_BP_Mn[])pExe.ExecuteSelect(lMainSel);
				// Groups the business rows by client, so each depreciation row only searches its
				// own client's businesses.
				Common0708.ListInDictionary<long, Library.Anx_BP_Mn> lBpsPerCust = new Common0708.ListInDictionary<long, Library.Anx_BP_Mn>();
				foreach(Library.Anx_BP_Mn lMstCo in lMstBpInfo) {
					lBpsPerCust[lMstCo.Cust_Id] = lMstCo;
				}
				Library.Anx_Bp_Dpr_Mn[] lDprMns = (Library.Anx_Bp_Dpr_Mn[])pExe.ExecuteSelect(lDprSel);
				Common0708.ListInDictionary<Library.Anx_BP_Mn, Library.Anx_Bp_Dpr_Mn> lColn = new Common0708.ListInDictionary<Library.Anx_BP_Mn, Library.Anx_Bp_Dpr_Mn>();
				foreach(Library.Anx_Bp_Dpr_Mn lDpr in lDprMns) {
					foreach(Library.Anx_BP_Mn gl in lBpsPerCust.Dic[lDpr.Cust_Id]) {
						if(gl.Co_Ctr == lDpr.Co_Ctr) {
							lColn[gl] = lDpr;
							break;
						}
					}
				}
				Library.Anx_Bp_Dpr_Othr[] lDprMnOtr = (Library.Anx_Bp_Dpr_Othr[])pExe.ExecuteSelect(lDprSelOther);
				// Links each addition row to its depreciation row, so AddDpr can pass them along
				// together.
				Common0708.ListInDictionary<Library.Anx_Bp_Dpr_Mn, Library.Anx_Bp_Dpr_Othr> lOtherColn = new Common0708.ListInDictionary<Library.Anx_Bp_Dpr_Mn, Library.Anx_Bp_Dpr_Othr>();
				foreach(Library.Anx_Bp_Dpr_Othr lDpr in lDprMnOtr) {
					foreach(Library.Anx_BP_Mn gl in lBpsPerCust.Dic[lDpr.Cust_Id]) {
						if(gl.Co_Ctr == lDpr.Co_Ctr) {
							foreach(Library.Anx_Bp_Dpr_Mn dMn in lColn.Dic[gl]) {
								if(dMn.Dpr_Ctr == lDpr.Dpr_Ctr) {
									lOtherColn[dMn] = lDpr;
									break;
								}
							}
						}
					}
				}
				
				foreach(Library.Anx_BP_Mn lMn in lMstBpInfo) {
					Library.BpInfo lBpMn = new Library.BpInfo();
					lBpMn.BpsMn = new Library.Anx_BP_Mn[] { lMn };
					List<Library.Anx_Bp_Dpr_Mn> lFnl = new List<Library.Anx_Bp_Dpr_Mn>();
					// AddDpr is called only when the business has depreciation rows; an entry with
					// none goes to ProcessAnx_Dpr without any.
					if(lColn.Dic.TryGetValue(lMn, out lFnl)) {
						lBpMn.AddDpr(lFnl.ToArray(), lOtherColn.ToArray(lFnl.ToArray()));
					}
					
					// One list is reused for every business, so it is cleared first; otherwise
					// rows from the previous business would be counted again.
					lRows.Clear();
					lRows.AddRange(ProcessAnx_Dpr(pExe, lMn, lBpMn, pOldCustId, lMn.Cust_Id));
					// A business whose depreciation processing produces no rows is not migrated at
					// all.
					if(lRows.Count > 0) {
						lDprMn.AddRange(lRows);
						Library0708.Anx_BP_Mn lMstBp = new Library0708.Anx_BP_Mn();
						lMstBp.Cust_Id = lMn.Cust_Id;
						lMstBp.Co_Ctr = lMn.Co_Ctr;
						lMstBp.Co_Name = lMn.Co_Name;
						lMstBp.Othr_Hdg = lMn.Othr_Hdg;
						lMst.Add(lMstBp);
					}
				}
			} else {
				iTable lMainTable = pExe.GetTable(typeof(Library.Anx_BP_Mn));
				iTable lDprTable = pExe.GetTable(typeof(Library.Anx_Bp_Dpr_Mn));
				iTable lDprTableOther = pExe.GetTable(typeof(Library.Anx_Bp_Dpr_Othr));
				lMainSel.Conditions.Add(
					new Condition(
						lMainTable.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				Library.Anx_BP_Mn[] lMstBpInfo = (Library.Anx_BP_Mn[])pExe.ExecuteSelect(lMainSel);
				lDprSel.Conditions.Add(
					new Condition(
						lDprTable.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				Library.Anx_Bp_Dpr_Mn[] lDprMns = (Library.Anx_Bp_Dpr_Mn[])pExe.ExecuteSelect(lDprSel);
				Common0708.ListInDictionary<Library.Anx_BP_Mn, Library.Anx_Bp_Dpr_Mn> lColn = new Common0708.ListInDictionary<Library.Anx_BP_Mn, Library.Anx_Bp_Dpr_Mn>();
				foreach(Library.Anx_Bp_Dpr_Mn lDpr in lDprMns) {
					foreach(Library.Anx_BP_Mn gl in lMstBpInfo) {
						if(gl.Co_Ctr == lDpr.Co_Ctr) {
							lColn[gl] = lDpr;
							break;
						}
					}
				}
				lDprSelOther.Conditions.Add(
					new Condition(
						lDprTableOther.TableColumns["Cust_Id"],
						ConditionalOperator.EqualTo,
						new Literal(pOldCustId)));
				Library.Anx_Bp_Dpr_Othr[] lDprMnOtr = (Library.Anx_Bp_Dpr_Othr[])pExe.ExecuteSelect(lDprSelOther);
				Common0708.ListInDictionary<Library.Anx_Bp_Dpr_Mn, Library.Anx_Bp_Dpr_Othr> lOtherColn = new Common0708.ListInDictionary<Library.Anx_Bp_Dpr_Mn, Library.Anx_Bp_Dpr_Othr>();
				foreach(Library.Anx_Bp_Dpr_Othr lDpr in lDprMnOtr) {
					foreach(Library.Anx_BP_Mn gl in lMstBpInfo) {
						if(gl.Co_Ctr == lDpr.Co_Ctr) {
							foreach(Library.Anx_Bp_Dpr_Mn dMn in lColn.Dic[gl]) {
								if(dMn.Dpr_Ctr == lDpr.Dpr_Ctr) {
									lOtherColn[dMn] = lDpr;
									break;
								}
							}
						}
					}
				}
				
				foreach(Library.Anx_BP_Mn lMn in lMstBpInfo) {
					Library.BpInfo lBpMn = new Library.BpInfo();
					lBpMn.BpsMn = new Library.Anx_BP_Mn[] { lMn };
					List<Library.Anx_Bp_Dpr_Mn> lFnl = new List<Library.Anx_Bp_Dpr_Mn>();
					if(lColn.Dic.TryGetValue(lMn, out lFnl)) {
						lBpMn.AddDpr(lFnl.ToArray(), lOtherColn.ToArray(lFnl.ToArray()));
					}
					
					lRows.Clear();
					lRows.AddRange(ProcessAnx_Dpr(pExe, lMn, lBpMn, pOldCustId, pNewCustId));
					if(lRows.Count > 0) {
						lDprMn.AddRange(lRows);
						Library0708.Anx_BP_Mn lMstBp = new Library0708.Anx_BP_Mn();
						lMstBp.Cust_Id = pNewCustId;
						lMstBp.Co_Ctr = lMn.Co_Ctr;
						lMstBp.Co_Name = lMn.Co_Name;
						lMstBp.Othr_Hdg = lMn.Othr_Hdg;
						lMst.Add(lMstBp);
					}
				}
			}
			
			
			// Business rows are inserted before their depreciation rows.
			pExe.Insert(lMst.ToArray());
			pExe.Insert(lDprMn.ToArray());
		}
		
		/// <summary>
		/// Bulk mode walks every previous client and migrates it with its own id and its own
		/// Status; the lCusts array is sized but only sets the loop count. Single mode loads the
		/// old id's client row (its [0] must exist), migrates it with the given pStat, and prints a
		/// progress line.
		/// </summary>
		public void MigrateFa(iExecutor pExe, long pNewCustId, long pOldCustId, string pStat) {
			long[] lCusts = { pOldCustId };
			
			if(pNewCustId == -1) {
				Library.Mst_Cly_Off[] lClients = (Library.Mst_Cly_Off[])pExe.ExecuteSelect(typeof(Library.Mst_Cly_Off));
				lCusts = new long[lClients.Length];
				for(int i=0; i<lCusts.Length; i++) {
					long lCust_Id = lClients[i].Cust_Id;
					MigrateFa(pExe, lCust_Id, lCust_Id, lClients[i], lClients[i].Status);
				}
			} else {
				{
					Library.Mst_Cly_Off lClient = SelectByCustId<Library.Mst_Cly_Off>(pExe, pOldCustId)[0];
					MigrateFa(pExe, pNewCustId, pOldCustId, lClient, pStat);
					Console.WriteLine("C-Id:" + pNewCustId + ", Cd:" + lClient.Cust_Cd + ", over..");
				}
			}
		}

		/// <summary>
		/// Prefers a client's Year_CN 2 data, used when exactly one misc row exists for that year,
		/// and copies it as year 1, transactions included. Otherwise it uses Year_CN 1 data and
		/// carries account balances forward without transactions. Rows are inserted and committed
		/// only when one of the two years had data, and each client is committed separately.
		/// </summary>
		private void MigrateFa(iExecutor pExe, long pNewCustId, long pOldCustId, Library.Mst_Cly_Off pClient, string pStat) {
			bool found = false;
			List<ixdeVo.Library0708.Fa_Cly_Misc> lMstClyMisc = new List<ixdeVo.Library0708.Fa_Cly_Misc>();
			List<ixdeVo.Library0708.Fa_Cly_Group> lMstClyGroup = new List<ixdeVo.Library0708.Fa_Cly_Group>();
			List<ixdeVo.Library0708.Fa_Cly_Acc> lMstClyAcc= new List<ixdeVo.Library0708.Fa_Cly_Acc>();
			List<ixdeVo.Library0708.Fa_Cly_Tran_Mn> lMstTran = new List<ixdeVo.Library0708.Fa_Cly_Tran_Mn>();
			List<ixdeVo.Library0708.Fa_Cly_Tran_Othr> lMstTranOthrs = new List<ixdeVo.Library0708.Fa_Cly_Tran_Othr>();
			ixdeVo.Library.TranInfo lFaTran = new ixdeVo.Library.TranInfo();
			
			// More than one year-2 misc row, or none, sends the client to the year-1 branch.
			ixdeVo.Library.Fa_Cly_Misc[] lClyMisc = SelectByCustIdYear<ixdeVo.Library.Fa_Cly_Misc>(pExe, pOldCustId, 2);
			if(lClyMisc != null && lClyMisc.Length == 1) {
				// Progress is written through the Error method of the warning logger as well as to
				// the console.
				Library0708.Utils_Gui.WARNLOGGER.Error("Processing Prv.Next - Fa :" + pClient.Cust_Cd);
				Console.WriteLine("Processing Prv.Next : " + pClient.Cust_Cd);
				found = true;
				lFaTran.MstClyGrp = SelectByCustIdYear<ixdeVo.Library.Fa_Cly_Group>(pExe, pOldCustId, 2);
				lFaTran.MstClyAcc = SelectByCustIdYear<ixdeVo.Library.Fa_Cly_Acc>(pExe, pOldCustId, 2);
				lFaTran.TranMns = SelectByCustIdYear<ixdeVo.Library.Fa_Cly_Tran_Mn>(pExe, pOldCustId, 2);
				lFaTran.TranOthrs = SelectByCustIdYear<ixdeVo.Library.Fa_Cly_Tran_Othr>(pExe, pOldCustId, 2);
				// The same year-2 query is run twice: once for TranOthrs and once for
				// SetOtherItems.
				lFaTran.SetOtherItems(SelectByCustIdYear<ixdeVo.Library.Fa_Cly_Tran_Othr>(pExe, pOldCustId, 2));
				
				ixdeVo.Library0708.Fa_Cly_Misc lMst = new ixdeVo.Library0708.Fa_Cly_Misc();
				Common0708.UtilsGeneral.MigrateObjects<ixdeVo.Library.Fa_Cly_Misc, ixdeVo.Library0708.Fa_Cly_Misc>(lClyMisc[0], lMst);
				lMst.Cust_Id = pNewCustId;
				lMst.Year_CN = 1;
				lMstClyMisc.Add(lMst);
				// Delete is given the new misc row, built under the new id with Year_CN 1, before
				// the inserts at the end; this branch deletes nothing else.
				pExe.Delete(lMstClyMisc.ToArray());
					
				foreach(ixdeVo.Library.Fa_Cly_Group lGroup in lFaTran.MstClyGrp) {
					ixdeVo.Library0708.Fa_Cly_Group lGroups = new ixdeVo.Library0708.Fa_Cly_Group();
					Common0708.UtilsGeneral.MigrateObjects<ixdeVo.Library.Fa_Cly_Group, ixdeVo.Library0708.Fa_Cly_Group>(lGroup, lGroups);
					lGroups.Cust_Id = pNewCustId;
					lGroups.Year_CN = 1;
					lMstClyGroup.Add(lGroups);
				}
				
				foreach(ixdeVo.Library.Fa_Cly_Acc lAc in lFaTran.MstClyAcc) {
					ixdeVo.Library0708.Fa_Cly_Acc lAccounts = new ixdeVo.Library0708.Fa_Cly_Acc();
					Common0708.UtilsGeneral.MigrateObjects<ixdeVo.Library.Fa_Cly_Acc, ixdeVo.Library0708.Fa_Cly_Acc>(lAc, lAccounts);
					lAccounts.Cust_Id = pNewCustId;
					lAccounts.Year_CN = 1;
					// An account whose P_Fix_Cd has no current-year master parameter keeps its
					// other fields, with P_Fix_Cd set to "".
					Library0708.Parameter lP = ((Library0708.ParamColl)Library0708.MasterParams.Instance).GetByPFixCd(lAc.P_Fix_Cd);
					if(lP == null) {
						lAccounts.P_Fix_Cd = "";
					}
					
					lMstClyAcc.Add(lAccounts);
				}
				
				foreach(ixdeVo.Library.Fa_Cly_Tran_Mn lTranMn in lFaTran.TranMns) {
					ixdeVo.Library0708.Fa_Cly_Tran_Mn lTranMnsNew = new ixdeVo.Library0708.Fa_Cly_Tran_Mn();
					Common0708.UtilsGeneral.MigrateObjects<ixdeVo.Library.Fa_Cly_Tran_Mn, ixdeVo.Library0708.Fa_Cly_Tran_Mn>(lTranMn, lTranMnsNew);
					lTranMnsNew.Cust_Id = pNewCustId;
					lTranMnsNew.Year_CN = 1;
					
					lMstTran.Add(lTranMnsNew);
				}
				
				foreach(ixdeVo.Library.Fa_Cly_Tran_Othr lTranOthr in lFaTran.TranOthrs) {
					ixdeVo.Library0708.Fa_Cly_Tran_Othr lTranOthrsNew = new ixdeVo.Library0708.Fa_Cly_Tran_Othr();
					Common0708.UtilsGeneral.MigrateObjects<ixdeVo.Library.Fa_Cly_Tran_Othr, ixdeVo.Library0708.Fa_Cly_Tran_Othr>(lTranOthr, lTranOthrsNew);
					lTranOthrsNew.Cust_Id = pNewCustId;
					lTranOthrsNew.Year_CN = 1;
					lMstTranOthrs.Add(lTranOthrsNew);
				}
				
			} else {
				lClyMisc = SelectByCustIdYear<ixdeVo.Library.Fa_Cly_Misc>(pExe, pOldCustId, 1);
				if(lClyMisc != null && lClyMisc.Length > 0) {
					found = true;
					Library0708.Utils_Gui.WARNLOGGER.Error("Processing Prv.Curr - Fa :" + pClient.Cust_Cd);
					Console.WriteLine("Processing Prv.Curr : " + pClient.Cust_Cd);
					lFaTran.MstClyGrp = SelectByCustIdYear<ixdeVo.Library.Fa_Cly_Group>(pExe, pOldCustId, 1);
					lFaTran.MstClyAcc = SelectByCustIdYear<ixdeVo.Library.Fa_Cly_Acc>(pExe, pOldCustId, 1);
					lFaTran.TranMns = SelectByCustIdYear<ixdeVo.Library.Fa_Cly_Tran_Mn>(pExe, pOldCustId, 1);
					lFaTran.SetOtherItems(SelectByCustIdYear<ixdeVo.Library.Fa_Cly_Tran_Othr>(pExe, pOldCustId, 1));
					// The helper built from the client and the year-1 data supplies the grouped
					// accounts and the current-year profit used below.
					ixdeVo.Library.FaHelper lHelper = new ixdeVo.Library.FaHelper(pClient, 1, lFaTran);
					
					{
						ixdeVo.Library0708.Fa_Cly_Misc lMst = new ixdeVo.Library0708.Fa_Cly_Misc();
						Common0708.UtilsGeneral.MigrateObjects<ixdeVo.Library.Fa_Cly_Misc, ixdeVo.Library0708.Fa_Cly_Misc>(lClyMisc[0], lMst);
						lMst.Cust_Id = pNewCustId;
						lMst.Year_CN = 1;
						lMstClyMisc.Add(lMst);
					}
					
					foreach(ixdeVo.Library.Fa_Cly_Group lGroup in lFaTran.MstClyGrp) {
						ixdeVo.Library0708.Fa_Cly_Group lGroups = new ixdeVo.Library0708.Fa_Cly_Group();
						Common0708.UtilsGeneral.MigrateObjects<ixdeVo.Library.Fa_Cly_Group, ixdeVo.Library0708.Fa_Cly_Group>(lGroup, lGroups);
						lGroups.Cust_Id = pNewCustId;
						lGroups.Year_CN = 1;
						lMstClyGroup.Add(lGroups);
					}
					
					ixdeVo.Library.FaClyGroupColl[] lLoop = lHelper.CategorisedGroups;
					int i;
					// Walks the categorised groups by group-type index. Types 0 and 1 carry their
					// closing balance forward; every later type starts at 0.
					for(i = 0; i < ixdeVo.Library.GroupTypes.GrpTypeVal.Length; i++) {
						foreach(ixdeVo.Library.Fa_Cly_Group lFaGrp in lLoop[i]) {
							foreach(ixdeVo.Library.Fa_Cly_Acc lFaAccs in lFaGrp.FaClyAccColl) {
								ixdeVo.Library0708.Fa_Cly_Acc lAccounts = new ixdeVo.Library0708.Fa_Cly_Acc();
								Common0708.UtilsGeneral.MigrateObjects<ixdeVo.Library.Fa_Cly_Acc, ixdeVo.Library0708.Fa_Cly_Acc>(lFaAccs, lAccounts);
								lAccounts.Cust_Id = pNewCustId;
								lAccounts.Year_CN = 1;
								Library0708.Parameter lP = ((Library0708.ParamColl)Library0708.MasterParams.Instance).GetByPFixCd(lFaAccs.P_Fix_Cd);
								if(lP == null) {
									lAccounts.P_Fix_Cd = "";
								}
								if(i < 2) {
									double lClsg = lFaAccs.ClosingBalance;
									// For account types 1 and 11 with a positive Profit_Ratio,
									// AddProfit first takes the profit share out of the closing
									// balance; then Opng_Bal and Prvs_Bal both get the result.
									if(lFaAccs.Acc_Type == 1 || lFaAccs.Acc_Type == 11) {
										if(lFaAccs.Profit_Ratio > 0) {
											lClsg = AddProfit(lAccounts, lHelper.CurrYrProfit, lClsg, pStat);
										}
									}
									lAccounts.Opng_Bal = lClsg;
									lAccounts.Prvs_Bal = lClsg;
								} else {
									// From the third group type on, the opening is 0 and Prvs_Bal
									// holds the new account object's closing balance.
									lAccounts.Opng_Bal = 0;
									lAccounts.Prvs_Bal = lAccounts.ClosingBalance;
								}
								
								lMstClyAcc.Add(lAccounts);
							}
						}
					}
				}
			}
			
			// Insertion order is misc, groups, accounts, transactions, other transaction items,
			// then Commit. When neither year had data, nothing is written or committed for this
			// client.
			if(found) {
				pExe.Insert(lMstClyMisc.ToArray());
				pExe.Insert(lMstClyGroup.ToArray());
				pExe.Insert(lMstClyAcc.ToArray());
				pExe.Insert(lMstTran.ToArray());
				pExe.Insert(lMstTranOthrs.ToArray());
				pExe.Commit();
			}
		}
		
		/// <summary>
		/// pStat counts as a profit status when it occurs inside "LTO", for example "L", "T", "O"
		/// or "LT". Otherwise a type 1 account loses its share: closing 10000, ratio 25 and profit
		/// 4000 give 10000 - 1000 = 9000. Under a profit status, a type 11 account loses the whole
		/// profit. Other combinations return the closing balance unchanged, and a null pStat makes
		/// IndexOf throw ArgumentNullException.
		/// </summary>
		private double AddProfit(ixdeVo.Library0708.Fa_Cly_Acc pAcc, double pCurrProfit, double pClsg, string pStat) {
			bool isItPrf = ("LTO".IndexOf(pStat) != -1);
			double lAddtn = 0;
			if(!isItPrf && pAcc.Acc_Type == 1) {
				lAddtn = (pAcc.Profit_Ratio * pCurrProfit)/100;
			} else if (isItPrf && pAcc.Acc_Type == 11) {
				lAddtn = pCurrProfit;
			}
			
			return pClsg - lAddtn;
			
		}
		
		/// <summary>
		/// Selects all rows of T's table for one Cust_Id. The executor's result must be castable to
		/// T[], or the cast throws InvalidCastException.
		/// </summary>
		private T[] SelectByCustId<T>(iExecutor pExe, long pCustId) {
			iSelect lSel = pExe.GetSelector(typeof(T));
			iTable lTable = pExe.GetTable(typeof(T));
			lSel.Conditions.Add(new Condition(lTable.TableColumns["Cust_Id"], ConditionalOperator.EqualTo, pCustId));
			return (T[]) pExe.ExecuteSelect(lSel);
		}
		
		/// <summary>
		/// Same as SelectByCustId with an added Year_CN filter; the FA code calls it with 2 for the
		/// next-year data and 1 for the current-year data.
		/// </summary>
		private T[] SelectByCustIdYear<T>(iExecutor pExe, long pCustId, int YearCN) {
			iSelect lSel = pExe.GetSelector(typeof(T));
			iTable lTable = pExe.GetTable(typeof(T));
			lSel.Conditions.Add(new Condition(lTable.TableColumns["Cust_Id"], ConditionalOperator.EqualTo, pCustId));
			lSel.Conditions.Add(new Condition(lTable.TableColumns["Year_CN"], ConditionalOperator.EqualTo, YearCN));
			return (T[]) pExe.ExecuteSelect(lSel);
		}
		
		#endregion Public Methods
		
		private static ILog sLogger = LogManager.GetLogger(typeof(Migrate));
	}
}
