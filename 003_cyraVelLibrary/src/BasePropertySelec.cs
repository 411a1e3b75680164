/*
 * Declares the statement-of-income modes, where the later names share the values of the first
 * five, and the sub-module codes 1 and 2 for individual additions and deductions.
 */
using cyraVel.Common;

namespace cyraVel.Library{
    public enum eSofIMode {
        Sumry,
        SumryAnex,
        Detail,
        SumryDetail,
        OnlyAnex,
        // Other names the statement of income uses.
        Simplified = Sumry, SummaryOnly = Sumry, SummaryWAnx = SumryAnex, Detailed = SumryDetail, OnlyAnxe = OnlyAnex}
    public static class iPrsmIncmSubModule {
        public const int 
            IndivAddn = 1,
            IndivDedn = 2;
    }
}
