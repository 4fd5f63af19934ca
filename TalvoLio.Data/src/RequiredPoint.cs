/*
 * Fixed point costs a user must hold for each purchase, redemption or comment.
 */
namespace TalvoLio.Data
{
    public class RequiredPoint
    {
        public const int ToPurchaseCredit = 50;

        public const int ToPurchaseGameBundle = 400;
        public const int ToPurchaseSubscription = 150;

        public const int ToRedeemPhoneCredit = 25;
        public const int ToSendComment = 15;
    }
}
