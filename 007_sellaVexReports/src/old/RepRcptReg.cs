/*
 * Prints the receipt register for the chosen period, in one of two layouts. In account order, it
 * lists either every receipt or one company's receipts as a single block with one total. In the
 * other orders, it walks the client list, which can be narrowed to one chosen client or to one
 * group sorted by client code, and prints each client's receipts with a subtotal and then a grand
 * total. PrintRcptRow does the per-receipt work: it applies the date filter, numbers the rows and
 * returns the block's sum. The rr and rValues fields are reused as scratch space by every
 * row-building method.
 */
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Reports.old;
using sellaVex.Library;

using reporting = abstraction.reporting;

namespace sellaVex.Reports.old
{
    internal class RepRcptReg : iTaxRLogic
    {
        RoRcptReg mRepOptions;
        RcptsColl mRcptsColl = new RcptsColl();

        reporting.iRow rr;
        string[] rValues;

        /// <summary>
        /// Six columns: serial, receipt number, date, client name, payment mode and amount.
        /// </summary>
        int[] iKSz = new int[] { 3, 7, 10, 0, 4, 11 };
        reporting.RHAlignment[] lrc = new reporting.RHAlignment[] {
                                                                      reporting.RHAlignment.Right,
                                                                      reporting.RHAlignment.Right, 
                                                                      reporting.RHAlignment.Left,
                                                                      reporting.RHAlignment.None,
                                                                      reporting.RHAlignment.None,
                                                                      reporting.RHAlignment.Right
                                                                  };
        
        internal RepRcptReg(RoRcptReg pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mRcptsColl.AddRange(mRepOptions.RcptInfo.RcptMn);
        }
        public override void DefineLogic()
        {
            // A company counter of -1 means all companies, and company 1's name then heads the
            // report.
            long lCoCtr = mRepOptions.BlRR_CoCtr == -1L ? 1L : mRepOptions.BlRR_CoCtr;

            Mst_Byl_Co lCompany = mRepOptions.BylCoColl[lCoCtr];

            string lCompName = lCompany.Co_Name;
            base.ConstructCommonHeader(lCompName, "RECEIPT REGISTER  : From " + mRepOptions.BlRR_DtFrom_Str +
                    " To " + mRepOptions.BlRR_DtTo_Str);

            if (mRepOptions.BlRR_Order == eRepBillOrder.Acnt)
            {
                ConstructContentA();
            }
            else
            {
                ConstructContentO();
            }
        }

        internal void ConstructContentA()
        {
            reporting.iTable mTable = ConstructDefinedTable(report, 78, iKSz, lrc);
            RctRegHdg(mTable);

            RcptsColl rcptsToProcess = mRcptsColl;

            // Here the indexer returns the receipts for one company; with -1, all receipts go
            // through unchanged.
            if (mRepOptions.BlRR_CoCtr != -1L) {
                rcptsToProcess = mRcptsColl[mRepOptions.BlRR_CoCtr];
            }

            // The block total that is returned is not used here, because this layout has no grand
            // total row.
            PrintRcptRow(rcptsToProcess.ToArray(), mTable);
        }

        internal void ConstructContentO()
        {
            double lGrandTotals = 0;
            reporting.iTable mTable = ConstructDefinedTable(report, 78, iKSz, lrc);
            RctRegHdg(mTable);

            // Receipts in this layout are selected by client only; BlRR_CoCtr is not applied.
            ClientColl customClients = new ClientColl(mRepOptions.ClientGroupHelper.Clients);

            if (mRepOptions.BlRR_Order != eRepBillOrder.Acnt) {
                // Act on Instruction from the User Run Time options and Filter Client Ids accordingly
                Mst_Cly_Off lClntInfo;

                switch (mRepOptions.BlRR_Order) {
                    // Slct narrows the list to the one client whose id is in ClientId.
                    case eRepBillOrder.Slct:
                        lClntInfo = customClients[mRepOptions.ClientId];
                        customClients = new ClientColl();
                        customClients.Add(lClntInfo);
                        break;
                    case eRepBillOrder.CltC: // Client Code
                        // CltC keeps only the clients in GroupId and orders them by customer code.
                        // Any other non-account order keeps the helper's full client list.
                        customClients = customClients.FilterByGroupId(mRepOptions.GroupId);
                        customClients.SortByCustCd();
                        break;
                }
            }

            foreach (Mst_Cly_Off lClntInfo in customClients)
            {

                RcptsColl tmpRcptsColl = mRcptsColl.FilterByClientId(lClntInfo.Cust_Id); 
                // Each client's block adds its in-range sum to the grand total; a client with no
                // receipts in range adds 0 and prints nothing.
                lGrandTotals += PrintRcptRow(tmpRcptsColl.ToArray(), mTable);
            }

            // The grand total row is always added, even when it shows 0.
            rValues = new string[] { "", "", "", "G r a n d    T o t a l",
                                        "", lGrandTotals.Num2Pic(2) };

            rr = this.AddRowToTable(rValues, mTable);
            rr[5].TotalCell = reporting.RTotals.Builtin2;
        }
        #region PrintRcptRow()

        private double PrintRcptRow(Rcpt_Mn[] pRcpts, reporting.iTable iTbl) {
            bool lRcptsFound = false;
            double lTmpAmount;
            double lSubTotals = 0;
            string lClntNm;
            string lMode;            
            int lSrl = 1;

            // Fills in customer details on the receipts from the helper's client dictionary before
            // Cust_Nm is read below.
            Mst_Cly_Off.AssignCustDetails<Rcpt_Mn>(
                mRepOptions.ClientGroupHelper.DicClients
                , pRcpts
                );

            foreach (Rcpt_Mn lRcptMn in pRcpts) {
                // The lower bound is inclusive and the upper bound is exclusive at the day after
                // DateTo, so the whole of DateTo is included.
                if (!(lRcptMn.Rcpt_Dt >= mRepOptions.DateFrom &&
                        lRcptMn.Rcpt_Dt < mRepOptions.CalculatedDateTo)) {
                    continue;
                }

                lClntNm = lRcptMn.Cust_Nm;

                lRcptsFound = true;
                lTmpAmount = lRcptMn.Rcpt_Amt;
                lSubTotals += lTmpAmount;

                // A Pay_Mode of 1 prints as Cash, and every other value prints as Chq.
                lMode = lRcptMn.Pay_Mode == 1 ? "Cash" : "Chq";

                // 1st Row
                rValues = new string[] { (lSrl++).ToString()
                                        , lRcptMn.Rcpt_No.ToString()
                                        , lRcptMn.Rcpt_Dt_Str
                                        , lClntNm
                                        , lMode
                                        , lTmpAmount.Num2Pic(2) };
                rr = this.AddRowToTable(rValues, iTbl);

                // Reset Client Name on subsequent rows
                lClntNm = "";
            }

            // The subtotal row appears only if at least one receipt fell in the period; the sum is
            // returned either way.
            if (lRcptsFound) {
                rValues = new string[] { "", "", "", "T o t a l",
                                        "", lSubTotals.Num2Pic(2) };
                rr = this.AddRowToTable(rValues, iTbl);

                rr[5].TotalCell = reporting.RTotals.Builtin1;
            }
            return lSubTotals;
        }
        #endregion            

        #region RctRegHdg()

        /// <summary>
        /// Adds one bordered heading row, then sets the Text of cells 0, 1, 2, 4 and 5 to the
        /// second word of each two-word heading. The client-name cell keeps its single label.
        /// </summary>
        private void RctRegHdg(reporting.iTable iTbl) {
            rValues = new string[] { "Srl", "Receipt", "Receipt", "Client's Name",
                                     "Csh/", "Receipt" };

            rr = this.AddRowToTable(rValues, iTbl);

            rr[0].Text = "No.";
            rr[1].Text = "Number";
            rr[2].Text = "Date";
            rr[4].Text = "Chq.";
            rr[5].Text = "Amount";

            rr.Borders = reporting.RBorders.LeftSide | reporting.RBorders.TopSide |
                reporting.RBorders.RightSide | reporting.RBorders.BottomSide |
                reporting.RBorders.InnerVertical | reporting.RBorders.InnerHorizontal;
        }
        #endregion


    }
}
