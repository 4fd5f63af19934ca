using log4net;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;


namespace TalvoLio.Helpers
{
    public static class StringHelper
    {
        /// <summary>
        /// Concatenates all the elements of a IEnumerable, using the specified separator between each element.
        /// </summary>
        /// <typeparam name="T">Type of the iterator.</typeparam>
        /// <param name="list">An IEnumerable that contains the elements to concatenate.</param>
        /// <param name="delimiter">Delimiter to use.</param>
        /// <returns>A string that consists of the elements of list delimited by the delimiter string.</returns>
        public static string ToDelimitedString<T>(this IEnumerable<T> list, String delimiter)
        {
            IEnumerable<string> stringList = list.Select(i => i.ToString());
            if(!stringList.Any())
                return String.Empty;
            return stringList.Aggregate((concat, i) => concat + delimiter + i);
        }

        /// <summary>
        /// Returns the hyphen-delimited lower-cased output given a camel-cased input.
        /// Examples: 
        /// "BlackberryCurveTime" => "blackberry-curve-time"
        /// "IPhone4" => "iphone4"
        /// </summary>
        public static String ToHyphenDelimitedString(this String camelCaseString)
        {
            Regex r = new Regex("([A-Z])");
            var parts = r.Split(camelCaseString);
            if(parts.Length == 0)
                return String.Empty;
            if(parts.Length == 1)
                return parts.FirstOrDefault().ToLower();
            return parts.Where(s => !String.IsNullOrWhiteSpace(s)).Aggregate((concat, i) => String.Format("{0}{1}{2}", concat.ToLower(), i.Length == 1 && i.ToUpper().Equals(i) ? "-" : String.Empty, i.ToLower()));
        }

        /// <summary>
        /// Converts a string containing number delimited by comma to a list of int-s.
        /// </summary>
        /// <param name="numberListString">A string containing number delimited by comma. Example: "1,2,4,5"</param>
        /// <returns>A List of int-s.</returns>
        public static List<int> ToNumberList(this String numberListString)
        {
            var numberStrings = numberListString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var numbers = new List<int>();
            foreach(var numberString in numberStrings)
            {
                int number = int.Parse(numberString);
                numbers.Add(number);
            }
            return numbers;
        }

        public static string RemoveHtmlTag(string stringToRemove)
        {
            return Regex.Replace(stringToRemove, @"<[^>]+>|&nbsp;", "").Trim();
        }

        public static string GetTimestamp(DateTime value)
        {
            return value.ToString("yyyyMMddHHmmssfff");
        }

        public static bool ValidateString(string toValidate, List<string> args)
        {
            string stringToHash = string.Empty;
            foreach (string arg in args)
            {
                stringToHash += arg;
            }

            string hashString = EncryptionHelper.ToHex(EncryptionHelper.ComputeHashMD5(stringToHash), false);
            if (hashString.Equals(toValidate))
            {
                return true;
            }
            return false;
        }

        public static string RemoveOuterParagraphTag(string stringToRemove)
        {
            if (String.IsNullOrEmpty(stringToRemove))
                return string.Empty;
            if (stringToRemove.Length < 4)
                return stringToRemove;
            if (stringToRemove.Substring(0, 3) == "<p>" && stringToRemove.Substring(stringToRemove.Length - 4, 4) == "</p>")
            {
                return stringToRemove.Substring(3, stringToRemove.Length - 7);
            }
            return stringToRemove;
        }

        public static string ToQueryString(this NameValueCollection nvc)
        {
            var array = (from key in nvc.AllKeys
                         select string.Format("{0}={1}", key, nvc[key])).ToArray();
            return string.Join("&", array);
        }

        public static bool IsNullOrWhiteSpace(params string[] args)
        {
            return args.Any(string.IsNullOrWhiteSpace);
        }

        public static bool IsEmailValid(this string email)
        {
            if (String.IsNullOrWhiteSpace(email))
                return false;
            return Regex.IsMatch(email, @"\S+@\S+\.\S+");
        }
        public static bool IsDateValid(string date)
        {
            if (String.IsNullOrWhiteSpace(date))
                return false;
            try
            {
                DateTime.ParseExact(date, "d/M/yyyy", CultureInfo.InvariantCulture);
                return true;
            }
            catch { return false; }
        }
    }
}
