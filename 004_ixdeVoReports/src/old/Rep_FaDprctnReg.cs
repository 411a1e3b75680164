/*
 * Builds a depreciation register: one twelve-column table with a two-row heading, then one row per
 * depreciation entry showing gross block, depreciation and net block figures. The constructor
 * decides whether the client counts as a company. DefineLogic uses that flag and the first entry's
 * method to decide whether any table is built. ConstructContent_B writes the heading through
 * DprHdg_B before adding data rows, and both share the rr and rValues fields.
 */
using ixdeVo.Library;
using System;
using System.Windows.Forms;
using cyraVel.Reports.old;
using cyraVel.Common;
using abstraction.reporting;

namespace ixdeVo.Reports.old
{
  internal class Rep_FaDprctnReg : iTaxRLogic
  {
    private iRow rr;
    private string[] rValues;
    int[] iKSz;
    RHAlignment[] lrc;

    #region *-----  Fields

    private bool mbIsCompany;

    private RoDprctnReg mRepOptions;

    #endregion

    #region *-----  Constructor(s)

    internal Rep_FaDprctnReg(RoDprctnReg pOptions)
      : base(pOptions)
    {
      mRepOptions = pOptions;
      // True when the client's status value occurs within the string "LTO".
      mbIsCompany = (!("LTO".IndexOf(mRepOptions.ClyOffInfo.Status) == -1));
    }
    #endregion

    public override void DefineLogic()
    {
      Fa_Cly_Misc msc = mRepOptions.DprInfo.FaClyMisc[0];
      string clyNm = msc.Co_Name;
      // Falls back to the customer name when the company name has no content.
      clyNm = clyNm.HasContent() ? clyNm : mRepOptions.ClyOffInfo.Cust_Nm;
      base.ConstructCommonHeader(clyNm, "");
      if (mRepOptions.DprInfo.DprMns.Length > 0)
      {
        // The table is skipped only when the first entry's Dpr_Method is 2 and the client is not a
        // company; an empty entry list yields just the header.
        if (mRepOptions.DprInfo.DprMns[0].Dpr_Method != 2 || mbIsCompany) ConstructContent_B();
      }
    }//--  DefineLogic

    internal void ConstructContent_B()
    {
      int i = 1;
      string naam;
      double val = 0;
      double depForYr, tot;
      Fa_Cly_Acc faClyAcc = null;
      // Widths and alignments hold one value per column, so both arrays must keep twelve entries
      // to match each row's values.
      iKSz = new int[] { 002, 000, 013, 013, 013, 013, 013, 013, 013, 013, 013, 013 };
      lrc = new RHAlignment[]{
        RHAlignment.RC, RHAlignment.RC, RHAlignment.RRight, RHAlignment.RRight, RHAlignment.RRight,
        RHAlignment.RRight, RHAlignment.RRight,RHAlignment.RRight, RHAlignment.RRight,
        RHAlignment.RRight, RHAlignment.RRight, RHAlignment.RRight };
      iTable itb = base.ConstructDefinedTable(report, 170, iKSz, lrc);
      DprHdg_B(itb);
      foreach (Fa_Cly_DprMn dprMn in mRepOptions.DprInfo.DprMns)
      {
        FaClyAccColl itmColl = new FaClyAccColl(mRepOptions.DprInfo.MstClyAcc);
        faClyAcc = itmColl[dprMn.Acc_Code];
        naam = faClyAcc.Acc_Name;
        // Example: opening 1000, with additions of 200 before and 100 after, gives tot 300;
        // deductions of 50 then give val 1250; a rate of 10 gives depForYr 125; and the net block
        // is 1250 minus (prior depreciation plus 125).
        tot = dprMn.Dpr_Add_B4S + dprMn.Dpr_Add_AfS;
        val = dprMn.Dpr_Opng + tot - dprMn.Dpr_Dedtns;
        // Dpr_Rate is a percentage, hence the division by 100.
        depForYr = val * (dprMn.Dpr_Rate / 100);
        rValues = new string[]{
          (i++).ToString(), 
          naam,      //--  1
          dprMn.Dpr_Opng.Num2Pic(2), 
          tot.Num2Pic(), 
          dprMn.Dpr_Dedtns.Num2Pic(), 
          val.Num2Pic(), 
          dprMn.Dpr_UpTo31_3.Num2Pic(),//--  6
          depForYr.Num2Pic(),
          0.Num2Pic(),
          (dprMn.Dpr_UpTo31_3 + depForYr).Num2Pic(),
          (val - (dprMn.Dpr_UpTo31_3 + depForYr)).Num2Pic(),
          dprMn.Net_PrvsYr.Num2Pic()
        };
        rr = base.AddRowToTable(rValues, itb);
      }
    }//--  ConstructContent_B

    private void DprHdg_B(iTable iTbl)
    {
      iTbl.TextSize = RTextSize.Small;

      rValues = new string[12]{
        "","","","G R O S S   B L O C K","","",
        "D E P R E C I A T I O N","","","",
        "N E T   B L O C K",""};
      rr = base.AddRowToTable(rValues, iTbl);
      // Each merge starts at the cell holding a group heading.
      rr.MergeMany(3, 3);
      rr.MergeMany(6, 4);
      rr.MergeMany(10, 2);

      rValues = new string[12]{
        "Sl",
        "",
        "As At",
        "",
        "",
        "",
        "Provided Upto",
        "Provided during",
        "Written Back",
        "",
        "As at",
        "As at"};
      rr = base.AddRowToTable(rValues, iTbl);

      rr[0].Text = "No";
      rr[1].Text = "P a r t i c u l a r s";
      rr[2].Text = "31/03/89";
      rr[3].Text = ".......Additions";
      rr[4].Text = ".....Deductions";
      rr[5].Text = "......Total.....";
      rr[6].Text = " 31/03/89";
      rr[7].Text = "the Year.";
      rr[8].Text = "during the Year";
      rr[9].Text = "......Total.....";
      rr[10].Text = "31/03/90";
      rr[11].Text = "31/03/89";

      rr.Borders = RBorders.TBLR;
    }//--  DprHdg_B
  }//--  Rep_FaDprctnReg
}
