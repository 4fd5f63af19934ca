/*
 * Plain holder for a handset model's numeric ID and its name.
 */
using System.ComponentModel;


namespace TalvoLio.Data.Models
{
    public class HandsetModel
    {
        [DefaultValue(0)]
        public int ID { get; set; }
        [DefaultValue("")]
        public string Name { get; set; }
    }
}
