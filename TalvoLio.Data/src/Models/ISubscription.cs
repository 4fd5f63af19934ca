/*
 * Read-only view of a subscription; Status and SubspType are plain bytes, not enum values.
 */
namespace TalvoLio.Data.Models
{
  using System;

  public interface ISubscription
  {
    DateTime CreateDate { get; }
    
   int Credits { get; }

    string Msisdn { get; }
    int PortalID { get; }
    byte Status { get; }
    byte SubspType { get; }
  }
}
