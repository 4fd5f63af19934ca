namespace TalvoLio.Service.Charging.SmartChargingService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://smsgateway.example/", ConfigurationName="SmartChargingService.SmsWebserviceSoap")]
    public interface SmsWebserviceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://smsgateway.example/Send", ReplyAction="*")]
        TalvoLio.Service.Charging.SmartChargingService.SendResponse Send(TalvoLio.Service.Charging.SmartChargingService.SendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://smsgateway.example/SubscriptionPush", ReplyAction="*")]
        TalvoLio.Service.Charging.SmartChargingService.SubscriptionPushResponse SubscriptionPush(TalvoLio.Service.Charging.SmartChargingService.SubscriptionPushRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Send", Namespace="http://smsgateway.example/", Order=0)]
        public TalvoLio.Service.Charging.SmartChargingService.SendRequestBody Body;
        
        public SendRequest() {
        }
        
        public SendRequest(TalvoLio.Service.Charging.SmartChargingService.SendRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendResponse", Namespace="http://smsgateway.example/", Order=0)]
        public TalvoLio.Service.Charging.SmartChargingService.SendResponseBody Body;
        
        public SendResponse() {
        }
        
        public SendResponse(TalvoLio.Service.Charging.SmartChargingService.SendResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://smsgateway.example/")]
    public class SendResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TalvoLio.Service.Charging.SmartChargingService.SendSmsResponse SendResult;
        
        public SendResponseBody() {
        }
        
        public SendResponseBody(TalvoLio.Service.Charging.SmartChargingService.SendSmsResponse SendResult) {
            this.SendResult = SendResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SubscriptionPushRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubscriptionPush", Namespace="http://smsgateway.example/", Order=0)]
        public TalvoLio.Service.Charging.SmartChargingService.SubscriptionPushRequestBody Body;
        
        public SubscriptionPushRequest() {
        }
        
        public SubscriptionPushRequest(TalvoLio.Service.Charging.SmartChargingService.SubscriptionPushRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SubscriptionPushResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubscriptionPushResponse", Namespace="http://smsgateway.example/", Order=0)]
        public TalvoLio.Service.Charging.SmartChargingService.SubscriptionPushResponseBody Body;
        
        public SubscriptionPushResponse() {
        }
        
        public SubscriptionPushResponse(TalvoLio.Service.Charging.SmartChargingService.SubscriptionPushResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://smsgateway.example/")]
    public class SubscriptionPushResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TalvoLio.Service.Charging.SmartChargingService.SendSmsResponse SubscriptionPushResult;
        
        public SubscriptionPushResponseBody() {
        }
        
        public SubscriptionPushResponseBody(TalvoLio.Service.Charging.SmartChargingService.SendSmsResponse SubscriptionPushResult) {
            this.SubscriptionPushResult = SubscriptionPushResult;
        }
    }
}
