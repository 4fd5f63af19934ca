/*
 * Turns any object's text form into an int, giving 0 when it cannot be parsed.
 */
namespace TalvoLio.Helpers
{
    public class ParseUtils
    {
        public static int ToInt(object obj)
        {
            var s = obj.ToString();
            int i;
            // A failed parse leaves 0, so "12.5" or "abc" both give 0; a null obj throws first, in
            // ToString.
            int.TryParse(s, out i);
            return i;
        }
    }
}
