using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// A parameter's edited detail rows, handed to a ParamControlHelper to be checked and kept; a
    /// helper cancels it, with a message, when a row is incomplete.
    /// </summary>
    class ParamRowChangedEventArgs : CancelEventArgs
    {
        public ParamRowChangedEventArgs(Parameter pParam, IList pData)
        {
            Param = pParam;
            Data = pData;
        }

        public Parameter Param { get; private set; }
        public IList Data { get; private set; }
        public string CancelMessage { get; set; }
    }

    /// <summary>
    /// Keeps the detail rows of the parameters of one control: SaveData puts the rows of an edit in
    /// place of the parameter's earlier rows.
    /// </summary>
    abstract class ParamControlHelper<T> where T : iParameterObject
    {
        protected NewPrmCtrl mCtrl;

        protected ParamControlHelper(NewPrmCtrl pCtrl)
        {
            mCtrl = pCtrl;
        }

        public abstract void SaveData(List<T> pData, ParamRowChangedEventArgs pEvent, int pCtr);

        protected void RemoveExistingData(List<T> pData, ParamRowChangedEventArgs pEvent)
        {
            pData.RemoveAll(lItem => lItem.P_Fix_Cd == pEvent.Param.P_Fix_Cd);
        }

        /// <summary>Keeps the rows of the edit whose amount is not zero, numbered from pCtr.</summary>
        protected void SaveIfNotZero(List<T> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            foreach (T lItem in pEvent.Data)
            {
                if (lItem.P_Amount != 0)
                {
                    this.AssignValuesToParamObject(pEvent, ref pCtr, lItem);
                    pData.Add(lItem);
                }
            }
        }

        protected void AssignValuesToParamObject(ParamRowChangedEventArgs pEvent, ref int pCtr, T pNewDatum)
        {
            pNewDatum.P_Fix_Cd = pEvent.Param.P_Fix_Cd;
            pNewDatum.P_Ctr = pCtr++;
            pNewDatum.P_Sections = pEvent.Param.P_Sections;
        }
    }
}
