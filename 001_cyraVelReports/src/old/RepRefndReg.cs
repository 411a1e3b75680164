/*
 * Builds an income-tax refund register headed by the licensed firm's name. The table lists each
 * client whose refund receivable is still outstanding or is nonzero, depending on the chosen entry
 * mode. DefineLogic writes the header and then ConstructContent. That method first indexes the
 * stored final values by customer and key, then filters or sorts the clients by the chosen order.
 * Each client that qualifies gets two rows, and a full-width '=' line closes the table.
 */
using System;
using System.Collections.Generic;
using abstraction.reporting;
using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Reports.old
{
    internal class RepRefndReg : iTaxRLogic
    {
        iRow rr;
        String[] rValues;

        private RoRefundList mRepOptions;
        private iClientInterface mClient;
        /// <summary>
        /// Eight widths and alignments, matching the eight values each row passes in.
        /// </summary>
        private int[] iKSz = { 4, 7, 0, 15, 10, 10, 9, 8 };
        private RHAlignment[] lrc = { RHAlignment.Right, RHAlignment.None, RHAlignment.None, RHAlignment.None, RHAlignment.None,
                                    RHAlignment.Center, RHAlignment.Right, RHAlignment.Right};

        /// <summary>
        /// Maps customer id to a second dictionary of final values keyed by Kiy, so a lookup needs
        /// no search.
        /// </summary>
        private Dictionary<long, Dictionary<string, Anx_Fnl_Vals>> mFnlData = new Dictionary<long, Dictionary<string, Anx_Fnl_Vals>>();

        internal RepRefndReg(RoRefundList pOptions, iClientInterface pClient) : base(pOptions)
        {
            mRepOptions = pOptions;
            mClient = pClient;
        }

        public override void DefineLogic()
        {
            string name = mClient.DataManager.LoginInfo.License.FirmName;
            ConstructCommonHeader(name, new string[] { "IT-REFUND REGISTER" });
            ConstructContent();
        }

        /// <summary>
        /// If a customer has the same key twice, the later entry overwrites the earlier one.
        /// </summary>
        private void FillFnlData(Anx_Fnl_Vals[] pData)
        {
            foreach (Anx_Fnl_Vals oneFnlVal in pData)
            {
                Dictionary<string, Anx_Fnl_Vals> innerDic = null;
                if (!mFnlData.TryGetValue(oneFnlVal.Cust_Id, out innerDic))
                {
                    innerDic = new Dictionary<string, Anx_Fnl_Vals>();
                    mFnlData[oneFnlVal.Cust_Id] = innerDic;
                }
                innerDic[oneFnlVal.Kiy] = oneFnlVal;
            }
        }

        /// <summary>
        /// Returns 0 when the customer or the key is missing, so clients without stored values
        /// count as nothing receivable.
        /// </summary>
        private double GetFnlValue(long pCustId, string pKey)
        {
            Anx_Fnl_Vals oneVal = null;
            if (mFnlData.ContainsKey(pCustId))
                mFnlData[pCustId].TryGetValue(pKey, out oneVal);
            if (oneVal == null)
                return 0;
            return oneVal.Amt;
        }
        internal void ConstructContent()
        {
            iTable RepoTable = ConstructDefinedTable(report, 110, iKSz, lrc);
            RefRegHdg(RepoTable);
            Dictionary<long, Mst_Cly_Group> AllGroups = mRepOptions.ClientGroupHelper.DicGroups;
            ClientColl CustColl = new ClientColl(mRepOptions.ClientGroupHelper.Clients);
            Mst_Cly_Group currGrp = null;
            Mst_Cly_Misc currMiscClient = null;
            double rcbl1, rcvd;
            string strgrpno;
            int iSl = 1;

            // This must come before the client loop, because GetFnlValue reads only what is
            // indexed here.
            FillFnlData(mRepOptions.FnlVals);

            // For a particular selection the collection is narrowed to the chosen client, group,
            // AO code, ward or status; a single client needs no sort. Otherwise all clients are
            // kept and only sorted. An order value not listed leaves the collection as it came.
            if (mRepOptions.IRL_ClyGrp == eMisAllPartic.Partic)
            {
                switch (mRepOptions.IRL_Order)
                {
                    case eMisMainOrder.ClyCd:
                        Mst_Cly_Off cust = CustColl[mRepOptions.ValClientId];
                        CustColl = new ClientColl();
                        CustColl.Add(cust);
                        break;
                    case eMisMainOrder.GroupCd:
                        CustColl = CustColl.FilterByGroupId(mRepOptions.ValGroupId);
                        CustColl.SortByGroupCd(AllGroups);
                        break;
                    case eMisMainOrder.AOCode:
                        CustColl = CustColl.FilterByAoCode(mRepOptions.ValAoCd);
                        CustColl.SortByAoCode();
                        break;
                    case eMisMainOrder.ClyWard:
                        CustColl = CustColl.FilterByWardNo(mRepOptions.ValWard);
                        CustColl.SortByWard();
                        break;
                    case eMisMainOrder.Status:
                        CustColl = CustColl.FilterByStatus(mRepOptions.ValStatus);
                        CustColl.SortByStatus();
                        break;
                }
            }
            else
            {
                switch (mRepOptions.IRL_Order)
                {
                    case eMisMainOrder.ClyCd:
                        CustColl.SortByCustCd();
                        break;
                    case eMisMainOrder.GroupCd:
                        CustColl.SortByGroupCd(AllGroups);
                        break;
                    case eMisMainOrder.Status:
                        CustColl.SortByStatus();
                        break;
                    case eMisMainOrder.ClyWard:
                        CustColl.SortByWard();
                        break;
                    case eMisMainOrder.AOCode:
                        CustColl.SortByAoCode();
                        break;
                }
            }
            foreach (Mst_Cly_Off currClient in CustColl)
            {
                currMiscClient = mRepOptions.GetClyMisc(currClient.Cust_Id);
                // When the group id is missing, TryGetValue sets currGrp to null, so the group
                // code prints empty.
                AllGroups.TryGetValue(currClient.Grp_Id, out currGrp);
                strgrpno = currGrp != null ? currGrp.Grp_Code : string.Empty;
                rcbl1 = GetFnlValue(currClient.Cust_Id, "SI_FnlTaxRfndbl");
                rcvd = currMiscClient.Rfnd_Rcvd_Amt;

                // NotPaid prints only what is still owed: receivable 5000 with 3000 received
                // leaves 2000 and is printed, while 5000 with 5000 received is skipped. AllReports
                // prints any nonzero receivable, even when it is fully received. Any other entry
                // mode prints no client rows.
                if ((rcbl1 - rcvd > 0 && mRepOptions.IRL_Entry == eMisRefundEntries.NotPaid) ||
                    (rcbl1 != 0 && mRepOptions.IRL_Entry == eMisRefundEntries.AllReports))
                {
                    // The serial number goes up only for printed clients, so the numbering has no
                    // gaps.
                    Print_Row(RepoTable, iSl++, currClient, currMiscClient, rcbl1, strgrpno);
                }
            }
            // Hline points to the same table, so the next step gives it one column for the closing
            // row that carries the '=' line separator.
            iTable Hline = RepoTable;
            {
                int[] DispSz = { 0 };
                RHAlignment[] cols = { RHAlignment.None };
                Hline.ConstructColumns(DispSz, cols);
                rr = AddRowToTable(RepoTable, 1);
                rr[0].SetLineSepMode('=');
            }
        }

        /// <summary>
        /// Writes two rows per client. The first holds the serial, file number, name, ward, receipt
        /// details and both refund amounts. The second puts the group code under the file number
        /// and the AO code under the ward, indented by 2.
        /// </summary>
        private void Print_Row(iTable iTbl, int iS, Mst_Cly_Off pCurrClyOff, Mst_Cly_Misc pCurrClyMisc, double dRcvbl, string pGrpCd)
        {
            rValues = new string[] { iS.ToString(), pCurrClyOff.Cust_Cd, pCurrClyOff.Cust_Nm, pCurrClyOff.Ward_No, pCurrClyMisc.Ret_Rcpt_No,
                        pCurrClyMisc.Ret_Rcpt_Dt_Str, FormatHelper.Num2Pic(dRcvbl, 1),
                        FormatHelper.Num2Pic(pCurrClyMisc.Rfnd_Rcvd_Amt, 1) };
            rr = AddRowToTable(rValues, iTbl);

            rValues = new string[] { "", pGrpCd, "", pCurrClyOff.Ao_Code, "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl);
            rr[3].Para.SetIndent(RIndent.Left, 2);
        }

        private void RefRegHdg(iTable iTbl)
        {
            // Small text applies to the whole table, not just the heading.
            iTbl.TextSize = RTextSize.Small;

            // The first row gives the eight column captions, and the Text assignments below supply
            // their second words, "No." through "Received".
            rValues = new string[] { "Srl", "File No", "Client's Name", "Ward Number &",
                                "Receipt", "Receipt", "Refund", "Refund"};
            rr = AddRowToTable(rValues, iTbl);

            rr[0].Text = "No.";
            rr[1].Text = "& Group";
            rr[3].Text = "AO Code";
            rr[4].Text = "Number";
            rr[5].Text = "Date";
            rr[6].Text = "Recevbl.";
            rr[7].Text = "Received";
            // Top and bottom borders set the heading apart from the client rows.
            rr.Borders = RBorders.Bottom | RBorders.Top;

        }
    }
}
