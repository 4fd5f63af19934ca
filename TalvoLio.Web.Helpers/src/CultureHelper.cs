/*
 * Extension that reduces a culture to its neutral culture name.
 */
namespace TalvoLio.Web.Helpers
{
    using System.Globalization;
    
    public static class CultureHelper
    {
        public static string GetNeutralCultureName(this CultureInfo culture)
        {
            if (culture.IsNeutralCulture)
            {
                return culture.Name;
            }

            // A specific culture keeps only its first two characters, so "en-US" becomes "en".
            return culture.Name.Substring(0, 2);
        }
    }
}
