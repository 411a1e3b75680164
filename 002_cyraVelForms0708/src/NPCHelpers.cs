/*
 * Turns the rows a parameter control currently holds into the final list for that parameter during
 * validation. The generic helper keeps rows by amount and stamps each kept row with the
 * parameter's fix code, a running counter and, optionally, its sections. It then writes the kept
 * rows to CurrFinal and their summed P_Amount to the parameter. NpcDucHelper applies a wider keep
 * rule for two fix codes. NpcSalaryHelper sends most of its fix codes to single-row checks that
 * wrap the row in a salary-detail object and set Cancel with a message when the details are
 * incomplete.
 */
using System;
using System.Collections.Generic;
using cyraVel.Library;
using cyraVel.Common;
using log4net;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Base validation helper for any row type that implements iParameterObject; subclasses
    /// override HandleValidateDataEvent and reuse SaveIfNotZero and AssignValuesToParamObject.
    /// </summary>
    internal class NewPrmCtrlHelper<T> where T : iParameterObject
    {
        /// <summary>
        /// When true, which is the default, SaveIfNotZero drops rows whose P_Amount is exactly 0;
        /// when false, every row is kept.
        /// </summary>
        public Boolean IgnoreAmountZero
        {
            get { return mIgnoreAmountZero; }
            set { mIgnoreAmountZero = value; }
        }

        /// <summary>
        /// Starts numbering kept rows at 1.
        /// </summary>
        public virtual void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent)
        {
            Int32 lCtr = 1;
            HandleValidateDataEvent(pEvent, lCtr);
        }

        /// <summary>
        /// The counter is passed by value here, so advancing it inside SaveIfNotZero never reaches
        /// the caller.
        /// </summary>
        public virtual void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent, Int32 pCtr)
        {
            SaveIfNotZero(pEvent, ref pCtr);
        }

        /// <summary>
        /// Entry point for subclasses that want the generic rule with numbering from 1; the
        /// returned counter is discarded.
        /// </summary>
        protected void SaveIfNotZero(NewPrmCtrlEventArgs pEvent)
        {
            Int32 lCtr = 1;
            lCtr = SaveIfNotZero(pEvent, ref lCtr);
        }

        /// <summary>
        /// Rebuilds CurrFinal from CurrData and overwrites Param.P_Amount with the total of the
        /// kept rows. For example, amounts 100, 0 and 50 with IgnoreAmountZero on keep two rows and
        /// set P_Amount to 150. An empty source gives an empty list and a total of 0. The returned
        /// value is the counter after the last kept row.
        /// </summary>
        private Int32 SaveIfNotZero(NewPrmCtrlEventArgs pEvent, ref Int32 lCtr)
        {
            Double lAmount = 0;
            List<T> lNewFinal = new List<T>();
            // Rows are visited in the order CurrData<T>() returns them, and that order sets their
            // P_Ctr numbering.
            foreach (T lDatum in pEvent.Npc.CurrData<T>())
            {
                if (!IgnoreAmountZero || lDatum.P_Amount != 0)
                {
                    // Only kept rows are stamped and consume counter values; dropped rows keep
                    // their old P_Ctr.
                    AssignValuesToParamObject(pEvent, ref lCtr, lDatum);

                    lAmount += lDatum.P_Amount;
                    lNewFinal.Add(lDatum);

                    lCtr++;
                }
            }
            // Replaces any earlier CurrFinal, so the event carries only the rows kept by this
            // pass.
            pEvent.CurrFinal = lNewFinal;
            pEvent.Param.P_Amount = lAmount;
            return (lCtr);
        }

        /// <summary>
        /// Writes the current counter into P_Ctr and then advances the ref counter, so consecutive
        /// calls give increasing P_Ctr values.
        /// </summary>
        protected void AssignValuesToParamObject(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr, T pNewDatum)
        {
            pNewDatum.P_Fix_Cd = pEvent.Param.P_Fix_Cd;
            pNewDatum.P_Ctr = pCtr++;
            // Sections are copied only when the control shows its sections column; otherwise the
            // row keeps whatever P_Sections it already had.
            if (pEvent.Npc.SectionsColumnVisible)
            {
                pNewDatum.P_Sections = pEvent.Param.P_Sections;
            }
        }

        private Boolean mIgnoreAmountZero = true;
    }

    /// <summary>
    /// Helper for Anx_D6a_Mn rows; only two fix codes change the keep rule.
    /// </summary>
    internal class NpcDucHelper : NewPrmCtrlHelper<Anx_D6a_Mn>
    {
        public override void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent)
        {
            switch (pEvent.Param.P_Fix_Cd)
            {
                // For these two codes a row is kept even when its P_Amount is 0, as long as one of
                // its own amounts or its date is filled.
                case "062_88E":
                case "062_80P":
                    SaveIfAnyItemNotZero(pEvent);
                    break;

                // Every other code uses the generic P_Amount rule, including IgnoreAmountZero.
                default:
                    base.HandleValidateDataEvent(pEvent);
                    break;
            }
        }
 
        protected void SaveIfAnyItemNotZero(NewPrmCtrlEventArgs pEvent)
        {
            Int32 lCtr = 1;
            SaveIfAnyItemNotZero(pEvent, ref lCtr);
        }

        /// <summary>
        /// Same shape as the generic SaveIfNotZero, but the keep test ignores IgnoreAmountZero and
        /// the new list is a D6aCollection rather than a List.
        /// </summary>
        protected void SaveIfAnyItemNotZero(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr)
        {
            Double lAmount = 0;
            D6aCollection lNewFinal = new D6aCollection();
            foreach (Anx_D6a_Mn lDatum in pEvent.Npc.CurrData<Anx_D6a_Mn>())
            {
                // A row with D_Amt1 of 0, D_Amt2 of 0 and no date in D_Date1 (per
                // UtilsDate.HasDate) is dropped; any one of the three is enough to keep it.
                if (lDatum.D_Amt1 != 0 || lDatum.D_Amt2 != 0 || UtilsDate.HasDate(lDatum.D_Date1))
                {
                    AssignValuesToParamObject(pEvent, ref pCtr, lDatum);

                    // The total sums the P_Amount of the kept rows, not D_Amt1 or D_Amt2.
                    lAmount += lDatum.P_Amount;
                    lNewFinal.Add(lDatum);

                    pCtr++;
                }
            }
            pEvent.CurrFinal = lNewFinal;
            pEvent.Param.P_Amount = lAmount;
        }
   }

    /// <summary>
    /// Helper for Anx_Sal_Othr rows, with a dedicated check for each salary-detail or perquisite
    /// fix code.
    /// </summary>
    internal class NpcSalaryHelper : NewPrmCtrlHelper<Anx_Sal_Othr>
    {
        #region Logging
        /// <summary>
        /// Logger named after this class; used for debug traces of the HRA check and of invalid
        /// details.
        /// </summary>
        private ILog sLogger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
        #endregion

        /// <summary>
        /// Each recognised code runs its own check and returns, so SaveIfNotZero runs only for
        /// 01DdnOthers and unlisted codes. The dedicated checks set CurrFinal but never touch
        /// Param.P_Amount.
        /// </summary>
        public override void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent)
        {
            Int32 lCtr = 1;

            switch (pEvent.Param.P_Fix_Cd)
            {
                case "01_Mn_HRA": SaveHra(pEvent, ref lCtr);
                    return;
                case "01_Mn_Gratuity": SaveGrat(pEvent, ref lCtr);
                    return;
                case "01_Mn_VolRtrmnt": SaveVolRtrmnt(pEvent, ref lCtr);
                    return;
                case "01_Mn_LvEncshmnt": SaveLvEncsh(pEvent, ref lCtr);
                    return;
                case "01_Mn_ConvncAllwc": SaveConvync(pEvent, ref lCtr);
                    return;
                case "01_Mn_CmmtdPnsn": SaveCmtdPnsn(pEvent, ref lCtr);
                    return;
                case "01_Mn_Rtrncmnt": SaveRtrnchmt(pEvent, ref lCtr);
                    return;
                case "01PrkRFQ": SaveRfq(pEvent, ref lCtr);
                    return;
                case "01PrkCRA": SaveCra(pEvent, ref lCtr);
                    return;
                case "01PrkEF": SaveEducFaclty(pEvent, ref lCtr);
                    return;
                case "01PrkMC": SaveMCar(pEvent, ref lCtr);
                    return;
                // Breaks out to the generic rule, the same path an unlisted code takes.
                case "01DdnOthers": break;
            }

            SaveIfNotZero(pEvent);
        }

        /// <summary>
        /// Checks the single HRA row. Zero rows, more than one row, or an HraReceived of 0 or less
        /// all give an empty CurrFinal. With HraReceived above 0, the row is stamped and kept
        /// whether or not SalaryHra reports it valid.
        /// </summary>
        private void SaveHra(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr)
        {
            List<Anx_Sal_Othr> lFinal = pEvent.CurrData<Anx_Sal_Othr>();

            List<Anx_Sal_Othr> lNewFinal = new List<Anx_Sal_Othr>();

            sLogger.Debug("validating hra");
            if (lFinal.Count == 1)
            {
                SalaryHra lHra = new SalaryHra(lFinal[0]);

                if (lHra.HraReceived > 0 )
                {
                    if (lHra.IsValid)
                    {
                        sLogger.Debug("hra is valid");
                        AssignValuesToParamObject(pEvent, ref pCtr, lHra.RowData);
                        lNewFinal.Add(lHra.RowData);
                    }
                    else
                    {
                        sLogger.Debug("hra is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, lHra.RowData);
                        lNewFinal.Add(lHra.RowData);

                        // Cancel and CancelMessage tell the caller that validation failed; the
                        // message asks the user to complete the HRA details or enter 0.
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  HRA  Informations are Not Filled  !!\n\nFill fully,  else feed HRA as  '0'  &  Proceed . . .";
                    }
                }
            }

            pEvent.CurrFinal = lNewFinal;
        }

        /// <summary>
        /// Same single-row pattern as SaveHra, gated on GratReceived above 0 and validated by
        /// SalaryGratuity.
        /// </summary>
        private void SaveGrat(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr)
        {
            List<Anx_Sal_Othr> lFinal = pEvent.CurrData<Anx_Sal_Othr>();

            List<Anx_Sal_Othr> lNewFinal = new List<Anx_Sal_Othr>();

            if (lFinal.Count == 1)
            {
                SalaryGratuity lGrat = new SalaryGratuity(lFinal[0]);

                if (lGrat.GratReceived > 0)
                {
                    if (lGrat.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lGrat.RowData);
                        lNewFinal.Add(lGrat.RowData);
                    }
                    else 
                    {
                        sLogger.Debug("Gratuity is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lGrat.RowData);
                        lNewFinal.Add(lGrat.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  GRATUITY  Informations are Not Filled  !!\n\nFill fully,  else feed GRATUITY as  '0'  &  Proceed . . .";
                    }
                }
            }

            pEvent.CurrFinal = lNewFinal;
        }

        /// <summary>
        /// Same single-row pattern, gated on VR_Rcvd above 0 and validated by SalaryVolRtrmnt.
        /// </summary>
        private void SaveVolRtrmnt(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr)
        {
            List<Anx_Sal_Othr> lFinal = pEvent.CurrData<Anx_Sal_Othr>();

            List<Anx_Sal_Othr> lNewFinal = new List<Anx_Sal_Othr>();

            if (lFinal.Count == 1)
            {
                SalaryVolRtrmnt lVr = new SalaryVolRtrmnt(lFinal[0]);

                if (lVr.VR_Rcvd > 0)
                {
                    if (lVr.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lVr.RowData);
                        lNewFinal.Add(lVr.RowData);
                    }
                    else 
                    {
                        sLogger.Debug("Vr is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lVr.RowData);
                        lNewFinal.Add(lVr.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  VR  Informations are Not Filled  !!\n\nFill fully,  else feed VR as  '0'  &  Proceed . . .";
                    }
                }
            }

            pEvent.CurrFinal = lNewFinal;
        }

        /// <summary>
        /// Same single-row pattern, gated on LvE_Rcvd above 0 and validated by SalaryLvEncshmnt.
        /// </summary>
        private void SaveLvEncsh(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr)
        {
            List<Anx_Sal_Othr> lFinal = pEvent.CurrData<Anx_Sal_Othr>();

            List<Anx_Sal_Othr> lNewFinal = new List<Anx_Sal_Othr>();

            if (lFinal.Count == 1)
            {
                SalaryLvEncshmnt lLvE = new SalaryLvEncshmnt(lFinal[0]);

                if (lLvE.LvE_Rcvd > 0)
                {
                    if (lLvE.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lLvE.RowData);
                        lNewFinal.Add(lLvE.RowData);
                    }
                    else 
                    {
                        sLogger.Debug("Lv.E is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lLvE.RowData);
                        lNewFinal.Add(lLvE.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  LEAVE ENCASHMENT  Informations are Not Filled  !!\n\nFill fully,  else feed LEAVE ENCASHMENT as  '0'  &  Proceed . . .";
                    }
                }
            }
            pEvent.CurrFinal = lNewFinal;
        }

        /// <summary>
        /// Same single-row pattern, gated on Convyc_Rcvd above 0 and validated by SalaryConvync.
        /// </summary>
        private void SaveConvync(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr)
        {
            List<Anx_Sal_Othr> lFinal = pEvent.CurrData<Anx_Sal_Othr>();

            List<Anx_Sal_Othr> lNewFinal = new List<Anx_Sal_Othr>();

            if (lFinal.Count == 1)
            {
                SalaryConvync lConvc = new SalaryConvync(lFinal[0]);

                if (lConvc.Convyc_Rcvd > 0)
                {
                    if (lConvc.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lConvc.RowData);
                        lNewFinal.Add(lConvc.RowData);
                    }
                    else 
                    {
                        sLogger.Debug("Convc. is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lConvc.RowData);
                        lNewFinal.Add(lConvc.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  CONVEYANCE  Informations are Not Filled  !!\n\nFill fully,  else feed CONVEYANCE as  '0'  &  Proceed . . .";
                    }
                }
            }

            pEvent.CurrFinal = lNewFinal;
        }

        /// <summary>
        /// Same single-row pattern, gated on CP_Rcvd above 0 and validated by SalaryCmmtdPnsn.
        /// </summary>
        private void SaveCmtdPnsn(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr)
        {
            List<Anx_Sal_Othr> lFinal = pEvent.CurrData<Anx_Sal_Othr>();

            List<Anx_Sal_Othr> lNewFinal = new List<Anx_Sal_Othr>();

            if (lFinal.Count == 1)
            {
                SalaryCmmtdPnsn lCP = new SalaryCmmtdPnsn(lFinal[0]);

                if (lCP.CP_Rcvd > 0)
                {
                    if (lCP.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lCP.RowData);
                        lNewFinal.Add(lCP.RowData);
                    }
                    else 
                    {
                        sLogger.Debug("Commuted Pension. is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lCP.RowData);
                        lNewFinal.Add(lCP.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  COMMUTED PENSION  Informations are Not Filled  !!\n\nFill fully,  else feed COMMUTED PENSION as  '0'  &  Proceed . . .";
                    }
                }
            }

            pEvent.CurrFinal = lNewFinal;
        }

        /// <summary>
        /// Same single-row pattern, gated on RtrncmntRcvd above 0 and validated by SalaryRtrnchmnt.
        /// </summary>
        private void SaveRtrnchmt(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr)
        {
            List<Anx_Sal_Othr> lFinal = pEvent.CurrData<Anx_Sal_Othr>();

            List<Anx_Sal_Othr> lNewFinal = new List<Anx_Sal_Othr>();

            if (lFinal.Count == 1)
            {
                SalaryRtrnchmnt lRtrnchmnt = new SalaryRtrnchmnt(lFinal[0]);

                if (lRtrnchmnt.RtrncmntRcvd > 0)
                {
                    if (lRtrnchmnt.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRtrnchmnt.RowData);
                        lNewFinal.Add(lRtrnchmnt.RowData);
                    }
                    else 
                    {
                        sLogger.Debug("Retrenchment is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRtrnchmnt.RowData);
                        lNewFinal.Add(lRtrnchmnt.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RETRENCHMENT  Informations are Not Filled  !!\n\nFill fully,  else feed RETRENCHMENT as  '0'  &  Proceed . . .";
                    }
                }
            }

            pEvent.CurrFinal = lNewFinal;
        }

        /// <summary>
        /// This and the following perquisite checks gate on the wrapper's IsEmpty rather than on a
        /// received amount; an empty row, or a source without exactly one row, adds nothing to the
        /// list.
        /// </summary>
        private void SaveRfq(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr)
        {
            List<Anx_Sal_Othr> lFinal = pEvent.CurrData<Anx_Sal_Othr>();

            List<Anx_Sal_Othr> lNewFinal = new List<Anx_Sal_Othr>();

            // CurrFinal is assigned before the row is added; any row is then added to this same
            // list object.
            pEvent.CurrFinal = lNewFinal;

            if (lFinal.Count == 1)
            {
                SalaryRfq lRfq = new SalaryRfq(lFinal[0]);

                if (!lRfq.IsEmpty)
                {
                    if (lRfq.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRfq.RowData);
                        lNewFinal.Add(lRfq.RowData);
                    }
                    else 
                    {
                        sLogger.Debug("RFQ is invalid");

                        // An invalid row is still stamped and kept, so it sits alongside the
                        // cancel flag.
                        AssignValuesToParamObject(pEvent, ref pCtr, lRfq.RowData);
                        lNewFinal.Add(lRfq.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RFQ  Informations are Not Filled  !!\n\nFill fully,  else feed RFQ as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same IsEmpty pattern as SaveRfq, validated by SalaryCra.
        /// </summary>
        private void SaveCra(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr)
        {
            List<Anx_Sal_Othr> lFinal = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lNewFinal = new List<Anx_Sal_Othr>();

            pEvent.CurrFinal = lNewFinal;

            if (lFinal.Count == 1)
            {
                SalaryCra lCra = new SalaryCra(lFinal[0]);

                if (!lCra.IsEmpty)
                {
                    if (lCra.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lCra.RowData);
                        lNewFinal.Add(lCra.RowData);
                    }
                    else 
                    {
                        sLogger.Debug("Cra is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, lCra.RowData);
                        lNewFinal.Add(lCra.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RENTAL ACCOMMODATION  Informations are Not Filled  !!\n\nFill fully,  else feed RENTAL ACCOMMODATION as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same IsEmpty pattern as SaveRfq, validated by SalaryEduFacility.
        /// </summary>
        private void SaveEducFaclty(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr)
        {
            List<Anx_Sal_Othr> lFinal = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lNewFinal = new List<Anx_Sal_Othr>();

            pEvent.CurrFinal = lNewFinal;

            if (lFinal.Count == 1)
            {
                SalaryEduFacility lEducF = new SalaryEduFacility(lFinal[0]);

                if (!lEducF.IsEmpty)
                {
                    if (lEducF.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lEducF.RowData);
                        lNewFinal.Add(lEducF.RowData);
                    }
                    else 
                    {
                        sLogger.Debug("Educ.F is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, lEducF.RowData);
                        lNewFinal.Add(lEducF.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  EDUCATIONAL FACILITY  Informations are Not Filled  !!\n\nFill fully,  else feed EDUCATIONAL FACILITY as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same IsEmpty pattern as SaveRfq, validated by SalaryMCar.
        /// </summary>
        private void SaveMCar(NewPrmCtrlEventArgs pEvent, ref Int32 pCtr)
        {
            List<Anx_Sal_Othr> lFinal = pEvent.CurrData<Anx_Sal_Othr>();

            List<Anx_Sal_Othr> lNewFinal = new List<Anx_Sal_Othr>();

            pEvent.CurrFinal = lNewFinal;

            if (lFinal.Count == 1)
            {
                SalaryMCar lMCar = new SalaryMCar(lFinal[0]);

                if (!lMCar.IsEmpty)
                {
                    if (lMCar.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lMCar.RowData);
                        lNewFinal.Add(lMCar.RowData);
                    }
                    else 
                    {
                        sLogger.Debug("M Car is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, lMCar.RowData);
                        lNewFinal.Add(lMCar.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  MOTOR CAR  Informations are Not Filled  !!\n\nFill fully,  else feed MOTOR CAR as  '0'  &  Proceed . . .";
                    }
                }
            }
        }
    }
}
