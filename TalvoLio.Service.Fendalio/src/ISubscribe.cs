/*
 * Declares the SOAP contract for subscription requests, implemented by Subscribe. One operation,
 * "subRequest", takes nine string fields under fixed wire names and returns a string element named
 * "return".
 */
using System.ServiceModel;

namespace TalvoLio.Service.Fendalio
{
    [ServiceContract(Namespace = "http://contentws/xsd")]
    public interface ISubscribe
    {
        [OperationContract(Name = "subRequest")]
        [return: MessageParameter(Name = "return")]
        string SubscriptionRequest(
            [MessageParameter(Name = "username")] string username,
            [MessageParameter(Name = "password")] string password,
            [MessageParameter(Name = "serviceid")] string serviceId,
            [MessageParameter(Name = "msisdn")] string msisdn,
            [MessageParameter(Name = "chargetime")] string chargeTime,
            [MessageParameter(Name = "params")] string param,
            [MessageParameter(Name = "mode")] string mode,
            [MessageParameter(Name = "amount")] string amount,
            [MessageParameter(Name = "command")] string command
);
    }
}
