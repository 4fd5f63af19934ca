using System.ComponentModel;

// Written in for the first build: DataAccess.GetHandsetBrandList() (DataAccess.HandsetsAndCdrs.cs) fills a list of
// Models.HandsetBrand with ID and Name and no file held the class; it mirrors HandsetModel beside it.
namespace TalvoLio.Data.Models
{
    /// <summary>
    /// Plain model for a handset brand, as listed for brand pickers.
    /// </summary>
    public class HandsetBrand
    {
        [DefaultValue(0)]
        public int ID { get; set; }
        [DefaultValue("")]
        public string Name { get; set; }
    }
}
