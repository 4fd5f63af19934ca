/*
 * Carries the data returned for a content order before download: content, optional transaction,
 * creation date, download counters, portal, the ForceUsePpd integer and a redirect URL.
 */
using System;
using System.ComponentModel;


namespace TalvoLio.Data.Models
{
    public class PreDownloadOrderResponse
    {
        [DefaultValue((string)null)]
        public int ContentId { get; set; }
        [DefaultValue((string)null)]
        public int? TransactionId { get; set; }
        public DateTime CreatedDate { get; set; }
        [DefaultValue(0)]
        public Int16? DnldCount { get; set; }
        [DefaultValue(0)]
        public Int16? MaxDnldCount { get; set; }
        [DefaultValue(0)]
        public int PortalId { get; set; }
        [DefaultValue(0)]
        public int ForceUsePpd { get; set; }
        [DefaultValue((string)null)]
        public string RedirectUrl { get; set; }
    }
}
