/*
 * Codes 1 to 3 for Cg sub-modules: individual expenses, individual deductions and common expenses.
 */
namespace cyraVel.Library {
    public static class iCgSubModule {
        public const int IndivExps = 1, IndivDedn = 2, CmnExps = 3;
    }
}
