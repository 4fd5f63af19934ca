/*
 * Exposes an invoice's ID, Msisdn, creation time, status ID, remark and optional price through
 * getters only.
 */
namespace TalvoLio.PaymentGateway.Data.Models
{
    using System;
    
    public interface IInvoice
    {

        int ID { get; }
    
        string Msisdn { get; }
    
        System.DateTime CreateDate { get; }
    
        int StatusID { get; }
    
        string Remark { get; }
    
        Nullable<decimal> Price { get; }

    }
}
