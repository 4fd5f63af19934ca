using System.Text.RegularExpressions;

namespace TalvoLio.Helpers
{
    public static class FormHelper
    {
        /// <summary>
        /// Validate E-mail format
        /// </summary>
        /// <param name="text">Value to check</param>
        /// <returns>True if matches</returns>
        public static bool IsEmailFormat(string text)
        {
            // The local part is runs of word and special characters joined by single dots. The
            // domain is either labels ending in a TLD of 2+ letters, or four dot-separated groups
            // of 1–3 digits.
            string pattern = @"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@((([\-\w]+\.)+[a-zA-Z]{2,})|(([0-9]{1,3}\.){3}[0-9]{1,3}))$";
            Regex regex = new Regex(pattern);
            Match match = regex.Match(text);
            if (match.Success)
                return true;
            return false;
        }

        /// <summary>
        /// Validate phone format (08xxxxxxxxx)
        /// </summary>
        /// <param name="text">Value to check</param>
        /// <returns>True if matches</returns>
        public static bool IsPhoneFormat(string text, out string phone)
        {
            // Requires "08" followed by at least nine digits, so the shortest match is 11
            // characters, e.g. 08123456789. A null text throws from Regex.Match.
            string pattern = @"^08[0-9]{9,}$";
            Regex regex = new Regex(pattern);
            Match match = regex.Match(text);
            if (match.Success)
            {
                phone = text.Replace("+", "");
                return true;
            }
            phone = string.Empty;
            return false;
        }
    }
}
