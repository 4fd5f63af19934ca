/*
 * Outcomes of a subscribe or unsubscribe redirect.
 */
namespace TalvoLio.Workflow.Enum
{
    public enum RedirectResult
    {
        SubscribeSuccess,
        UnsubscribeSuccess,
        Failed,
        Ignored
    }
}
