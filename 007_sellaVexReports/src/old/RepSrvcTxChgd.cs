/*
 * Builds the Service Tax Charged report from the bills held by the report options. DefineLogic
 * picks a company for the header from BlSTB_CoCtr, writes the common header with the date range,
 * then calls ConstructContent. ConstructContent writes the heading rows and filters bills to the
 * chosen company unless the counter is -1. It then sorts by bill numbering, fills customer names
 * from the ClientGroupHelper, lists each qualifying bill as two rows and ends with a totals row.
 * rr and rValues are scratch fields shared by ConstructContent and the heading method.
 */
using System;
using System.Collections.Generic;

using abstraction.reporting;

using cyraVel.Library;
using cyraVel.Reports.old;
using cyraVel.Common;

using sellaVex.Library;

namespace sellaVex.Reports.old {
	// class contains logic for defining the Service Tax Charged report
	internal class RepSrvcTxChgd : iTaxRLogic {

		// local reference to the report options instance, in the correct type
		private RoSrvcTxChgd mRepOptions = null;
		/// <summary>
		/// Set in DefineLogic; holds the company whose name appears in the header.
		/// </summary>
		private Mst_Byl_Co mBylCo = null;

		private BillsColl mBillsColl = new BillsColl();

		private iRow rr;
		private String[] rValues;

		// constructor
		internal RepSrvcTxChgd(RoSrvcTxChgd pOptions)
			: base(pOptions) {
			mRepOptions = pOptions;
			// The bill list is taken once here, so bills must already be in the options' BillInfo
			// at construction.
			mBillsColl.AddRange(mRepOptions.BillInfo.BylMn);
		}

		public override void DefineLogic() {
			// -1 means all companies: the header then shows company 1's name while
			// ConstructContent skips filtering, e.g. -1 gives company 1's title over every
			// company's bills.
			long vCo_Ctr = (mRepOptions.BlSTB_CoCtr == -1) ?
				1 : mRepOptions.BlSTB_CoCtr;

			mBylCo = mRepOptions.BylCoColl[vCo_Ctr];
			String vCoName = mBylCo.Co_Name;

			ConstructCommonHeader(vCoName,
				"SERVICE TAX CHARGED  : From "
				+ mRepOptions.BlSTB_DtFrom_Str + " To "
				+ mRepOptions.BlSTB_DtTo_Str);
			ConstructContent();
		}

		// method that constructs the content of the body of the report
		internal void ConstructContent() {
			// Eight widths and alignments, one per column: serial, number/date and party on the
			// left, the five amounts on the right.
			int[] vWidths = { 3, 12, 0, 10, 9, 9, 9, 9 };
			RHAlignment[] vAlign = new RHAlignment[] {
				RHAlignment.LEFT, RHAlignment.LEFT, RHAlignment.LEFT,
				RHAlignment.RIGHT, RHAlignment.RIGHT, RHAlignment.RIGHT,
				RHAlignment.RIGHT, RHAlignment.RIGHT };

			double vBTotAmt = 0, vBTot_Tax = 0, vBTot_STax = 0, vBTotEdCes = 0;
			double vBTot_Net = 0;
			int vSrl = 1;
			String vBDtNo, vBlParty;

			iTable iTbl = ConstructDefinedTable(report,
				110, vWidths, vAlign);

			SrvcTxChrgd_Hdg(iTbl);
			// sort the bills by Bill-Number
			BillsColl vBlsCollCopy = mBillsColl;
			if (mRepOptions.BlSTB_CoCtr != -1)
				vBlsCollCopy = vBlsCollCopy.FilterByCoCtr(mRepOptions.BlSTB_CoCtr);

			vBlsCollCopy.SortByBillNumbering();

			Mst_Cly_Off.AssignCustDetails(mRepOptions.ClientGroupHelper.DicClients, vBlsCollCopy.ToArray());

			foreach (Bill_Mn vBillMn in vBlsCollCopy) {
				// Only bills with nonzero service tax qualify. The window is from DateFrom up to,
				// but not including, CalculatedDateTo (DateTo plus one day), so a bill on DateTo
				// with a time of day still counts.
				if (vBillMn.Tot_STx != 0 && vBillMn.Bl_Dt >= mRepOptions.DateFrom
					&& vBillMn.Bl_Dt < mRepOptions.CalculatedDateTo) {
					vBlParty = vBillMn.Cust_Nm;
					// The bill value excludes service tax: Tot_Bl 1100 with Tot_STx 100 gives
					// 1000.
					double vBillValue = vBillMn.Tot_Bl - vBillMn.Tot_STx;
					double vServiceTax = vBillMn.Tot_STx;
					double vSTaxAssessable = vBillMn.ServiceTax;
					double vEdCessAssessable = vBillMn.EducCess + vBillMn.EducCessHghr;
					double vBTot_NetThisBill = vBillMn.Tot_Net;

					vBTotAmt += vBillValue;
					vBTot_Tax += vServiceTax;
					vBTot_STax += vSTaxAssessable;
					vBTotEdCes += vEdCessAssessable;
					vBTot_Net += vBTot_NetThisBill;
					// The prefix and suffix come from each bill's own Co_Ctr, so this is correct
					// even when all companies are listed.
					vBDtNo = mRepOptions.BylCoColl[vBillMn.Co_Ctr].Prefix + vBillMn.Srl_BillNo + mRepOptions.BylCoColl[vBillMn.Co_Ctr].Sufix;
					rValues = new String[] { (vSrl++).ToString(), vBDtNo,
					vBlParty, vBTot_NetThisBill.Num2Pic(2), vBillValue.Num2Pic(2),
					vServiceTax.Num2Pic(2), vSTaxAssessable.Num2Pic(2), vEdCessAssessable.Num2Pic(2) };
					rr = AddRowToTable(rValues, iTbl);
					// A second row puts the bill date under the bill number column.
					rValues = new String[] { "", vBillMn.Bl_Dt_Str,
					"", "", "", "", "", "" };
					rr = AddRowToTable(rValues, iTbl);
				}
			}
			// add total row to the table
			rValues = new String[] { "", "", "T o t a l  -->", vBTot_Net.Num2Pic(1), vBTotAmt.Num2Pic(1),
					vBTot_Tax.Num2Pic(1), vBTot_STax.Num2Pic(1),
					vBTotEdCes.Num2Pic(1) };
			rr = AddRowToTable(rValues, iTbl);
			rr[3].TotalCell = RTotals.DOUBLE_SINGLE;
			rr[4].TotalCell = RTotals.DOUBLE_SINGLE;
			rr[5].TotalCell = RTotals.DOUBLE_SINGLE;
			rr[6].TotalCell = RTotals.DOUBLE_SINGLE;
			rr[7].TotalCell = RTotals.DOUBLE_SINGLE;
		}

		// method to construct the heading for the table
		private void SrvcTxChrgd_Hdg(iTable iTbl) {
			iTbl.TextSize = RTextSize.SMALL;
			rValues = new String[] { "Srl", "Bill-Number",
					"Client's Name", "Total-Bill", "Bill w/o", "Bill with", "Service", "Education" };
			rr = AddRowToTable(rValues, iTbl);
			rr[0].Text = "No.";
			rr[1].Text = "& Bill-Date";
			rr[3].Text = "Amount";
			rr[4].Text = "Srvc.Tax";
			rr[5].Text = "Srvc.Tax";
			rr[6].Text = "Tax Amt.";
			rr[7].Text = "Cess Amt.";
			rr.Borders = RBorders.ALL;
		}

	}

}
