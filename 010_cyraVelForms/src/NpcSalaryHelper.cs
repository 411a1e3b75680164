/*
 * Validation handler for Anx_Sal_Othr rows that picks a rule by the parameter's fix code. Eleven
 * codes map to a method that expects exactly one row and wraps it in a type-specific Salary view.
 * That method keeps the row only when its received amount is above zero, or, for the last four,
 * when the view is not empty. Any other code, including "01DdnOthers", uses the inherited
 * zero-amount filter. A kept row that fails IsValid is still returned but marks the event
 * cancelled with a message asking the user to fill it in or enter zero; these methods do not set
 * Param.P_Amount themselves.
 */
using System.Collections.Generic;
using cyraVel.Common;
using cyraVel.Library;
using log4net;

namespace cyraVel.Forms
{
    class NpcSalaryHelper : NewPrmCtrlHelper<Anx_Sal_Othr>
    {
        /// <summary>
        /// Logger named after the declaring class; this class writes only debug messages through
        /// it.
        /// </summary>
        private ILog sLogger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// The counter starts at 1 for each event and is passed to just one Save method, so a kept
        /// row from any of the one-row methods gets P_Ctr 1.
        /// </summary>
        public override void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent)
        {
            int tempCtr = 1;

            switch (pEvent.Param.P_Fix_Cd)
            {
                case "01_Mn_HRA": SaveHra(pEvent, ref tempCtr); break;
                case "01_Mn_Gratuity": SaveGrat(pEvent, ref tempCtr); break;
                case "01_Mn_VolRtrmnt": SaveVolRtrmnt(pEvent, ref tempCtr); break;
                case "01_Mn_LvEncshmnt": SaveLvEncsh(pEvent, ref tempCtr); break;
                case "01_Mn_ConvncAllwc": SaveConvync(pEvent, ref tempCtr); break;
                case "01_Mn_CmmtdPnsn": SaveCmtdPnsn(pEvent, ref tempCtr); break;
                case "01_Mn_Rtrncmnt": SaveRtrnchmt(pEvent, ref tempCtr); break;
                case "01PrkRFQ": SaveRfq(pEvent, ref tempCtr); break;
                case "01PrkCRA": SaveCra(pEvent, ref tempCtr); break;
                case "01PrkEF": SaveEducFaclty(pEvent, ref tempCtr); break;
                case "01PrkMC": SaveMCar(pEvent, ref tempCtr); break;
                // This code has no rule of its own and behaves exactly like the default branch.
                case "01DdnOthers": SaveIfNotZero(pEvent); break;
                default: SaveIfNotZero(pEvent); break;
            }
        }

        /// <summary>
        /// Reads rows from pEvent.CurrData, not from the control's Npc.CurrData used by the
        /// inherited filter. If there is not exactly one row, or HraReceived is zero or negative,
        /// CurrFinal becomes an empty list and nothing is kept for this item.
        /// </summary>
        private void SaveHra(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> data = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> finalData = new List<Anx_Sal_Othr>();
            sLogger.Debug("validating hra");
            // Two or more rows are treated like none: nothing is kept, no message is set and the
            // event is not cancelled.
            if (data.Count == 1)
            {
                SalaryHra item = new SalaryHra(data[0]);
                if (item.HraReceived > 0)
                {
                    // Valid and invalid rows are stamped and kept alike; the only difference is
                    // that an invalid row also cancels the event.
                    if (item.IsValid)
                    {
                        sLogger.Debug("hra is valid");
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                    }
                    else
                    {
                        sLogger.Debug("hra is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                        // Cancel and CancelMessage are set together, and the row stays in
                        // finalData, so CurrFinal still carries it after the cancel.
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  HRA  Informations are Not Filled  !!\n\nFill fully,  else feed HRA as  '0'  &  Proceed . . .";
                    }
                }
            }
            pEvent.CurrFinal = finalData;
        }

        /// <summary>
        /// Same one-row rule as SaveHra, keyed on GratReceived and judged by SalaryGratuity. Unlike
        /// SaveHra, it writes no debug line on entry or for a valid row, only when the row is
        /// invalid.
        /// </summary>
        private void SaveGrat(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> data = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> finalData = new List<Anx_Sal_Othr>();
            if (data.Count == 1)
            {
                SalaryGratuity item = new SalaryGratuity(data[0]);
                // Entering 0 takes the empty-result path, which is what the cancel message tells
                // the user to do to get past validation.
                if (item.GratReceived > 0)
                {
                    if (item.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Gratuity is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  GRATUITY  Informations are Not Filled  !!\n\nFill fully,  else feed GRATUITY as  '0'  &  Proceed . . .";
                    }
                }
            }
            pEvent.CurrFinal = finalData;
        }

        /// <summary>
        /// One-row rule keyed on VR_Rcvd. A positive amount whose SalaryVolRtrmnt view reports
        /// IsValid false is kept but cancels the event; zero or a negative amount yields an empty
        /// CurrFinal.
        /// </summary>
        private void SaveVolRtrmnt(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> data = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> finalData = new List<Anx_Sal_Othr>();
            if (data.Count == 1)
            {
                SalaryVolRtrmnt item = new SalaryVolRtrmnt(data[0]);
                if (item.VR_Rcvd > 0)
                {
                    if (item.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Vr is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  VR  Informations are Not Filled  !!\n\nFill fully,  else feed VR as  '0'  &  Proceed . . .";
                    }
                }
            }
            pEvent.CurrFinal = finalData;
        }

        /// <summary>
        /// One-row rule keyed on LvE_Rcvd and judged by SalaryLvEncshmnt; the outcomes match the
        /// other amount-keyed methods: empty, kept, or kept with cancellation.
        /// </summary>
        private void SaveLvEncsh(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> data = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> finalData = new List<Anx_Sal_Othr>();
            if (data.Count == 1)
            {
                SalaryLvEncshmnt item = new SalaryLvEncshmnt(data[0]);
                if (item.LvE_Rcvd > 0)
                {
                    if (item.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Lv.E is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  LEAVE ENCASHMENT  Informations are Not Filled  !!\n\nFill fully,  else feed LEAVE ENCASHMENT as  '0'  &  Proceed . . .";
                    }
                }
            }
            pEvent.CurrFinal = finalData;
        }

        /// <summary>
        /// One-row rule keyed on Convyc_Rcvd and judged by SalaryConvync. More than one row gives
        /// an empty result without any message.
        /// </summary>
        private void SaveConvync(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> data = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> finalData = new List<Anx_Sal_Othr>();
            if (data.Count == 1)
            {
                SalaryConvync item = new SalaryConvync(data[0]);
                if (item.Convyc_Rcvd > 0)
                {
                    if (item.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Convc. is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  CONVEYANCE  Informations are Not Filled  !!\n\nFill fully,  else feed CONVEYANCE as  '0'  &  Proceed . . .";
                    }
                }
            }
            pEvent.CurrFinal = finalData;
        }

        /// <summary>
        /// One-row rule keyed on CP_Rcvd and judged by SalaryCmmtdPnsn; any amount not above zero
        /// drops the row silently.
        /// </summary>
        private void SaveCmtdPnsn(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> data = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> finalData = new List<Anx_Sal_Othr>();
            if (data.Count == 1)
            {
                SalaryCmmtdPnsn item = new SalaryCmmtdPnsn(data[0]);
                if (item.CP_Rcvd > 0)
                {
                    if (item.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Commuted Pension. is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  COMMUTED PENSION  Informations are Not Filled  !!\n\nFill fully,  else feed COMMUTED PENSION as  '0'  &  Proceed . . .";
                    }
                }
            }
            pEvent.CurrFinal = finalData;
        }

        /// <summary>
        /// Last of the seven amount-keyed methods, using RtrncmntRcvd and SalaryRtrnchmnt. Like the
        /// others, it assigns CurrFinal only after deciding the row.
        /// </summary>
        private void SaveRtrnchmt(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> data = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> finalData = new List<Anx_Sal_Othr>();
            if (data.Count == 1)
            {
                SalaryRtrnchmnt item = new SalaryRtrnchmnt(data[0]);
                if (item.RtrncmntRcvd > 0)
                {
                    if (item.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Retrenchment is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RETRENCHMENT  Informations are Not Filled  !!\n\nFill fully,  else feed RETRENCHMENT as  '0'  &  Proceed . . .";
                    }
                }
            }
            pEvent.CurrFinal = finalData;

        }

        /// <summary>
        /// The last four methods decide on the view's IsEmpty rather than a received amount. They
        /// also assign CurrFinal before filling finalData and never reassign it afterwards.
        /// </summary>
        private void SaveRfq(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> data = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> finalData = new List<Anx_Sal_Othr>();
            pEvent.CurrFinal = finalData;
            if (data.Count == 1)
            {
                SalaryRfq item = new SalaryRfq(data[0]);
                // Which rows count as blank is decided by SalaryRfq's IsEmpty alone; no amount is
                // checked here, unlike the seven methods above.
                if (!item.IsEmpty)
                {
                    if (item.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                    }
                    else
                    {
                        sLogger.Debug("RFQ is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                        // The event is cancelled only when a non-empty row is invalid; an empty
                        // row or a wrong row count never cancels.
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RFQ  Informations are Not Filled  !!\n\nFill fully,  else feed RFQ as  '0'  &  Proceed . . .";
                    }
                }
            }
            
        }

        /// <summary>
        /// Same IsEmpty-based rule as SaveRfq, judged by SalaryCra. When data.Count is not 1, the
        /// event keeps the empty list set at the start.
        /// </summary>
        private void SaveCra(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> data = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> finalData = new List<Anx_Sal_Othr>();
            pEvent.CurrFinal = finalData;
            if (data.Count == 1)
            {
                SalaryCra item = new SalaryCra(data[0]);
                if (!item.IsEmpty)
                {
                    if (item.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Cra is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RENTAL ACCOMMODATION  Informations are Not Filled  !!\n\nFill fully,  else feed RENTAL ACCOMMODATION as  '0'  &  Proceed . . .";
                    }
                }
            }

        }

        /// <summary>
        /// Same IsEmpty-based rule, judged by SalaryEduFacility. An invalid non-empty row is
        /// stamped, kept and cancels the event.
        /// </summary>
        private void SaveEducFaclty(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> data = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> finalData = new List<Anx_Sal_Othr>();
            pEvent.CurrFinal = finalData;
            if (data.Count == 1)
            {
                SalaryEduFacility item = new SalaryEduFacility(data[0]);
                if (!item.IsEmpty)
                {
                    if (item.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Educ.F is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  EDUCATIONAL FACILITY  Informations are Not Filled  !!\n\nFill fully,  else feed EDUCATIONAL FACILITY as  '0'  &  Proceed . . .";
                    }
                }
            }

        }

        /// <summary>
        /// Same IsEmpty-based rule, judged by SalaryMCar. As with the other one-row methods, pCtr
        /// is advanced only when a row is stamped, and the caller does not use it afterwards.
        /// </summary>
        private void SaveMCar(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> data = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> finalData = new List<Anx_Sal_Othr>();
            pEvent.CurrFinal = finalData;
            if (data.Count == 1)
            {
                SalaryMCar item = new SalaryMCar(data[0]);
                if (!item.IsEmpty)
                {
                    if (item.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                    }
                    else
                    {
                        sLogger.Debug("M Car is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, item.RowData);
                        finalData.Add(item.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  MOTOR CAR  Informations are Not Filled  !!\n\nFill fully,  else feed MOTOR CAR as  '0'  &  Proceed . . .";
                    }
                }
            }

        }

    }
}
