/*
 * Read-only settings of a charging API: credentials, several ids, the MT send URL, and
 * AssemblyName and ClassName strings.
 */
namespace TalvoLio.Data.Models
{
  public interface IChargingAPI
  {
    string AssemblyName { get; }
    string ClassName { get; }

    string Password { get; }
    
    string ProviderId { get; }

    string RequestId { get; }
    
    string SendMTUrl { get; }
    
    string ServiceId { get; }

    string Username { get; }

  }
}
