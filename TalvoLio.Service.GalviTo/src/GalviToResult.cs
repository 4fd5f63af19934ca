/*
 * Notification outcomes whose descriptions supply the error_desc text returned by the payment
 * notification handler.
 */
using System.ComponentModel;

namespace TalvoLio.Service.GalviTo
{
    public class GalviToResult
    {
        public enum NotificationResult
        {
            [Description("Undefined")]
            Undefined = -1,
            [Description("Success")] 
            Success = 0,
        }
    }
}
