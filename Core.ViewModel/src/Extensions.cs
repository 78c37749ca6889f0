/*
 * Gives parse helpers that report failure instead of throwing, along with string, membership and
 * decimal formatting helpers. Parsing and formatting follow the current culture.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Core.ViewModel
{
    public static class Extensions
    {
        /// <summary>
        /// Parses with the current culture. On null or bad input it returns false and result
        /// stays 0.
        /// </summary>
        public static bool TryParse(string s, out decimal result)
        {
            result = 0;
            try
            {
                result = decimal.Parse(s);
            }
            catch (Exception)
            {

                return false;
            }
            return true;
        }

        /// <summary>
        /// Works like the decimal overload: null, malformed or overflowing input returns false and
        /// leaves result at 0.
        /// </summary>
        public static bool TryParse(string s, out int result)
        {
            result = 0;
            try
            {
                result = int.Parse(s);
            }
            catch (Exception)
            {

                return false;
            }
            return true;
        }

        public static bool EqualsIgnoreCase(this string s1, string s2)
        {
            // Non-empty strings are trimmed before the culture-aware, case-insensitive comparison.
            // So " ABC " matches "abc", and " " matches "", but null does not match "".
            return string.Equals(!String.IsNullOrEmpty(s1) ? s1.Trim() : s1, !String.IsNullOrEmpty(s2) ? s2.Trim() : s2, StringComparison.CurrentCultureIgnoreCase);
        }

        public static bool In<T>(this T item, params T[] items)
        {
             if (items == null)
                  throw new ArgumentNullException("items");

             // Uses the default equality of T, and a null items array throws.
             return items.Contains(item);
        }

        public static string DecimalToString(this decimal? inputNumber)
        {
            return DecimalToString(inputNumber, 2);
        }

        public static string DecimalToString(this decimal? inputNumber, uint fractionalPart)
        {
            if(inputNumber == null) { 
                return "";
            }

            // Limiting to 8 places keeps 10^8 inside uint.
            if (fractionalPart > 8)
            {
                fractionalPart = 8;
            }
            uint multiplier = (uint)System.Math.Pow(10, fractionalPart);
            // decimal.Round with no mode rounds half to even, so 0.125 with 2 places gives 12.5,
            // which rounds to 12 and returns "0.12".
            decimal roundValue = decimal.Round((decimal)inputNumber * multiplier, 0);
            // A whole result drops its decimals: 2.004 with 2 places rounds to 200 and returns
            // "2", while 1.5 gives 150 and returns "1.50".
            if (roundValue % multiplier == 0)
            {
                roundValue /= multiplier;
                return roundValue.ToString("F0");
            }
            else
            {
                roundValue /= multiplier;
                return roundValue.ToString("F" + fractionalPart);
            }
        }

        public static decimal? RemoveTrailingZeros(this decimal? input)
        {
            if(input == null || input == 0) { 
                return input; 
            }
            // Dividing by a one with many trailing zeros keeps the value but drops the trailing
            // zeros of the scale, for example 1.500 becomes 1.5.
            return input / 1.000000000000000000000000000000000m;
        }

        public static bool isNumeric(this string s)
        {
            try
            {
                // Convert.ToInt32 returns 0 for a null string, so null counts as numeric, while
                // "1.5" does not.
                Convert.ToInt32(s);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static int NumberOfDecimalPlaces(this decimal? input)
        {
            // For null, both the modulo and the comparison give null or false, and ToString yields
            // "", so the method returns 0.
            if(input % 1 == 0) {
                return 0;
            }
            char decimalSeparator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0];
            // The scale of the decimal is kept in its string form, so 3.250 gives "3.250" and
            // returns 3.
            string[] parts = input.ToString().Split(new char[] { decimalSeparator });
            if (parts.Length>1)
                return parts[1].Length;
            else
                return 0;
        }
    }
}
