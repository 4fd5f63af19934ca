namespace TalvoLio.Service.Charging.SmartChargingService {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://smsgateway.example/")]
    public class SendRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int smsId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string msisdn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public TalvoLio.Service.Charging.SmartChargingService.TCSD tariffClassAndServiceDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string message;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 4)]
        public string rrn;

        public SendRequestBody() {
        }
        
        public SendRequestBody(int smsId, string msisdn, TalvoLio.Service.Charging.SmartChargingService.TCSD tariffClassAndServiceDescription, string message, string rrn) {
            this.smsId = smsId;
            this.msisdn = msisdn;
            this.tariffClassAndServiceDescription = tariffClassAndServiceDescription;
            this.message = message;
            this.rrn = rrn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://smsgateway.example/")]
    public class SubscriptionPushRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int smsId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string msisdn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public TalvoLio.Service.Charging.SmartChargingService.TCSD tariffClassAndServiceDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string message;
        
        public SubscriptionPushRequestBody() {
        }
        
        public SubscriptionPushRequestBody(int smsId, string msisdn, TalvoLio.Service.Charging.SmartChargingService.TCSD tariffClassAndServiceDescription, string message) {
            this.smsId = smsId;
            this.msisdn = msisdn;
            this.tariffClassAndServiceDescription = tariffClassAndServiceDescription;
            this.message = message;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SmsWebserviceSoapClient : System.ServiceModel.ClientBase<TalvoLio.Service.Charging.SmartChargingService.SmsWebserviceSoap>, TalvoLio.Service.Charging.SmartChargingService.SmsWebserviceSoap {
        
        public SmsWebserviceSoapClient() {
        }
        
        public SmsWebserviceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SmsWebserviceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SmsWebserviceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SmsWebserviceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalvoLio.Service.Charging.SmartChargingService.SendResponse TalvoLio.Service.Charging.SmartChargingService.SmsWebserviceSoap.Send(TalvoLio.Service.Charging.SmartChargingService.SendRequest request) {
            return base.Channel.Send(request);
        }
        
        public TalvoLio.Service.Charging.SmartChargingService.SendSmsResponse Send(int smsId, string msisdn, TalvoLio.Service.Charging.SmartChargingService.TCSD tariffClassAndServiceDescription, string message, string rrn) {
            TalvoLio.Service.Charging.SmartChargingService.SendRequest inValue = new TalvoLio.Service.Charging.SmartChargingService.SendRequest();
            inValue.Body = new TalvoLio.Service.Charging.SmartChargingService.SendRequestBody();
            inValue.Body.smsId = smsId;
            inValue.Body.msisdn = msisdn;
            inValue.Body.tariffClassAndServiceDescription = tariffClassAndServiceDescription;
            inValue.Body.message = message;
            inValue.Body.rrn = rrn;
            TalvoLio.Service.Charging.SmartChargingService.SendResponse retVal = ((TalvoLio.Service.Charging.SmartChargingService.SmsWebserviceSoap)(this)).Send(inValue);
            return retVal.Body.SendResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalvoLio.Service.Charging.SmartChargingService.SubscriptionPushResponse TalvoLio.Service.Charging.SmartChargingService.SmsWebserviceSoap.SubscriptionPush(TalvoLio.Service.Charging.SmartChargingService.SubscriptionPushRequest request) {
            return base.Channel.SubscriptionPush(request);
        }
        
        public TalvoLio.Service.Charging.SmartChargingService.SendSmsResponse SubscriptionPush(int smsId, string msisdn, TalvoLio.Service.Charging.SmartChargingService.TCSD tariffClassAndServiceDescription, string message)
        {
            TalvoLio.Service.Charging.SmartChargingService.SubscriptionPushRequest inValue = new TalvoLio.Service.Charging.SmartChargingService.SubscriptionPushRequest();
            inValue.Body = new TalvoLio.Service.Charging.SmartChargingService.SubscriptionPushRequestBody();
            inValue.Body.smsId = smsId;
            inValue.Body.msisdn = msisdn;
            inValue.Body.tariffClassAndServiceDescription = tariffClassAndServiceDescription;
            inValue.Body.message = message;
            TalvoLio.Service.Charging.SmartChargingService.SubscriptionPushResponse retVal = ((TalvoLio.Service.Charging.SmartChargingService.SmsWebserviceSoap)(this)).SubscriptionPush(inValue);
            return retVal.Body.SubscriptionPushResult;
        }
    }
}
