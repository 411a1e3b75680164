/*
 * Builds the clients-not-billed listing from RoClyNotByld options. DefineLogic writes the firm
 * header and title, then ConstructContent adds a column heading, picks and sorts clients, and adds
 * one numbered row for each client that has no bill at all in BillInfo.BylMn. Clients are also
 * filtered by whether their miscellaneous record holds a return receipt number. A closing '=' rule
 * is added only when at least one row was printed.
 */
using abstraction.reporting;
using cyraVel.Common;
using sellaVex.Library;
using System.Collections.Generic;
using cyraVel.Library;
using cyraVel.Reports.old;

namespace sellaVex.Reports.old
{
    internal class RepClyNotByld : iTaxRLogic
    {
        private RoClyNotByld mRepOptions;
        private iRow rr;
        private string[] rValues;
        private BillsColl mBillsColl = new BillsColl();
        private MstBylCoCol mBylCoCol = new MstBylCoCol();

        internal RepClyNotByld(RoClyNotByld pOptions)
            : base( pOptions)
        {
            mRepOptions = pOptions;
            // Every bill from BillInfo is copied here. The not-billed test later filters this
            // whole set by customer id, with no date limit.
            mBillsColl.AddRange(mRepOptions.BillInfo.BylMn);
            mBylCoCol.AddRange(mRepOptions.BillInfo.MasterBillCo);
        }

        public override void DefineLogic()
        {
            string tmpSrlTit = string.Empty;
            // A title suffix is added only for the filed or not-filed choices; the all choice
            // leaves it empty.
            if (mRepOptions.BlNBL_RetFiledStat != eRepBillRetFiledStat.all)
                tmpSrlTit = mRepOptions.BlNBL_RetFiledStat == eRepBillRetFiledStat.filed ? "  (Return Filed)" : "  (Return Not Filed)";
            // The firm name comes from the first master firm entry, so MasterBillCo must hold at
            // least one item.
            Mst_Byl_Co tmpByl = mRepOptions.BillInfo.MasterBillCo[0];
            string mFirmName = tmpByl.Co_Name;
            string[] oTitles = new string[] { "CLIENTS NOT BILLED LIST " + tmpSrlTit };
            ConstructCommonHeader(mFirmName, oTitles);
            ConstructContent();
        }

        internal void ConstructContent()
        {
            int[] maTblClms = new int[] { 4, 8, 7, 0, 10 };
            RHAlignment[] ma1 = new RHAlignment[] { RHAlignment.left, RHAlignment.left, RHAlignment.left, RHAlignment.left, RHAlignment.center };
            iTable iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, maTblClms, ma1);

            ClyUB_Hdg(iTbl);

            int ctr = 1; bool UBFound = false;

            System.Collections.Generic.Dictionary<long, Mst_Cly_Group> GrpDic = mRepOptions.ClientGroupHelper.DicGroups;
            ClientColl ClyCollLoc = new ClientColl(mRepOptions.ClientGroupHelper.Clients);

            // Name order lists all helper clients. Any other order first narrows the list to the
            // chosen GroupId. Both end sorted by customer code.
            if (mRepOptions.BlNBL_Order == eRepBillOrder.name)
                ClyCollLoc.SortByCustCd();
            else
            {
                ClyCollLoc = ClyCollLoc.FilterByGroupId(mRepOptions.GroupId);
                ClyCollLoc.SortByCustCd();
            }

            string tmpClyCode, tmpCtrName;
            Mst_Cly_Misc mclyMisc;
            BillsColl tmpBillsCollLoc;

            foreach (Mst_Cly_Off tmpCly in ClyCollLoc)
            {
                mclyMisc = mRepOptions.GetClyMisc(tmpCly.Cust_Id);
                // Filed mode keeps only clients whose Ret_Rcpt_No has content, not-filed mode
                // skips those same clients on the next test, and all mode passes everyone. For
                // example, a client with a receipt number appears under filed and all, but not
                // under not-filed.
                if (mRepOptions.BlNBL_RetFiledStat != eRepBillRetFiledStat.filed || UtilsString.HasContent(mclyMisc.Ret_Rcpt_No))
                {
                    if (mRepOptions.BlNBL_RetFiledStat == eRepBillRetFiledStat.notFiled && UtilsString.HasContent(mclyMisc.Ret_Rcpt_No))
                        continue;
                    tmpBillsCollLoc = mBillsColl.FilterByCustId(tmpCly.Cust_Id);
                    if (tmpBillsCollLoc.Count == 0)
                    {
                        // A client whose group id is not in the dictionary gets a blank group
                        // column.
                        Mst_Cly_Group tmpGrp = null; GrpDic.TryGetValue(tmpCly.Grp_Id, out tmpGrp);
                        tmpClyCode = tmpGrp == null ? string.Empty : tmpGrp.Grp_Code;
                        tmpCtrName = tmpCly.FullName;
                        UBFound = true;

                        // ctr increases only for printed rows, so serial numbers run 1, 2, 3 with
                        // no gaps from skipped clients.
                        rValues = new string[] { (ctr++).ToString(), tmpCly.Cust_Cd, tmpClyCode, tmpCtrName, UtilsDate.ValidStringDate(mclyMisc.Ret_Rcpt_Dt_Str) };
                        rr = AddRowToTable(rValues, iTbl);
                    }
                }
            }

            if (UBFound)
            {
                // A single column is defined for the closing rule row.
                iTbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.left });
                rr = AddRowToTable(iTbl, 1);
                rr[0].SetLineSepMode('=');
            }
        }

        private void ClyUB_Hdg(iTable iTbl)
        {
            rValues = new string[] { "Srl.", "File-No", "Group", "Client's Name", "Return" };
            rr = AddRowToTable(rValues, iTbl);
            // Setting Text on cells 0 and 4 after the row is built supplies the extra caption
            // words No. and Filed-Date for those columns.
            rr[0].Text = "No."; rr[4].Text = "Filed-Date";
            rr.Borders = RBorders.all;
        }
    }
}
