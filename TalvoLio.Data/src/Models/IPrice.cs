/*
 * An amount paired with its currency string, both settable.
 */
namespace TalvoLio.Data.Models
{
  public interface IPrice
  {
    decimal Amount { get; set; }

    string Currency { get; set; }
  }
}
