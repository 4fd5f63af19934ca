// Stand-in: ChargedStatus (imported from TalvoLio.Service.Sms.MO, not in the first commit). Whether
// the carrier already charged the subscriber for an SMS (MO) subscription, as the MO side writes it,
// by name, in the extra values element "IsSuccessfullyCharged"; SubscribePortal reads it back with
// ParseEnum. Unknown stands for a missing element. It is kept in this part's own namespace: the MO
// receiver 010 has a static class TalvoLio.Service.Sms.MO, which a namespace of that name would clash with.
namespace TalvoLio.Workflow.Cydevo
{
    internal enum ChargedStatus
    {
        Unknown,
        Yes,
        No
    }
}
