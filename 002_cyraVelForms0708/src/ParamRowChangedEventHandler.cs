using System.Windows.Forms;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// The sender is passed explicitly as the raising NewPrmCtrl.
    /// </summary>
    delegate void ParamRowChangedEventHandler(NewPrmCtrl pPrmControl, ParamRowChangedEventArgs pEvent);
}
