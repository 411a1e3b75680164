/*
 * Builds a letter listing a client's or a group's outstanding bills and unapplied receipts, then a
 * total and a sign-off. The constructor loads bills, receipts and adjustments from the options.
 * ConstructContent picks the letterhead company and the client set from BlFRL_Order, then writes
 * one table per client. TopPart runs only for the first client that has bills or receipts, and
 * that client supplies the address block. In group mode TopPart also raises the shared iPgWdth to
 * 90, which every later table uses. After all clients, the total outstanding and the signature are
 * written only if some bill or advance was printed.
 */
using System;
using System.Collections.Generic;

using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using sellaVex.Library;

namespace sellaVex.Reports.old
	{
	/// <summary>
	/// Remainder Letter to client
	/// </summary>
	class RepRmndrLttr : iTaxRLogic
		{
		iRow rr;
		string[] rValues;
		 /// <summary>
		 /// Starts at 70; TopPart changes it to 90 in group mode before any bill table is built
		 /// with it.
		 /// </summary>
		 int iPgWdth = 70;

		 /// <summary>
		 /// The C layouts have five columns for a single client's letter, and the G layouts have
		 /// six, adding a client-name column.
		 /// </summary>
		 int[] iKSzC = new int[] { 8, 0, 10, 15, 15 };
		 int[] iKSzG = new int[] { 7, 0, 12, 10, 12, 12 };

		 RHAlignment[] lrcC = new RHAlignment[5] { RHAlignment.NONE, RHAlignment.NONE, RHAlignment.CENTER,
	            RHAlignment.RIGHT, RHAlignment.RIGHT };
		RHAlignment[] lrcG = new RHAlignment[6] { RHAlignment.NONE, RHAlignment.NONE,RHAlignment.NONE,
	            RHAlignment.CENTER, RHAlignment.RIGHT, RHAlignment.RIGHT };

		RoRmndrLttr mRepOptions;

		BillsColl mBillsColl = new BillsColl();
		RcptsColl mRcptsColl = new RcptsColl();
		AdjColl mAdjColl = new AdjColl();

		internal RepRmndrLttr(RoRmndrLttr pOptions) : base(pOptions)
			{
			mRepOptions = pOptions;
			mBillsColl.AddRange(mRepOptions.BillInfo.BylMn);
			mRcptsColl.AddRange(mRepOptions.Adjustments.Rcpts);
			mAdjColl.AddRange(mRepOptions.Adjustments.AdjMn);
			}

		public override void DefineLogic()
			{
			ConstructContent();
			}

		void LetterHd(iTable iTbl, Mst_Byl_Co drBCoMst)
			{
			//Firms Letterhead
			if (mRepOptions.BlFRL_Page == eRepPage.FIRM_LTR)
				CoLetterHead(drBCoMst, iTbl);
			else
				{
				int n = mRepOptions.LetterPadLines;
				// A LetterPadLines of 0 leaves 8 blank rows for preprinted stationery.
				n = n == 0 ? 8 : n;
				for (int i = 0; i < n; i++)
					AddRowToTable(iTbl, 1);
				}
			}

		iTable TopPart(Mst_Byl_Co drBCoMst, Mst_Cly_Off drCo)
			{
			int[] iKSz;
			RHAlignment[] lrc;

			iTable iTbl = iTaxRLogic.ConstructDefinedTable(report, 70, new int[] { 0 }, new RHAlignment[] { RHAlignment.NONE });

			LetterHd(iTbl, drBCoMst);

			//Date string
			iTbl.ConstructColumns(new int[] { 0, 15 }, new RHAlignment[] { RHAlignment.NONE, RHAlignment.RIGHT });
			rr = AddRowToTable(iTbl, 2);
			rValues = new string[] { "To,", mRepOptions.BlFRL_RmndrDt_Str };
			rr = AddRowToTable(rValues, iTbl);

			//write left aligned Client Details
			if (mRepOptions.BlFRL_Order == eRepBillOrder.AL_CLNT_1L_BL)
				{
				rr[0].Text = drCo.FullName;
				rr[0].Text = drCo.Bill_Addrs;
				rr[0].Text = drCo.Bill_Pin;

				iKSz = iKSzC;
				lrc = lrcC;
				}
			else
				{
				Mst_Cly_Group drGr = null;
				// If the group id is not found, no group name or address is written, but the group
				// layout and the 90 width are still applied.
				if (mRepOptions.ClientGroupHelper.DicGroups.TryGetValue(drCo.Grp_Id, out drGr))
					{
					rr[0].Text = drGr.Grp_Name;
					rr[0].Text = drGr.Grp_Addrs;
					}

				iKSz = iKSzG;
				lrc = lrcG;
				iPgWdth = 90;
				}

			//Salutation
			iTbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.NONE });
			rr = AddRowToTable(iTbl, 1);
			rValues = new string[] { "Dear Sirs," };
			rr = AddRowToTable(rValues, iTbl);

			rValues = new string[] { "Ref : Outstanding Fees" };
			rr = AddRowToTable(rValues, iTbl);
			rr[0].HAlign = RHAlignment.CENTER;
			rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE_LINE, '-');

			//Subject Details
			rr = AddRowToTable(iTbl, 1);
			rValues = new string[] { drBCoMst.Rem_Subj };
			rr = AddRowToTable(rValues, iTbl);

			// Replaces the local table; the bill-column heading row becomes the first row of this
			// new table.
			iTbl = iTaxRLogic.ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

			//Title Bill Details
			if (mRepOptions.BlFRL_Order == eRepBillOrder.AL_CLNT_1L_BL)
				{
				rValues = new string[] { "Fin.Year", "Bill-Number", "Bill-Date", "Bill-Amount", "Receipt-Amount" };
				rr = AddRowToTable(rValues, iTbl);
				}
			else
				{
				rValues = new string[] { "Fin.Yr.", "Client's Name", "Bill-Number", "Bill-Date", "Bill-Amount", "Receipt-Amt." };
				rr = AddRowToTable(rValues, iTbl);
				iTbl.TextSize = RTextSize.SMALL;
				}
			rr.Borders = RBorders.NONE | RBorders.LEFT | RBorders.RIGHT | RBorders.TOP | RBorders.BOTTOM;
			return iTbl;
			}

		internal void ConstructContent()
			{
			iTable iTbl = null;
			bool bPrindOuts = false;

			bool bFirstTimeclnt;
			bool bFirstTime = false;

			double dnAmt, dbAmt, dbAmts = 0;
			double dBillTotal = 0;
			double dRcptTotal = 0;
			double dbAdj = 0;
			double dnAdj;
			double dAdv;
			string sKBlNo;

			// A BlFRL_CoCtr of -1 uses company 1 for the letterhead, while bills of every company are
			// still listed, each numbered by its own company.
			long pCoCtr = mRepOptions.BlFRL_CoCtr == -1 ? 1 : mRepOptions.BlFRL_CoCtr;
			Mst_Byl_Co drBCoMst = mRepOptions.BylCoColl[pCoCtr];
			ClientColl drBylCls = new ClientColl(mRepOptions.ClientGroupHelper.Clients);

			// Any other order keeps every client from the helper, in its given order.
			switch (mRepOptions.BlFRL_Order)
				{
				case eRepBillOrder.AL_CLNT_1L_BL:
					Mst_Cly_Off drCo = drBylCls[mRepOptions.ClientId];
					drBylCls = new ClientColl();
					drBylCls.Add(drCo);
					break;
				case eRepBillOrder.ALPH_CLNTS:
					drBylCls = drBylCls.FilterByGroupId(mRepOptions.GroupId);
					drBylCls.SortByCustCd();
					break;
				}

			foreach (Mst_Cly_Off drCo in drBylCls)
				{
				BillsColl drBls = null;
				// With one billing company, or several companies and a CoCtr of -1, all of the
				// client's bills are taken; otherwise only bills of the chosen company are used.
				if (mRepOptions.BillInfo.MasterBillCo.Length == 1
						|| (mRepOptions.BillInfo.MasterBillCo.Length > 1 && mRepOptions.BlFRL_CoCtr == -1))
					drBls = mBillsColl.FilterByCustId(drCo.Cust_Id);
				else
					drBls = mBillsColl.FilterByCoCtrCustId(mRepOptions.BlFRL_CoCtr, drCo.Cust_Id);

				// A client with no bills is skipped only if it also has no receipts under
				// BlFRL_CoCtr.
				if (drBls.Count == 0)
					{
					RcptsColl drRcptColl = mRcptsColl.FilterByClientId(drCo.Cust_Id)[mRepOptions.BlFRL_CoCtr];
					if (drRcptColl.Count == 0)
						continue;
					}

				bFirstTimeclnt = true;
				dnAmt = 0;
				RcptsColl drRcptSet = new RcptsColl();

				if (bFirstTime == false)
					{
					bFirstTime = true;
					iTbl = TopPart(drBCoMst, drCo);
					}
				// Each client gets a fresh table with the layout that matches the order mode.
				if (mRepOptions.BlFRL_Order == eRepBillOrder.AL_CLNT_1L_BL)
					iTbl = iTaxRLogic.ConstructDefinedTable(report, iPgWdth, iKSzC, lrcC);
				else
					{
					iTbl = iTaxRLogic.ConstructDefinedTable(report, iPgWdth, iKSzG, lrcG);
					iTbl.TextSize = RTextSize.SMALL;
					}
				foreach (Bill_Mn drBl in drBls.ToArray())
					{
					AdjColl drAdjs = mAdjColl[drBl];
					// The bill's adjusted total is stored on it before Balance is read.
					drBl.TotalSetoff = drAdjs.BillsTotal;

					// Only bills with a nonzero balance are listed and totalled. For example,
					// Tot_Net 1000 with 600 adjusted adds 1000 to dBillTotal and 600 to
					// dRcptTotal.
					if (drBl.Balance != 0)
						{
						dbAmt = drBl.Tot_Net;
						dbAmts = drAdjs.BillsTotal;

						dBillTotal += dbAmt;
						dnAmt += dbAmts;
						dRcptTotal += dbAmts;
						bPrindOuts = true;

						sKBlNo = mRepOptions.BylCoColl[drBl.Co_Ctr].Prefix + drBl.Srl_BillNo + mRepOptions.BylCoColl[drBl.Co_Ctr].Sufix;

						if (mRepOptions.BlFRL_Order == eRepBillOrder.AL_CLNT_1L_BL)
							rValues = new string[] { drBl.Bl_ShortFinYr, sKBlNo, drBl.Bl_Dt_Str, dbAmt.Num2Pic(2), dbAmts.Num2Pic(2) };
						else
							rValues = new string[6] {drBl.Bl_ShortFinYr, drCo.FullName, drBl.Srl_BillNo, drBl.Bl_Dt_Str,
                                                        dbAmt.Num2Pic(2), dbAmts.Num2Pic(2) };
						rr = AddRowToTable(rValues, iTbl);
						}
					// Unapplied receipts are gathered once per client, using the customer and
					// company of the first bill in the loop.
					if (bFirstTimeclnt)
						{
						bFirstTimeclnt = false;

						RcptsColl drRcptColl = mRcptsColl.FilterByClientId(drBl.Cust_Id)[drBl.Co_Ctr];
						AdjColl drAdj2 = mAdjColl[drRcptColl.ToArray()];
						// Adds the part of the receipts not yet applied to bills, e.g. receipts
						// totalling 5000 with 4200 adjusted add 800.
						dbAdj += drRcptColl.Total - drAdj2.RcptsTotal;
						drRcptSet.AddRange(drRcptColl.ToArray());
						}
					}
				if (mRepOptions.BlFRL_Order == eRepBillOrder.ALPH_CLNTS)
					iTbl.TextSize = RTextSize.SMALL;
				//Advances
				if (drBls.Count == 0)
					{
					// A client without bills takes its receipts from BlFRL_CoCtr instead of a
					// bill's company.
					RcptsColl drRcptColl = mRcptsColl.FilterByClientId(drCo.Cust_Id)[mRepOptions.BlFRL_CoCtr];
					AdjColl drAdj2 = mAdjColl[drRcptColl.ToArray()];
					dbAdj += drRcptColl.Total - drAdj2.RcptsTotal;
					drRcptSet.AddRange(drRcptColl.ToArray());
					}

				int iAdvcs = 0;
				// dbAdj builds up over the clients processed so far, so the advances block can
				// appear once an earlier client has left a positive amount.
				if (dbAdj > 0)
					{
					bPrindOuts = true;

					if (mRepOptions.BlFRL_Order == eRepBillOrder.AL_CLNT_1L_BL)
						{
						rr = AddRowToTable(iTbl, 5);
						rValues = new string[5] { "Advances Received", "", "", "", "" };
						rr = AddRowToTable(rValues, iTbl, 0, 2);
						rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE_LINE, '-');
						foreach (Rcpt_Mn drRc in drRcptSet)
							{
							// In single-client mode every gathered receipt is listed with its
							// unapplied part, even when that part is zero.
							dnAdj = drRc.Rcpt_Amt - mAdjColl[drRc].RcptsTotal;
							rValues = new string[5] { "", "Rcpt # " + drRc.Rcpt_No, drRc.Rcpt_Dt_Str,
						"", dnAdj.Num2Pic(2) };
							rr = AddRowToTable(rValues, iTbl);
							}
						}
					else
						{
						rr = AddRowToTable(iTbl, 6);
						string sAdv = "Advnc : " + drCo.FullName;
						foreach (Rcpt_Mn drRc in drRcptSet)
							{
							dAdv = drRc.Rcpt_Amt - mAdjColl[drRc].RcptsTotal;
							// Group mode lists only receipts with a positive leftover; the client
							// label and underline appear on the first such row, and sAdv is then
							// emptied so later rows leave it blank.
							if (dAdv > 0)
								{
								iAdvcs++;
								rr = AddRowToTable(iTbl, 6);
								rr[0].SetText(sAdv);
								if (iAdvcs == 1)
									rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE_LINE, '-');
								rr[0].Merged = true;
								rr[2].SetText("Rcpt # " + drRc.Rcpt_No.ToString());
								rr[3].SetText(drRc.Rcpt_Dt_Str);
								rr[5].SetText(dAdv.Num2Pic(2));

								sAdv = String.Empty;
								}
							}
						}
					}
				}
			if (bPrindOuts)
				{
				iTbl.ConstructColumns(new int[] { 0, 15 }, new RHAlignment[] { RHAlignment.NONE, RHAlignment.RIGHT });

				//Write Total outstanding amount
				dnAmt = dBillTotal - dRcptTotal - dbAdj;
				rValues = new string[2] { "Total Outstanding Amount", dnAmt.Num2Pic(2) };
				rr = AddRowToTable(rValues, iTbl);
				rr[1].TotalCell = RTotals.NONE;

				//Line Separator
				iTbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.NONE });
				rr = AddRowToTable(iTbl, 1);
				// A dotted rule separates the total from the Sign_Head line and the closing.
				rr[0].SetLineSepMode('.');

				rValues = new string[1] { drBCoMst.Sign_Head };
				rr = AddRowToTable(rValues, iTbl);

				iTbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.NONE });

				rValues = new string[1] { "Thanking you," };
				rr = AddRowToTable(rValues, iTbl);
				rr.Borders = RBorders.LEFT;

				rValues = new string[1] { "Yours faithfully," };
				rr = AddRowToTable(rValues, iTbl);
				rr = AddRowToTable(iTbl, 1);

				rValues = new string[1] { "For " + drBCoMst.Co_Name };
				rr = AddRowToTable(rValues, iTbl);

				rr[0].Text = "";
				rr[0].Text = "";
				rr[0].Text = "";
				rr[0].Text = "(" + drBCoMst.Sign_Head + ")";
				}
			else if (iTbl != null && iTbl.Rows.Count == 0)
				iTbl.Print = false;
			}
		}
	}
