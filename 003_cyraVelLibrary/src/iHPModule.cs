/*
 * Integer codes for the two Hp modules: SOP is 1 and OHP is 2, so neither uses zero.
 */
namespace cyraVel.Library {
    public static class iHPModule {
        public const int SOP = 1, OHP = 2;
    }
}
