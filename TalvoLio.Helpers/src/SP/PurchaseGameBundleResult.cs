/*
 * Outcomes of a bundle purchase; CheckCondition returns each failure value, and Execute passes it
 * back.
 */
namespace TalvoLio.Helpers.SP
{
    public enum PurchaseGameBundleResult
    {
        Success = 0,
        NotEnoughPoint = 1,
        UserNotSubscribed = 2,
        InvalidBundleId = 3,
        UnsupportedHandset = 4,
        AlreadyPurchased = 5,
        SpDisabled = 6,
    }
}
