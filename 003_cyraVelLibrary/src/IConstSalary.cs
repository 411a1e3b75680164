/*
 * Integer codes: iSalCoCategory runs from 1 to 4, and iSalLvEncsh runs from 0 to 2, with 0 meaning
 * None.
 */
namespace cyraVel.Library
{
    public static class iSalCoCategory
    {
        public const int
            Govt = 1,
            Public = 2,
            Private = 3,
            Non_Co = 4;
    }

    public static class iSalLvEncsh
    {
        public const int
            None = 0,
            After = 1,
            Before = 2;
    }
}
