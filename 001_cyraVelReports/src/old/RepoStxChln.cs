/*
 * Produces a service tax challan report. It copies an embedded challan template into the report
 * file, then builds a placeholder-to-value dictionary from the client, the first service tax
 * master record and the challan. It passes that dictionary to the report as replacement pairs.
 * DefineLogic is the entry point. The template is written before any replacements are handed over,
 * and every step shares the one dictionary field.
 */
using System.Collections.Generic;
using cyraVel.Library;
using cyraVel.Common;
using System.IO;
using System.Windows.Forms;

namespace cyraVel.Reports.old
{
    internal class RepoSTxChln : iTaxRLogic
    {
        private RoSTxChallan mRepOptions;
        /// <summary>
        /// Maps placeholder names to text. A later write to the same key overwrites the earlier
        /// one, so the challan fields set here win over same-named keys added earlier by
        /// CreateReplFromObject.
        /// </summary>
        private Dictionary<string, string> dicReplacements = new Dictionary<string, string>();

        internal RepoSTxChln(RoSTxChallan pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        #region Implementation of abstract members of base class

        public override void DefineLogic()
        {
            constructContent();
        }


        #endregion

        private void constructContent()
        {
            System.IO.FileStream stream = null;
            try
            {
                // FileMode.Create overwrites any existing report file, so each run starts from a
                // fresh copy of the template.
                stream = new System.IO.FileStream(mBasicOptions.ReportFile, FileMode.Create);
                byte[] tempByte = (byte[])ReportTemplates.ResourceManager.GetObject("Chln_TR6");
                stream.Write(tempByte, 0, tempByte.Length);
            }
            finally
            {
                if (stream != null)
                {
                    // Errors while closing are swallowed so they do not replace an exception
                    // thrown by the write above.
                    try
                    {
                        stream.Close();
                    }
                    catch
                    {
                    }
                }
            }
            SrvcTaxContent();
            Replacement();
        }

        private void SrvcTaxContent()
        {
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData);

            SrvcTax_Mst tempStxMst;
            // Only the first master record is used; when there is none, no master fields are
            // added.
            if (mRepOptions.MstSrvcTaxInfo.STxMstMn.Length > 0)
            {
                tempStxMst = mRepOptions.MstSrvcTaxInfo.STxMstMn[0];
                uITR.CreateReplFromObject(dicReplacements, tempStxMst);
            }

            // For the challan page... 
            double Amt;
            double AmtTaxes, AmtInt, AmtPnlty, AmtEduCess;

            string ChqNo;
            string ChqDt;
            string ChlnDt;

            string words;


            SrvcTax_Chlln lClsChln = mRepOptions.Challan;
            ChqNo = lClsChln.Chq_No;
            ChqDt = lClsChln.Chq_Dt_Str;
            ChlnDt = lClsChln.Chln_Dt_Str;

            AmtTaxes = lClsChln.Rs_Tax;
            AmtInt = lClsChln.Rs_Int;
            AmtPnlty = lClsChln.Rs_Pnlty;
            AmtEduCess = lClsChln.Rs_EduCss;
            // Total of the four components: for example, 1000 tax + 50 interest + 0 penalty + 20
            // cess gives 1070, which is also converted to Indian-style words.
            Amt = AmtTaxes + AmtInt + AmtPnlty + AmtEduCess;
            words = NumberInWordsChlln.Figures2WordsIndian(Amt).ToString();

            Parameter tempParam = MasterParams.Instance.GetByPFixCd(lClsChln.Acc_Srl) as Parameter;

            dicReplacements["ACC_Head"] = tempParam.P_Items;
            dicReplacements["ACC_Cd_Tax"] = tempParam.P_Sections;
            dicReplacements["ACC_Cd_Int"] = tempParam.P_Option_Desc;

            dicReplacements["CHLN_ChllnNo"] = lClsChln.Chln_No;
            dicReplacements["CHLN_FromDt"] = lClsChln.From_Dt_Str;
            dicReplacements["CHLN_ToDt"] = lClsChln.To_Dt_Str;
            // A total of zero or less gives an empty words field rather than words followed by
            // Only.
            dicReplacements["CHLN_Words"] = (Amt > 0) ? words + " Only" : "";
            dicReplacements["CHLN_ChqNo"] = ChqNo;
            dicReplacements["CHLN_ChqDt"] = ChqDt;
            dicReplacements["CHLN_ChlnDt"] = ChlnDt;
            dicReplacements["CHLN_DrawnOn"] = lClsChln.Drawn_On;

            dicReplacements["CHLN_FileNo"] = "File # " + mRepOptions.ClientAllData.Cust_Cd;

            // A non-empty cheque number puts the amounts under the CHQ_ placeholders and otherwise
            // under CASH_, so only one of the two sets is filled.
            if (((string)ChqNo).HasContent())
            {
                dicReplacements["CHQ_Total"] = FormatHelper.Num2Pic(Amt, 2);
                dicReplacements["CHQ_TaxCollctd"] = FormatHelper.Num2Pic(AmtTaxes, 2);
                dicReplacements["CHQ_Int"] = FormatHelper.Num2Pic(AmtInt, 2);
                dicReplacements["CHQ_Pnlty"] = FormatHelper.Num2Pic(AmtPnlty, 2);
                dicReplacements["CHQ_EduCess"] = FormatHelper.Num2Pic(AmtEduCess, 2);
            }
            else
            {
                dicReplacements["CASH_Total"] = FormatHelper.Num2Pic(Amt, 2);
                dicReplacements["CASH_TaxCollctd"] = FormatHelper.Num2Pic(AmtTaxes, 2);
                dicReplacements["CASH_Int"] = FormatHelper.Num2Pic(AmtInt, 2);
                dicReplacements["CASH_Pnlty"] = FormatHelper.Num2Pic(AmtPnlty, 2);
                dicReplacements["CASH_EduCess"] = FormatHelper.Num2Pic(AmtEduCess, 2);
            }

            Replacement();
        }

        private void Replacement()
        {
            // A Dictionary enumerates Keys and Values in matching order, so the two arrays stay
            // paired index by index.
            List<string> tempKeys = new List<string>(dicReplacements.Keys);
            List<string> tempValues = new List<string>(dicReplacements.Values);
            report.AddReplacements(tempKeys.ToArray(), tempValues.ToArray());
        }
    }
}
