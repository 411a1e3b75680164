using System;

namespace cyraVel.Library
{
    /// <summary>
    /// A whole rupee amount in words, by the places of the Indian system as a challan's boxes
    /// ask for them; a place that is zero stays empty.
    /// </summary>
    public class NumberInWords
    {
        private static readonly string[] sOnes = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] sTens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        private long mValue;

        public NumberInWords(long pValue)
        {
            mValue = pValue;
        }

        public string Crores { get { return Words(mValue / 10000000); } }
        public string Lacs { get { return Words(mValue / 100000 % 100); } }
        public string Thousands { get { return Words(mValue / 1000 % 100); } }
        public string Hundreds { get { return Words(mValue / 100 % 10); } }
        public string Tens { get { return Words(mValue / 10 % 10); } }
        public string Units { get { return Words(mValue % 10); } }

        /// <summary>
        /// The amount read out, for example 1,23,45,678 as "One Crore Twenty Three Lakh Forty
        /// Five Thousand Six Hundred Seventy Eight"; zero as "Zero".
        /// </summary>
        public override string ToString()
        {
            if (mValue == 0) return "Zero";
            string lText = Join(Words(mValue / 10000000), "Crore");
            lText = Append(lText, Join(Words(mValue / 100000 % 100), "Lakh"));
            lText = Append(lText, Join(Words(mValue / 1000 % 100), "Thousand"));
            lText = Append(lText, Join(Words(mValue / 100 % 10), "Hundred"));
            return Append(lText, Words(mValue % 100));
        }

        /// <summary>
        /// Words for a number below a hundred, or for a larger number of crores.
        /// </summary>
        internal static string Words(long pValue)
        {
            if (pValue >= 100) return new NumberInWords(pValue).ToString();
            if (pValue < 20) return sOnes[pValue];
            return Append(sTens[pValue / 10], sOnes[pValue % 10]);
        }

        private static string Join(string pWords, string pPlace)
        {
            return pWords.Length > 0 ? pWords + " " + pPlace : "";
        }

        private static string Append(string pText, string pMore)
        {
            return pText.Length > 0 && pMore.Length > 0 ? pText + " " + pMore : pText + pMore;
        }
    }

    /// <summary>
    /// An amount in words: the rupees, then the paise when there are any.
    /// </summary>
    public class NumberInWordsDecimal
    {
        private NumberInWords mWholeNum;
        private long mPaise;

        public NumberInWordsDecimal(double pAmount)
        {
            long lPaise = (long)Math.Round(Math.Abs(pAmount) * 100, MidpointRounding.AwayFromZero);
            mWholeNum = new NumberInWords(lPaise / 100);
            mPaise = lPaise % 100;
        }

        public NumberInWords WholeNum { get { return mWholeNum; } }

        public override string ToString()
        {
            return mPaise > 0 ? mWholeNum + " and Paise " + NumberInWords.Words(mPaise) : mWholeNum.ToString();
        }
    }

    public static class NumberInWordsChlln
    {
        public static NumberInWordsDecimal Figures2WordsIndian(double pAmount)
        {
            return new NumberInWordsDecimal(pAmount);
        }
    }
}
