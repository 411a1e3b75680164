/*
 * Fills a stored form template with client values. constructContent gathers replacement values
 * into one dictionary, from the client's data, fixed year dates, a user parameter, FBT details for
 * one form, and the final values. It then writes the template resource named by FormName to the
 * report file. Last, it hands every key/value pair to the report as replacements.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using abstraction.reporting;
using abstraction.tattva;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// Description of RepOtherForms.
    /// </summary>
    class RepOtherForms : iTaxRLogic
    {
        Dictionary<string, string> dicReplacements = new Dictionary<string, string>();
        private RoOtherForms mRepOptions;

        internal RepOtherForms(RoOtherForms pOptions) : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        public override void DefineLogic()
        {
            constructContent();
        }

        private void constructContent()
        {
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData);
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData.ClyPersonal);
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData.ClyReturn);
            uITR.GetCorrAddrs(dicReplacements, mRepOptions.ClientAllData);
            // Indexer assignments from here on replace any same-named key the helper calls above
            // may have filled.
            dicReplacements["Status_CdTxt"] = Status.GetStatusCdTxt(mRepOptions.ClientAllData.Status);
            // The previous year runs from 1 April of Constants.PYr to 31 March of Constants.SYr,
            // written as dd/MM/yyyy.
            dicReplacements["DEFOLT_PRV_YR_START"] = new DateTime(Constants.PYr, 4, 1).ToString("dd/MM/yyyy");
            dicReplacements["DEFOLT_PRV_YR_END"] = new DateTime(Constants.SYr, 3, 31).ToString("dd/MM/yyyy");
            dicReplacements["DEFOLT_ASS_YR"] = Constants.AssYear;
            dicReplacements["DEFOLT_ASS_YR_S"] = "" + Constants.SYr;
            dicReplacements["DEFOLT_FIN_YR"] = (Constants.FinYear);
            dicReplacements["DEFOLT_PRV_YR"] = new DateTime(Constants.SYr, 3, 31).ToString("dd/MM/yyyy");
            dicReplacements["TODAYS_DATE"] = System.DateTime.Now.ToString("dd/MM/yyyy");
            dicReplacements["DEFOLT_PLACE"] = mRepOptions.UserParams.GetValueByPFixCd("UpFi_Place");
            // FBT figures are added only for the I3CD_Anx form. Each annexure row yields eight
            // keys, named by its prefix code plus a suffix such as .PL or .Net.
            if (mRepOptions.FormName == "I3CD_Anx")
            {
                if (mRepOptions.Fbt_Info.FbtReturnDtls != null)
                {
                    uITR.CreateReplFromObject(dicReplacements, mRepOptions.Fbt_Info.FbtReturnDtls);
                }
                if (mRepOptions.Fbt_Info.FbtMn != null)
                {
                    foreach (Fbt_Anex oDtls in mRepOptions.Fbt_Info.FbtMn)
                    {
                        uITR.ParseReplValueByType(dicReplacements, oDtls.P_Fix_Cd + ".PL", oDtls.F_Tot_PL);
                        uITR.ParseReplValueByType(dicReplacements, oDtls.P_Fix_Cd + ".BS", oDtls.F_Tot_BS);
                        uITR.ParseReplValueByType(dicReplacements, oDtls.P_Fix_Cd + ".RI", oDtls.F_Tot_RI);
                        uITR.ParseReplValueByType(dicReplacements, oDtls.P_Fix_Cd + ".OHd", oDtls.F_Tot_OHd);
                        uITR.ParseReplValueByType(dicReplacements, oDtls.P_Fix_Cd + ".Ded", oDtls.F_Tot_Ded);
                        uITR.ParseReplValueByType(dicReplacements, oDtls.P_Fix_Cd + ".TotA", oDtls.F_Tot_Add);
                        uITR.ParseReplValueByType(dicReplacements, oDtls.P_Fix_Cd + ".Gross", oDtls.F_TotGross);
                        uITR.ParseReplValueByType(dicReplacements, oDtls.P_Fix_Cd + ".Net", oDtls.F_TaxblAmt);
                    }
                }
            }
            // Final values are added last, after the client, date and FBT entries.
            uITR.CreateReplFromFnlVals(dicReplacements, mRepOptions.FnlValsInfo.FinalValues);
            //////Construct file 
            FileStream oFS = null;

            try
            {
                // FileMode.Create replaces any existing report file with the template bytes from
                // the resource named by FormName.
                oFS = new FileStream(mBasicOptions.ReportFile, FileMode.Create);
                byte[] byArr = (byte[])ReportTemplates.ResourceManager.GetObject(mRepOptions.FormName);
                oFS.Write(byArr, 0, byArr.Length);
            }
            finally
            {
                if (oFS != null)
                {
                    try
                    {
                        // Errors while closing are swallowed, so an exception from the write, if
                        // any, is the one that propagates.
                        oFS.Close();
                    }
                    catch
                    {
                    }
                }
            }
            Replacement();
        }

        private void Replacement()
        {
            // Dictionary keeps the order of Keys and Values in step, so the two arrays pair up
            // index by index.
            List<string> lKeys = new List<string>(dicReplacements.Keys);
            List<string> lValues = new List<string>(dicReplacements.Values);
            report.AddReplacements(lKeys.ToArray(), lValues.ToArray());
        }
    }
}
