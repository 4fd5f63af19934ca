using System.CodeDom.Compiler;
using System.ServiceModel;


namespace TalvoLio.Service.Charging.Eltera
{
    namespace ElteraMia
    {
        [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [ServiceContractAttribute(ConfigurationName = "ElteraMia.billingSoap")]
        public interface billingSoap
        {
            [OperationContract(Action = "http://tempuri.org/ExecuteCharge", ReplyAction = "*")]
            [XmlSerializerFormat(SupportFaults = true)]
            ChargeResponse ExecuteCharge(
                string correlationId,
                string partnerTransactionId,
                long partnerId,
                long partnerServiceId,
                string username,
                string password,
                string channelName,
                string uid,
                decimal chargeAmount,
                string chargeDescription,
                long itemId,
                string itemName,
                string itemCategory,
                string itemMetadata);

            [OperationContract(Action = "http://tempuri.org/GetSubscriber", ReplyAction = "*")]
            [XmlSerializerFormat(SupportFaults = true)]
            SubscriptionResponse GetSubscriber(
                long partnerId,
                string username,
                string password,
                long subscriptionId,
                string uid);

            [OperationContract(Action = "http://tempuri.org/Subscribe", ReplyAction = "*")]
            [XmlSerializerFormat(SupportFaults = true)]
            SubscriptionResponse Subscribe(
                long partnerId,
                string username,
                string password,
                long subscriptionId,
                string uid,
                string userAgent);
            
            [OperationContract(Action = "http://tempuri.org/Unsubscribe", ReplyAction = "*")]
            [XmlSerializerFormat(SupportFaults = true)]
            SubscriptionResponse Unsubscribe(
                long partnerId,
                string username,
                string password,
                long subscriptionId,
                string uid);
        }
    }
}
