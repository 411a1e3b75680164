/*
 * Number, text and control helpers shared by forms, reports and database code. Numbers pass from
 * objects or strings through hasPrintContent into inIndianKrncy, which builds custom .NET format
 * patterns with literal commas for lakh-style grouping. Num2Pic then applies zero and negative
 * styles, and Replacement fans one value out into several keyed variants for template
 * substitution. The UI helpers read and write TextBox and ComboBox content, matched by exact
 * control type. The database helpers turn values into SQL literal text and back into display
 * strings, using single-letter type codes shared by convertForQuerySql and convertFromQuerySql.
 */
namespace cyraVel.Common
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.Collections;
    using System.Text.RegularExpressions;

    public static class FormatHelper
    {
        /// <summary>
        /// These character sets are meant as the validStr argument of isValidString. The check is
        /// per character only, so with numeric a text such as "1-2.3." passes even though it is not
        /// a number.
        /// </summary>
        public static string alphaNumeric  = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public static string alphaUpper    = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public static string alphaLower    = "abcdefghijklmnopqrstuvwxyz";
        public static string alpha         = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public static string numeric       = "0123456789-.";
        /// <summary>
        /// Meant for isInvalidString; it holds the same two characters that convertForSql escapes.
        /// </summary>
        public static string sqlInvalid    = "'\\";
        public static string phone         = "0123456789 -()";

        /// <summary>
        /// Accepts zero to seven ASCII letters or digits, so an empty string also matches.
        /// </summary>
        public static Regex rgxCustCd       = new Regex( @"^[a-zA-Z0-9]{0,7}$");

        #region Functions to convert format

        //
        //Function to convert the given string to byte Array.
        //
        public static byte[] String2Byte(string src)
        {
            // One byte per char. Convert.ToByte(char) throws OverflowException for any character
            // above 255, so only text made of character codes 0 to 255 converts.
            byte[] bytes = new byte[src.Length];
            char[] chars = src.ToCharArray();

            for(int i=0;i<src.Length;i++)
            {
                bytes[i] = Convert.ToByte(chars[i]);
            }

            return bytes;
        }

        //
        //Function to convert the given byte Array to string.
        //
        public static string Byte2String(byte[] src)
        {
            StringBuilder builder = new StringBuilder(src.Length);

            foreach (byte bt in src)
            {
                // Each byte becomes the char with the same code, the reverse of String2Byte for
                // characters up to 255.
                builder.Append(Convert.ToChar(bt));
            }

            return builder.ToString();
        }


        //
        //Function to get lines of a given string as individual 
        //strings in array.
        //
        public static string[] ArrayOfLines(string str)
        {
            // Carriage returns are dropped first, so "\r\n" and "\n" line endings split the same
            // way. For example, "a\r\nb\n" gives {"a", "b", ""}: a trailing newline leaves an
            // empty last entry.
            str = str.Replace("\r", "");
            return str.Split("\n".ToCharArray());
        }

        /// <summary>
        /// Returns the value in Picture format
        /// </summary>
        /// <param name="d">double value to be Pictured</param>
        /// <param name="format">Specifies the Picture format</param>
        /// <returns>String converted value</returns>
        public static string PictVal(double d, string format)
        {
            string str = string.Empty;
            // Literal commas in the format print even when no digit comes before them; TrimStart
            // removes those leading ones.
            str = d.ToString(format).TrimStart(",".ToCharArray());

            while(str.IndexOf("-,")!=-1)
                str = str.Replace("-,","-");
            return str;
        }


        /// <summary>
        /// Converts the double value into Indian Currency Format
        /// </summary>
        /// <param name="dVal">double value to be converted</param>
        /// <param name="iComa">Indicates the Comma Format</param>
        /// <returns>string value of the given double value</returns>
        public static string inIndianKrncy(double dVal, int iComa)
        {
            string str = string.Empty;
            string format = "";

            // iComa picks the grouping. 0 gives no separators, 1 puts one comma before the last
            // three digits, and 2 or any other value gives lakh-style groups. For example, 1234567
            // becomes "1234567", "1234,567" and "12,34,567". The backslash-escaped commas are
            // literal text rather than .NET grouping, and digits fill the placeholders from the
            // right.
            switch (iComa)
            {
                case 0:
                    format = "0";
                    break;
                case 1:
                    format = @"########\,##0";
                    break;
                case 2:
                default:
                    format = @"#######\,##\,##0";
                    break;
            }

            // With a small value the literal commas ahead of the first digit still print: 567
            // under pattern 2 formats as ",,567", and TrimStart removes them. The pattern has no
            // decimal part, so this ToString also rounds to a whole number.
            str = dVal.ToString(format).TrimStart(",".ToCharArray());

            // A negative value keeps its sign in front, as in "-,,567", so TrimStart cannot reach
            // those commas. Each Replace pass removes one comma, giving "-,567" and then "-567",
            // which is why this runs in a loop.
            while (str.IndexOf("-,") != -1)
                str = str.Replace("-,", "-");

            return str;
        }

        /// <summary>
        /// Converts the Double value into Indian Currency Format
        /// </summary>
        /// <param name="dVal">double value to be Converted</param>
        /// <param name="iComa">Indicates the Comma Format</param>
        /// <param name="decimals">Indicates the no of decimal places</param>
        /// <returns>string value of the given double value</returns>
        public static string inIndianKrncy(double dVal, int iComa, int decimals)
        {
            string str = string.Empty;
            string format = "";
            // A decimals value of 2 appends ".00", so 1234567.891 with iComa 2 becomes
            // "12,34,567.89". A decimals value of zero or less adds nothing, and the value rounds
            // to a whole number.
            string dec = decimals > 0 ? "." + new string('0', decimals) : "";

            switch (iComa)
            {
                case 0:
                    format = @"0" + dec;
                    break;
                case 1:
                    format = @"########\,##0" + dec;
                    break;
                case 2:
                default:
                    format = @"#######\,##\,##0" + dec;
                    break;
            }

            str = dVal.ToString(format).TrimStart(",".ToCharArray());

            while (str.IndexOf("-,") != -1)
                str = str.Replace("-,", "-");
            
            return str;
        }

        /// <summary>
        /// Performs a test on given string.
        /// </summary>
        /// <param name="text">String to be validated.</param>
        /// <param name="validStr">List of valid characters</param>
        /// <returns>Retuens a boolean value</returns>
        public static bool isValidString(string text, string validStr)
        {
            bool isValid = true;
            char[] textChrs = text.ToCharArray();

            // Stops at the first character missing from validStr. An empty text counts as valid.
            for ( int i = 0; (i < text.Length) && (isValid != false); i++)
            {
                if (validStr.IndexOf(textChrs[i]) == -1)
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Performs a test on given string.
        /// </summary>
        /// <param name="text">String to be validated.</param>
        /// <param name="invalidStr">Indicates the list of invalid characters in the string</param>
        /// <returns>Retuens a boolean value</returns>
        public static bool isInvalidString(string text, string invalidStr)
        {
            // Returns true only when no character of text appears in invalidStr, and false at the
            // first one found. An empty text gives true.
            bool isInvalid = true;
            char[] textChrs = text.ToCharArray();

            for ( int i = 0; (i < text.Length) && (isInvalid != false); i++)
            {
                if (invalidStr.IndexOf(textChrs[i]) > -1)
                {
                    isInvalid = false;
                }
            }
            return isInvalid;
        }

        /// <summary>
        /// Tests whether the given string contains Char
        /// </summary>
        /// <param name="str">String to be validated</param>
        /// <returns>Returns a boolean value</returns>
        public static bool hasContent(string str)
        {
            // Null and whitespace-only strings both count as empty.
            if (str==null || str.Trim().Equals(""))
                return false;
            return true;
        }

        /// <summary>
        /// Tests whether the given object contains Char
        /// </summary>
        /// <param name="value">Object to be validated</param>
        /// <returns>Returns a boolean value</returns>
        public static bool hasContent(object value)
        {
            // value must not be null, since GetType is called on it; getDbContent checks for null
            // before calling this.
            if (value.GetType().Equals(typeof(DBNull)))
                return false;
            if (value.GetType().Equals(typeof(string)))
                return hasContent(value.ToString());
            // Numeric zero counts as no content, so 0, 0.0 and 0f all give false. Any other type,
            // such as decimal or long, always counts as content through the final return.
            if (value.GetType().Equals(typeof(double)) || 
                value.GetType().Equals(typeof(int)) || 
                value.GetType().Equals(typeof(float)))
            {
                double d = double.Parse(value.ToString());
                return !(d==0.0);
            }
            return true;
        }

        /// <summary>
        /// Verifies whether the given control has Text or is empty
        /// </summary>
        /// <param name="ctl">control to be verified for Text property</param>
        /// <returns>Returns a boolean value indicating whether the control has content or not</returns>
        public static bool hasContent(System.Windows.Forms.Control ctl)
        {
            bool flgHasContent = false;
            System.Type ctType = ctl.GetType();

            // Types are matched exactly, so a control derived from TextBox or ComboBox is not
            // recognised and the result is false.
            if (ctType.Equals(typeof(System.Windows.Forms.TextBox)))
            {
                flgHasContent = !((System.Windows.Forms.TextBox)ctl).Text.Trim().Equals("");
            }
            else if (ctType.Equals(typeof(System.Windows.Forms.ComboBox)))
            {
                switch (((System.Windows.Forms.ComboBox)ctl).DropDownStyle)
                {
                    case System.Windows.Forms.ComboBoxStyle.DropDownList:
                        // A DropDownList has content when its SelectedValue, read as text, is not
                        // blank. With nothing selected, Convert.ToString gives an empty string.
                        flgHasContent = hasContent(Convert.ToString(((System.Windows.Forms.ComboBox)ctl).SelectedValue));
                        break;
                    case System.Windows.Forms.ComboBoxStyle.Simple:
                    case System.Windows.Forms.ComboBoxStyle.DropDown:
                        flgHasContent = hasContent(((System.Windows.Forms.ComboBox)ctl).Text);
                        break;
                    default:
                        break;
                }
            }
            return flgHasContent;
        }

        public static double hasPrintContent(string val)
        {
            // Blank input yields 0.0. Anything else must parse as a double in the current culture,
            // or double.Parse throws FormatException.
            val = val.Trim();
            if (hasContent(val))
            {
                return double.Parse(val);
            }
            return 0.0;
        }

        /// <summary>
        /// Gets the date in the format DD-MM-YYYY
        /// </summary>
        /// <param name="oVal">object that contains the date value </param>
        /// <returns>string that contains the formatted date</returns>
        public static string GiveDateAsStr(object oVal)
        {
            if (!Convert.IsDBNull(oVal))
                return ((System.DateTime)oVal).ToString("dd/MM/yyyy");
            return string.Empty;
        }

        /// <summary>
        /// Gets the date value from the given object
        /// </summary>
        /// <param name="oVal">Object to be formatted</param>
        /// <returns>formatted string of the given object</returns>
        public static DateTime GiveDate(object oVal)
        {
            // DBNull maps to UtilsDate.DateBad instead of throwing. Any other value must be a
            // boxed DateTime.
            if (Convert.IsDBNull(oVal))
                return UtilsDate.DateBad;

            return (System.DateTime)oVal;
        }

        /// <summary>
        /// Gets double value of the given Object
        /// </summary>
        /// <param name="oVal">Object to be formatted</param>
        /// <returns>formatted double value of the given object</returns>
        public static double GiveDbl(this object oVal)
        {
            // Extension method. Blank text reads as 0, and anything else is parsed in the current
            // culture, so oVal must not be null and must hold a number.
            string snewVal = oVal.ToString().Trim().Equals(String.Empty) ? "0" : oVal.ToString();
            return double.Parse(snewVal);
        }

        /// <summary>
        /// Gives the formatted double value as string.
        /// </summary>
        /// <param name="sValue">Strign to which the double value to be formatted</param>
        /// <returns>formatted string value of the string provided</returns>
        public static string GiveDblAsStr(string sValue)
        {
            System.Globalization.NumberFormatInfo nf = new System.Globalization.NumberFormatInfo();

            // N2 rounds to two places with grouping. The result is parsed back and printed with a
            // fresh NumberFormatInfo and no format string, which uses invariant defaults. The
            // decimal point is therefore '.', and trailing zeros are dropped. For example,
            // "1234.567" becomes "1,234.57" and then "1234.57", "5" ends as "5", and "" gives "0".
            string sRet = sValue.Equals("") ? "0" : double.Parse(sValue).ToString("N2");

            nf.NumberGroupSeparator = "";
            sRet = sValue.Equals("") ? "0" : double.Parse(sRet).ToString(nf);

            return sRet;
        }

        /// <summary>
        /// Gets the formatted integer value of the given string value
        /// </summary>
        /// <param name="sVal">string value to be converted to Int</param>
        /// <returns>Formatted integer value of the given string</returns>
        public static int GiveInt(string sVal)
        {
            // Blank text gives 0. Otherwise the trimmed text must be a whole number, since
            // int.Parse rejects "12.5".
            sVal = sVal.Trim();
            if (hasContent(sVal))
            {
                return int.Parse(sVal);
            }
            return 0;
        }

        /// <summary>
        /// Gets the formatted integer value of the given object
        /// </summary>
        /// <param name="oval">object value to be converted to int</param>
        /// <returns>formatted int value of the given object</returns>
        public static int GiveInt(object oval)
        {
            // oval must not be null; its text is then handled as in the string overload.
            string val = oval.ToString().Trim();
            if (hasContent(val))
            {
                return int.Parse(val);
            }
            return 0;
        }

        /// <summary>
        /// Gives formatted string value of the given double
        /// </summary>
        /// <param name="sValue">string value that contains</param>
        /// <returns>Formatted string value of the given double</returns>
        public static string GiveIntAsStr(string sValue)
        {
            System.Globalization.NumberFormatInfo nf = new System.Globalization.NumberFormatInfo();

            // Same two steps as GiveDblAsStr, but N0 rounds to a whole number: "1234.6" becomes
            // "1,235" and then "1235".
            string sRet = sValue.Equals("") ? "0" : double.Parse(sValue).ToString("N0");

            nf.NumberGroupSeparator = "";
            sRet = sValue.Equals("") ? "0" : double.Parse(sRet).ToString(nf);

            return sRet;
        }

        /// <summary>
        /// Builds an left formatted double value for the given decimal point and the value
        /// </summary>
        /// <param name="dValue">Double value to be converted</param>
        /// <param name="iScale">left formatting value</param>
        /// <returns>self formatted double value</returns>
        public static double Rounding(double dValue, int iScale)
        {
            // One extra power of ten keeps the digit just past the kept scale as the last integer
            // digit. For example, 1.25 with iScale 1 gives dScale 100, the value 125 and mod 5.
            double dScale = Math.Pow(10, iScale + 1);

            dValue = Math.Truncate(dValue * dScale);
            int mod = Convert.ToInt32(dValue % 10);

            // The last digit is dropped, and when its size is 5 or more one unit is added away
            // from zero. So 125 becomes 130, giving 1.3, and -125 has mod -5 and becomes -130,
            // giving -1.3. Only that one digit decides: 1.249 truncates to 124 and gives 1.2.
            dValue = dValue - mod + ((Math.Abs(mod) < 5) ? 0 : 10 * Math.Sign(mod));
            dValue /= dScale;

            return dValue;
        }

        /// <summary>
        /// Converts multi-lined string to one line, by concatenating each 
        /// line with the next one.
        /// </summary>
        /// <param name="str">Multilined string.</param>
        /// <returns>One line string with all lines joined.</returns>
        public static string OneLine(string str)
        {
            // Lines split as in ArrayOfLines are joined with single spaces, so "a\r\nb" becomes "a
            // b".
            return OneLine(ArrayOfLines(str));
        }

        /// <summary>
        /// Converts an array of lines of string into one line by concatenating 
        /// with space.
        /// </summary>
        /// <param name="str">Array of lines of string.</param>
        /// <returns>One line by concatenating with space. </returns>
        public static string OneLine(string[] str)
        {
            return OneLine(str, " ");
        }

        /// <summary>
        /// Converts an array of lines of string into one line by concatenating 
        /// with specified separator.
        /// </summary>
        /// <param name="str">Array of lines of string.</param>
        /// <param name="separator">Separator to be used as a joinig accessory.</param>
        /// <returns>One line joined by specified separator.</returns>
        public static string OneLine(string[] str, string separator)
        {
            StringBuilder builder = new StringBuilder();

            // An empty array gives an empty string. The separator goes only between entries, never
            // at the ends.
            if (str.Length > 0)
            {
                builder.Append(str[0]);
                for (int i = 1; i < str.Length; i++)
                {
                    builder.Append(separator);
                    builder.Append(str[i]);
                }
            }
            return builder.ToString();
        }

        public static string Num2Pic(this object oVal)
        {
            // The shorter overloads fill in defaults: two-comma grouping, eZeroStyle.Zero and
            // eNegativeStyle.Dash.
            return Num2Pic(oVal, 2);
        }

        public static string Num2Pic(this object oVal, int iNoOfComa)
        {
            return Num2Pic(oVal, iNoOfComa, eZeroStyle.Zero, eNegativeStyle.Dash);
        }

        public static string Num2Pic(this object oVal, int iNoOfComa, eZeroStyle zs)
        {
            return Num2Pic(oVal, iNoOfComa, zs, eNegativeStyle.Dash);
        }

        public static string Num2Pic(this object oVal, int iNoOfComa, eNegativeStyle ns)
        {
            return Num2Pic(oVal, iNoOfComa, eZeroStyle.Zero, ns);
        }

        public static string Num2Pic(this object oVal, int iNoOfComa, eZeroStyle zs, eNegativeStyle ns)
        {
            // The value passes through its text, so blank text becomes 0 and non-numeric text
            // throws. The formatted string is parsed back so the zero and sign tests see the
            // rounded result; for example, 0.4 formats to "0" and takes the zero style.
            string sRet = inIndianKrncy(FormatHelper.hasPrintContent(oVal.ToString()), iNoOfComa);
            double dVal = Convert.ToDouble(sRet);

            if (dVal == 0)
            {
                // eZeroStyle.Zero matches no case, so the formatted "0" is kept.
                switch (zs)
                {
                    case eZeroStyle.Dash:
                        sRet = "--";
                        break;
                    case eZeroStyle.Nil:
                        sRet = "- NIL -";
                        break;
                    case eZeroStyle.Blank:
                        sRet = "";
                        break;
                }
            }
            else if (dVal < 0)
            {
                switch (ns)
                {
                    case eNegativeStyle.Dash:
                        break;
                    case eNegativeStyle.Bracket:
                        // Substring(1) drops the leading minus sign, so "-12,345" becomes
                        // "(12,345)".
                        sRet = "(" + sRet.Substring(1) + ")";
                        break;
                }
            }
            return sRet;
        }

        public static string Num2Pic(this object oVal, int iNoOfComa, int iDecimal)
        {
            return Num2Pic(oVal, iNoOfComa, iDecimal, eZeroStyle.Zero, eNegativeStyle.Dash);
        }

        public static string Num2Pic(this object oVal, int iNoOfComa, int iDecimal, eZeroStyle zs)
        {
            return Num2Pic(oVal, iNoOfComa, iDecimal, zs, eNegativeStyle.Dash);
        }

        public static string Num2Pic(this object oVal, int iNoOfComa, int iDecimal, eNegativeStyle ns)
        {
            return Num2Pic(oVal, iNoOfComa, iDecimal, eZeroStyle.Zero, ns);
        }

        public static string Num2Pic(this object oVal, int iNoOfComa, int iDecimal, eZeroStyle zs, eNegativeStyle ns)
        {
            // Works like the four-option overload but keeps iDecimal places. A value therefore
            // counts as zero only when it rounds to zero at the last kept place; for example,
            // 0.004 with iDecimal 2 gives "0.00" and takes the zero style.
            string sRet = inIndianKrncy(FormatHelper.hasPrintContent(oVal.ToString()), iNoOfComa, iDecimal);
            double dVal = Convert.ToDouble(sRet);

            if (dVal == 0)
            {
                switch (zs)
                {
                    case eZeroStyle.Dash:
                        sRet = "--";
                        break;
                    case eZeroStyle.Nil:
                        sRet = "- NIL -";
                        break;
                    case eZeroStyle.Blank:
                        sRet = "";
                        break;
                }
            }
            else if (dVal < 0)
            {
                switch (ns)
                {
                    case eNegativeStyle.Dash:
                        break;
                    case eNegativeStyle.Bracket:
                        // After the trim loop the minus sign is the first character, so dropping
                        // one character leaves only digits, commas and the decimal part.
                        sRet = "(" + sRet.Substring(1) + ")";
                        break;
                }
            }
            return sRet;
        }
        /// <summary>
        /// Assigns the value to the corresponding key in the Hash Table
        /// </summary>
        /// <param name="ht">Hash Table in which the value should be assigned</param>
        /// <param name="key">key for which the value should be assigned</param>
        /// <param name="value">value to be assigned</param>
        public static void Replacement(Hashtable ht, string key, object value)
        {
            // Strings are flattened to one line by default.
            FormatHelper.Replacement(ht, key, value, false);
        }
         
        /// <summary>
        /// Assigns the value to the key in the Hash Table
        /// </summary>
        /// <param name="ht">Hash Table in which the value should be assigned</param>
        /// <param name="key">key for which the value should be assigned</param>
        /// <param name="value">value to be assigned</param>
        /// <param name="special">flag to indicate the key is a special one</param>
        public static void Replacement(Hashtable ht, string key, object value, bool special)
        {
            // A double fills seven entries: the key itself, then key.0, key.1 and key.2 for the
            // comma styles with no decimals, and key.10, key.11 and key.12 with two decimals. For
            // example, key "amt" with 1234567.891 gives "amt" = "12,34,568", "amt.0" = "1234568",
            // "amt.1" = "1234,568" and "amt.12" = "12,34,567.89".
            if (value is double)
            {
                ht[key] = Num2Pic(value, 2);

                ht[key + ".0"] = Num2Pic(value, 0);
                ht[key + ".1"] = Num2Pic(value, 1);
                ht[key + ".2"] = Num2Pic(value, 2);
                double dValue = (double)value;
                ht[key + ".10"] = inIndianKrncy(dValue, 0, 2);
                ht[key + ".11"] = inIndianKrncy(dValue, 1, 2);
                ht[key + ".12"] = inIndianKrncy(dValue, 2, 2);
            }
            else if (value is string)
            {
                // With special set, the string is stored as given and keeps its line breaks.
                if( !special )
                {
                    ht[key] = FormatHelper.OneLine((string)value);
                }
                else
                {
                    ht[key] = (string)value;
                }
            }
            else if (value is int || value is long)
            {
                // int and long get only the four no-decimal entries; key.10 to key.12 are not
                // written for them.
                ht[key] = Num2Pic(value, 2);

                ht[key + ".0"] = Num2Pic(value, 0);
                ht[key + ".1"] = Num2Pic(value, 1);
                ht[key + ".2"] = Num2Pic(value, 2);
            }
            else if(value is DateTime)
            {
                DateTime dt = (DateTime)value;
                // Quoting '/' makes it literal, so the separator is always a slash whatever the
                // culture. Values of any other type, null included, leave the table unchanged.
                ht[key] = dt.ToString("dd'/'MM'/'yyyy");
            }
        }

        public static string Val2Replace(object value)
        {
            // Other types, null included, give an empty string.
            string newVal = "";
            // Each branch returns its last assignment. A double ends as inIndianKrncy with lakh
            // grouping and two decimals, and an int or long ends as Num2Pic with two-comma
            // grouping.
            if (value is double)
            {
                newVal = Num2Pic(value, 2);
                newVal = Num2Pic(value, 0);
                newVal = Num2Pic(value, 1);
                newVal = Num2Pic(value, 2);
                double dValue = (double)value;
                newVal = inIndianKrncy(dValue, 0, 2);
                newVal = inIndianKrncy(dValue, 1, 2);
                newVal = inIndianKrncy(dValue, 2, 2);
            }
            else if (value is string)
            {
                newVal = FormatHelper.OneLine((string)value);
            }
            else if (value is int || value is long)
            {
                newVal = Num2Pic(value, 2);
                newVal = Num2Pic(value, 0);
                newVal = Num2Pic(value, 1);
                newVal = Num2Pic(value, 2);
            }
            else if (value is DateTime)
            {
                newVal = ((DateTime)value).ToString("dd'/'MM'/'yyyy");
            }
            return newVal;
        }
        #endregion Functions to convert format

        #region Functions used for UI and DB
        /// <summary>
        /// Sets the Text to the given control
        /// </summary>
        /// <param name="ctl">Control in which the Text to be set</param>
        /// <param name="str">string that contains the Text</param>
        public static void setContent(System.Windows.Forms.Control ctl, string str)
        {
            System.Type ctType = ctl.GetType();

            // Only exact TextBox and ComboBox types are handled; any other control is left
            // unchanged.
            if (ctType.Equals(typeof(System.Windows.Forms.TextBox)))
            {
                ctl.Text = str;
            }
            else if (ctType.Equals(typeof(System.Windows.Forms.ComboBox)))
            {
                switch (((System.Windows.Forms.ComboBox)ctl).DropDownStyle)
                {
                    // A DropDownList is set through SelectedValue, so it selects by item value
                    // rather than display text. Simple and DropDown styles take free text.
                    case System.Windows.Forms.ComboBoxStyle.DropDownList:
                        ((System.Windows.Forms.ComboBox)ctl).SelectedValue = str;
                        break;
                    case System.Windows.Forms.ComboBoxStyle.Simple:
                    case System.Windows.Forms.ComboBoxStyle.DropDown:
                        ((System.Windows.Forms.ComboBox)ctl).Text = str;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the Text of the given control
        /// </summary>
        /// <param name="ctl">Control, of that the Text property's value to be taken</param>
        /// <returns>string that contains the Text</returns>
        public static string getContent(System.Windows.Forms.Control ctl)
        {
            string str = "";
            System.Type ctType = ctl.GetType();

            if (ctType.Equals(typeof(System.Windows.Forms.TextBox)))
            {
                str = ctl.Text;
            }
            else if (ctType.Equals(typeof(System.Windows.Forms.ComboBox)))
            {
                System.Windows.Forms.ComboBox cbo = (System.Windows.Forms.ComboBox)ctl;
                switch (cbo.DropDownStyle)
                {
                    case ComboBoxStyle.DropDownList:
                        // With nothing selected, the result stays empty instead of reading
                        // SelectedValue.
                        if (cbo.SelectedIndex < 0)
                            break;

                        str = cbo.SelectedValue.ToString();
                        break;
                    case ComboBoxStyle.Simple:
                    case ComboBoxStyle.DropDown:
                        str = cbo.Text;
                        break;
                }
            }
            else if (ctType.Equals(typeof(System.Windows.Forms.CheckBox)))
            {
                // A CheckBox reports its Tag as text, not its checked state. With no Tag the
                // result is empty.
                if (((System.Windows.Forms.CheckBox)ctl).Tag != null)
                {
                    str = ((System.Windows.Forms.CheckBox)ctl).Tag.ToString();
                }
            }
            else if (ctType.Equals(typeof(System.Windows.Forms.ListBox)))
            {
                str = Convert.ToString(((System.Windows.Forms.ListBox)ctl).SelectedValue);
            }
            else
            {
                // Any other control falls back to its Text, so derived TextBox types are read here
                // even though hasContent and setContent skip them.
                str = ctl.Text;
            }

            return str;
        }

        /// <summary>
        /// Gets the content as database content ie., returns as DBNull if the content is empty
        /// </summary>
        /// <param name="ctl">control, on which the Text property's value to be taken</param>
        /// <returns>database content</returns>
        public static object getDBContent(System.Windows.Forms.Control ctl)
        {
            string str = getContent(ctl);
            // Only a truly empty string maps to DBNull.Value; whitespace-only text is returned as
            // it is.
            if (str.Equals(string.Empty))
                return DBNull.Value;
            return str;
        }

        /// <summary>
        /// Gets the database content from the Object
        /// </summary>
        /// <param name="obj">Object from which the content to be taken</param>
        /// <returns>object with database content</returns>
        public static object getDbContent(object obj)
        {
            // Besides null and DBNull, blank strings and numeric zero also become DBNull.Value,
            // because hasContent treats them as empty. A value of 0 is therefore written as null.
            if (obj == null || !hasContent(obj))
                return DBNull.Value;
            return obj;
        }

        /// <summary>
        /// Converts the given string for sql convertion
        /// </summary>
        /// <param name="str">String which contains the string to be converted</param>
        /// <returns>returns the string converted for sql</returns>
        public static string convertForSql(string str)
        {
            // Backslashes must be doubled before quotes are escaped. "a'b\c" becomes "a'b\\c" and
            // then "a\'b\\c". In the other order, the backslash added before the quote would
            // itself be doubled, giving "a\\'b\\c", and the quote would no longer be escaped.
            str = str.Replace("\\", "\\\\");
            str = str.Replace("'", "\\'");

            return str;
        }

        /// <summary>
        /// Converts the given object for sql query
        /// </summary>
        /// <param name="obj">Provides the object to be converted for sql</param>
        /// <returns>returns the string converted for sql querying</returns>
        public static string convertForQuerySql(this object obj)
        {
            string val = "";
            // Extension method; obj must not be null. A DateTime becomes a quoted yyyy-MM-dd date,
            // DBNull becomes the keyword null, and an int becomes an unquoted number. Strings and
            // every other type become quoted ToString text, so a double is written in the current
            // culture's number format.
            if (obj.GetType().Equals(typeof(System.DateTime)))
            {
                val = "'" + convertForSql(((System.DateTime)obj).ToString("yyyy-MM-dd")) + "'";
            }
            else if (obj.GetType().Equals(typeof(System.DBNull)))
            {
                val = "null";
            }
            else if (obj.GetType().Equals(typeof(string)))
            {
                val = "'" + convertForSql(obj.ToString()) + "'";
            }
            else if (obj.GetType().Equals(typeof(int)))
            {
                val = "" + (int)obj;
            }
            else
            {
                val = "'" + convertForSql(obj.ToString()) + "'";
            }

            return val;
        }

        public static string convertForQuerySql(string value, string datatype)
        {
            string desc = "";

            // Blank or whitespace-only text gives the SQL keyword null for every type code.
            if (!hasContent(value))
            {
                desc = "null";
            }
            else
            {
                // Type codes: "s" and "t" are text, "d" a date, "m" a date and time, "l" a long,
                // and "i" a number parsed as double. "b" gives the fixed marker "?BLOB", and "n"
                // or any unknown code gives quoted text.
                switch (datatype)
                {
                    case "s":
                    case "t":
                        desc = "'" + convertForSql(value) + "'";
                        break;
                    case "d":
                        // This literal mask text counts as no date and gives null.
                        if (value.Equals("dd/mm/yyyy"))
                        {
                            desc = "null";
                            break;
                        }
                        try
                        {
                            // On a parse failure the error is shown in a message box and desc
                            // stays empty, so the method returns "" rather than a literal.
                            DateTime d = DateTime.Parse(value);
                            desc = "'" + convertForSql(d.ToString("yyyy-MM-dd")) + "'";
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Convert For Sql-Query, Date . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case "m":
                        if (value.Equals("HH:MM:SS"))
                        {
                            desc = "null";
                            break;
                        }
                        try
                        {
                            DateTime dt = DateTime.Parse(value);
                            // Seconds are dropped; the value is written only down to minutes.
                            desc = "'" + convertForSql(dt.ToString("yyyy-MM-dd HH:mm")) + "'";
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Convert For Sql-Query, Time . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case "l":
                        // long.Parse and double.Parse throw on non-numeric text, and the parsed
                        // number is still quoted.
                        desc = "'" + long.Parse(value) + "'";
                        break;
                    case "i":
                        desc = "'" + double.Parse(value) + "'";
                        break;
                    case "b":
                        desc = "?BLOB";
                        break;
                    case "n":
                    default:
                        desc = "'" + convertForSql(value) + "'";
                        break;
                }
            }

            return desc;
        }

        /// <summary>
        /// Convert the given value from Db to UI format
        /// </summary>
        /// <param name="value">Value to be converted</param>
        /// <param name="dataType">Data type of the value</param>
        /// <returns>converted string</returns>
        public static string convertFromQuerySql(object value, Type dataType)
        {
            string type = "s";

            // Maps a .NET type to a code for the string overload: Double gives "n", Int64 "l",
            // Int32 "i" and DateTime "d". Any other type gives "s", which reaches the default
            // branch and returns ToString. The "m" time code is reachable only through the string
            // overload.
            if (dataType.Equals(typeof(System.DateTime)))
                type = "d";
            else if (dataType.Equals(typeof(System.Double)))
                type = "n";
            else if (dataType.Equals(typeof(System.Int64)))
                type = "l";
            else if (dataType.Equals(typeof(System.Int32)))
                type = "i";

            return convertFromQuerySql(value, type);
        }

        /// <summary>
        /// Converts the given value from Db to UI format
        /// </summary>
        /// <param name="value">Value to be converted</param>
        /// <param name="datatype">Data type of the value</param>
        /// <returns>converted string</returns>
        public static string convertFromQuerySql(object value, string datatype)
        {
            string desc = "";

            switch (datatype)
            {
                case "d":
                    // DBNull yields an empty string for every code except the default branch,
                    // where DBNull.Value.ToString() also gives an empty string.
                    if (value.GetType().Equals(typeof(System.DBNull)))
                        break;

                    if (value.GetType().Equals(typeof(System.DateTime)))
                    {
                        System.DateTime dt = (System.DateTime)value;
                        desc = dt.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        // Values that are not DateTime are parsed as text, using a format info
                        // whose short date pattern puts the day first. They are then written back
                        // as dd/MM/yyyy, where '/' is the current culture's date separator.
                        System.Globalization.DateTimeFormatInfo dfi = new System.Globalization.DateTimeFormatInfo();
                        dfi.ShortDatePattern = "dd/MM/yyyy";
                        System.DateTime date = System.DateTime.Parse(value.ToString(), dfi);
                        desc = date.ToString("dd/MM/yyyy");
                    }
                    break;
                case "m":
                    if (value.GetType().Equals(typeof(System.DBNull)))
                        break;

                    if (value.GetType().Equals(typeof(System.DateTime)))
                    {
                        // Only hours and minutes, in 24-hour form, are kept.
                        desc = ((System.DateTime)value).ToString("HH:mm");
                    }
                    else
                    {
                        System.Globalization.DateTimeFormatInfo dfi = new System.Globalization.DateTimeFormatInfo();
                        dfi.ShortTimePattern = "HH:mm";
                        System.DateTime time = System.DateTime.Parse(value.ToString(), dfi);
                        desc = time.ToString("HH:mm");
                    }
                    break;
                case "l":
                case "i":
                    if (value.GetType().Equals(typeof(System.DBNull)))
                        break;

                    System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();

                    // value.Equals("") is true only when value is an empty string, which gives "".
                    // Otherwise the number is rounded to a whole number and stripped of grouping,
                    // so "1234.6" becomes "1,235" and then "1235".
                    desc = (value.Equals("")) ? "" : double.Parse(value.ToString()).ToString("N0");

                    nfi.NumberGroupSeparator = "";
                    desc = (value.Equals("")) ? "" : double.Parse(desc).ToString(nfi);
                    break;
                case "n":
                    if (value.GetType().Equals(typeof(System.DBNull)))
                        break;

                    nfi = new System.Globalization.NumberFormatInfo();

                    // Rounds to two decimals, then general formatting drops trailing zeros.
                    // "12.3456" becomes "12.35", and "5" becomes "5.00" and then "5".
                    desc = (value.Equals("")) ? "" : double.Parse(value.ToString()).ToString("N2");

                    nfi.NumberGroupSeparator = "";
                    desc = (value.Equals("")) ? "" : double.Parse(desc).ToString(nfi);
                    break;
                default:
                    // Text and unknown codes return the value's ToString unchanged; value must not
                    // be null.
                    desc = value.ToString();
                    break;
            }

            return desc;
        }

        #endregion Functions used for UI and DB
    }
}
