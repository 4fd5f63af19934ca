namespace TalvoLio.Service.Charging.Smart.SmartAuthenticationService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AwsResponse", Namespace="http://vendor-services.example/")]
    public partial class AwsResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResponseCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResponseCodeDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TxnCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VaeRRNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SvcIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ResponseCode {
            get {
                return this.ResponseCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ResponseCodeField, value) != true)) {
                    this.ResponseCodeField = value;
                    this.RaisePropertyChanged("ResponseCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ResponseCodeDescription {
            get {
                return this.ResponseCodeDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ResponseCodeDescriptionField, value) != true)) {
                    this.ResponseCodeDescriptionField = value;
                    this.RaisePropertyChanged("ResponseCodeDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string TxnCode {
            get {
                return this.TxnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TxnCodeField, value) != true)) {
                    this.TxnCodeField = value;
                    this.RaisePropertyChanged("TxnCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string VaeRRN {
            get {
                return this.VaeRRNField;
            }
            set {
                if ((object.ReferenceEquals(this.VaeRRNField, value) != true)) {
                    this.VaeRRNField = value;
                    this.RaisePropertyChanged("VaeRRN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string SvcID {
            get {
                return this.SvcIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SvcIDField, value) != true)) {
                    this.SvcIDField = value;
                    this.RaisePropertyChanged("SvcID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TurnOnSubscriptionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TurnOnSubscription", Namespace="http://vendor-services.example/", Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOnSubscriptionRequestBody Body;
        
        public TurnOnSubscriptionRequest() {
        }
        
        public TurnOnSubscriptionRequest(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOnSubscriptionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://vendor-services.example/")]
    public partial class TurnOnSubscriptionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string msisdn;
        
        public TurnOnSubscriptionRequestBody() {
        }
        
        public TurnOnSubscriptionRequestBody(string msisdn) {
            this.msisdn = msisdn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TurnOnSubscriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TurnOnSubscriptionResponse", Namespace="http://vendor-services.example/", Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOnSubscriptionResponseBody Body;
        
        public TurnOnSubscriptionResponse() {
        }
        
        public TurnOnSubscriptionResponse(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOnSubscriptionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://vendor-services.example/")]
    public partial class TurnOnSubscriptionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AwsResponse TurnOnSubscriptionResult;
        
        public TurnOnSubscriptionResponseBody() {
        }
        
        public TurnOnSubscriptionResponseBody(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AwsResponse TurnOnSubscriptionResult) {
            this.TurnOnSubscriptionResult = TurnOnSubscriptionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TurnOffSubscriptionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TurnOffSubscription", Namespace="http://vendor-services.example/", Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionRequestBody Body;
        
        public TurnOffSubscriptionRequest() {
        }
        
        public TurnOffSubscriptionRequest(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://vendor-services.example/")]
    public partial class TurnOffSubscriptionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string msisdn;
        
        public TurnOffSubscriptionRequestBody() {
        }
        
        public TurnOffSubscriptionRequestBody(string msisdn) {
            this.msisdn = msisdn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TurnOffSubscriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TurnOffSubscriptionResponse", Namespace="http://vendor-services.example/", Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionResponseBody Body;
        
        public TurnOffSubscriptionResponse() {
        }
        
        public TurnOffSubscriptionResponse(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://vendor-services.example/")]
    public partial class TurnOffSubscriptionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AwsResponse TurnOffSubscriptionResult;
        
        public TurnOffSubscriptionResponseBody() {
        }
        
        public TurnOffSubscriptionResponseBody(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AwsResponse TurnOffSubscriptionResult) {
            this.TurnOffSubscriptionResult = TurnOffSubscriptionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TurnOffSubscriptionWithSubTypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TurnOffSubscriptionWithSubType", Namespace="http://vendor-services.example/", Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionWithSubTypeRequestBody Body;
        
        public TurnOffSubscriptionWithSubTypeRequest() {
        }
        
        public TurnOffSubscriptionWithSubTypeRequest(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionWithSubTypeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://vendor-services.example/")]
    public partial class TurnOffSubscriptionWithSubTypeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string msisdn;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public byte subscriptionType;
        
        public TurnOffSubscriptionWithSubTypeRequestBody() {
        }
        
        public TurnOffSubscriptionWithSubTypeRequestBody(string msisdn, byte subscriptionType) {
            this.msisdn = msisdn;
            this.subscriptionType = subscriptionType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TurnOffSubscriptionWithSubTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TurnOffSubscriptionWithSubTypeResponse", Namespace="http://vendor-services.example/", Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionWithSubTypeResponseBody Body;
        
        public TurnOffSubscriptionWithSubTypeResponse() {
        }
        
        public TurnOffSubscriptionWithSubTypeResponse(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionWithSubTypeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://vendor-services.example/")]
    public partial class TurnOffSubscriptionWithSubTypeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AwsResponse TurnOffSubscriptionWithSubTypeResult;
        
        public TurnOffSubscriptionWithSubTypeResponseBody() {
        }
        
        public TurnOffSubscriptionWithSubTypeResponseBody(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AwsResponse TurnOffSubscriptionWithSubTypeResult) {
            this.TurnOffSubscriptionWithSubTypeResult = TurnOffSubscriptionWithSubTypeResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LogTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogTest", Namespace="http://vendor-services.example/", Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.LogTestRequestBody Body;
        
        public LogTestRequest() {
        }
        
        public LogTestRequest(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.LogTestRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class LogTestRequestBody {
        
        public LogTestRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LogTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogTestResponse", Namespace="http://vendor-services.example/", Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.LogTestResponseBody Body;
        
        public LogTestResponse() {
        }
        
        public LogTestResponse(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.LogTestResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class LogTestResponseBody {
        
        public LogTestResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AuthenticationWebServiceSoapClient : System.ServiceModel.ClientBase<TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AuthenticationWebServiceSoap>, TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AuthenticationWebServiceSoap {
        
        public AuthenticationWebServiceSoapClient() {
        }
        
        public AuthenticationWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AuthenticationWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthenticationWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthenticationWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOnSubscriptionResponse TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AuthenticationWebServiceSoap.TurnOnSubscription(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOnSubscriptionRequest request) {
            return base.Channel.TurnOnSubscription(request);
        }
        
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AwsResponse TurnOnSubscription(string msisdn) {
            TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOnSubscriptionRequest inValue = new TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOnSubscriptionRequest();
            inValue.Body = new TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOnSubscriptionRequestBody();
            inValue.Body.msisdn = msisdn;
            TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOnSubscriptionResponse retVal = ((TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AuthenticationWebServiceSoap)(this)).TurnOnSubscription(inValue);
            return retVal.Body.TurnOnSubscriptionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionResponse TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AuthenticationWebServiceSoap.TurnOffSubscription(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionRequest request) {
            return base.Channel.TurnOffSubscription(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionWithSubTypeResponse TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AuthenticationWebServiceSoap.TurnOffSubscriptionWithSubType(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionWithSubTypeRequest request) {
            return base.Channel.TurnOffSubscriptionWithSubType(request);
        }
        
        public TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AwsResponse TurnOffSubscriptionWithSubType(string msisdn, byte subscriptionType) {
            TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionWithSubTypeRequest inValue = new TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionWithSubTypeRequest();
            inValue.Body = new TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionWithSubTypeRequestBody();
            inValue.Body.msisdn = msisdn;
            inValue.Body.subscriptionType = subscriptionType;
            TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionWithSubTypeResponse retVal = ((TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AuthenticationWebServiceSoap)(this)).TurnOffSubscriptionWithSubType(inValue);
            return retVal.Body.TurnOffSubscriptionWithSubTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalvoLio.Service.Charging.Smart.SmartAuthenticationService.LogTestResponse TalvoLio.Service.Charging.Smart.SmartAuthenticationService.AuthenticationWebServiceSoap.LogTest(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.LogTestRequest request) {
            return base.Channel.LogTest(request);
        }
    }
}
