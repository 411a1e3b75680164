/*
 * Holds the file-extension strings for text, OpenDocument and CSV report output.
 */
namespace cyraVel.Reports
{
    public static class ReportUtils
    {
        public const string OutputFormatText = "txt";
        public const string OutputFormatOpen = "odt";
        public const string OutputFormatCsv = "csv";
    }
}
