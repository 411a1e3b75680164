/*
 * Report constants in the old namespace: output-format extension strings including Word, a dash or
 * bracket negative-number style, and two integer city category codes.
 */
namespace cyraVel.Reports.old
{
    public static class ConstRepoMisc
    {
        #region Reports_Misc

        public const string OutputFormatText = "txt";
        public const string OutputFormatWord = "doc";
        public const string OutputFormatOpen = "odt";
        public const string OutputFormatCsv = "csv";

        #endregion
    }

    public enum NegativeStyle
    {
        Dash, Bracket
    }

    public static class iSalCity
    {
        public const int Metro = 1;
        public const int Other = 2;
    }
}
