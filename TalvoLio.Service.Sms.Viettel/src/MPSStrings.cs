/*
 * Holds fixed English error texts as compile-time constants named by error kind. The class has no
 * state or methods, so a caller simply reads whichever constant matches the error it reports.
 */
namespace TalvoLio.Service.Sms.Viettel
{
    /// <summary>
    /// Written for the build (no part held it): the MPS error texts UproConfirm reports. Keys and
    /// texts are those of the MPS error strings in 015 (TalvoLio.Service.Fendalio.Strings).
    /// </summary>
    internal static class MPSStrings
    {
        /// <summary>
        /// Each use of an internal const compiles the literal into the calling code, so an edited
        /// text only takes effect once the assembly is rebuilt.
        /// </summary>
        internal const string ERROR_CP_NOT_ALLOWED = "Content partner can't access VGP";
        internal const string ERROR_CPSERVICE_NOT_USED = "Service not used";
        /// <summary>
        /// The default carries the word "None" rather than an empty string, so code that reports it
        /// still shows a visible text.
        /// </summary>
        internal const string ERROR_DEFAULT = "None";
        internal const string ERROR_FAILED_IMPLEMENT_PAY = "Failed to implement payment";
        internal const string ERROR_FAILED_REGISTER = "Failed to register";
        internal const string ERROR_FAILED_UNSUB = "Failed to unsub";
        /// <summary>
        /// The INSUFFICIENT_ constants that follow cover missing parts of payment content (AES,
        /// category, item) or of the request parameters.
        /// </summary>
        internal const string ERROR_INSUFFICIENT_AES = "Payment content insufficient AES";
        internal const string ERROR_INSUFFICIENT_BALANCE = "Subscriber not has enough money to make purchase financial";
        internal const string ERROR_INSUFFICIENT_CATE = "Payment content insufficient Category";
        internal const string ERROR_INSUFFICIENT_CPREQID = "CpRequestId insufficient";
        internal const string ERROR_INSUFFICIENT_FIELD = "Parameter insufficient field";
        internal const string ERROR_INSUFFICIENT_ITEM = "Payment content insufficient item";
        internal const string ERROR_INSUFFICIENT_PARAM = "Parameter insufficient";
        internal const string ERROR_INSUFFICIENT_VALUE = "Invalid value";
        /// <summary>
        /// The INVALID_ group below covers values that are present but rejected, such as a wrong
        /// code, request id format, account, subscriber, OTP or signature.
        /// </summary>
        internal const string ERROR_INVALID_CPCODE = "Invalid cpCode";
        internal const string ERROR_INVALID_CPREQID = "CpRequestId is in wrong format";
        internal const string ERROR_INVALID_MPS_ACC = "MPS account is not inconformity with IP's Partner";
        internal const string ERROR_INVALID_MSISDN = "Invalid subscriber";
        internal const string ERROR_INVALID_OTP = "Invalid OTP";
        /// <summary>
        /// The limit of three attempts lives only in this text, and nothing here counts attempts,
        /// so the wording must be kept in step with whatever enforces the limit.
        /// </summary>
        internal const string ERROR_INVALID_OTP_TIMEOUT = "OTP not available, please try again (Invalid OTP after 3 times)";
        internal const string ERROR_INVALID_PAYMENT = "Payment not success, Payment request error";
        internal const string ERROR_INVALID_PRICE = "Wrong item add or update req con";
        internal const string ERROR_INVALID_SIG = "Invalid signature";
        internal const string ERROR_IP_NOT_IN_RANGE = "IP is outside Range";
        internal const string ERROR_MPS_ACC_EXIST = "MPS account already exist";
        /// <summary>
        /// This constant and ERROR_SYSTEM_ERROR are separate keys with different texts, so callers
        /// choose between an exchange interface failure and a general system error.
        /// </summary>
        internal const string ERROR_MPS_SYSTEM_ERROR = "EXCHANGE-BS interface error";
        internal const string ERROR_MSISDN_CHANGE_OWNER = "MSISDN change owner";
        internal const string ERROR_MSISDN_NO_FOUND_CHARGE = "MSISDN not found charge information";
        internal const string ERROR_MSISDN_NOT_FOUND = "MSISDN not found";
        internal const string ERROR_MSISDN_NOT_SUB_YET = "MSISDN subscribe service yet";
        internal const string ERROR_NO_TRANS_CONFIRMED = "No confirm transaction cpRequest";
        internal const string ERROR_NOT_VIETTEL_SUB = "MSISDN isn't ViettelPhone subscriber";
        internal const string ERROR_PAYMENT_ERROR = "Payment error pay";
        internal const string ERROR_PERFORMANCE_ERROR = "Performance error";
        internal const string ERROR_SUB_LOCKED = "Subscriber locked";
        internal const string ERROR_SUB_NOT_CHARGED = "Subscriber not charged";
        internal const string ERROR_SUB_NOT_EXIST = "Subscriber not found";
        internal const string ERROR_SUB_NOT_USE_SERVICE = "Subscriber has not used service";
        internal const string ERROR_SUB_USED_SERVICE = "Subscriber used service";
        internal const string ERROR_SYSTEM_ERROR = "System error";
    }
}
