namespace TalvoLio.Service.Charging.Lorrolia {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChargeRequestBody", Namespace="http://vendor.example/")]
    public partial class ChargeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int transactionID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public int smsID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string msisdn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public int amount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string message;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string url;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public int billServiceID;
        
        public ChargeRequestBody() {
        }
        
        public ChargeRequestBody(int transactionID, int smsID, string msisdn, int amount, string message, 
                string url, int billServiceID) {
            this.transactionID = transactionID;
            this.smsID = smsID;
            this.msisdn = msisdn;
            this.amount = amount;
            this.message = message;
            this.url = url;
            this.billServiceID = billServiceID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Charge", WrapperNamespace="http://vendor.example/", IsWrapped=true)]
    public partial class ChargeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vendor.example/", Order=0)]
        public ChargeRequestBody Body;
        
        public ChargeRequest() {
        }
        
        public ChargeRequest(ChargeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChargeResponseBody", Namespace="http://vendor.example/")]
    public partial class ChargeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BMGResponse ChargeResult;
        
        public ChargeResponseBody() {
        }
        
        public ChargeResponseBody(BMGResponse ChargeResult) {
            this.ChargeResult = ChargeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ChargeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vendor.example/", Order=0)]
        public ChargeResponseBody Body;
        
        public ChargeResponse() {
        }
        
        public ChargeResponse(ChargeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="SimpleChargeRequestBody", Namespace="http://vendor.example/")]
    public partial class SimpleChargeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int chargeId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public int messageTerminatingLinkId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string msisdn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public short charge;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string message;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string url;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public int billServiceId;
        
        public SimpleChargeRequestBody() {
        }
        
        public SimpleChargeRequestBody(int chargeId, int messageTerminatingLinkId, string msisdn, short charge, string message, 
                string url, int billServiceId) {
            this.chargeId = chargeId;
            this.messageTerminatingLinkId = messageTerminatingLinkId;
            this.msisdn = msisdn;
            this.charge = charge;
            this.message = message;
            this.url = url;
            this.billServiceId = billServiceId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SimpleCharge", WrapperNamespace="http://vendor.example/", IsWrapped=true)]
    public partial class SimpleChargeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vendor.example/", Order=0)]
        public SimpleChargeRequestBody Body;
        
        public SimpleChargeRequest() {
        }
        
        public SimpleChargeRequest(SimpleChargeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="SimpleChargeResponseBody", Namespace="http://vendor.example/")]
    public partial class SimpleChargeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SimpleChargeResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ResponseDescription;
        
        public SimpleChargeResponseBody() {
        }
        
        public SimpleChargeResponseBody(string SimpleChargeResult, string ResponseDescription) {
            this.SimpleChargeResult = SimpleChargeResult;
            this.ResponseDescription = ResponseDescription;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SimpleChargeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vendor.example/", Order=0)]
        public SimpleChargeResponseBody Body;
        
        public SimpleChargeResponse() {
        }
        
        public SimpleChargeResponse(SimpleChargeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="RefundRequestBody", Namespace="http://vendor.example/")]
    public partial class RefundRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int transactionID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public int billServiceID;
        
        public RefundRequestBody() {
        }
        
        public RefundRequestBody(int transactionID, int billServiceID) {
            this.transactionID = transactionID;
            this.billServiceID = billServiceID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Refund", WrapperNamespace="http://vendor.example/", IsWrapped=true)]
    public partial class RefundRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vendor.example/", Order=0)]
        public RefundRequestBody Body;
        
        public RefundRequest() {
        }
        
        public RefundRequest(RefundRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="RefundResponseBody", Namespace="http://vendor.example/")]
    public partial class RefundResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BMGResponse RefundResult;
        
        public RefundResponseBody() {
        }
        
        public RefundResponseBody(BMGResponse RefundResult) {
            this.RefundResult = RefundResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RefundResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vendor.example/", Order=0)]
        public RefundResponseBody Body;
        
        public RefundResponse() {
        }
        
        public RefundResponse(RefundResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendSmsRequestBody", Namespace="http://vendor.example/")]
    public partial class SendSmsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int smsID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string msisdn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string message;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public int billServiceID;
        
        public SendSmsRequestBody() {
        }
        
        public SendSmsRequestBody(int smsID, string msisdn, string message, int billServiceID) {
            this.smsID = smsID;
            this.msisdn = msisdn;
            this.message = message;
            this.billServiceID = billServiceID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendSms", WrapperNamespace="http://vendor.example/", IsWrapped=true)]
    public partial class SendSmsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vendor.example/", Order=0)]
        public SendSmsRequestBody Body;
        
        public SendSmsRequest() {
        }
        
        public SendSmsRequest(SendSmsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendSmsResponseBody", Namespace="http://vendor.example/")]
    public partial class SendSmsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BMGResponse SendSmsResult;
        
        public SendSmsResponseBody() {
        }
        
        public SendSmsResponseBody(BMGResponse SendSmsResult) {
            this.SendSmsResult = SendSmsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendSmsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vendor.example/", Order=0)]
        public SendSmsResponseBody Body;
        
        public SendSmsResponse() {
        }
        
        public SendSmsResponse(SendSmsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="SimpleDeliverMTMessageRequestBody", Namespace="http://vendor.example/")]
    public partial class SimpleDeliverMTMessageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public double MessageId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Msisdn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int BillServiceId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Message;
        
        public SimpleDeliverMTMessageRequestBody() {
        }
        
        public SimpleDeliverMTMessageRequestBody(double MessageId, string Msisdn, int BillServiceId, string Message) {
            this.MessageId = MessageId;
            this.Msisdn = Msisdn;
            this.BillServiceId = BillServiceId;
            this.Message = Message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SimpleDeliverMTMessage", WrapperNamespace="http://vendor.example/", IsWrapped=true)]
    public partial class SimpleDeliverMTMessageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vendor.example/", Order=0)]
        public SimpleDeliverMTMessageRequestBody Body;
        
        public SimpleDeliverMTMessageRequest() {
        }
        
        public SimpleDeliverMTMessageRequest(SimpleDeliverMTMessageRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://vendor.example/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class SimpleDeliverMTMessageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SimpleDeliverMTMessageResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ResponseDescription;
        
        public SimpleDeliverMTMessageResponseBody() {
        }
        
        public SimpleDeliverMTMessageResponseBody(string SimpleDeliverMTMessageResult, string ResponseDescription) {
            this.SimpleDeliverMTMessageResult = SimpleDeliverMTMessageResult;
            this.ResponseDescription = ResponseDescription;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SimpleDeliverMTMessageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vendor.example/", Order=0)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public SimpleDeliverMTMessageResponseBody Body;
        
        public SimpleDeliverMTMessageResponse() {
        }
        
        public SimpleDeliverMTMessageResponse(SimpleDeliverMTMessageResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://vendor.example/", ConfigurationName="Lorrolia.ChargingService.LorroliaChargingServiceSoap")]
    public interface LorroliaChargingServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/Charge", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ChargeResponse Charge(ChargeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/SimpleCharge", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SimpleChargeResponse SimpleCharge(SimpleChargeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/Refund", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RefundResponse Refund(RefundRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/SendSms", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SendSmsResponse SendSms(SendSmsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/SimpleDeliverMTMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SimpleDeliverMTMessageResponse SimpleDeliverMTMessage(SimpleDeliverMTMessageRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LorroliaChargingServiceSoapClient : System.ServiceModel.ClientBase<LorroliaChargingServiceSoap>, LorroliaChargingServiceSoap {
        
        public LorroliaChargingServiceSoapClient() {
        }
        
        public LorroliaChargingServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LorroliaChargingServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LorroliaChargingServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LorroliaChargingServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ChargeResponse LorroliaChargingServiceSoap.Charge(ChargeRequest request) {
            return base.Channel.Charge(request);
        }
        
        public BMGResponse Charge(int transactionID, int smsID, string msisdn, int amount, string message, string url, int billServiceID) {
            ChargeRequest inValue = new ChargeRequest();
            inValue.Body = new ChargeRequestBody();
            inValue.Body.transactionID = transactionID;
            inValue.Body.smsID = smsID;
            inValue.Body.msisdn = msisdn;
            inValue.Body.amount = amount;
            inValue.Body.message = message;
            inValue.Body.url = url;
            inValue.Body.billServiceID = billServiceID;
            ChargeResponse retVal = ((LorroliaChargingServiceSoap)(this)).Charge(inValue);
            return retVal.Body.ChargeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SimpleChargeResponse LorroliaChargingServiceSoap.SimpleCharge(SimpleChargeRequest request) {
            return base.Channel.SimpleCharge(request);
        }
        
        public string SimpleCharge(int chargeId, int messageTerminatingLinkId, string msisdn, short charge, string message, string url, int billServiceId, out string ResponseDescription) {
            SimpleChargeRequest inValue = new SimpleChargeRequest();
            inValue.Body = new SimpleChargeRequestBody();
            inValue.Body.chargeId = chargeId;
            inValue.Body.messageTerminatingLinkId = messageTerminatingLinkId;
            inValue.Body.msisdn = msisdn;
            inValue.Body.charge = charge;
            inValue.Body.message = message;
            inValue.Body.url = url;
            inValue.Body.billServiceId = billServiceId;
            SimpleChargeResponse retVal = ((LorroliaChargingServiceSoap)(this)).SimpleCharge(inValue);
            ResponseDescription = retVal.Body.ResponseDescription;
            return retVal.Body.SimpleChargeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RefundResponse LorroliaChargingServiceSoap.Refund(RefundRequest request) {
            return base.Channel.Refund(request);
        }
        
        public BMGResponse Refund(int transactionID, int billServiceID) {
            RefundRequest inValue = new RefundRequest();
            inValue.Body = new RefundRequestBody();
            inValue.Body.transactionID = transactionID;
            inValue.Body.billServiceID = billServiceID;
            RefundResponse retVal = ((LorroliaChargingServiceSoap)(this)).Refund(inValue);
            return retVal.Body.RefundResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SendSmsResponse LorroliaChargingServiceSoap.SendSms(SendSmsRequest request) {
            return base.Channel.SendSms(request);
        }
        
        public BMGResponse SendSms(int smsID, string msisdn, string message, int billServiceID) {
            SendSmsRequest inValue = new SendSmsRequest();
            inValue.Body = new SendSmsRequestBody();
            inValue.Body.smsID = smsID;
            inValue.Body.msisdn = msisdn;
            inValue.Body.message = message;
            inValue.Body.billServiceID = billServiceID;
            SendSmsResponse retVal = ((LorroliaChargingServiceSoap)(this)).SendSms(inValue);
            return retVal.Body.SendSmsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SimpleDeliverMTMessageResponse LorroliaChargingServiceSoap.SimpleDeliverMTMessage(SimpleDeliverMTMessageRequest request) {
            return base.Channel.SimpleDeliverMTMessage(request);
        }
        
        public string SimpleDeliverMTMessage(double MessageId, string Msisdn, int BillServiceId, string Message, out string ResponseDescription) {
            SimpleDeliverMTMessageRequest inValue = new SimpleDeliverMTMessageRequest();
            inValue.Body = new SimpleDeliverMTMessageRequestBody();
            inValue.Body.MessageId = MessageId;
            inValue.Body.Msisdn = Msisdn;
            inValue.Body.BillServiceId = BillServiceId;
            inValue.Body.Message = Message;
            SimpleDeliverMTMessageResponse retVal = ((LorroliaChargingServiceSoap)(this)).SimpleDeliverMTMessage(inValue);
            ResponseDescription = retVal.Body.ResponseDescription;
            return retVal.Body.SimpleDeliverMTMessageResult;
        }
    }
}
