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
      public Anx_Fbt[] FbtMn = new Anx_Fbt[0];
      public Anx_Fbt[] FbtMisc = new Anx_Fbt[0];
      public Anx_Tax_Pd_Ast[] FbtChln_AdvCur = new Anx_Tax_Pd_Ast[0];
      public Anx_Tax_Pd_Ast[] FbtChln_Sa = new Anx_Tax_Pd_Ast[0];
      public Anx_Tax_Pd_Ast FbtReturnDtls = new Anx_Tax_Pd_Ast();

      /// <summary>
      /// Codes starting "FbtM" go to FbtMisc and all others to FbtMn. A code under four characters
      /// throws, and both arrays are replaced.
      /// </summary>
      public void SplitFbtModules(Anx_Fbt[] pModul)
      {
         List<Anx_Fbt> pMn = new List<Anx_Fbt>();
         List<Anx_Fbt> pMisc = new List<Anx_Fbt>();

         foreach(Anx_Fbt item in pModul)
         {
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
         foreach (Anx_Fbt item in FbtMn)
         {
            item.Cust_Id = pCustId;
            // Descriptions over 150 characters are cut to 149, e.g. 200 becomes 149.
            if (item.F_Desc.Length > 150)
               item.F_Desc = item.F_Desc.Substring(0, 149);
         }

         // the misc module list may arrive as null
         if (FbtMisc != null)
         {
            foreach (Anx_Fbt item in FbtMisc)
               item.Cust_Id = pCustId;
         }
         else
         {
            // This keeps later loops over FbtMisc from failing.
            FbtMisc = new Anx_Fbt[] { };
         }

         if (FbtReturnDtls != null)
         {
            FbtReturnDtls.Cust_Id = pCustId;
            FbtReturnDtls.P_Fix_Cd = "FbtRetDtls";
         }
      }

      /// <summary>
      /// Misc rows alone do not count as data.
      /// </summary>
      public bool HasData { get { return FbtMn.Length > 0; } }
   }
}
