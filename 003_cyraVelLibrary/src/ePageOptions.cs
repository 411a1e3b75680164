/*
 * Page selection choices for printing, Multiple, All, Even and Odd, valued 0 to 3.
 */
namespace cyraVel.Library
{
    public enum ePageOptions
    {
        Multiple,
        All,
        Even,
        Odd
    }
}
