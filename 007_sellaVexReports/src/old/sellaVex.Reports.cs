/*
 * Builds a bill register report that lists each bill in a date range with its net amount, optional
 * detail lines, and the receipts and adjustments set against it, followed by balance and total
 * rows and a grand total. RepBylReg copies bills, receipts and adjustments from its options when
 * it is constructed. DefineLogic then picks the company for the header, writes the common header
 * and calls ConstructContent, which chooses between a client-grouped layout and a flat
 * bill-ordered layout. Both layouts add a two-line column heading through BylRHdg and append rows
 * to one nine-column table, reusing the scratch fields rr and rValues for the row being built. The
 * abstract base adds a company letterhead helper on top of the shared report logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms;

using sellaVex.Library;

using abstraction.reporting;

using cyraVel.Library;
using cyraVel.Reports.old;
using cyraVel.Common;

namespace sellaVex.Reports.old
{
    /// <summary>
    /// Adds to the shared report base a helper that writes a company letterhead into a table;
    /// RepBylReg derives from it.
    /// </summary>
    public abstract class iTaxRLogic : cyraVel.Reports.old.iTaxRLogic
    {
        public iTaxRLogic(ReportOptionsBasic pOptions)
            : base(pOptions)
        {
        }

        /// <summary>
        /// Writes one centred letterhead row holding the company name, profession, each address
        /// line and telephone, bolds the first two texts, applies the DngTgBl border and restores
        /// the table's earlier columns.
        /// </summary>
        protected internal void CoLetterHead(sellaVex.Library.Mst_Byl_Co lCompany, iTable iTbl)
        {
            // The current columns are saved because ConstructColumns below replaces them with a
            // single centred column of width 0; they are put back near the end so rows added later
            // keep the normal layout.
            iColumn[] columns = iTbl.ColumnArray;
            iTbl.ConstructColumns(new Int32[] { 0 }, new RHAlignment[1] { RHAlignment.Center });
            string[] line1 = { lCompany.Co_Name };
            iRow tr1 = AddRowToTable(line1, iTbl);
            // Each Text assignment is expected to add a further text to the cell's paragraph
            // rather than replace it; the bolding of Para.Texts[0] and [1] below relies on the
            // name and profession being the first two.
            tr1[0].Text = lCompany.Profession;
            // The address is split into lines and each line is added in turn, so a multi-line
            // address prints as separate lines under the profession.
            string[] iArray = FormatHelper.ArrayOfLines(lCompany.Co_Addr);
            foreach (string line2 in iArray)
            {
                tr1[0].Text = line2;
            }
            tr1[0].Text = lCompany.Co_Tel;

            tr1[0].Para.Texts[0].TextStyle = RTextStyle.Bold;
            tr1[0].Para.Texts[1].TextStyle = RTextStyle.Bold;
            tr1.Borders = RBorders.DngTgBl;
            iTbl.ColumnArray = columns;
            tr1[0].Para.HAlign = RHAlignment.Center;
        }
    }

    /// <summary>
    /// Bill register report that keeps its own collections of bills, receipts and adjustments and
    /// renders them either grouped by client or as one sequence of bills.
    /// </summary>
    internal class RepBylReg : iTaxRLogic
    {
        private RoBillReg mRepOptions;
        private sellaVex.Library.Mst_Byl_Co mBylCo;
        /// <summary>
        /// Scratch state for the row being built, shared by every row-building method including
        /// BylRHdg; each new row overwrites both fields.
        /// </summary>
        private iRow rr;
        private string[] rValues;

        /// <summary>
        /// Working collections, filled once in the constructor; all filtering and lookups by
        /// client, company, bill or receipt run against these.
        /// </summary>
        private sellaVex.Library.BillsColl mBillsColl = new sellaVex.Library.BillsColl();
        private sellaVex.Library.RcptsColl mRcptsColl = new RcptsColl();
        private sellaVex.Library.AdjColl mAdjColl = new AdjColl();

        internal RepBylReg(RoBillReg pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            this.mBillsColl.AddRange(mRepOptions.BillInfo.BylMn);
            this.mRcptsColl.AddRange(mRepOptions.Adjustments.Rcpts);
            this.mAdjColl.AddRange(mRepOptions.Adjustments.AdjMn);
        }

        public override void DefineLogic()
        {
            // A firm number of -1 means all firms, and company 1 then supplies the header name.
            // Example: BYR_FirmNo 3 uses company 3, BYR_FirmNo -1 uses company 1.
            Int64 lCoNo = mRepOptions.BYR_FirmNo == -1 ? 1 : mRepOptions.BYR_FirmNo;
            mBylCo = mRepOptions.BylCoColl[lCoNo];

            string etFirm = mBylCo.Co_Name;
            string etPeriod = string.Format("BILL REGISTER  : From {0} To {1}", mRepOptions.BYR_DtFrom_Str, mRepOptions.BYR_DtTo_Str);
            ConstructCommonHeader(etFirm, etPeriod);
            ConstructContent();
        }
        internal void ConstructContent()
        {
            // Custwise and GroupCode print bills grouped under each client; every other order,
            // such as BillDate or BillSrl, prints the bills as one sequence.
            switch (mRepOptions.BYR_Order)
            {
                case eRepBillOrder.Custwise:
                case eRepBillOrder.GroupCode:
                    ConstructContentCustOrder();
                    break;
                default:
                    ConstructContentBillOrder();
                    break;
            }
        }
        /// <summary>
        /// Client-grouped layout: clients are selected and sorted first, then each client's
        /// in-range bills are printed with their adjustments, then one balance and total row for
        /// each client that printed a bill, and finally a grand total row.
        /// </summary>
        internal void ConstructContentCustOrder()
        {
            // Nine columns: serial no., financial year, bill number and date, client and group or
            // detail text, bill amount, receipt no., receipt date, receipt amount, and adjusted
            // plus TDS; the headings come from BylRHdg.
            int[] colWidth = { 3, 5, 12, 0, 8, 11, 10, 8, 7 };
            RHAlignment[] cellHAlign = new RHAlignment[9] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Left
                , RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right};

            // Grand totals build up across all clients; the per-client figures declared below are
            // reset at the start of each client.
            double dblBillTotalG = 0, dblRcptTotalG = 0, dblAdjTotalG = 0;
            bool blTransExists = false, blFirstBill = true;
            string stBill;
            string stClient, stGroup;
            ArrayList alLines;
            // iLine numbers bill rows across the whole report and is not reset per client.
            double dblBill, dblRcpt, dblAdj, dblAdjTotal, dblBalance, dblRcptTotal, dblOpBal; int iLine = 1;
            iTable t1 = ConstructDefinedTable(report, 115, colWidth, cellHAlign);
            this.BylRHdg(t1);

            var pGroups = this.mRepOptions.ClientGroupHelper.DicGroups;
            var pClients = this.mRepOptions.ClientGroupHelper.DicClients;
            var pClientColl = new ClientColl(mRepOptions.ClientGroupHelper.Clients);

            // With a particular selection (Code), Custwise narrows the list to the single client
            // in ClientId, and GroupCode keeps only clients of BYR_GroupId sorted by customer
            // code; otherwise all clients are kept, sorted by group code for GroupCode and by
            // customer code for any other order.
            if (mRepOptions.BYR_ClyGrp == eRepAllPartic.Code)
            {
                switch (mRepOptions.BYR_Order)
                {
                    case eRepBillOrder.Custwise:
                        {
                            Mst_Cly_Off tempClient = pClientColl[mRepOptions.ClientId];
                            pClientColl = new ClientColl();
                            pClientColl.Add(tempClient);
                            break;
                        }
                    case eRepBillOrder.GroupCode:
                        pClientColl = pClientColl.FilterByGroupId(mRepOptions.BYR_GroupId);
                        pClientColl.SortByCustCd();
                        break;
                }
            }
            else
            {
                switch (mRepOptions.BYR_Order)
                {
                    case eRepBillOrder.GroupCode:
                        pClientColl.SortByGroupCd(pGroups);
                        break;
                    case eRepBillOrder.Custwise:
                    default:
                        pClientColl.SortByCustCd();
                        break;
                }
            }

            foreach (var pClient in pClientColl)
            {
                var pBills = mBillsColl.FilterByCustId(pClient.Cust_Id);
                // Clients with no bills are skipped before the firm and serial filters are
                // applied; a client whose bills are all removed by those filters prints no rows,
                // and because blTransExists stays false, no total row either.
                if (pBills.Count == 0) { continue; }

                Mst_Cly_Group grp = null;
                // A group id that is not in the dictionary gives an empty group name rather than
                // an error.
                pGroups.TryGetValue(pClient.Grp_Id, out grp);
                stGroup = (grp == null) ? string.Empty : grp.Grp_Name;
                stClient = pClient.FullName;
                dblBill = 0; dblRcptTotal = 0; dblAdjTotal = 0; dblOpBal = 0;
                blFirstBill = true; blTransExists = false;

                if (mRepOptions.BYR_FirmNo != -1)
                    pBills = pBills.FilterByCoCtr(mRepOptions.BYR_FirmNo);
                if (mRepOptions.BYR_Srl == eRepAllPartic.Specfd)
                    pBills = pBills.FilterBySrl(mRepOptions.BYR_SrlCode);

                // When reached from ConstructContent the order is Custwise or GroupCode, so the
                // client-code sort in the default branch is the one that applies.
                switch (mRepOptions.BYR_Order)
                {
                    case eRepBillOrder.BillDate:
                        pBills.SortByBillDate();
                        break;
                    case eRepBillOrder.BillSrl:
                        pBills.SortByBillNumbering();
                        break;
                    case eRepBillOrder.Custwise:
                    default:
                        pBills.SortByClientCd(pClients);
                        break;
                }

                foreach (Bill_Mn pBill in pBills)
                {
                    var lines = new List<iRow>();

                    // The range includes DateFrom and excludes CalculatedDateTo; bills outside it
                    // get no line number, no totals and no adjustments.
                    if (pBill.Bl_Dt < mRepOptions.DateFrom || pBill.Bl_Dt >= mRepOptions.CalculatedDateTo)
                    {
                        continue;
                    }

                    var pBillAdjs = mAdjColl[pBill];

                    // Only the first in-range bill of each client enters this block, which takes
                    // the receipts total less the receipts total of their adjustments and adds it
                    // to dblOpBal.
                    if (blFirstBill)
                    {
                        blFirstBill = false;

                        //Rcpts
                        var pRcpts = mRcptsColl.FilterByClientId(pBill.Cust_Id);
                        pRcpts = mRcptsColl[pBill.Co_Ctr];
                        var pAdjustments = mAdjColl[pRcpts.ToArray()];

                        dblBalance = pRcpts.Total - pAdjustments.RcptsTotal;
                        dblOpBal += dblBalance;
                    }
                    blTransExists = true;
                    // The printed bill number joins the company's prefix, the serial bill number
                    // and the company's suffix; for example, prefix "B/", number 17 and suffix
                    // "/X" give "B/17/X".
                    stBill = string.Format("{0}{1}{2}", mRepOptions.BylCoColl[pBill.Co_Ctr].Prefix, pBill.Srl_BillNo, mRepOptions.BylCoColl[pBill.Co_Ctr].Sufix);
                    rValues =  new string[9] {(iLine++).ToString(), pBill.Bl_ShortFinYr, stBill, stClient
                        , FormatHelper.Num2Pic(pBill.Tot_Net, 1), "", "", "", ""};
                    // Each bill row is kept in lines so that columns 5 to 8 can be filled with
                    // receipt data afterwards instead of adding separate rows.
                    rr = AddRowToTable(rValues, t1);

                    lines.Add(rr);
                    dblBill += pBill.Tot_Net;

                    dblBillTotalG += pBill.Tot_Net;

                    rValues = new string[9] {"", "", pBill.Bl_Dt_Str, stGroup
                        , "", "", "", "", ""};
                    rr = AddRowToTable(rValues, t1);
                    rr[2].HAlign = RHAlignment.Right;
                    rr[3].Para.SetIndent(RIndent.Left, 3);
                    lines.Add(rr);

                    // Clearing the name and group means only the first printed bill of a client
                    // shows them; later bills leave column 3 blank on their first two rows.
                    stClient = ""; stGroup = "";
                    //Bill Lines
                    if (mRepOptions.BYR_BylDtls)
                    {
                        // With BYR_BylDtls set, each extra item is printed under the bill:
                        // TextSplitter breaks its description with a width of 40, the first piece
                        // goes with the item amount and the rest get rows of their own, and all of
                        // these rows join lines.
                        foreach (Bill_Othr pBilLine in pBill.OtherItems)
                        {
                            alLines = abstraction.reporting.utilities.FormatHelper.TextSplitter(pBilLine.Bl_Desc, 40);
                            rValues = new string[9] {"", "", "", alLines[0].ToString()
                                , FormatHelper.Num2Pic(pBilLine.Bl_Amt, 1), "", "", "", ""};
                            rr = AddRowToTable(rValues, t1);
                            lines.Add(rr);
                            if (alLines.Count > 1)
                            {
                                for (Int32 l = 1; l < alLines.Count; l++)
                                {
                                    rValues = new string[9] {"", "", "", alLines[l].ToString()
                                        , "", "", "", "", ""};
                                    rr = AddRowToTable(rValues, t1);
                                    lines.Add(rr);
                                }
                            }
                        }
                    }

                    //Bill Adjs
                    var tables = new List<String[]>();
                    // Each adjustment against the bill produces one entry of receipt no., receipt
                    // date, receipt amount including TDS, and adjusted amount plus TDS deducted; a
                    // receipt with a cheque number adds a second entry that carries only that
                    // number. The amounts feed both the client totals and the grand totals.
                    foreach (var pAdjBill in pBillAdjs)
                    {
                        dblRcpt = pAdjBill.RcptTotalWithTds;
                        dblBalance = dblRcpt;
                        dblRcptTotalG += dblRcpt;
                        dblAdj = pAdjBill.Adjstd_Amt + pAdjBill.Tds_Dedctd;
                        dblAdjTotalG += dblAdj;
                        var pRcpt = mRcptsColl[pAdjBill];
                        String[] adjInfo = new String[4] {pAdjBill.Rcpt_No.ToString()
                            ,pRcpt.Rcpt_Dt_Str,FormatHelper.Num2Pic(dblBalance, 1),FormatHelper.Num2Pic(dblAdj, 1)};
                        tables.Add(adjInfo);
                        dblRcptTotal += dblBalance; dblAdjTotal += dblAdj;
                        String[] chequeInfo = new String[4] {"", "","",""};

                        if (pRcpt.Chq_No.HasContent())
                        {
                            chequeInfo[0] = pRcpt.Chq_No;
                            tables.Add(chequeInfo);
                        }
                    }

                    // Entries are written in order into columns 5 to 8 of the bill's rows, one
                    // entry per row, and entries beyond the number of rows are not printed.
                    // Example: a bill without detail lines has 2 rows, so of 3 entries only the
                    // first 2 appear, although all 3 were already added to the totals.
                    var count = Math.Min(lines.Count, tables.Count);

                    for (Int32 i = 0; i < count; i++)
                    {
                        var li = lines[i];
                        var ti = tables[i];

                        for (Int32 j = 0; j < 4; j++)
                        {
                            li[j + 5].SetText(ti[j]);
                        }
                    }
                }

                // The client balance is bills less receipts and adjustments together; for example,
                // bills 1000, receipts 600 and adjusted 300 give 100.
                dblBalance = dblBill - (dblRcptTotal + dblAdjTotal);
                if (blTransExists)
                {
                    rValues = new string[9] {"", ""
                        , FormatHelper.Num2Pic(dblBalance, 1), "<--- Balance // Total --->"
                        , FormatHelper.Num2Pic(dblBill, 1), "", "", FormatHelper.Num2Pic(dblRcptTotal, 1), FormatHelper.Num2Pic(dblAdjTotal, 1)};
                    rr = AddRowToTable(rValues, t1);
                    // Marks the cells as totals: RTotals.All for the balance, and RTotals.Tgt for
                    // the bill, receipt and adjustment amounts.
                    rr[2].TotalCell = RTotals.All;
                    rr[2].HAlign = RHAlignment.Right;
                    rr[4].TotalCell = rr[7].TotalCell = rr[8].TotalCell = RTotals.Tgt;
                }
            }

            // The grand total row is added even when no bill was printed, in which case its
            // amounts are 0.
            rValues = new string[9] {"", "", "", "Grand Total ==>", FormatHelper.Num2Pic(dblBillTotalG, 1), "", ""
                , FormatHelper.Num2Pic(dblRcptTotalG, 1), FormatHelper.Num2Pic(dblAdjTotalG, 1)};
            rr = AddRowToTable(rValues, t1);
            rr[4].TotalCell = rr[7].TotalCell = rr[8].TotalCell = RTotals.Tgt;
            // The small text size applies to the whole table, heading included.
            t1.TextSize = RTextSize.Small;

        }
        /// <summary>
        /// Bill-ordered layout: bills of all clients are gathered into one list and sorted once,
        /// and each bill is printed as its own block with its own balance and total row, so the
        /// client name and group appear on every bill.
        /// </summary>
        internal void ConstructContentBillOrder()
        {
            int[] colWidth = { 3, 5, 12, 0, 8, 11, 10, 8, 7 };
            RHAlignment[] cellHAlign = new RHAlignment[9] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Left
                , RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right};

            double dblBillTotalG = 0, dblRcptTotalG = 0, dblAdjTotalG = 0;
            bool blTransExists = false, blFirstBill = true;
            String iPreText;
            string stBill;
            string stClient, stGroup;
            ArrayList alLines;
            double dblBill, dblRcpt, dblAdj, dblAdjTotal, dblBalance, dblRcptTotal, dblOpBal; int iLine = 1;
            iTable t1 = ConstructDefinedTable(report, 110, colWidth, cellHAlign);
            this.BylRHdg(t1);

            var pGroups = this.mRepOptions.ClientGroupHelper.DicGroups;
            var pClients = this.mRepOptions.ClientGroupHelper.DicClients;
            var pClientColl = new ClientColl(mRepOptions.ClientGroupHelper.Clients);

            // Unlike the client-grouped layout, no selection by ClientId or group applies here;
            // only the firm and serial filters do.
            var pBillColl = new BillsColl();
            foreach (var pClient in pClientColl)
            {
                var pBs = mBillsColl.FilterByCustId(pClient.Cust_Id);
                if (pBs.Count == 0) { continue; }


                if (mRepOptions.BYR_FirmNo != -1)
                    pBs = pBs.FilterByCoCtr(mRepOptions.BYR_FirmNo);
                if (mRepOptions.BYR_Srl == eRepAllPartic.Specfd)
                    pBs = pBs.FilterBySrl(mRepOptions.BYR_SrlCode);

                pBillColl.AddRange(pBs);
            }

            // A single sort covers the whole list, so under BillDate or BillSrl the bills of
            // different clients are interleaved.
            switch (mRepOptions.BYR_Order)
            {
                case eRepBillOrder.BillDate:
                    pBillColl.SortByBillDate();
                    break;
                case eRepBillOrder.BillSrl:
                    pBillColl.SortByBillNumbering();
                    break;
                case eRepBillOrder.Custwise:
                default:
                    pBillColl.SortByClientCd(pClients);
                    break;
            }
            foreach (Bill_Mn pBill in pBillColl)
            {
                // The client and group are looked up per bill from the dictionaries, not carried
                // over from a client loop.
                var pClient = pClients[pBill.Cust_Id];
                Mst_Cly_Group grp = null;
                pGroups.TryGetValue(pClient.Grp_Id, out grp);
                stGroup = (grp == null) ? string.Empty : grp.Grp_Name;
                stClient = pClient.FullName;

                // Everything is reset per bill, so the total row below covers just this bill, and
                // blFirstBill is true every time, so the opening-figure block runs for every bill
                // in range.
                dblBill = 0; dblRcptTotal = 0; dblAdjTotal = 0; dblOpBal = 0;
                blFirstBill = true; blTransExists = false;

                var lines = new List<iRow>();
                if (pBill.Bl_Dt < mRepOptions.DateFrom || pBill.Bl_Dt >= mRepOptions.CalculatedDateTo)
                {
                    continue;
                }

                var pBillAdjs = mAdjColl[pBill];

                if (blFirstBill)
                {
                    blFirstBill = false;

                    //Rcpts
                    var pRcpts = mRcptsColl.FilterByClientId(pBill.Cust_Id);
                    pRcpts = mRcptsColl[pBill.Co_Ctr];
                    var pAdjustments = mAdjColl[pRcpts.ToArray()];

                    dblBalance = pRcpts.Total - pAdjustments.RcptsTotal;
                    dblOpBal += dblBalance;
                }
                blTransExists = true;
                // The bill label is the bill serial, a hyphen and the bill number, or the number
                // alone when the serial is empty; for example, serial "A" and number 12 give
                // "A-12".
                iPreText = pBill.Bl_Srl.HasContent() ? string.Format("{0}-", pBill.Bl_Srl) : "";
                stBill = string.Format("{0}{1}", iPreText, pBill.Bl_No);
                rValues = new string[9] {(iLine++).ToString(), pBill.Bl_ShortFinYr, stBill, stClient
                    , FormatHelper.Num2Pic(pBill.Tot_Net, 1), "", "", "", ""};
                rr = AddRowToTable(rValues, t1);

                lines.Add(rr);
                dblBill += pBill.Tot_Net;

                dblBillTotalG += pBill.Tot_Net;

                rValues = new string[9] {"", "", pBill.Bl_Dt_Str, stGroup
                    , "", "", "", "", ""};
                rr = AddRowToTable(rValues, t1);
                rr[2].Para.SetIndent(RIndent.Left, 2);
                rr[3].Para.SetIndent(RIndent.Left, 3);
                lines.Add(rr);

                stClient = ""; stGroup = "";
                //Bill Lines
                if (mRepOptions.BYR_BylDtls)
                {
                    foreach (Bill_Othr pBilLine in pBill.OtherItems)
                    {
                        alLines = abstraction.reporting.utilities.FormatHelper.TextSplitter(pBilLine.Bl_Desc, 40);
                        rValues = new string[9] {"", "", "", alLines[0].ToString()
                            , FormatHelper.Num2Pic(pBilLine.Bl_Amt, 1), "", "", "", ""};
                        rr = AddRowToTable(rValues, t1);

                        lines.Add(rr);
                        if (alLines.Count > 1)
                        {
                            for (Int32 l = 1; l < alLines.Count; l++)
                            {
                                rValues = new string[9] {"", "", "", alLines[l].ToString()
                                    , "", "", "", "", ""};
                                rr = AddRowToTable(rValues, t1);
                                lines.Add(rr);
                            }
                        }
                    }
                }

                //Bill Adjs
                var tables = new List<String[]>();
                // The entries match the client-grouped layout except that cheque-number entries
                // are not added, so each adjustment takes exactly one bill row.
                foreach (var pAdjBill in pBillAdjs)
                {
                    dblRcpt = pAdjBill.RcptTotalWithTds;
                    dblBalance = dblRcpt;
                    dblRcptTotalG += dblRcpt;
                    dblAdj = pAdjBill.Adjstd_Amt + pAdjBill.Tds_Dedctd;
                    dblAdjTotalG += dblAdj;
                    var pRcpt = mRcptsColl[pAdjBill];
                    String[] adjInfo = new String[4] {pAdjBill.Rcpt_No.ToString()
                            ,pRcpt.Rcpt_Dt_Str,FormatHelper.Num2Pic(dblBalance, 1),FormatHelper.Num2Pic(dblAdj, 1)};
                    tables.Add(adjInfo);
                    dblRcptTotal += dblBalance; dblAdjTotal += dblAdj;
                }

                // As in the client layout, adjustments beyond the bill's row count still count in
                // the totals but are not printed.
                var count = Math.Min(lines.Count, tables.Count);

                for (Int32 i = 0; i < count; i++)
                {
                    var li = lines[i];
                    var ti = tables[i];

                    for (Int32 j = 0; j < 4; j++)
                    {
                        li[j + 5].SetText(ti[j]);
                    }
                }


                // The per-bill balance is the bill amount less the receipt and adjustment amounts
                // that were applied to it.
                dblBalance = dblBill - (dblRcptTotal + dblAdjTotal);
                if (blTransExists)
                {
                    rValues = new string[9] {"", ""
                        , FormatHelper.Num2Pic(dblBalance, 1), "<--- Balance // Total --->"
                        , FormatHelper.Num2Pic(dblBill, 1), "", "", FormatHelper.Num2Pic(dblRcptTotal, 1), FormatHelper.Num2Pic(dblAdjTotal, 1)};
                    rr = AddRowToTable(rValues, t1);
                    rr[2].TotalCell = RTotals.All;
                    rr[2].HAlign = RHAlignment.Right;
                    rr[4].TotalCell = rr[7].TotalCell = rr[8].TotalCell = RTotals.Tgt;
                }



            }

            rValues = new string[9] {"", "", "", "Grand Total ==>", FormatHelper.Num2Pic(dblBillTotalG, 1), "", ""
                    , FormatHelper.Num2Pic(dblRcptTotalG, 1), FormatHelper.Num2Pic(dblAdjTotalG, 1)};
            rr = AddRowToTable(rValues, t1);
            rr[4].TotalCell = rr[7].TotalCell = rr[8].TotalCell = RTotals.Tgt;
            t1.TextSize = RTextSize.Small;

        }

        /// <summary>
        /// Writes the two-line column heading: each cell's first text comes from rValues and the
        /// later assignment adds a lower line, such as "Srl" over "No." and "Bill-Number" over
        /// "&amp; Bill-Date", which matches the two rows each bill takes. The heading row is
        /// underlined.
        /// </summary>
        private void BylRHdg(iTable iTbl)
        {
            rValues = new string[9] { "Srl", "F-Yr.", "Bill-Number", "Client's Name", "Bill", "Receipt-No.", "Receipt Date", "Receipt Amount", "Adjstd. + Tds" };
            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "No.";
            rr[2].Text = "& Bill-Date";
            rr[3].Text = "  Group";
            rr[4].Text = "Amount";
            rr.Borders = RBorders.UnderLine;
        }

    }
}
