/*
 * Holds the price of one content item; the DefaultValue attributes only describe defaults to
 * serializers and designers and do not set the properties.
 */
using System.ComponentModel;


namespace TalvoLio.Data.Models
{
    public class GamePrice
    {
        [DefaultValue(0.0)]
        public decimal Amount { get; set; }
        [DefaultValue((string)null)]
        public string Currency { get; set; }
        public int ContentId { get; set; }
        [DefaultValue(false)]
        public bool IsFree { get; set; }
    }
}
