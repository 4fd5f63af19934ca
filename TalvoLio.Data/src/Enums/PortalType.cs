/*
 * Kinds of portal; GamePortal is 0 and so is what an unset value reads as.
 */
namespace TalvoLio.Data.Enums
{
  public enum PortalType
  {
    GamePortal = 0,
    VideoPortal = 1,
    WebGamePortal = 2
  }
}
