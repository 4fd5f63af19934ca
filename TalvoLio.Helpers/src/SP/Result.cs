/*
 * General action outcome: zero means success, and the other values say why it failed.
 */
namespace TalvoLio.Helpers.SP
{
    public enum Result
    {
        Success = 0,
        UserNotSubscribed = 1,
        Timeout = 2,
        SpDisabled = 3,
    }
}
