namespace TalvoLio.Service.Charging.ViettelUPROChargingService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://upro.charge/xsd")]
    public partial class respone : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string descriptionField;
        
        private int errorCodeField;
        
        private int errorCodeVCGWField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("errorCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int errorCodeVCGW {
            get {
                return this.errorCodeVCGWField;
            }
            set {
                this.errorCodeVCGWField = value;
                this.RaisePropertyChanged("errorCodeVCGW");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="charging", WrapperNamespace="http://upro.charge/xsd", IsWrapped=true)]
    public partial class chargingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msisdn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string charging;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serviceId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cmd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string content;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cycles;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string club;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string expireTime;
        
        public chargingRequest() {
        }
        
        public chargingRequest(string username, string password, string msisdn, string charging, string providerId, string serviceId, string cmd, string requestId, string content, string cycles, string club, string expireTime) {
            this.username = username;
            this.password = password;
            this.msisdn = msisdn;
            this.charging = charging;
            this.providerId = providerId;
            this.serviceId = serviceId;
            this.cmd = cmd;
            this.requestId = requestId;
            this.content = content;
            this.cycles = cycles;
            this.club = club;
            this.expireTime = expireTime;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="chargingResponse", WrapperNamespace="http://upro.charge/xsd", IsWrapped=true)]
    public partial class chargingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://upro.charge/xsd", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TalvoLio.Service.Charging.ViettelUPROChargingService.respone @return;
        
        public chargingResponse() {
        }
        
        public chargingResponse(TalvoLio.Service.Charging.ViettelUPROChargingService.respone @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://upro.charge/xsd", ConfigurationName="ViettelUPROChargingService.ChargingFW")]
    public interface ChargingFW {
        
        // CODEGEN: Generating message contract since the wrapper name (chargingResponse) of message chargingResponse does not match the default value (charging)
        [System.ServiceModel.OperationContractAttribute(Action="http://upro.charge/xsd/ChargingFW/chargingRequest", ReplyAction="http://upro.charge/xsd/ChargingFW/chargingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TalvoLio.Service.Charging.ViettelUPROChargingService.chargingResponse charging(TalvoLio.Service.Charging.ViettelUPROChargingService.chargingRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ChargingFWChannel : TalvoLio.Service.Charging.ViettelUPROChargingService.ChargingFW, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ChargingFWClient : System.ServiceModel.ClientBase<TalvoLio.Service.Charging.ViettelUPROChargingService.ChargingFW>, TalvoLio.Service.Charging.ViettelUPROChargingService.ChargingFW {
        
        public ChargingFWClient() {
        }
        
        public ChargingFWClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ChargingFWClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ChargingFWClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ChargingFWClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalvoLio.Service.Charging.ViettelUPROChargingService.chargingResponse TalvoLio.Service.Charging.ViettelUPROChargingService.ChargingFW.charging(TalvoLio.Service.Charging.ViettelUPROChargingService.chargingRequest request) {
            return base.Channel.charging(request);
        }
        
        public TalvoLio.Service.Charging.ViettelUPROChargingService.respone charging(string username, string password, string msisdn, string charging1, string providerId, string serviceId, string cmd, string requestId, string content, string cycles, string club, string expireTime) {
            TalvoLio.Service.Charging.ViettelUPROChargingService.chargingRequest inValue = new TalvoLio.Service.Charging.ViettelUPROChargingService.chargingRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.msisdn = msisdn;
            inValue.charging = charging1;
            inValue.providerId = providerId;
            inValue.serviceId = serviceId;
            inValue.cmd = cmd;
            inValue.requestId = requestId;
            inValue.content = content;
            inValue.cycles = cycles;
            inValue.club = club;
            inValue.expireTime = expireTime;
            TalvoLio.Service.Charging.ViettelUPROChargingService.chargingResponse retVal = ((TalvoLio.Service.Charging.ViettelUPROChargingService.ChargingFW)(this)).charging(inValue);
            return retVal.@return;
        }
    }
}
