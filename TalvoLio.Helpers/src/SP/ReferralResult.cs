/*
 * Outcomes of a referral action, with zero for success and one distinct value for each refusal.
 */
namespace TalvoLio.Helpers.SP
{
    public enum ReferralResult
    {
        Success = 0,
        UserWasMember = 1,
        AlreadyAddReferrer = 2,
        Timeout = 3,
        UserNotSubscribed = 4,
        InvalidReferrerMsisdn = 5,
        ReferrerNotSubscribed = 6,
        SpDisabled = 7,
    }
}
