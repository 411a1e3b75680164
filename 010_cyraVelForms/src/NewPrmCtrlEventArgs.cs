/*
 * Wraps a NewPrmCtrl in a cancellable event, exposing its current parameter and typed data, and
 * holds a separately replaceable list plus a message a handler can set when it cancels.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using cyraVel.Library;

namespace cyraVel.Forms
{
    class NewPrmCtrlEventArgs : CancelEventArgs
    {
        private NewPrmCtrl mNpc;
        private IList mCurrFinal;
        private string mCancelMsg;

        public NewPrmCtrlEventArgs(NewPrmCtrl pNpc)
            : base()
        {
            mNpc = pNpc;
            // The ArrayList constructor copies the elements into a new list, so CurrFinal can be
            // changed or replaced without touching the control's own collection.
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
        {
            get { return mCancelMsg; }
            set { mCancelMsg = value; }
        }

    }
}
