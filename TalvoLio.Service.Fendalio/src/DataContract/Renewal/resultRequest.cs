/*
 * A data contract whose one serialized member is the private field _test, exposed through the Test
 * property.
 */
using System.Runtime.Serialization;

namespace TalvoLio.Service.Fendalio.DataContract.Renewal
{
    [DataContract]
    public class resultRequest
    {
        [DataMember]
        private string _test;
        public string Test
        {
            get { return _test; }
            set { _test = value; }
        }
    }
}
