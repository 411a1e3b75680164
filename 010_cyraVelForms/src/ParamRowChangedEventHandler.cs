/*
 * Declares an assembly-internal callback type taking a ParamControl first, then
 * ParamRowChangedEventArgs, returning nothing.
 */
namespace cyraVel.Forms
{
	internal delegate void ParamRowChangedEventHandler(ParamControl pPrmControl, ParamRowChangedEventArgs pEvent);
}
