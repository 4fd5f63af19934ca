// Stand-in: ChargedStatus (imported from TalvoLio.Service.Sms.MO, not in the first commit). Whether
// the carrier already charged the subscriber for an SMS (MO) subscription, as the MO side writes it,
// by name, in the extra values element "IsSuccessfullyCharged"; SubscribePortal reads it back with
// ParseEnum and counts a missing element, and the names 010's MO writes (NotChecked, Waiting), as
// NotCharged. It is kept in this part's own namespace, as 039 Cydevo does: the MO receiver 010 has a
// static class TalvoLio.Service.Sms.MO, which a namespace of that name would clash with.
namespace TalvoLio.Workflow.Velrania
{
    internal enum ChargedStatus
    {
        NotCharged,
        Charged,
        NotChecked = NotCharged, Waiting = NotCharged
    }
}
