namespace TalvoLio.Web.Rest.Helpers.Exceptions
{
    /// <summary>
    /// Codes of the error page (Error/{code}) named by their number.
    /// </summary>
    public enum ErrorCodes
    {
        E1000 = 1000, // payment transaction failed
        E1004 = 1004, // not enough credits
        E1005 = 1005, // transaction invalid
        E2023 = 2023, // phone number not detected
        E4461 = 4461, // handset not supported
        E5001 = 5001  // the purchase was not confirmed
    }
}
