/*
 * Builds a service-tax-collected report for one billing company: a common header with the company
 * name and date range, then two rows for each receipt adjustment in the range that collected tax
 * or cess, then a totals row. Bills, receipts and adjustments from the options' Adjustments are
 * copied into collections that ConstructContent indexes by company, by receipt and by adjustment,
 * which links each receipt to the bills it settled.
 */
using abstraction.reporting;
using abstraction.tattva;
using sellaVex.Library;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports.old;

namespace sellaVex.Reports.old
{
	internal class RepSrvcTxColld : iTaxRLogic
	{
		private RoSrvcTxColld mRepOptions;
		private Mst_Byl_Co mBylCo;
		private iRow rr;
		private string[] rValues;
		private BillsColl mBillsColl = new BillsColl();
		private RcptsColl mRcptsColl = new RcptsColl();
		private AdjColl mAdjColl = new AdjColl();

		#region Constructor
		internal RepSrvcTxColld(RoSrvcTxColld pOptions) : base(pOptions)
		{
			mRepOptions = pOptions;
			this.mBillsColl.AddRange(this.mRepOptions.Adjustments.Bills);
			this.mRcptsColl.AddRange(this.mRepOptions.Adjustments.Rcpts);
			this.mAdjColl.AddRange(this.mRepOptions.Adjustments.AdjMn);
		}
		#endregion

		#region Implementation of abstract elements

		#region ConstructHeader()
		public override void DefineLogic()
		{
			// A company counter of -1 is mapped to 1 for the header company lookup; the receipt
			// lookup in ConstructContent uses BlSTR_CoCtr unchanged.
			long lBylCoCtr = this.mRepOptions.BlSTR_CoCtr == -1 ? 1 : this.mRepOptions.BlSTR_CoCtr;

			this.mBylCo = this.mRepOptions.BylCoColl[lBylCoCtr];

			string sBranchName = this.mBylCo.Co_Name;
			string[] scheme = { "SERVICE TAX COLLECTED", "[ From "
				+ this.mRepOptions.BlSTR_DtFrom_Str
				+ " To " + this.mRepOptions.BlSTR_DtTo_Str + " ]"};
			base.ConstructCommonHeader(sBranchName, scheme);

			this.ConstructContent();														//	Data to report, rows in the first table
		}
		#endregion
		internal void ConstructContent()
		{
			string sNameOnBill;
			double b, tb, bst, bedu, btst = 0, bte = 0;
			double closeingCustAdv = 0, cst;

			int iSrl = 1;

			int[] repTableColLengths = { 3, 12, 00, 10, 9, 10, 9 };
			RHAlignment[] repTableColAlignments = { RHAlignment.alignUndefined, RHAlignment.alignUndefined
				, RHAlignment.alignUndefined
				,RHAlignment.alignLeft,RHAlignment.alignLeft 
				,RHAlignment.alignUndefined,RHAlignment.alignLeft,RHAlignment.alignLeft };

			iTable repTable = iTaxRLogic.ConstructDefinedTable(this.report, 110, repTableColLengths, repTableColAlignments);
			this.SrvcTxColld_Hdg(repTable);

			// Receipts of the selected company only; customer details are assigned to them before
			// the loop that reads r.Cust_Nm.
			RcptsColl rcptsColl = this.mRcptsColl[this.mRepOptions.BlSTR_CoCtr];
			Mst_Cly_Off.AssignCustDetails<Rcpt_Mn>(this.mRepOptions.ClientGroupHelper.DicClients, rcptsColl.ToArray());
			foreach (Rcpt_Mn r in rcptsColl.ToArray())
			{
				#region Regular Months Processing
				// Receipts count when on or after DateFrom and before CalculatedDateTo, which
				// keeps the whole of the last day.
				if (r.Rcpt_Dt >= this.mRepOptions.DateFrom && r.Rcpt_Dt < this.mRepOptions.CalculatedDateTo)
				{
					sNameOnBill = r.Cust_Nm;
					AdjColl adjColl = this.mAdjColl[r];
					foreach (BylRcpt_Adj a in adjColl)
					{
						// Adjustments whose collected service tax and education cess add up to
						// zero produce no rows.
						if (a.S_Tx_Collctd + a.EduCs_Collctd == 0)
							continue;

						Bill_Mn billMn = this.mBillsColl[a];
						b = billMn.BillAmtWoSTax;
						tb = billMn.Tot_Net;
						bst = billMn.ServiceTax;
						bedu = billMn.EducCess + billMn.EducCessHghr;
						// Charged tax and cess are summed once per printed adjustment, so a bill
						// settled through several receipts adds to the totals each time.
						btst += billMn.ServiceTax;
						bte += billMn.EducCess + billMn.EducCessHghr;
						cst = a.S_Tx_Collctd;
						double edu = a.EduCs_Collctd + a.EduCsHghr_Collctd;
						// Running total of collected tax plus both cesses, printed as the last
						// total.
						closeingCustAdv += cst + edu;

						string sBillNo = this.mBylCo.Prefix + billMn.Srl_BillNo + this.mBylCo.Sufix;

						//Billing Date No.# Client Name   Bill Amount    S.Tax Date Receipt No.# S.Tax Collected
						this.rValues = new string[] { iSrl++.ToString(), sBillNo, sNameOnBill
									,tb.Num2Pic(1),bst.Num2Pic(1),a.Rcpt_No.ToString().Num2Pic(1),cst.Num2Pic(1) };
						this.rr = AddRowToTable(this.rValues, repTable);
						// The second row holds bill date, amount without tax, combined cess
						// charged, receipt date and combined cess collected, under the second
						// lines of the headings.
						this.rValues = new string[] { "", billMn.Bl_Dt_Str, "",b.Num2Pic(1),bedu.Num2Pic(1),r.Rcpt_Dt_Str,edu.Num2Pic(1) };
						this.rr = AddRowToTable(this.rValues, repTable);
					}
				}
				#endregion
			}
			#region Totals
			// The charged column totals service tax plus cesses together, matching the two-line
			// per-adjustment layout.
			this.rValues = new string[] { "","", "T o t a l -->", "", (btst + bte).Num2Pic(1), "", closeingCustAdv.Num2Pic(1) };
			this.rr = AddRowToTable(this.rValues, repTable);
			this.rr[4].TotalCell = RTotals.tNetTotal;
			this.rr[6].TotalCell = RTotals.tNetTotal;
			#endregion

		}


		/// <summary>
		/// Two-line column headings: the second Text assignment to each cell adds the lower line,
		/// e.g. "Srl" over "No.".
		/// </summary>
		void SrvcTxColld_Hdg(iTable iTbl)
		{
			iTbl.TextSize = RTextSize.T2;

			this.rValues = new string[] { "Srl", "Bill-Number", "Client's Name", "Byl.wth.ST", "Chrgd.STx", "Receipt No", "Colld.STx" };
			this.rr = AddRowToTable(this.rValues, iTbl);
			this.rr[0].Text = "No.";
			this.rr[1].Text = "& Byl-Date";
			this.rr[3].Text = "/Byl.wo.ST";
			this.rr[4].Text = "/ Edu.Cs.";
			this.rr[5].Text = "& Date";
			this.rr[6].Text = "/ Edu.Cs.";
			this.rr.Borders = RBorders.Top | RBorders.Bottom | RBorders.Right | RBorders.Left | RBorders.InsideHorizontal | RBorders.InsideVertical;
		}

		#endregion

	}
}
