/*
 * Builds a statement for each selected account, listing its transactions grouped by the counter
 * account they were posted against. Output is produced only when the options report data, under a
 * header carrying the period dates. For each account, `ConstructContent` sorts the transactions by
 * date and collects the lines into `StatementItem` groups, one per counter account. It then writes
 * a table with a signed Dr/Cr total per group. `StatementItem` simply pairs the counter account
 * with its collected lines.
 */
using System;
using System.Collections.Generic;

using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Reports.old;

using ixdeVo.Library;

namespace ixdeVo.Reports.old
{
    class Rep_StFormgAcc : iTaxRLogic
    {
        iRow rr; string[] rValues; int[] iKSz;
        RHAlignment[] lrc = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right };
        RoStFormingAcc mRepOptions;

        /// <summary>
        /// Four columns: notes, Dr/Cr marker, line amount and group total.
        /// </summary>
        internal Rep_StFormgAcc(RoStFormingAcc pOptions) : base(pOptions) { iKSz = new int[] { 0, 2, 15, 15 }; mRepOptions = pOptions; }

        public override void DefineLogic()
        {
            if (mRepOptions.HasData)
            {
                string CoName = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                if (!CoName.HasContent()) CoName = mRepOptions.ClyOffInfo.FullName;

                string Duration = "[For the Period : " + mRepOptions.DateFrom.ToString("dd/MM/yyyy") + " To " + mRepOptions.DateTo.ToString("dd/MM/yyyy") + "]";

                ConstructCommonHeader(CoName, "Statement Forming Part of Account", Duration);
                ConstructContent();
            }
        }

        internal void ConstructContent()
        {
            bool bAccOnNewPage = mRepOptions.SFA_AccOnNewPg;
            double Total, TranAmount;
            for (int n = 0; n < mRepOptions.SelFaClyAccs.Length; n++)
            {
                Fa_Cly_Acc iFaClyAcc = mRepOptions.FaHelper.DicAccounts[mRepOptions.SelFaClyAccs[n].Acc_Code];
                iFaClyAcc.FaClyTransColl.SortByDate();
                List<StatementItem> StmntList = new List<StatementItem>();
                // The dictionary finds an existing group by counter-account code, while the list
                // keeps groups in first-seen order. Because transactions are date-sorted, groups
                // appear in the order of their earliest line.
                Dictionary<long, StatementItem> StmntItmDic = new Dictionary<long, StatementItem>();
                foreach (Fa_Cly_Tran_Mn iTranMn in iFaClyAcc.FaClyTransColl)
                {
                    foreach (Fa_Cly_Tran_Othr iTran in iTranMn.GetItemsWithAccCode(iFaClyAcc.Acc_Code))
                    {
                        // Lines whose summary code is the account itself are skipped, so an
                        // account never lists against itself.
                        if (iTran.Smry_Code != iFaClyAcc.Acc_Code)
                        {
                            StatementItem iStatementItem = null;
                            if (!StmntItmDic.TryGetValue(iTran.Smry_Code, out iStatementItem))
                            {
                                iStatementItem = new StatementItem(mRepOptions.FaHelper.DicAccounts[iTran.Smry_Code]);
                                StmntItmDic[iTran.Smry_Code] = iStatementItem;
                                StmntList.Add(iStatementItem);
                            }
                            iStatementItem.OthrColl.Add(iTran);
                        }
                    }
                }
                // An account with no lines against other accounts gets no table and no page break.
                if (StmntList.Count > 0)
                {
                    iTable tStat = ConstructDefinedTable(report, iKSz, lrc);

                    rValues = new string[] { "ACCOUNT : " + iFaClyAcc.Acc_Name, "", "", "" };
                    // The account title row is spread over all four columns, and it is bold with a
                    // top border.
                    rr = AddRowToTable(rValues, tStat, 0, 4);
                    rr[0].Para.Texts[0].TextStyle = RTextStyle.Bold;
                    rr.Borders = RBorders.Top;

                    foreach (StatementItem iStatA in StmntList)
                    {
                        rValues = new string[] { iStatA.Account.Acc_Name.ToUpper(), "", "", "" };
                        rr = AddRowToTable(rValues, tStat);

                        Total = 0;
                        foreach (Fa_Cly_Tran_Othr iOthr in iStatA.OthrColl)
                        {
                            TranAmount = iOthr.Amount;
                            // Debit lines leave the marker blank; only credits show the short Cr
                            // text.
                            rValues = new string[] { iOthr.It_Notes, iOthr.Dr_Cr == DrCr.Dr? "":DrCr.shortDrCr[iOthr.Dr_Cr], TranAmount.Num2Pic(2, 2), "" };
                            rr = AddRowToTable(rValues, tStat);
                            rr[0].Para.SetIndent(RIndent.Hanging, 3);
                            // The running total adds debits and subtracts credits. For example, Dr
                            // 500 and Cr 200 gives 300.
                            Total = Total + (iOthr.Dr_Cr == DrCr.Dr ? TranAmount : -TranAmount);
                        }
                        // The sign picks the marker, with zero counted as Dr, and the absolute
                        // value goes in the last column. So Dr 100 and Cr 250 gives -150, printed
                        // as Cr 150.
                        rValues = new string[] { "", DrCr.shortDrCr[Total >= 0 ? DrCr.Dr : DrCr.Cr], "", Math.Abs(Total).Num2Pic(2,2) };
                        rr = AddRowToTable(rValues, tStat);
                        rr[2].TotalCell = RTotals.Total;
                        rr[3].TotalCell = RTotals.GrandTotal;
                    }
                    // The break is skipped after the last selected account, when the new-page
                    // option is set.
                    if (bAccOnNewPage && n + 1 < mRepOptions.SelFaClyAccs.Length) report.AddPageBreak();
                }
            }
        }
    }

    /// <summary>
    /// Each group starts with its own empty line collection; the property setter can replace it.
    /// </summary>
    class StatementItem
    {
        Fa_Cly_Acc mAcc;
        FaClyTransOthrColl mOthrColl = new FaClyTransOthrColl();

        internal StatementItem(Fa_Cly_Acc pAcc) { mAcc = pAcc; }

        public Fa_Cly_Acc Account { get { return mAcc; } }

        public FaClyTransOthrColl OthrColl { get { return mOthrColl; } set { mOthrColl = value; } }
    }
    
}
