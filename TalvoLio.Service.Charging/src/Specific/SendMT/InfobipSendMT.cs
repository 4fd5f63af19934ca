/*
 * Declares an empty class with no members that nothing here uses.
 */
namespace TalvoLio.Service.Charging.Specific.SendMT
{
    class InfobipSendMT
    {
    }
}
