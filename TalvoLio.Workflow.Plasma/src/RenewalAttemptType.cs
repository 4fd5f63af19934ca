// Stand-in: RenewalAttemptType is not in the first commit. Its one user (Helper.GetSubscriptionData,
// the Telkomsel extension renewal) passes RenewalAttemptType.FIRST where RenewSmsCreator.Create takes
// the credit increment of the renewal, so FIRST is the one credit a first renewal charge gives.
namespace TalvoLio.Workflow.Plasma
{
    public static class RenewalAttemptType
    {
        public const int FIRST = 1;
    }
}
