/*
 * Works out depreciation and closing values either for one depreciation record or for a set of
 * records pooled as a block. Both classes do all their work in their constructors. With bDataNtry
 * true, they total additions through SofIUtils.Cal_TotDprAddtn, whose two parts are stored as BSep
 * and ASep. They then take depreciation as element 1 of SofIUtils.Cal_Dprctn's result and derive
 * the closing value. More_Block_YN decides whether a positive closing value is kept.
 */
using System;

using cyraVel.Library;
using cyraVel.Reports.old;
using abstraction.reporting;

namespace cyraVel.Reports
{
  public class Bp_DprcnNonBlock
  {
    private Anx_Bp_Dpr_Mn drM;
    private Anx_Bp_Dpr_Othr[] dvO;

    public double dTotBSep = 0;
    public double dTotASep = 0;
    public double dTotAddn = 0;
    public double dDprRt = 0;
    public double dOpng = 0;
    public double dDedn = 0;
    public double dDisAllwd = 0;
    public double dClsg = 0;
    public double dDprcn = 0;
    public string sDprDesc;

    public Bp_DprcnNonBlock(Anx_Bp_Dpr_Mn pDprMn, Anx_Bp_Dpr_Othr[] pDprOthrs, bool bDataNtry)
    {
      this.drM = pDprMn;
      this.dvO = pDprOthrs;

      this.dTotBSep = 0;
      this.dTotASep = 0;
      this.dTotAddn = 0;
      this.sDprDesc = drM.Dpr_Name;
      this.dDprRt = drM.Dpr_Rate;
      this.dOpng = drM.Dpr_Opng;
      this.dDedn = drM.Dpr_Dedctn;
      this.dDisAllwd = drM.Dpr_DisAllwd;
      this.dDprcn = 0;
      this.dClsg = 0;

      // With bDataNtry false, the totals, depreciation and closing value come from the values
      // already stored on drM instead of being recalculated.
      if (bDataNtry) {
        Cal_TotAddtn();
        Cal_NonBlockDpr();
      }
      else {
        
        //
        // from Edits to recalc done previously
        //

        this.dTotBSep = drM.Addn_Tot_BSept;
        this.dTotASep = drM.Addn_Tot_ASept;
        this.dTotAddn = dTotBSep + dTotASep;
        this.dDprcn = drM.Dprctn_Amt;
        this.dClsg = drM.Dpr_Clsng;
      }
      
    }

    private void Cal_TotAddtn()
    {
      double[] dWrkAddtns = new double[2] {0,0};

      dWrkAddtns = SofIUtils.Cal_TotDprAddtn(dvO);
      dTotBSep = dWrkAddtns[0];
      dTotASep = dWrkAddtns[1];
      dTotAddn = dWrkAddtns[0] + dWrkAddtns[1];
    }

    private void Cal_NonBlockDpr()
    {
      double[] dWrkAmts;
      double dClsgAmt;
      bool bBlocked;

      bBlocked = drM.More_Block_YN == 2;

      dWrkAmts = SofIUtils.Cal_Dprctn(dOpng, dTotBSep, dTotASep, dDedn, dDprRt, bBlocked);

      dDprcn = dWrkAmts[1];

      // Example: opening 100000, additions 20000, deduction 10000 and depreciation 16500 give
      // 93500. The result is set to zero when it is not positive or when More_Block_YN is not 2.
      dClsgAmt = dOpng + dTotAddn - dDedn - dDprcn;
      if (dClsgAmt <= 0 || !bBlocked) {
        dClsg = 0;
      } else {
        dClsg = dClsgAmt;
      }
    }

  }

  public class Bp_DprcnBlock
  {
    private Anx_Bp_Dpr_Mn drM;
    private Anx_Bp_Dpr_Mn[] dvXDm;
    private string sDprDesc;
    private bool bBlkYes;
    private bool bBlkNo;

    public double dTotOpng = 0;
    public double dTotDed = 0;
    public double dTotDisAll = 0;
    public double dTotBSep = 0;
    public double dTotASep = 0;
    public double dTotAddn = 0;

    public double dDprRt = 0;
    public double dClsg = 0;
    public double dDprcn = 0;

    public Bp_DprcnBlock(Anx_Bp_Dpr_Mn pDprMn, Anx_Bp_Dpr_Mn[] pDprMns, bool bDataNtry)
    {
      this.drM = pDprMn;
      this.dvXDm = pDprMns;

      this.dTotBSep = 0;
      this.dTotASep = 0;
      this.dTotAddn = 0;
      this.dTotOpng = 0;
      this.dTotDed = 0;
      this.dTotDisAll = 0;
      this.sDprDesc = drM.Dpr_Name;
      this.dDprRt = drM.Dpr_Rate;
      this.dDprcn = 0;
      this.dClsg = 0;
      bBlkYes = false;
      bBlkNo = false;

      // Without bDataNtry, every total, the depreciation and the closing value stay zero, and only
      // the name and rate are read from drM.
      if (bDataNtry) {
        Cal_TotBlock();
        Cal_BlockDpr();
      }
    }

    private void Cal_TotBlock()
    {
      double[] dWrkAddtns = new double[2] {0,0};
      double dOpng,dDedn, dDisAll;

      // Sums opening, deductions, disallowed amounts and both addition parts over all records.
      // bBlkYes becomes true if any record has More_Block_YN 2, and bBlkNo if any record has 1.
      foreach (Anx_Bp_Dpr_Mn drDprMn in this.dvXDm) {
        dOpng = drDprMn.Dpr_Opng;
        dDedn = drDprMn.Dpr_Dedctn;
        dDisAll = drDprMn.Dpr_DisAllwd;

        dTotOpng = dTotOpng + dOpng;
        dTotDed = dTotDed + dDedn;
        dTotDisAll = dTotDisAll + dDisAll;
        bBlkYes = bBlkYes || drDprMn.More_Block_YN.Equals(2);
        bBlkNo = bBlkNo || drDprMn.More_Block_YN.Equals(1);

        dWrkAddtns = SofIUtils.Cal_TotDprAddtn(drDprMn.IndvdlDprAddtns);
        dTotBSep = dTotBSep + dWrkAddtns[0];
        dTotASep = dTotASep + dWrkAddtns[1];
        dTotAddn = dTotAddn + dWrkAddtns[0] + dWrkAddtns[1];
      }
    }

    private void Cal_BlockDpr()
    {
      double[] dWrkAmts;
      double dClsgAmt;
      dWrkAmts = SofIUtils.Cal_Dprctn(
        dTotOpng, dTotBSep, dTotASep, dTotDed, dDprRt, bBlkYes);
      dDprcn = dWrkAmts[1];

      // Unlike the single-record case, disallowed amounts are added back here. Closing is set to
      // zero when it is not positive, or when records carry 1 and none carry 2.
      dClsgAmt = dTotOpng + dTotAddn - dTotDed - dDprcn + dTotDisAll;
      if (dClsgAmt <= 0 || (bBlkNo && !bBlkYes)) {
        dClsg = 0;
      } else {
        dClsg = dClsgAmt;
      }
    }
  }
}
