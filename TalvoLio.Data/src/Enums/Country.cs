/*
 * Countries the code tells apart; Other is 0, the value an unset field holds.
 */
namespace TalvoLio.Data.Enums
{
  public enum Country
  {
    Other = 0,
    Malaysia = 1,
    Philippines = 2,
    Vietnam = 3,
    Australia = 4,
    Indonesia = 5,
    Myanmar = 6
  }
}
