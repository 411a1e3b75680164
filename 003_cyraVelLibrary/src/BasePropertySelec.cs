using cyraVel.Common;

namespace cyraVel.Library{
    public enum eSofIMode {
        Sumry,
        SumryAnex,
        Detail,
        SumryDetail,
        OnlyAnex}
    public static class iPrsmIncmSubModule {
        public const int 
            IndivAddn = 1,
            IndivDedn = 2;
    }
}
