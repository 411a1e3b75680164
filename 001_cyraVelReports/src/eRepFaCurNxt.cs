/*
 * Chooses between the current year and the next year.
 */
namespace cyraVel.Reports
{
    public enum eRepFaCurNxt
    {
        CurrYr, NextYr
    }
}
