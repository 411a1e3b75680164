/*
 * Declares an assembly-internal callback type that receives only a NewPrmCtrlEventArgs and returns
 * nothing.
 */
namespace cyraVel.Forms
{
	internal delegate void NewPrmCtrlEventHandler(NewPrmCtrlEventArgs pEvent);
}
