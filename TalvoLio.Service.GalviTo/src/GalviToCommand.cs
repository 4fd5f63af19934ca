/*
 * Maps the lowercase notification action "payment" to the command text "DOWNLOAD" through its
 * description.
 */
using System.ComponentModel;

namespace TalvoLio.Service.GalviTo
{
    public class GalviToCommand
    {
        public const string Payment = "payment";

        public enum Command
        {
            [Description("DOWNLOAD")]
            Payment,
        }
    }
}
