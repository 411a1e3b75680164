/*
 * Saves an edited salary annexure row into a list of Anx_Sal_Othr rows. SaveData first calls
 * RemoveExistingData, then chooses a routine by the parameter's fixed code; eleven codes have
 * dedicated routines and the rest fall to SaveIfNotZero. Each dedicated routine acts only on an
 * event carrying exactly one row, wraps it in a matching salary object, and skips it when nothing
 * was received or the object is empty. Otherwise the row is stamped by AssignValuesToParamObject
 * and added to pData; an invalid row is still added, but the event is cancelled with a message
 * asking for the full entry or a 0.
 */
using System.Collections.Generic;
using cyraVel.Library;
using ixdeVo.PDORM;
using log4net;

namespace cyraVel.Forms
{
    /// <summary>
    /// Typed on Anx_Sal_Othr, so pData and the rows in each event are handled as that row type;
    /// RemoveExistingData, AssignValuesToParamObject and SaveIfNotZero come from the base helper.
    /// </summary>
    class ParamControlHelperSalary : ParamControlHelper<Anx_Sal_Othr>
    {
        /// <summary>
        /// Instance field looked up by this class's full type name; it writes only debug messages,
        /// mostly on the invalid paths.
        /// </summary>
        private ILog sLogger = LogManager.GetLogger(typeof(ParamControlHelperSalary).FullName);

        /// <summary>
        /// Adds no state of its own; the ParamControl goes straight to the base helper.
        /// </summary>
        public ParamControlHelperSalary(ParamControl lCtrl)
            : base(lCtrl)
        {
                
        }

        /// <summary>
        /// pCtr is a value parameter: the routines below take it by ref, so
        /// AssignValuesToParamObject can change it within this call, but no change reaches
        /// SaveData's caller.
        /// </summary>
        public override void SaveData(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, int pCtr)
        {
            // Runs before any routine adds a row, so each branch, including those that add
            // nothing, works on pData as RemoveExistingData leaves it.
            RemoveExistingData(pData, pEvent);
            // The parameter's fixed code picks the routine; for example a SALARY_CRA code goes to
            // SaveCra, and any code not listed goes to SaveIfNotZero.
            switch (pEvent.Param.P_Fix_Cd)
            {
                #region SWITCH CASES
                case AnnexureParameter.SALARY_HRA:
                    SaveHra(pData, pEvent, ref pCtr); break;
                case AnnexureParameter.SALARY_GRATUTITY:
                    SaveGrat(pData, pEvent, ref pCtr); break;
                case AnnexureParameter.SALARY_VOLUNTARY_RETIRMENT:
                    SaveVolRtrmnt(pData, pEvent, ref pCtr); break;
                case AnnexureParameter.SALARY_LEAVE_ENCASHMENT:
                    SaveLvEncsh(pData, pEvent, ref pCtr); break;
                case AnnexureParameter.SALARY_CONVEYANCE_ALLOWANCE:
                    SaveConvync(pData, pEvent, ref pCtr); break;
                case AnnexureParameter.SALARY_COMMUTED_PENSION:
                    SaveCmtdPnsn(pData, pEvent, ref pCtr); break;
                case AnnexureParameter.SALARY_COMPENSATION:
                    // The compensation code is served by the retrenchment routine below.
                    SaveRtrnchmt(pData, pEvent, ref pCtr); break;
                case AnnexureParameter.SALARY_RFQ:
                    SaveRfq(pData, pEvent, ref pCtr); break;
                case AnnexureParameter.SALARY_CRA:
                    SaveCra(pData, pEvent, ref pCtr); break;
                case AnnexureParameter.SALARY_EDUCATIONAL_FACILITY:
                    SaveEducFaclty(pData, pEvent, ref pCtr); break;
                case AnnexureParameter.SALARY_MOTOR_CAR:
                    SaveMCar(pData, pEvent, ref pCtr); break;
                // Routed exactly as the default case.
                case AnnexureParameter.SALARY_OTHERS_EXCLUDED:
                    SaveIfNotZero(pData, pEvent, ref pCtr); break;
                default:
                    SaveIfNotZero(pData, pEvent, ref pCtr); break;
                #endregion SWITCH CASES
            }
        }


        /// <summary>
        /// Pattern shared by every routine below: require one row, require a received amount, then
        /// stamp and add the row, cancelling the event if the wrapper reports it invalid.
        /// </summary>
        private void SaveHra(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            // Only this routine logs on entry; the others log only when the row is invalid.
            sLogger.Debug("validating hra");
            // With zero rows or several rows nothing is added and the event is not cancelled, so
            // such an edit passes without any message.
            if (pEvent.Data.Count == 1)
            {
                // The as cast yields null instead of throwing when the row is of another type.
                SalaryHra hraObj = new SalaryHra(pEvent.Data[0] as Anx_Sal_Othr);
                // An amount of 0 or less skips the row without cancelling, which is why the
                // message below tells the user to enter 0 to proceed; for example HraReceived 0
                // leaves pData unchanged, while 5000 moves on to validation.
                if (hraObj.HraReceived > 0)
                {
                    if (hraObj.IsValid)
                    {
                        sLogger.Debug("hra is valid");
                        // The row is stamped before it is added, so the entry in pData already
                        // carries whatever AssignValuesToParamObject sets.
                        AssignValuesToParamObject(pEvent, ref pCtr, hraObj.RowData);
                        pData.Add(hraObj.RowData);
                    }
                    else
                    {
                        sLogger.Debug("hra is invalid");
                        // Even an invalid row is stamped and added, so pData still holds what the
                        // user typed; the caller learns of the problem only through Cancel.
                        AssignValuesToParamObject(pEvent, ref pCtr, hraObj.RowData);
                        pData.Add(hraObj.RowData);
                        // Only the invalid branch sets Cancel, so a valid or skipped row leaves
                        // whatever value the event already had.
                        pEvent.Cancel = true;
                        // Yields "Some  HRA  Informations are Not Filled  !!", a blank line, then
                        // "Fill fully,  else feed HRA as  '0'  &  Proceed . . ." with the doubled
                        // spaces kept.
                        pEvent.CancelMessage = string.Concat
                            (
                            "Some", "  ", "HRA", "  "
                            , "Informations are Not Filled", "  !!", "\n\n"
                            , "Fill fully, ", " else feed "
                            , "HRA", " as ", " '0' ", " & ", " Proceed . . ."
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as SaveHra with GratReceived as the amount; a valid row is added without any
        /// log message.
        /// </summary>
        private void SaveGrat(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryGratuity gratObj = new SalaryGratuity(pEvent.Data[0] as Anx_Sal_Othr);
                // Zero or negative gratuity skips the row without cancelling.
                if (gratObj.GratReceived > 0)
                {
                    if (gratObj.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, gratObj.RowData);
                        pData.Add(gratObj.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Gratuity is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, gratObj.RowData);
                        pData.Add(gratObj.RowData);
                        pEvent.Cancel = true;
                        // Same text as the HRA message with GRATUITY in both places; every routine
                        // builds its message this way with only the name changed.
                        pEvent.CancelMessage = string.Concat
                            (
                            "Some", "  ", "GRATUITY", "  "
                            , "Informations are Not Filled", "  !!", "\n\n"
                            , "Fill fully, ", " else feed "
                            , "GRATUITY", " as ", " '0' ", " & ", " Proceed . . ."
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as SaveHra, gated on VR_Rcvd.
        /// </summary>
        private void SaveVolRtrmnt(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryVolRtrmnt volObj = new SalaryVolRtrmnt(pEvent.Data[0] as Anx_Sal_Othr);
                // The VR amount must be positive to proceed; 0 is the value the message offers for
                // skipping.
                if (volObj.VR_Rcvd > 0)
                {
                    if (volObj.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, volObj.RowData);
                        pData.Add(volObj.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Vr is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, volObj.RowData);
                        pData.Add(volObj.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = string.Concat
                            (
                            "Some", "  ", "VR", "  "
                            , "Informations are Not Filled", "  !!", "\n\n"
                            , "Fill fully, ", " else feed "
                            , "VR", " as ", " '0' ", " & ", " Proceed . . ."
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as SaveHra, gated on LvE_Rcvd; the message names LEAVE ENCASHMENT.
        /// </summary>
        private void SaveLvEncsh(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryLvEncshmnt obj = new SalaryLvEncshmnt(pEvent.Data[0] as Anx_Sal_Othr);
                if (obj.LvE_Rcvd > 0)
                {
                    if (obj.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Lv.E is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = string.Concat
                            (
                            "Some", "  ", "LEAVE ENCASHMENT", "  "
                            , "Informations are Not Filled", "  !!", "\n\n"
                            , "Fill fully, ", " else feed "
                            , "LEAVE ENCASHMENT", " as ", " '0' ", " & ", " Proceed . . ."
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as SaveHra, gated on Convyc_Rcvd; the message names CONVEYANCE.
        /// </summary>
        private void SaveConvync(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryConvync obj = new SalaryConvync(pEvent.Data[0] as Anx_Sal_Othr);
                if (obj.Convyc_Rcvd > 0)
                {
                    if (obj.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Convc. is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = string.Concat
                            (
                            "Some", "  ", "CONVEYANCE", "  "
                            , "Informations are Not Filled", "  !!", "\n\n"
                            , "Fill fully, ", " else feed "
                            , "CONVEYANCE", " as ", " '0' ", " & ", " Proceed . . ."
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as SaveHra, gated on CP_Rcvd; the message names COMMUTED PENSION.
        /// </summary>
        private void SaveCmtdPnsn(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryCmmtdPnsn obj = new SalaryCmmtdPnsn(pEvent.Data[0] as Anx_Sal_Othr);
                if (obj.CP_Rcvd > 0)
                {
                    if (obj.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Commuted Pension. is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = string.Concat
                            (
                            "Some", "  ", "COMMUTED PENSION", "  "
                            , "Informations are Not Filled", "  !!", "\n\n"
                            , "Fill fully, ", " else feed "
                            , "COMMUTED PENSION", " as ", " '0' ", " & ", " Proceed . . ."
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Reached from the SALARY_COMPENSATION case and gated on RtrncmntRcvd; its message names
        /// RETRENCHMENT.
        /// </summary>
        private void SaveRtrnchmt(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryRtrnchmnt obj = new SalaryRtrnchmnt(pEvent.Data[0] as Anx_Sal_Othr);
                if (obj.RtrncmntRcvd > 0)
                {
                    if (obj.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Retrenchment is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = string.Concat
                            (
                            "Some", "  ", "RETRENCHMENT", "  "
                            , "Informations are Not Filled", "  !!", "\n\n"
                            , "Fill fully, ", " else feed "
                            , "RETRENCHMENT", " as ", " '0' ", " & ", " Proceed . . ."
                            );
                    }
                }
            }
        }

        /// <summary>
        /// From here on the gate is the wrapper's IsEmpty rather than a single received amount, so
        /// SalaryRfq alone decides which entries count as blank; a blank entry is skipped without
        /// cancelling.
        /// </summary>
        private void SaveRfq(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryRfq obj = new SalaryRfq(pEvent.Data[0] as Anx_Sal_Othr);
                if (!obj.IsEmpty)
                {
                    if (obj.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                    }
                    else
                    {
                        sLogger.Debug("RFQ is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = string.Concat
                            (
                            "Some", "  ", "RFQ", "  "
                            , "Informations are Not Filled", "  !!", "\n\n"
                            , "Fill fully, ", " else feed "
                            , "RFQ", " as ", " '0' ", " & ", " Proceed . . ."
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Same IsEmpty gate as SaveRfq; the message calls this RENTAL ACCOMMODATION rather than
        /// CRA.
        /// </summary>
        private void SaveCra(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryCra obj = new SalaryCra(pEvent.Data[0] as Anx_Sal_Othr);
                // A blank rental entry returns here with pData unchanged and Cancel untouched.
                if (!obj.IsEmpty)
                {
                    if (obj.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Cra is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = string.Concat
                            (
                            "Some", "  ", "RENTAL ACCOMMODATION", "  "
                            , "Informations are Not Filled", "  !!", "\n\n"
                            , "Fill fully, ", " else feed "
                            , "RENTAL ACCOMMODATION", " as ", " '0' ", " & ", " Proceed . . ."
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Same IsEmpty gate as SaveRfq, wrapping the row in SalaryEduFacility.
        /// </summary>
        private void SaveEducFaclty(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryEduFacility obj = new SalaryEduFacility(pEvent.Data[0] as Anx_Sal_Othr);
                if (!obj.IsEmpty)
                {
                    if (obj.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Educ.F is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = string.Concat
                            (
                            "Some", "  ", "EDUCATIONAL FACILITY", "  "
                            , "Informations are Not Filled", "  !!", "\n\n"
                            , "Fill fully, ", " else feed "
                            , "EDUCATIONAL FACILITY", " as ", " '0' ", " & ", " Proceed . . ."
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Same IsEmpty gate as SaveRfq, wrapping the row in SalaryMCar; like every routine, it
        /// adds the row whether valid or not, and only an invalid one cancels the event.
        /// </summary>
        private void SaveMCar(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryMCar obj = new SalaryMCar(pEvent.Data[0] as Anx_Sal_Othr);
                if (!obj.IsEmpty)
                {
                    if (obj.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                    }
                    else
                    {
                        sLogger.Debug("M Car is invalid");
                        AssignValuesToParamObject(pEvent, ref pCtr, obj.RowData);
                        pData.Add(obj.RowData);
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = string.Concat
                            (
                            "Some", "  ", "MOTOR CAR", "  "
                            , "Informations are Not Filled", "  !!", "\n\n"
                            , "Fill fully, ", " else feed "
                            , "MOTOR CAR", " as ", " '0' ", " & ", " Proceed . . ."
                            );
                    }
                }
            }
        }
    }
}
