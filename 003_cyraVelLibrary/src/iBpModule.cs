/*
 * Integer codes 1 to 12 for Bp modules. From 5 on they come in pairs, odd for additions and even
 * for deductions, for example Add44AD 5 and Ded44AD 6.
 */
namespace cyraVel.Library
{
    public static class iBpModule
    {
        public const int
            Ics = 1,
            Dcs = 2,
            Expns = 3,
            Income = 4,
            Add44AD = 5,
            Ded44AD = 6,
            Add44AE = 7,
            Ded44AE = 8,
            Add44AF = 9,
            Ded44AF = 10,
            AddBukProf = 11,
            DedBukProf = 12;
    }
}
