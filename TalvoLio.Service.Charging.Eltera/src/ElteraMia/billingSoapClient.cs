namespace TalvoLio.Service.Charging.Eltera.ElteraMia {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class billingSoapClient : System.ServiceModel.ClientBase<TalvoLio.Service.Charging.Eltera.ElteraMia.billingSoap>, TalvoLio.Service.Charging.Eltera.ElteraMia.billingSoap {
        
        public billingSoapClient() {
        }
        
        public billingSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public billingSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public billingSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public billingSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TalvoLio.Service.Charging.Eltera.ElteraMia.ChargeResponse ExecuteCharge(string correlationId, string partnerTransactionId, long partnerId, long partnerServiceId, string username, string password, string channelName, string uid, decimal chargeAmount, string chargeDescription, long itemId, string itemName, string itemCategory, string itemMetadata) {
            return base.Channel.ExecuteCharge(correlationId, partnerTransactionId, partnerId, partnerServiceId, username, password, channelName, uid, chargeAmount, chargeDescription, itemId, itemName, itemCategory, itemMetadata);
        }
        
        public TalvoLio.Service.Charging.Eltera.ElteraMia.SubscriptionResponse GetSubscriber(long partnerId, string username, string password, long subscriptionId, string uid) {
            return base.Channel.GetSubscriber(partnerId, username, password, subscriptionId, uid);
        }
        
        public TalvoLio.Service.Charging.Eltera.ElteraMia.SubscriptionResponse Subscribe(long partnerId, string username, string password, long subscriptionId, string uid, string userAgent) {
            return base.Channel.Subscribe(partnerId, username, password, subscriptionId, uid, userAgent);
        }
        
        public TalvoLio.Service.Charging.Eltera.ElteraMia.SubscriptionResponse Unsubscribe(long partnerId, string username, string password, long subscriptionId, string uid) {
            return base.Channel.Unsubscribe(partnerId, username, password, subscriptionId, uid);
        }
    }
}
