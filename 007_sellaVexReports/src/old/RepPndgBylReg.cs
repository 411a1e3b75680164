/*
 * Builds the pending bill register. For the chosen clients it lists each bill dated inside the
 * option range that still has a non-zero balance, showing amount, receipts, adjusted TDS and
 * balance. DefineLogic sets the firm header and date title, then runs ConstructContent.
 * ConstructContent selects and orders clients and walks each client's filtered bills. It prints
 * client subtotals in name order, and group headings and subtotals otherwise, plus a line per
 * client for unsettled advances and a grand total of balances. Receipts and adjustments come from
 * the options' Adjustments and are matched to bills and receipts through AdjColl indexers.
 */
using abstraction.reporting;
using sellaVex.Library;
using cyraVel.Reports.old;
using cyraVel.Library;
using cyraVel.Common;


namespace sellaVex.Reports.old
{
    internal class RepPndgBylReg : iTaxRLogic
    {
        private RoPndgReg mRepOptions;
        private Mst_Byl_Co mBylCo;
        private iRow rr;
        private string[] rValues;
        private BillsColl mBillsColl = new BillsColl();
        private RcptsColl mRcptsColl = new RcptsColl();
        private AdjColl mAdjColl = new AdjColl();

        internal RepPndgBylReg(RoPndgReg pOptions)
            : base( pOptions)
        {
            mRepOptions = pOptions;
            // Bills, receipts and adjustment entries are copied once here, and every per-client
            // and per-bill lookup filters these copies.
            mBillsColl.AddRange(mRepOptions.BillInfo.BylMn);
            mRcptsColl.AddRange(mRepOptions.Adjustments.Rcpts);
            mAdjColl.AddRange(mRepOptions.Adjustments.AdjMn);
        }

        public override void DefineLogic()
        {
            // A firm counter of -1 makes the header use firm 1, and the per-client firm filter
            // below is skipped for -1.
            long tmpCoCtr = mRepOptions.BlPR_CoCtr == -1 ? 1 : mRepOptions.BlPR_CoCtr;
            mBylCo = mRepOptions.BylCoColl[tmpCoCtr];
            string mFirmName = mBylCo.Co_Name;
            string[] oTitles = new string[2];
            oTitles[0] = "PENDING BILL REGISTER";
            oTitles[1] = "( From " + mRepOptions.BlPR_DtFrom_Str + " To " + mRepOptions.BlPR_DtTo_Str + " )";
            base.ConstructCommonHeader(mFirmName, oTitles);
            ConstructContent();
        }

        internal void ConstructContent()
        {
            #region [[variables]]
                double cly_bl, rcpts, Tds, Bal;
                double grpSrl_bl, grpSrl_rcpts, grpSrl_Tds, grpSrl_Bal;
                double Tot_bl = 0, Advance = 0;
                double tmpToBeSetOff;
                bool isFirstBill, isGrpPrtn = false;
                string tmpClyCtr, tmpGrpCtr, tmpPrevGrpCtr, tmpClyPartcLn;
            #endregion

            int[] maTblClms = new int[] { 7, 12, 40, 10, 10, 8, 10 };
            RHAlignment[] ma1 = new RHAlignment[] { RHAlignment.left, RHAlignment.left, RHAlignment.left, RHAlignment.right, RHAlignment.right, RHAlignment.right, RHAlignment.right };
            // Seven columns: year, bill number, client, bill, receipt, adjusted plus TDS, and
            // balance.
            iTable iTbl = ConstructDefinedTable(report, 110, maTblClms, ma1);

            BylPRHdg(iTbl);

            System.Collections.Generic.Dictionary<long, Mst_Cly_Group> GrpDic = mRepOptions.ClientGroupHelper.DicGroups;
            System.Collections.Generic.Dictionary<long, Mst_Cly_Off> clyDic = mRepOptions.ClientGroupHelper.DicClients;
            ClientColl ClyCollLoc = new ClientColl(mRepOptions.ClientGroupHelper.Clients);

            // In particular mode, name order keeps only the client at ClientId, and group order
            // keeps that GroupId's clients sorted by code. Otherwise all clients are kept, sorted
            // by group code in group order or by client code in any other order.
            if (mRepOptions.BlPR_ClyGrp == eRepAllPartic.Particular)
            {
                switch (mRepOptions.BlPR_Order)
                {
                    case eRepBillOrder.name:
                        {
                            Mst_Cly_Off tmpCly = ClyCollLoc[mRepOptions.ClientId];
                            ClyCollLoc = new ClientColl();
                            ClyCollLoc.Add(tmpCly);
                            break;
                        }

                    case eRepBillOrder.group:
                        {
                            ClyCollLoc = ClyCollLoc.FilterByGroupId(mRepOptions.GroupId);
                            ClyCollLoc.SortByCustCd();
                            break;
                        }
                }
            }
            else
            {
                switch (mRepOptions.BlPR_Order)
                {
                    case eRepBillOrder.group: ClyCollLoc.SortByGroupCd(GrpDic); break;
                    default: ClyCollLoc.SortByCustCd(); break;
                }
            }

            tmpPrevGrpCtr = string.Empty;

            // tmpGrpId starts as the first client's group so the first client does not trigger a
            // group break. It stays -1 for an empty list, which suppresses the final group
            // subtotal.
            Mst_Cly_Off tmpClyOff = ClyCollLoc.Count > 0 ? ClyCollLoc[0] : null;
            long tmpGrpId = tmpClyOff == null ? -1 : tmpClyOff.Grp_Id;

            grpSrl_bl = 0; grpSrl_rcpts = 0; grpSrl_Tds = 0; grpSrl_Bal = 0;

            foreach (Mst_Cly_Off tmpCly in ClyCollLoc)
            {
                // A change of group closes the previous group. If any running group total is
                // non-zero, a subtotal row is printed, the totals reset and the heading flag is
                // cleared; in either case the new group becomes current. For example, clients in
                // groups 3, 3, 5 cause one break, before the third client.
                if (tmpCly.Grp_Id != tmpGrpId)
                {
                    if (grpSrl_bl != 0 || grpSrl_rcpts != 0 || grpSrl_Tds != 0 || grpSrl_Bal != 0)
                    {
                        rValues = new string[] { "", "", "", FormatHelper.Num2Pic(grpSrl_bl, 1), FormatHelper.Num2Pic(grpSrl_rcpts, 1), FormatHelper.Num2Pic(grpSrl_Tds, 1), FormatHelper.Num2Pic(grpSrl_Bal, 1) };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[3].TotalCell = RTotals.group; rr[4].TotalCell = RTotals.group; rr[5].TotalCell = RTotals.group; rr[6].TotalCell = RTotals.group;
                        rr.PageBreakUnlessMinLines = 8;
                        grpSrl_Bal = grpSrl_Tds = grpSrl_rcpts = grpSrl_bl = 0;
                        tmpGrpId = tmpCly.Grp_Id;
                        isGrpPrtn = false;
                    }
                    else
                        tmpGrpId = tmpCly.Grp_Id;
                }

                BillsColl tmpBillsOutsideSrl = mBillsColl.FilterByCustId(tmpCly.Cust_Id);
                BillsColl tmpBillsLoc = null;

                // A Srl_Code of All keeps every serial, and any other code narrows the bills to
                // that serial.
                if (mRepOptions.Srl_Code != "All")
                {
                    tmpBillsLoc = tmpBillsOutsideSrl.FilterBySrl(mRepOptions.Srl_Code);
                }
                else
                {
                    tmpBillsLoc = tmpBillsOutsideSrl;
                }
                // The empty check runs before the firm and serial filters below, so a client can
                // pass it and still print nothing.
                if (tmpBillsLoc.Count != 0)
                {
                    Mst_Cly_Group tmpGrp = null; GrpDic.TryGetValue(tmpCly.Grp_Id, out tmpGrp);
                    tmpGrpCtr = tmpGrp == null ? string.Empty : tmpGrp.Grp_Code + "-" + tmpGrp.Grp_Name;
                    tmpClyCtr = tmpCly.Cust_Cd + "-" + tmpCly.FullName;

                    // When the client's group label equals the last one printed, it is blanked, so
                    // consecutive clients of one group do not repeat it.
                    if (tmpPrevGrpCtr == tmpGrpCtr)
                        tmpGrpCtr = "";

                    // Client totals and Advance restart for each client. Advance is computed once,
                    // at the first bill inside the date range.
                    cly_bl = 0; rcpts = 0; Tds = 0; Bal = 0; Advance = 0;
                    isFirstBill = true;

                    if (mRepOptions.BlPR_CoCtr != -1)
                        tmpBillsLoc = tmpBillsLoc.FilterByCoCtr(mRepOptions.BlPR_CoCtr);

                    if (mRepOptions.BlPR_Srl == eRepAllPartic.Particular)
                        tmpBillsLoc = tmpBillsLoc.FilterBySrl(mRepOptions.Srl_Code);

                    tmpBillsLoc.SortByClientCd(clyDic);

                    foreach (Bill_Mn tmpBillMn in tmpBillsLoc)
                    {
                        // Half-open range: bills dated on or after DateFrom and before
                        // Calculated_DtTo are kept.
                        if (tmpBillMn.Bl_Dt >= mRepOptions.DateFrom && tmpBillMn.Bl_Dt < mRepOptions.Calculated_DtTo)
                        {
                            if (isFirstBill)
                            {
                                isFirstBill = false;
                                // Advance is the client's receipts for that bill's firm, less the
                                // part of them already adjusted. For example, receipts of 5000
                                // with 3000 adjusted give 2000.
                                RcptsColl tmpRcptsTmp = mRcptsColl.FilterByClientId(tmpBillMn.Cust_Id);
                                tmpRcptsTmp = tmpRcptsTmp[tmpBillMn.Co_Ctr];
                                AdjColl tmpAdjTmp = mAdjColl[tmpRcptsTmp.ToArray()];
                                Advance += tmpRcptsTmp.Total - tmpAdjTmp.RcptsTotal;
                            }

                            // TotalSetoff is assigned from this bill's adjustments before Balance
                            // is tested and printed.
                            tmpBillMn.TotalSetoff = mAdjColl[tmpBillMn].BillsTotal;

                            if (tmpBillMn.Balance != 0)
                            {
                                // In group order, the group heading row is printed once, ahead of
                                // the first bill with a balance. The flag is cleared again at a
                                // group break that prints a subtotal.
                                if (!isGrpPrtn && mRepOptions.BlPR_Order == eRepBillOrder.group)
                                {
                                    rValues = new string[] { tmpGrpCtr, "", "", "", "", "", "" };
                                    rr = AddRowToTable(rValues, iTbl, 0, 6);
                                    if (UtilsString.HasContent(tmpGrpCtr))
                                        rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.same, '-');
                                    isGrpPrtn = true;
                                }

                                AdjColl tmpaAdjColl = mAdjColl[tmpBillMn];

                                // The displayed number is the firm's Prefix, then the serial bill
                                // number, then the firm's Sufix, looked up by the bill's Co_Ctr.
                                tmpClyPartcLn = mRepOptions.BylCoColl[tmpBillMn.Co_Ctr].Prefix + tmpBillMn.Srl_BillNo + mRepOptions.BylCoColl[tmpBillMn.Co_Ctr].Sufix;

                                tmpToBeSetOff = tmpaAdjColl.AdjstdTds_Total;

                                rValues = new string[] { tmpBillMn.Bl_ShortFinYr, tmpClyPartcLn, tmpClyCtr, FormatHelper.Num2Pic(tmpBillMn.Tot_Net, 1), FormatHelper.Num2Pic(tmpaAdjColl.RcptsTotal, 1, eZeroStyle.blank), FormatHelper.Num2Pic(tmpToBeSetOff, 1, eZeroStyle.blank), FormatHelper.Num2Pic(tmpBillMn.Balance, 1) };

                                // Client totals always accumulate, group totals accumulate only
                                // when not in name order, and the grand total sums balances alone.
                                cly_bl += tmpBillMn.Tot_Net; rcpts += tmpaAdjColl.RcptsTotal; Tds += tmpToBeSetOff; Bal += tmpBillMn.Balance;
                                if (mRepOptions.BlPR_Order != eRepBillOrder.name)
                                {
                                    grpSrl_bl += tmpBillMn.Tot_Net; grpSrl_rcpts += tmpaAdjColl.RcptsTotal; grpSrl_Tds += tmpToBeSetOff; grpSrl_Bal += tmpBillMn.Balance;
                                }
                                Tot_bl += tmpBillMn.Balance;

                                rr = AddRowToTable(rValues, iTbl);
                                // The second line of each bill holds its date, plus the group
                                // label except in group order, where the heading row already shows
                                // it.
                                rValues = new string[] { "", tmpBillMn.Bl_Dt_Str, mRepOptions.BlPR_Order == eRepBillOrder.group ? "" : tmpGrpCtr, "", "", "", "" };
                                rr = AddRowToTable(rValues, iTbl);

                                if (tmpGrpCtr != "") tmpPrevGrpCtr = tmpGrpCtr;
                                // Blanking the labels after the first printed bill means later
                                // bills of the same client repeat neither name nor group.
                                tmpClyCtr = ""; tmpGrpCtr = "";
                            }
                        }
                    }

                    // Client subtotals are printed only in name order, and only when some client
                    // total is non-zero.
                    if (mRepOptions.BlPR_Order == eRepBillOrder.name)
                        if (cly_bl != 0 || rcpts != 0 || Tds != 0 || Bal != 0)
                        {
                            rValues = new string[] { "", "", "", FormatHelper.Num2Pic(cly_bl, 1), FormatHelper.Num2Pic(rcpts, 1), FormatHelper.Num2Pic(Tds, 1), FormatHelper.Num2Pic(Bal, 1) };
                            rr = AddRowToTable(rValues, iTbl);
                            rr[3].TotalCell = RTotals.group; rr[4].TotalCell = RTotals.group; rr[5].TotalCell = RTotals.group; rr[6].TotalCell = RTotals.group;
                        }

                    // The advance row appears only when unsettled receipts exceed zero, and it is
                    // marked with the type1 total style.
                    if (Advance > 0)
                    {
                        rValues = new string[] { "", "", "Advances to be Settled ===>", "", "", "", FormatHelper.Num2Pic(Advance, 1) };
                        rr = AddRowToTable(rValues, iTbl); rr[6].TotalCell = RTotals.type1;
                    }
                }
            }

            // Closes the last group, which the loop never reaches a break for. It is skipped when
            // the client list was empty.
            if (tmpGrpId != -1)
                if (grpSrl_bl != 0 || grpSrl_rcpts != 0 || grpSrl_Tds != 0 || grpSrl_Bal != 0)
                {
                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(grpSrl_bl, 1), FormatHelper.Num2Pic(grpSrl_rcpts, 1), FormatHelper.Num2Pic(grpSrl_Tds, 1), FormatHelper.Num2Pic(grpSrl_Bal, 1) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[3].TotalCell = RTotals.group; rr[4].TotalCell = RTotals.group; rr[5].TotalCell = RTotals.group; rr[6].TotalCell = RTotals.group;
                    rr.PageBreakUnlessMinLines = 5;
                }

            // The grand total shows only the summed balances and is left out when they net to
            // zero.
            if (Tot_bl != 0)
            {
                rValues = new string[] { "", "", "G r a n d     T o t a l", "", "", "", FormatHelper.Num2Pic(Tot_bl, 1) };
                rr = AddRowToTable(rValues, iTbl);
                rr[6].TotalCell = RTotals.report;
            }
            iTbl.TextSize = RTextSize.normal;
        }

        private void BylPRHdg(iTable iTbl)
        {
            // After the heading row is added, its cells get further caption words. The client
            // column drops "& Group" in group order, since groups get their own heading rows.
            string[] tmpA = new string[] { "Finacl.", "Bill-Number", "Client's Name", "Bill", "Receipt", "Adjusted", "Balance" };
            iRow tmpRow = AddRowToTable(tmpA, iTbl);
            tmpRow[0].Text = "Year"; tmpRow[1].Text = "& Bill-Date";
            tmpRow[2].Text = mRepOptions.BlPR_Order == eRepBillOrder.group ? "" : "  & Group"; tmpRow[3].Text = "Amount";
            tmpRow[4].Text = "Amount"; tmpRow[5].Text = "+ Tds";
            tmpRow.Borders = RBorders.all;
        }
    }
}
