/*
 * Outcome of an SP action: zero for success, the other values for each refusal reason.
 */
namespace TalvoLio.Helpers.SP.UseSPActions
{
    public enum SPActionResult
    {
        Success = 0,
        SpDisabled = 1,
        NotEnoughPoint = 2,
        UserNotSubscribed = 3,
    }
}
