/*
 * Kinds of Wifi flow; MT is 0, the value an unset field holds.
 */
namespace TalvoLio.Data.Enums
{
  public enum WifiFlowType
  {
    MT = 0,
    PretextMO = 1,
    Switch3GText = 2,
    AccountKit = 3
  }
}
