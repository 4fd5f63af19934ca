/*
 * An SMS record with its text, type, msisdn, short code and delivery state, plus Update and Log
 * methods. PortalID, TransactionID and IsDelivered may be null.
 */
namespace TalvoLio.Data.Models
{
    using System;

  public interface ISms
  {
    DateTime DateTime { get; set; }
    string ExtraValues { get; set; }
    int ID { get; set; }
    bool? IsDelivered { get; set; }
    string MessageText { get; set; }
    string MessageType { get; set; }
    string Msisdn { get; set; }
    int? PortalID { get; set; }
    string ShortCode { get; set; }
    int? TransactionID { get; set; }

    void Update();

    void Log();
  }
}
