// Stand-in for the missing abstraction.reporting.utilities: text helpers of the report logic.
using System.Collections;

namespace abstraction.reporting.utilities
{
    public static class FormatHelper
    {
        /// <summary>Splits text into pieces of at most width characters, breaking at the last space
        /// inside the width where there is one.</summary>
        public static ArrayList TextSplitter(string text, int width)
        {
            ArrayList pieces = new ArrayList();
            string rest = (text ?? string.Empty).Trim();
            while (rest.Length > width)
            {
                int cut = rest.LastIndexOf(' ', width);
                if (cut <= 0) cut = width;
                pieces.Add(rest.Substring(0, cut).TrimEnd());
                rest = rest.Substring(cut).TrimStart();
            }
            pieces.Add(rest);
            return pieces;
        }
    }
}
