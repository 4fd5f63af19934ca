/*
 * WCF contract with an empty namespace whose single operation takes a payment event and returns
 * its response.
 */
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using log4net;

namespace TalvoLio.Service.GalviTo
{
    [ServiceContract(Namespace = "")]
    public interface IEventNotification
    {
        [OperationContract(Name = "EventNotification")]
        Response EventNotification(Event request);
    }
}
