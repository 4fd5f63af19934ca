/*
 * Declares two SOAP contracts, each with one operation, in separate XML namespaces: an MO message
 * listener and a renewal result receiver. MoListener and Renewal implement them. Every parameter
 * and the result are plain strings. Each C# parameter is bound to an explicit wire name, so
 * renaming a C# parameter is harmless, but changing a MessageParameter name changes what callers
 * must send.
 */
using System.ServiceModel;
using System.Security.Cryptography;

namespace TalvoLio.Service.Fendalio
{
    [ServiceContract(Namespace = "http://mtws/xsd")]
    public interface IMoListener
    {
        /// <summary>
        /// On the wire "source" and "dest" feed msisdn and shortCode.
        /// </summary>
        [OperationContract(Name = "moRequest")]
        [return: MessageParameter(Name = "return")]
        string SubscriptionRequest([MessageParameter(Name="username")]string username,
                                   [MessageParameter(Name = "password")] string password,
                                   [MessageParameter(Name = "source")] string msisdn,
                                   [MessageParameter(Name = "dest")] string shortCode,
                                   [MessageParameter(Name = "content")] string content);
    }


    [ServiceContract(Namespace = "http://resultws/xsd")]
    public interface IRenewal
    {
        /// <summary>
        /// The wire element "params" is bound to chargingStatus.
        /// </summary>
        [OperationContract(Name = "resultRequest")]
        [return: MessageParameter(Name = "return")]
        string RenewalRequest(
            [MessageParameter(Name = "username")] string username, 
            [MessageParameter(Name = "password")] string password, 
            [MessageParameter(Name = "serviceid")] string serviceId, 
            [MessageParameter(Name = "msisdn")] string msisdn, 
            [MessageParameter(Name = "chargetime")] string chargeTime,
            [MessageParameter(Name = "params")] string chargingStatus,
            [MessageParameter(Name = "mode")] string mode, 
            [MessageParameter(Name = "amount")] string amount);
    }


}
