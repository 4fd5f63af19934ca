using System;
using System.ComponentModel;
using System.Linq;

namespace TalvoLio.PaymentGateway.Data.Enum
{
    /// <summary>
    /// The numeric values are explicit and not sequential, so they cannot be reordered or
    /// renumbered without changing stored or transmitted codes. A value of 0 maps to ErrorLogin, so
    /// the default of this enum is a failure.
    /// </summary>
    public enum EnumCharingStatus
    {
        /// <summary>
        /// The text for each status is read from its Description attribute, so editing that text
        /// changes the message shown.
        /// </summary>
        [Description("Login Success")]
        Success = 1,
        /// <summary>
        /// Your Ip was denied from server
        /// </summary>
        [Description("Your Ip was blocked")]
        IPDenied = 8,
        [Description("Your card already charge")]
        AlreadyCharge = 54,
        /// <summary>
        /// Unknow error
        /// </summary>
        [Description("Unknow error")]
        UnKnowError = 13,
        [Description("Login failed")]
        ErrorLogin = 0,
        
    }
}
