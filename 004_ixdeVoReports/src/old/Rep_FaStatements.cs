/*
 * For each selected account, groups its transaction lines by the counterpart account in Smry_Code
 * and prints each group with a signed closing total, forming a statement attached to the accounts.
 * DefineLogic writes the header with the period and calls ConstructContent only when the options
 * report data. StatementItem pairs one counterpart account with the lines collected for it.
 */
using ixdeVo.Library;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyraVel.Reports.old;
using cyraVel.Common;
using abstraction.reporting;
using abstraction.tattva;

namespace ixdeVo.Reports.old
{
  internal class Rep_StFormgAcc : iTaxRLogic
  {
    private iRow rr;
    private string[] rValues;
    int[] iKSz;
    RHAlignment[] lrc;

    private RoStFormingAcc mRepOptions;

    #region *-----  Constructor(s)

    internal Rep_StFormgAcc(RoStFormingAcc pOptions)
      : base(pOptions)
    {
      // Four columns: line text, Dr/Cr mark, line amount and group total.
      this.iKSz = new int[] { 000, 002, 015, 015 };
      this.lrc = new RHAlignment[4]{
        RHAlignment.RLeft, RHAlignment.RLeft, RHAlignment.RRight, RHAlignment.RRight };

      mRepOptions = pOptions;
    }

    #endregion

    #region *-----  Methods

    public override void DefineLogic()
    {
      // Without data nothing is added, not even the header.
      if (mRepOptions.HasData)
      {
        string clyNm = mRepOptions.FaHelper.FaClyMisc.Co_Name;
        clyNm = clyNm.HasContent() ? clyNm : mRepOptions.ClyOffInfo.Cust_Nm;
        string subTitle = "[For the Period : " + mRepOptions.DateFrom.ToString("dd/MM/yyyy")
          + " To " + mRepOptions.DateTo.ToString("dd/MM/yyyy") + "]";

        base.ConstructCommonHeader(clyNm, "Statement Forming Part of Account", subTitle);
        ConstructContent();
      }
    }//--  DefineLogic

    internal void ConstructContent()
    {
      // When set, each account after the first starts on a new page.
      bool bNwPg = mRepOptions.SFA_AccOnNewPg;
      double amt, clsTot = 0;
      for (int t = 0; t < mRepOptions.SelFaClyAccs.Length; t++)
      {
        Fa_Cly_Acc faClyAcc = mRepOptions.FaHelper.DicAccounts[mRepOptions.SelFaClyAccs[t].Acc_Code];
        // Sorting first keeps the lines within each group in date order.
        faClyAcc.FaClyTransColl.SortByDate();
        List<StatementItem> stmntItms = new List<StatementItem>();
        // The dictionary finds an existing group by code, while the list keeps groups in the order
        // they were first met.
        Dictionary<long, StatementItem> dicStmntItms = new Dictionary<long, StatementItem>();
        foreach (Fa_Cly_Tran_Mn mn in faClyAcc.FaClyTransColl)
        {
          Fa_Cly_Tran_Othr[] othrs = mn.GetItemsWithAccCode(faClyAcc.Acc_Code);
          foreach (Fa_Cly_Tran_Othr othr in othrs)
          {
            // Lines whose summary code is the account itself are not a counterpart and are left
            // out.
            if (othr.Smry_Code == faClyAcc.Acc_Code) continue;
            StatementItem sItm = null;
            if (!dicStmntItms.TryGetValue(othr.Smry_Code, out sItm))
            {
              sItm = new StatementItem(mRepOptions.FaHelper.DicAccounts[othr.Smry_Code]);
              dicStmntItms[othr.Smry_Code] = sItm;
              stmntItms.Add(sItm);
            }
            sItm.OthrColl.Add(othr);
          }
        }

        // An account with no counterpart lines gets no table or heading.
        if (stmntItms.Count == 0)
          continue;

        iTable itl = base.ConstructDefinedTable(report, iKSz, lrc);
        rValues = new string[4] { "ACCOUNT : " + faClyAcc.Acc_Name, "", "", "" };
        rr = base.AddRowToTable(rValues, itl, 0, 4);
        rr[0].Para.Texts[0].TextStyle = RTextStyle.Bold;
        rr.Borders = RBorders.Horizontal;

        foreach (StatementItem stmntItm in stmntItms)
        {
          rValues = new string[4]
        {
          stmntItm.Account.Acc_Name.ToUpper(),
          "",
          "",
          ""
        };
          rr = base.AddRowToTable(rValues, itl);
          // Reset so each group's total covers only its own lines.
          clsTot = 0;
          foreach (Fa_Cly_Tran_Othr d in stmntItm.OthrColl)
          {
            amt = d.Amount;
            rValues = new string[4]
            {
              d.It_Notes,
              d.Dr_Cr==0? "" : DrCr.shortDrCr[d.Dr_Cr],
              amt.Num2Pic(2,2),
              "",
            };
            rr = base.AddRowToTable(rValues, itl);
            rr[0].Para.SetIndent(RIndent.Right, 3);
            // Lines with Dr_Cr 0 add and all others subtract; for example 500 at 0 and 200 at 1
            // give 300, printed with the mark at index 0, while a result of -300 prints 300 with
            // the mark at index 1.
            clsTot += d.Dr_Cr == 0 ? amt : -amt;
          }
          rValues = new string[4]
        {
          "",
          DrCr.shortDrCr[clsTot>=0 ? 0 : 1] + "",
          "",
          Math.Abs(clsTot).Num2Pic(2,2)
        };
          rr = base.AddRowToTable(rValues, itl);
          rr[2].TotalCell = RTotals.TopLineTotal;
          rr[3].TotalCell = RTotals.DblBottomTotal;
        }
        // No break follows the last account.
        if (bNwPg && t + 1 < mRepOptions.SelFaClyAccs.Length) report.AddPageBreak();
      }
    }//--  ConstructContent
    #endregion
  }//--  Rep_StFormgAcc

  /// <summary>
  /// Holds one counterpart account and the transaction lines gathered for it; the collection starts
  /// empty and can be replaced through the setter.
  /// </summary>
  internal class StatementItem
  {
    #region *-----  Fields

    private Fa_Cly_Acc mAcc;
    private FaClyTransOthrColl mOthrColl = new FaClyTransOthrColl();

    #endregion

    #region *-----  Constructor

    internal StatementItem(Fa_Cly_Acc pAcc) { mAcc = pAcc; }

    #endregion

    #region *-----  Public Properties
    public Fa_Cly_Acc Account { get { return mAcc; } }

    public FaClyTransOthrColl OthrColl
    {
      get { return mOthrColl; }
      set { mOthrColl = value; }
    }
    #endregion
  }//--  StatementItem
}
