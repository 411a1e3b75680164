/*
 * The fix code, sections, counter and amount shape shared by parameter rows such as Anx_Sal_Othr.
 */
namespace cyraVel.Library
{
    public interface iParameterObject
    {
        string P_Fix_Cd { get; set; }
        string P_Sections { get; set; }
        int P_Ctr { get; set; }
        double P_Amount { get; set; }
    }
}
