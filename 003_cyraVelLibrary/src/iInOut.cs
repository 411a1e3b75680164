/*
 * Direction codes: In is 1 and Out is 2, so neither is zero.
 */
namespace cyraVel.Library
{
    public static class iInOut
    {
        public const int
            In = 1,
            Out = 2;
    }
}
