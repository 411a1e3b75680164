/*
 * Builds a register of adjustments that link receipts to bills within a date range. The
 * constructor copies the option set's bills, receipts and adjustments into collections that
 * ConstructContent later indexes by receipt and by adjustment. DefineLogic writes the common
 * header for one company and then calls ConstructContent. ConstructContent writes an eleven-column
 * table: a two-line heading, then two rows for each adjustment of each receipt dated in the range,
 * and finally a '=' separator line.
 */
using System.Collections.Generic;

using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using sellaVex.Library;

namespace sellaVex.Reports.old
	{
	/// <summary>
	/// Register of Adjustments made to bills against Receipts
	/// </summary>
	internal class RepAdjReg : iTaxRLogic
		{
		/// <summary>
		/// Filled once in the constructor and only read afterwards; ConstructContent looks up a
		/// receipt's adjustments and each adjustment's bill in these collections.
		/// </summary>
		RoBylRcptAdj mRepOptions;
		BillsColl mBillsColl = new BillsColl();
		RcptsColl mRcptsColl = new RcptsColl();
		AdjColl mAdjColl = new AdjColl();

		Mst_Byl_Co mBylCo;

		internal RepAdjReg(RoBylRcptAdj pOptions) : base(pOptions)
			{
			mRepOptions = pOptions;
			mBillsColl.AddRange(mRepOptions.BillInfo.BylMn);
			mRcptsColl.AddRange(mRepOptions.Adjustments.Rcpts);
			mAdjColl.AddRange(mRepOptions.Adjustments.AdjMn);
			}
		iRow rr;
		string[] rValues;
		 /// <summary>
		 /// Each of the 11 widths pairs with the alignment at the same index in lrc and with the
		 /// value at that index in every row array; column 4, the client name, is given 0.
		 /// </summary>
		 int[] iKSz = new int[] { 3, 12, 8, 7, 0, 10, 8, 6, 7, 7, 7 };
		 RHAlignment[] lrc = new RHAlignment[11] {RHAlignment.NONE,RHAlignment.NONE,RHAlignment.RIGHT,
												RHAlignment.RIGHT,RHAlignment.NONE,RHAlignment.NONE,
												RHAlignment.RIGHT,RHAlignment.RIGHT,RHAlignment.RIGHT,
												RHAlignment.RIGHT,RHAlignment.RIGHT };

		public override void DefineLogic()
			{
			// An Adj_CoCtr of -1 falls back to company 1, but only for the header name; bill
			// numbers in the rows still use each bill's own company.
			long pCoCtr = mRepOptions.Adj_CoCtr == -1 ? 1 : mRepOptions.Adj_CoCtr;
			mBylCo = mRepOptions.BylCoColl[pCoCtr];
			string CoNm = mBylCo.Co_Name;

			string[] Titles = new string[2] {"BILLS & RECEIPTS ADJUSTMENT REGISTER",
                                            "[ From " + mRepOptions.Adj_DtFrom_Str + " To " + mRepOptions.Adj_DtTo_Str + " ]"};
			ConstructCommonHeader(CoNm, Titles);
			ConstructContent();
			}

		internal void ConstructContent()
			{
			int n = 1;
			string sKNm;
			double dBillAmt;
			double dRcptsAmt;
			double dTotSTax;
			double dTotEdCs;
			double dTotTds;
			string sKBillNo;

			iTable tblRcptDetails = iTaxRLogic.ConstructDefinedTable(report, 120, iKSz, lrc);
			BylRctAdjHdg(tblRcptDetails);

			// Runs before the loop, which reads each receipt's Cust_Nm for the client-name column.
			Mst_Cly_Off.AssignCustDetails(mRepOptions.ClientGroupHelper.DicClients,
				mRcptsColl.ToArray());
			foreach (Rcpt_Mn drRc in mRcptsColl.ToArray())
				{
				// DateFrom is inclusive and CalculatedDateTo is exclusive, so a receipt dated
				// exactly on CalculatedDateTo is left out.
				if (drRc.Rcpt_Dt >= mRepOptions.DateFrom && drRc.Rcpt_Dt < mRepOptions.CalculatedDateTo)
					{
					AdjColl drAdjs = mAdjColl[drRc];
					sKNm = drRc.Cust_Nm;

					foreach (BylRcpt_Adj drAdj in drAdjs)
						{
						Bill_Mn drBill = mBillsColl[drAdj];

						// The "Tot-Rcpt" column shows the receipt's full amount, and the "Adjstd"
						// column shows only the part applied to this bill.
						dBillAmt = drRc.Rcpt_Amt;
						dRcptsAmt = drAdj.Adjstd_Amt;
						dTotSTax = drAdj.S_Tx_Collctd;
						dTotEdCs = drAdj.EduCs_Collctd + drAdj.EduCsHghr_Collctd;
						dTotTds = drAdj.Tds_Dedctd;

						// Prefix and suffix come from the bill's own Co_Ctr, e.g. prefix "A/" and
						// serial 15 give "A/15" plus that company's suffix.
						sKBillNo = mRepOptions.BylCoColl[drBill.Co_Ctr].Prefix + drBill.Srl_BillNo + mRepOptions.BylCoColl[drBill.Co_Ctr].Sufix;
						// n advances once per adjustment, so a receipt split over three bills
						// takes three serial numbers.
						rValues = new string[11] {n++.ToString(), sKBillNo, 
							drBill.Tot_Net.Num2Pic(1), drBill.STax_EdCss.Num2Pic(1), 
							sKNm, drAdj.Rcpt_No.ToString().Num2Pic(1), dBillAmt.Num2Pic(1), 
							dTotSTax.Num2Pic(1), dTotEdCs.Num2Pic(1), dTotTds.Num2Pic(1), dRcptsAmt.Num2Pic(1)};
						rr = AddRowToTable(rValues, tblRcptDetails);
						// The second row puts the bill date under the bill number and the receipt
						// date under the receipt number, matching the two-line heading.
						rValues = new string[11] {"", drBill.Bl_Dt_Str, "", "", 
							"", drRc.Rcpt_Dt_Str, "", "", "", "", ""};
						rr = AddRowToTable(rValues, tblRcptDetails);
						}
					}
				}

			// Switching to one column lets the '=' separator run across the full table width.
			tblRcptDetails.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.NONE });
			rr = AddRowToTable(tblRcptDetails, 1);
			rr[0].SetLineSepMode('=');
			}

		void BylRctAdjHdg(iTable iTbl)
			{
			iTbl.TextSize = RTextSize.NORMAL;
			rValues = new string[11] { "Srl", "Bill No. &", "Tot-Bill", "Svc.Tx+", "Client's Name", "Receipt No", "Tot-Rcpt", 
					"Svc.Tax", "Ed.Cess", "Tds", "Adjstd" };
			rr = AddRowToTable(rValues, iTbl);
			// These assignments give each column its second caption line, e.g. "Srl" with "No."
			// and "Tot-Bill" with "Amount"; the client-name column has only one line.
			rr[0].Text = "No."; rr[1].Text = "Bill Date";
			rr[2].Text = "Amount"; rr[3].Text = "Ed.Cess";
			rr[5].Text = "& Date"; rr[6].Text = "Amount"; rr[7].Text = "Collctd"; rr[8].Text = "Collctd";
			rr[9].Text = "Dedctd."; rr[10].Text = "Amount";
			rr.Borders = RBorders.NONE | RBorders.LEFT | RBorders.RIGHT | RBorders.TOP | RBorders.BOTTOM;
			}
		}
	}
