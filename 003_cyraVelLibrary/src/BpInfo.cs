/*
 * Groups the business-profession records of one customer, with the main rows in BpsMn plus notes
 * and master lists. AddBpOthers and AddDpr take flat arrays of loaded child rows and attach each
 * one to its main row by Co_Ctr, and AddBpOthers also sorts the adjustment rows into twelve typed
 * arrays by P_Fix_Cd. SetNumbering works the other way, numbering main rows from 1 and pushing
 * Cust_Id, Co_Ctr, codes and counters down into every child array. HasData and Tds summarize the
 * main rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyraVel.Common;
using log4net;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Library
{
  /// <summary>
  /// Information about the business profession
  /// </summary>
  [Serializable]
  public class BpInfo
  {
    /// <summary>
    /// Starts empty so HasData, Tds and the loops below work before anything is loaded.
    /// </summary>
    public Anx_BP_Mn[] BpsMn = new Anx_BP_Mn[0];
    public Anx_Notes AnxNotes = new Anx_Notes();
    public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
    public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

    /// <summary>
    /// Shared logger that reports adjustment rows whose code matches no category.
    /// </summary>
    static ILog sLogger = LogManager.GetLogger(typeof(BpInfo));

    /// <summary>
    /// Builds a Co_Ctr lookup from BpsMn and an empty list per main row, routes each incoming row
    /// by its Co_Ctr, then splits each list by P_Fix_Cd and replaces all twelve arrays on that main
    /// row. A row whose Co_Ctr matches no main row throws KeyNotFoundException, and if main rows
    /// share a Co_Ctr, the last one holds the lookup entry.
    /// </summary>
    public void AddBpOthers(Anx_BP_Othr[] pOthr)
    {
      Dictionary<int, Anx_BP_Mn> lCoCtr_BpMn = new Dictionary<int, Anx_BP_Mn>();
      Dictionary<Anx_BP_Mn, List<Anx_BP_Othr>> lBpMn_Othr = new Dictionary<Anx_BP_Mn, List<Anx_BP_Othr>>();
      foreach (Anx_BP_Mn pMn in BpsMn)
      {
        lCoCtr_BpMn[pMn.Co_Ctr] = pMn;
        lBpMn_Othr[pMn] = new List<Anx_BP_Othr>();
      }

      foreach (Anx_BP_Othr lOthr in pOthr)
        lBpMn_Othr[lCoCtr_BpMn[lOthr.Co_Ctr]].Add(lOthr);

      foreach (Anx_BP_Mn lBpMn in lBpMn_Othr.Keys)
      {
        List<Anx_BP_Othr> lAllOthers = lBpMn_Othr[lBpMn];
        List<Anx_BP_Othr> lIncs = new List<Anx_BP_Othr>();
        List<Anx_BP_Othr> lDecs = new List<Anx_BP_Othr>();
        List<Anx_BP_Othr> lExpenses = new List<Anx_BP_Othr>();
        List<Anx_BP_Othr> lIncomes = new List<Anx_BP_Othr>();
        List<Anx_BP_Othr> lAddn44AD = new List<Anx_BP_Othr>();
        List<Anx_BP_Othr> lDedn44AD = new List<Anx_BP_Othr>();
        List<Anx_BP_Othr> lAddn44AE = new List<Anx_BP_Othr>();
        List<Anx_BP_Othr> lDedn44AE = new List<Anx_BP_Othr>();
        List<Anx_BP_Othr> lAddn44AF = new List<Anx_BP_Othr>();
        List<Anx_BP_Othr> lDedn44AF = new List<Anx_BP_Othr>();
        List<Anx_BP_Othr> lAnxBpOthAddnBukP = new List<Anx_BP_Othr>();
        List<Anx_BP_Othr> lAnxBpOthDednBukP = new List<Anx_BP_Othr>();
        foreach (Anx_BP_Othr lOthr in lAllOthers)
        {
          // Codes starting with 0302 or 0303 match by prefix, so any suffix lands in Ics or Dcs;
          // every other code must match a case exactly.
          if (lOthr.P_Fix_Cd.StartsWith("0302"))
            lIncs.Add(lOthr);
          else if (lOthr.P_Fix_Cd.StartsWith("0303"))
            lDecs.Add(lOthr);
          else
          {
            switch (lOthr.P_Fix_Cd)
            {
              case "0304_Expenses": lExpenses.Add(lOthr); break;
              case "0305_Incomes": lIncomes.Add(lOthr); break;
              case "0306_Addn44AD": lAddn44AD.Add(lOthr); break;
              case "0307_Dedn44AD": lDedn44AD.Add(lOthr); break;
              case "0308_Addn44AE": lAddn44AE.Add(lOthr); break;
              case "0309_Dedn44AE": lDedn44AE.Add(lOthr); break;
              case "0310_Addn44AF": lAddn44AF.Add(lOthr); break;
              case "0311_Dedn44AF": lDedn44AF.Add(lOthr); break;
              case "0312_AddnBukProp": lAnxBpOthAddnBukP.Add(lOthr); break;
              case "0313_DednBukProp": lAnxBpOthDednBukP.Add(lOthr); break;
              // Unknown codes are only logged, so those rows end up in none of the arrays.
              default:
                sLogger.Warn("unfiltered: ["+lOthr.P_Fix_Cd+"]");
                break;
            }
          }
        }

        lBpMn.Ics = lIncs.ToArray();
        lBpMn.Dcs = lDecs.ToArray();
        lBpMn.Expenses = lExpenses.ToArray();
        lBpMn.Incomes = lIncomes.ToArray();
        lBpMn.Addn44AD = lAddn44AD.ToArray();
        lBpMn.Dedn44AD = lDedn44AD.ToArray();
        lBpMn.Addn44AE = lAddn44AE.ToArray();
        lBpMn.Dedn44AE = lDedn44AE.ToArray();
        lBpMn.Addn44AF = lAddn44AF.ToArray();
        lBpMn.Dedn44AF = lDedn44AF.ToArray();
        lBpMn.AddnBukP = lAnxBpOthAddnBukP.ToArray();
        lBpMn.DednBukP = lAnxBpOthDednBukP.ToArray();
      }
    }

    public bool HasData { get { return BpsMn.Length > 0; } }
    
    /// <summary>
    /// Sums TDS over all main rows and gives 0 when BpsMn is empty.
    /// </summary>
    public double Tds
    {
      get
      {
        double lTds = 0;
        foreach (var pBp in BpsMn) lTds += pBp.TDS;
        return lTds;
      }
    }

    /// <summary>
    /// Links depreciation rows to main rows by Co_Ctr and addition rows to depreciation rows by
    /// DprKey, keeping input order. A depreciation row with an unknown Co_Ctr, or an addition row
    /// with an unknown DprKey, throws KeyNotFoundException. With a repeated DprKey, only the last
    /// such row receives IndvdlDprAddtns.
    /// </summary>
    public void AddDpr(Anx_Bp_Dpr_Mn[] pDprMns, Anx_Bp_Dpr_Othr[] pDprOthrs)
    {
      Dictionary<long, Anx_BP_Mn> lCoCtr_BpMn = new Dictionary<long, Anx_BP_Mn>();
      Dictionary<long, List<Anx_Bp_Dpr_Mn>> lBpCoCtr_DprMn = new Dictionary<long, List<Anx_Bp_Dpr_Mn>>();
      foreach (Anx_BP_Mn pMn in BpsMn)
      {
        lCoCtr_BpMn[pMn.Co_Ctr] = pMn;
        lBpCoCtr_DprMn[pMn.Co_Ctr] = new List<Anx_Bp_Dpr_Mn>();
      }

      Dictionary<string, Anx_Bp_Dpr_Mn> lDprKey_DprMn = new Dictionary<string, Anx_Bp_Dpr_Mn>();
      Dictionary<string, List<Anx_Bp_Dpr_Othr>> lDprKey_DprOthr = new Dictionary<string, List<Anx_Bp_Dpr_Othr>>();
      foreach (Anx_Bp_Dpr_Mn pDprMn in pDprMns)
      {
        lDprKey_DprMn[pDprMn.DprKey] = pDprMn;
        lBpCoCtr_DprMn[pDprMn.Co_Ctr].Add(pDprMn);
        lDprKey_DprOthr[pDprMn.DprKey] = new List<Anx_Bp_Dpr_Othr>();
      }

      foreach (Anx_Bp_Dpr_Othr pDprOthr in pDprOthrs)
        lDprKey_DprOthr[pDprOthr.DprKey].Add(pDprOthr);

      foreach (Anx_Bp_Dpr_Mn pBpDprMn in lDprKey_DprMn.Values)
        pBpDprMn.IndvdlDprAddtns = lDprKey_DprOthr[pBpDprMn.DprKey].ToArray();

      foreach (Anx_BP_Mn pBpMn in BpsMn)
        pBpMn.DprMn = lBpCoCtr_DprMn[pBpMn.Co_Ctr].ToArray();
  }

    /// <summary>
    /// Numbers main rows 1, 2, 3 in array order through SetKeys, then copies each main row's
    /// Cust_Id and Co_Ctr into its children. It iterates every child array, so those arrays are
    /// expected to be set, as AddBpOthers and AddDpr do.
    /// </summary>
    public void SetNumbering(long pCustId)
    {
      int lBpCtr = 1;
      foreach (Anx_BP_Mn pBpMn in BpsMn)
      {
        pBpMn.SetKeys(pCustId, lBpCtr++);
        // Each category array gets its fixed code and P_Ctr values from 1, the same codes
        // AddBpOthers sorts on.
        SetCtrIdPfix(pBpMn, pBpMn.Expenses, "0304_Expenses");
        SetCtrIdPfix(pBpMn, pBpMn.Incomes, "0305_Incomes");
        SetCtrIdPfix(pBpMn, pBpMn.Addn44AD, "0306_Addn44AD");
        SetCtrIdPfix(pBpMn, pBpMn.Dedn44AD, "0307_Dedn44AD");
        SetCtrIdPfix(pBpMn, pBpMn.Addn44AE, "0308_Addn44AE");
        SetCtrIdPfix(pBpMn, pBpMn.Dedn44AE, "0309_Dedn44AE");
        SetCtrIdPfix(pBpMn, pBpMn.Addn44AF, "0310_Addn44AF");
        SetCtrIdPfix(pBpMn, pBpMn.Dedn44AF, "0311_Dedn44AF");
        SetCtrIdPfix(pBpMn, pBpMn.AddnBukP, "0312_AddnBukProp");
        SetCtrIdPfix(pBpMn, pBpMn.DednBukP, "0313_DednBukProp");
        // Ics and Dcs keep their own P_Fix_Cd and counters and only receive the keys; descriptions
        // longer than 50 characters are cut to their first 49.
        foreach (Anx_BP_Othr lIc in pBpMn.Ics)
        {
          lIc.Co_Ctr = pBpMn.Co_Ctr;
          lIc.Cust_Id = pBpMn.Cust_Id;
          if (lIc.O_Desc.Length > 50)
            lIc.O_Desc = lIc.O_Desc.Substring(0, 49);
        }

        foreach (Anx_BP_Othr lDc in pBpMn.Dcs)
        {
          lDc.Co_Ctr = pBpMn.Co_Ctr;
          lDc.Cust_Id = pBpMn.Cust_Id;
          if (lDc.O_Desc.Length > 50)
            lDc.O_Desc = lDc.O_Desc.Substring(0, 49);
        }

        // Dpr_Ctr restarts at 1 for each main row and Dpr_SCtr at 1 for each depreciation row, so
        // two depreciation rows with two and one additions give (1,1), (1,2), (2,1).
        int i = 0;
        foreach (Anx_Bp_Dpr_Mn pDprMn in pBpMn.DprMn)
        {
          pDprMn.Cust_Id = pBpMn.Cust_Id;
          pDprMn.Co_Ctr = pBpMn.Co_Ctr;
          pDprMn.Dpr_Ctr = ++i;
          int j = 0;
          foreach (Anx_Bp_Dpr_Othr pDprOthr in pDprMn.IndvdlDprAddtns)
          {
            pDprOthr.Cust_Id = pBpMn.Cust_Id;
            pDprOthr.Co_Ctr = pBpMn.Co_Ctr;
            pDprOthr.Dpr_Ctr = pDprMn.Dpr_Ctr;
            pDprOthr.Dpr_SCtr = ++j;
          }
        }
      }

      // Notes take the customer id and the ITR5 module name once, after all main rows are
      // numbered.
      AnxNotes.Cust_Id = pCustId;
      AnxNotes.Module = Common.eModules.ITR5.ToString();
    }

    /// <summary>
    /// Stamps each row with the main row's keys and the given code, numbering P_Ctr from 1 in array
    /// order; an empty array changes nothing.
    /// </summary>
    public void SetCtrIdPfix(Anx_BP_Mn pBpMn, Anx_BP_Othr[] pOthr, string pPFixCd)
    {
      int i = 0;
      foreach (Anx_BP_Othr pAdj in pOthr)
      {
        pAdj.Cust_Id = pBpMn.Cust_Id;
        pAdj.Co_Ctr = pBpMn.Co_Ctr;
        pAdj.P_Fix_Cd = pPFixCd;
        pAdj.P_Ctr = ++i;
      }
    }
  }
}
