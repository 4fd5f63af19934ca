/*
 * Two charge kinds, Reg as 2 and Renewal as 3; no member is 0, so default(CdrChargeType) has no
 * name.
 */
namespace TalvoLio.Data.Enums
{
  public enum CdrChargeType
  {
    Reg = 2,
    Renewal = 3
  }
}
