// Stand-in for the missing abstraction.reporting framework: the base of a report's logic and the
// factory of new reports.
namespace abstraction.reporting
{
    public static class Reporting
    {
        /// <summary>When on, the engines make the report's replacements in all of its text, not only
        /// in the files it includes.</summary>
        public static bool GlobalReplacement;

        public static iReport NewReport(RPageLayout layout, int width)
        {
            return new iReport(layout, width);
        }
    }

    /// <summary>A report's logic: DefineLogic fills the report, GenerateReport renders it.</summary>
    public abstract class RLogic
    {
        protected internal iReport report;

        protected RLogic(iReport pReport)
        {
            report = pReport;
        }

        public iReport Report { get { return report; } }

        public abstract void DefineLogic();

        public abstract void GenerateReport(string repEng);
    }
}
