/*
 * Translates carrier billing failure reason codes into readable explanations and holds two shared
 * string constants.
 */
namespace TalvoLio.Core.TelcoHelper
{
    public static class RennobexHelpers
    {
        /// <summary>
        /// Returned for any reason not listed below, so callers can compare against it to detect an
        /// unknown code.
        /// </summary>
        public const string UNDEFINED_REASON = "Undefined Reason";
        public const string SuccessfullStatus = "successful";

        /// <summary>
        /// Matching is exact and case-sensitive, so "av_failed" falls to the default. A null reason
        /// also reaches the default case in a C# string switch, so the method never returns null.
        /// </summary>
        public static string GetReasonMeaning(string reason)
        {
            string meaning;
            switch (reason)
            {
                case "AV_FAILED":
                    meaning = "Transaction requires adult verification.";
                    break;
                case "ACCOUNT_BARRED":
                    meaning = "The end consumer’s account has been suspended or barred.";
                    break;
                case "FAILED_CREDIT":
                    // FAILED_CREDIT and FAILED_CREDIT_LIMIT share their wording and differ only in
                    // pre-paid versus post-paid accounts.
                    meaning = "The end consumer’s account does not have enough credit to process this  transaction. Typically used for pre-paid consumers.";
                    break;
                case "FAILED_CREDIT_LIMIT":
                    meaning = "The end consumer’s account does not have enough credit to process this  transaction. Typically used for post-paid consumers.";
                    break;
                case "FAILED_SPEND_LIMIT":
                    meaning = "The end consumer has reached their Premium Services spend threshold for the given period.";
                    break;
                case "INVALID":
                    meaning = "The end consumer is attempting a purchase on an unsupported network or mobile network operator.";
                    break;
                case "INVALID_CHARGE_AMOUNT":
                    // This meaning and the next two tell the reader to contact Rennobex, which
                    // sets them apart from failures tied to the consumer's account.
                    meaning = "The price attempting to be charged is not valid for this service. Contact Rennobex.";
                    break;
                case "SYSTEM_ERROR":
                    meaning = "A Direct Billing system error has occurred. Contact Rennobex.";
                    break;
                case "UNKNOWN_ERROR":
                    meaning = "An unknown error has occurred. Contact Rennobex.";
                    break;
                case "UNSUPPORTED":
                    meaning = "The end consumer’s account does not support Direct Billing.";
                    break;
                case "REPEAT_SUBSCRIPTION_NOT_PERMITTED":
                    meaning = "The consumer is already subscribed to the service and may not be charged again.";
                    break;
                // INSUFFICIENT_FUNDS overlaps FAILED_CREDIT in meaning but is a separate code with
                // its own text.
                case "INSUFFICIENT_FUNDS":
                    meaning = "The consumer does not have enough balance.";
                    break;
                default:
                    meaning = UNDEFINED_REASON;
                    break;
            }

            return meaning;
        }
    }
}
