using System.Windows.Forms;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// The sender is passed explicitly as the raising ParamControl.
    /// </summary>
    delegate void ParamRowChangedEventHandler(ParamControl pPrmControl, ParamRowChangedEventArgs pEvent);
}
