/*
 * Validates and stores edited salary parameter rows one at a time, sending each to a checker
 * chosen by the parameter's fixed code. SaveData first calls the inherited RemoveExistingData,
 * then the switch hands the event, the shared pData list and the counter to one private Save
 * method. Each of those wraps the single edited row in a typed salary object, skips it when
 * nothing was entered, and otherwise passes it through AssignValuesToParamObject and appends it to
 * pData. An incomplete row is still appended, but the event is cancelled with a message asking the
 * user to complete it or enter zero.
 */
using System.Collections.Generic;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Binds the generic parameter helper to Anx_Sal_Othr, so every row read from pEvent.Data is
    /// cast to that type and every entry added to pData is one; the constructor only forwards the
    /// control to the base.
    /// </summary>
    class ParamControlHelperSalary : ParamControlHelper<Anx_Sal_Othr>
    {
        /// <summary>
        /// Per-instance log4net logger named by the class's full type name, so its Debug output can
        /// be filtered under that name.
        /// </summary>
        private log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(ParamControlHelperSalary).FullName);

        public ParamControlHelperSalary(NewPrmCtrl lCtrl) : base(lCtrl)
        {
        }

        #region overrides

        /// <summary>
        /// pData is the list that accepted rows are appended to, pEvent carries the parameter and
        /// the edited rows and receives any cancellation, and pCtr is the counter passed by
        /// reference to AssignValuesToParamObject in each branch.
        /// </summary>
        public override void SaveData(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, int pCtr)
        {
            // Runs before the switch and unconditionally, so it takes effect even when the chosen
            // branch later adds nothing, for example when the entered amount is zero or the event
            // holds more than one row.
            this.RemoveExistingData(pData, pEvent);
            // Exact, case-sensitive string match on P_Fix_Cd; the 01_Mn_ codes gate on a received
            // amount above zero, while the 01Prk codes gate on the wrapper's IsEmpty instead.
            switch (pEvent.Param.P_Fix_Cd)
            {
                case "01_Mn_HRA":
                this.SaveHra(pData, pEvent, ref pCtr);
                    break;
                case "01_Mn_Gratuity":
                    this.SaveGrat(pData, pEvent, ref pCtr);
                    break;
                case "01_Mn_VolRtrmnt":
                    this.SaveVolRtrmnt(pData, pEvent, ref pCtr);
                    break;
                case "01_Mn_LvEncshmnt":
                    this.SaveLvEncsh(pData, pEvent, ref pCtr);
                    break;
                case "01_Mn_ConvncAllwc":
                    this.SaveConvync(pData, pEvent, ref pCtr);
                    break;
                case "01_Mn_CmmtdPnsn":
                    this.SaveCmtdPnsn(pData, pEvent, ref pCtr);
                    break;
                case "01_Mn_Rtrncmnt":
                    this.SaveRtrnchmt(pData, pEvent, ref pCtr);
                    break;
                case "01PrkRFQ":
                    this.SaveRfq(pData, pEvent, ref pCtr);
                    break;
                case "01PrkCRA":
                    this.SaveCra(pData, pEvent, ref pCtr);
                    break;
                case "01PrkEF":
                    this.SaveEducFaclty(pData, pEvent, ref pCtr);
                    break;
                case "01PrkMC":
                    this.SaveMCar(pData, pEvent, ref pCtr);
                    break;
                // 01DdnOthers has no dedicated checker and shares the default path with every
                // unlisted code, so a new code that needs validation must get its own case above
                // this label.
                case "01DdnOthers":
                default:
                    this.SaveIfNotZero(pData, pEvent, ref pCtr);
                    break;
            }
        }

        #endregion overrides

        /// <summary>
        /// Acts only when the event holds exactly one row; with zero or several rows it adds
        /// nothing and leaves the event uncancelled. Every helper below keeps this same rule.
        /// </summary>
        private void SaveHra(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {sLogger.Debug("validating hra");
            if (pEvent.Data.Count == 1)
            {
               // The cast throws InvalidCastException if the row is of another type; the wrapper
               // exposes HraReceived, IsValid and RowData, and RowData is what gets stored.
               var lHra = new SalaryHra((Anx_Sal_Othr)pEvent.Data[0]);
               // An amount of zero or less means the HRA was not entered: the row is neither
               // validated nor stored, which is why entering 0 is the way past the cancel message
               // below. For example, HraReceived = 0 returns with pData untouched, while 5000 goes
               // on to IsValid.
               if (lHra.HraReceived > 0)
                {
                    if (lHra.IsValid)
                    {
                        sLogger.Debug("hra is valid");
                        // The counter is passed by reference and the row is handled by
                        // AssignValuesToParamObject before it is appended, so anything that method
                        // writes into RowData is already in place when the row joins pData.
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lHra.RowData);
                        pData.Add(lHra.RowData);
                    }
                    else
                    {
                        sLogger.Debug("hra is invalid");
                        // The invalid row is still handled and appended, so pData holds the
                        // partial entry while the cancellation keeps the user on it.
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lHra.RowData);
                        pData.Add(lHra.RowData);
                        // Nothing is thrown; whoever raised the event sees the failure only
                        // through Cancel and CancelMessage.
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  HRA  Informations are Not Filled  !!" + "\n\n" + "Fill fully,  else feed HRA as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Gratuity follows the same single-row, amount-above-zero, validate-then-append steps as
        /// SaveHra; only the wrapper type and message differ, and a valid gratuity is not logged.
        /// </summary>
        private void SaveGrat(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                var lGrat = new SalaryGratuity((Anx_Sal_Othr)pEvent.Data[0]);
                if (lGrat.GratReceived > 0)
                {
                    if (lGrat.IsValid)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lGrat.RowData);
                        pData.Add(lGrat.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Gratuity is invalid");
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lGrat.RowData);
                        pData.Add(lGrat.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  GRATUITY  Informations are Not Filled  !!" + "\n\n" + "Fill fully,  else feed GRATUITY as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        private void SaveVolRtrmnt(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                // The wrapper's VR_Rcvd is the amount gate; a value of 0 drops the row without
                // validation or cancellation.
                var lVr = new SalaryVolRtrmnt((Anx_Sal_Othr)pEvent.Data[0]);
                if (lVr.VR_Rcvd > 0)
                {
                    if (lVr.IsValid)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lVr.RowData);
                        pData.Add(lVr.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Vr is invalid");
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lVr.RowData);
                        pData.Add(lVr.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  VR  Informations are Not Filled  !!" + "\n\n" + "Fill fully,  else feed VR as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Leave encashment uses the same flow, keyed on LvE_Rcvd being above zero.
        /// </summary>
        private void SaveLvEncsh(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                var lLvEnc = new SalaryLvEncshmnt((Anx_Sal_Othr)pEvent.Data[0]);
                if (lLvEnc.LvE_Rcvd > 0)
                {
                    if (lLvEnc.IsValid)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lLvEnc.RowData);
                        pData.Add(lLvEnc.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Lv.E is invalid");
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lLvEnc.RowData);
                        pData.Add(lLvEnc.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  LEAVE ENCASHMENT  Informations are Not Filled  !!" + "\n\n" + "Fill fully,  else feed LEAVE ENCASHMENT as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Conveyance uses the same flow, keyed on Convyc_Rcvd being above zero.
        /// </summary>
        private void SaveConvync(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                var lConv = new SalaryConvync((Anx_Sal_Othr)pEvent.Data[0]);
                if (lConv.Convyc_Rcvd > 0)
                {
                    if (lConv.IsValid)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lConv.RowData);
                        pData.Add(lConv.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Convc. is invalid");
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lConv.RowData);
                        pData.Add(lConv.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  CONVEYANCE  Informations are Not Filled  !!" + "\n\n" + "Fill fully,  else feed CONVEYANCE as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Commuted pension uses the same flow, keyed on CP_Rcvd being above zero.
        /// </summary>
        private void SaveCmtdPnsn(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                var lCPnsn = new SalaryCmmtdPnsn((Anx_Sal_Othr)pEvent.Data[0]);
                if (lCPnsn.CP_Rcvd > 0)
                {
                    if (lCPnsn.IsValid)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCPnsn.RowData);
                        pData.Add(lCPnsn.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Commuted Pension. is invalid");
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCPnsn.RowData);
                        pData.Add(lCPnsn.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  COMMUTED PENSION  Informations are Not Filled  !!" + "\n\n" + "Fill fully,  else feed COMMUTED PENSION as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Retrenchment uses the same flow, keyed on RtrncmntRcvd being above zero.
        /// </summary>
        private void SaveRtrnchmt(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                var lCRtrnchmnt = new SalaryRtrnchmnt((Anx_Sal_Othr)pEvent.Data[0]);
                if (lCRtrnchmnt.RtrncmntRcvd > 0)
                {
                    if (lCRtrnchmnt.IsValid)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCRtrnchmnt.RowData);
                        pData.Add(lCRtrnchmnt.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Retrenchment is invalid");
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCRtrnchmnt.RowData);
                        pData.Add(lCRtrnchmnt.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RETRENCHMENT  Informations are Not Filled  !!" + "\n\n" + "Fill fully,  else feed RETRENCHMENT as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// This and the helpers below it gate on the wrapper's IsEmpty rather than on a received
        /// amount, so a row is validated as soon as the wrapper reports any content.
        /// </summary>
        private void SaveRfq(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                var lRfq = new SalaryRfq((Anx_Sal_Othr)pEvent.Data[0]);
                // Note the negation: only a non-empty RFQ row is validated and stored, and an
                // empty one is dropped without a message.
                if (!lRfq.IsEmpty)
                {
                    if (lRfq.IsValid)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lRfq.RowData);
                        pData.Add(lRfq.RowData);
                    }
                    else
                    {
                        sLogger.Debug("RFQ is invalid");
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lRfq.RowData);
                        pData.Add(lRfq.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RFQ  Informations are Not Filled  !!" + "\n\n" + "Fill fully,  else feed RFQ as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same IsEmpty-gated flow as SaveRfq, applied to the CRA code; its user message speaks of
        /// rental accommodation.
        /// </summary>
        private void SaveCra(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                var lCra = new SalaryCra((Anx_Sal_Othr)pEvent.Data[0]);
                if (!lCra.IsEmpty)
                {
                    if (lCra.IsValid)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCra.RowData);
                        pData.Add(lCra.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Cra is invalid");
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCra.RowData);
                        pData.Add(lCra.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RENTAL ACCOMMODATION  Informations are Not Filled  !!" + "\n\n" + "Fill fully,  else feed RENTAL ACCOMMODATION as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same IsEmpty-gated flow for the educational facility code, with a cancel message naming
        /// that perquisite.
        /// </summary>
        private void SaveEducFaclty(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                var lEdu = new SalaryEduFacility((Anx_Sal_Othr)pEvent.Data[0]);
                if (!lEdu.IsEmpty)
                {
                    if (lEdu.IsValid)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lEdu.RowData);
                        pData.Add(lEdu.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Educ.F is invalid");
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lEdu.RowData);
                        pData.Add(lEdu.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  EDUCATIONAL FACILITY  Informations are Not Filled  !!" + "\n\n" + "Fill fully,  else feed EDUCATIONAL FACILITY as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same IsEmpty-gated flow for the motor car code; as in every helper here, an invalid row
        /// is appended before the event is cancelled.
        /// </summary>
        private void SaveMCar(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                var lMcar = new SalaryMCar((Anx_Sal_Othr)pEvent.Data[0]);
                if (!lMcar.IsEmpty)
                {
                    if (lMcar.IsValid)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lMcar.RowData);
                        pData.Add(lMcar.RowData);
                    }
                    else
                    {
                        sLogger.Debug("M Car is invalid");
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lMcar.RowData);
                        pData.Add(lMcar.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  MOTOR CAR  Informations are Not Filled  !!" + "\n\n" + "Fill fully,  else feed MOTOR CAR as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

    }
}
