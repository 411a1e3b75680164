/*
 * Event data handed to handlers of a NewPrmCtrl event: it exposes the control, its current
 * parameter and typed data, and lets handlers cancel through the inherited Cancel flag with a
 * message or replace the final list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    delegate void NewPrmCtrlEventHandler(NewPrmCtrlEventArgs pEvent);
    class NewPrmCtrlEventArgs:
     CancelEventArgs
    {
        NewPrmCtrl mNpc;
        IList mCurrFinal;
        string mCancelMsg;
        public NewPrmCtrlEventArgs(NewPrmCtrl pNpc):base()
        {
            mNpc = pNpc;
            // Copied into a new ArrayList, so handlers can edit CurrFinal without changing the
            // control's own data.
            mCurrFinal = new ArrayList(pNpc.CurrData());
        }

        public NewPrmCtrl Npc
        {
            get { return mNpc; }
        }

        public List<T> CurrData<T>()
        {
            return mNpc.CurrData<T>();
        }

        public Parameter Param
        {
            get { return mNpc.CurrentParam; }
        }

        public IList CurrFinal
        {
            get { return mCurrFinal; }
            set { mCurrFinal = value; }
        }
        public string CancelMessage
        { get { return mCancelMsg; }
            set { mCancelMsg = value; }
        }
    }
}
