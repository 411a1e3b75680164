// Stand-in for the missing abstraction.reporting: the helper that puts an error into a report.
using System;
using System.Collections.Generic;

namespace abstraction.reporting
{
    public static class Utilities
    {
        /// <summary>The exception and its inner ones as lines of a paragraph: type and message each.</summary>
        public static string[] ExceptionInfo(Exception exc)
        {
            List<string> lines = new List<string>();
            for (Exception e = exc; e != null; e = e.InnerException)
                lines.Add(e.GetType().Name + ": " + e.Message);
            return lines.ToArray();
        }
    }
}
