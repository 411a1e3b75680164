/*
 * Holds Fbt_Anex rows, Anx_Tax_Pd_Ast rows and one Fbt_Return_Filed for the year chosen at
 * construction. SplitFbtModules divides incoming rows into FbtMn and FbtMisc by code prefix.
 * SetDefaults then stamps the customer id and year onto those arrays, so it sees the split only if
 * called after it.
 */
using System;
using System.Collections.Generic;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Library
{
   [Serializable]
   public class FbtInfo
   {
      public Fbt_Anex[] FbtMn = new Fbt_Anex[0];
      public Fbt_Anex[] FbtMisc = new Fbt_Anex[0];
      public Anx_Tax_Pd_Ast[] FbtChln_AdvCur = new Anx_Tax_Pd_Ast[0];
      public Anx_Tax_Pd_Ast[] FbtChln_Sa = new Anx_Tax_Pd_Ast[0];
      public Fbt_Return_Filed FbtReturnDtls = new Fbt_Return_Filed();

      private int mYear_CN = 1;

      /// <summary>pYear_CN: 1 this year's entries, 2 the next year's.</summary>
      public FbtInfo(int pYear_CN)
      {
         mYear_CN = pYear_CN;
      }

      public int Year_CN { get { return mYear_CN; } }

      public void SplitFbtModules(Fbt_Anex[] pModul)
      {
         List<Fbt_Anex> pMn = new List<Fbt_Anex>();
         List<Fbt_Anex> pMisc = new List<Fbt_Anex>();

         foreach(Fbt_Anex item in pModul)
         {
            // Codes starting with "FbtM" go to FbtMisc and all others to FbtMn; each code needs at
            // least four characters, as Substring(0, 4) throws on shorter ones.
            if (item.P_Fix_Cd.Substring(0, 4) != "FbtM")
               pMn.Add(item);

            else if (item.P_Fix_Cd.Substring(0, 4) == "FbtM")
               pMisc.Add(item);
         }

         FbtMn = pMn.ToArray();
         FbtMisc = pMisc.ToArray();
      }

      public void SetDefaults(long pCustId)
      {
         foreach (Fbt_Anex item in FbtMn)
         {
            item.Cust_Id = pCustId;
            item.Year_CN = mYear_CN;
            // Descriptions over 150 characters are cut to their first 149.
            if (item.F_Desc.Length > 150)
               item.F_Desc = item.F_Desc.Substring(0, 149);
         }

         // the misc module list may arrive as null
         if (FbtMisc != null)
         {
            foreach (Fbt_Anex item in FbtMisc)
            {
               item.Cust_Id = pCustId;
               item.Year_CN = mYear_CN;
            }
         }
         else
         {
            FbtMisc = new Fbt_Anex[] { };
         }

         if (FbtReturnDtls != null)
            FbtReturnDtls.Cust_Id = pCustId;
      }

      /// <summary>
      /// True only when FbtMn has rows; FbtMisc and the challan arrays are not considered.
      /// </summary>
      public bool HasData { get { return FbtMn.Length > 0; } }
   }
}
