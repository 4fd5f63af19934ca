// Stand-in: ChargedStatus of TalvoLio.Service.Sms.MO (not in the first commit). Whether the carrier
// already charged the subscriber for an SMS (MO) subscription, as the MO side writes it, by name, in
// the extra values element "IsSuccessfullyCharged"; SubscribePortal reads it back with ParseEnum and
// takes a missing element as Unknown; the names 010's MO writes, NotChecked and Waiting, read as
// Unknown and No. Note: the MO receiver 010 has a static class named TalvoLio.Service.Sms.MO; a
// project that references both and names TalvoLio.Service.Sms.MO gets CS0434.
namespace TalvoLio.Service.Sms.MO
{
    public enum ChargedStatus
    {
        Unknown,
        Yes,
        No,
        NotChecked = Unknown, Waiting = No
    }
}
