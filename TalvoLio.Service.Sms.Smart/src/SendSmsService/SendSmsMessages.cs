namespace TalvoLio.Service.Sms.Smart.SendSmsService {
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/common/v2_1")]
    public partial class PolicyException {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/common/v2_1")]
    public partial class ServiceException {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local")]
    public partial class sendSms : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] addressesField;
        
        private string senderNameField;
        
        private string messageField;
        
        private TalvoLio.Service.Sms.Smart.SendSmsService.SimpleReference receiptRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("addresses", DataType="anyURI", Order=0)]
        public string[] addresses {
            get {
                return this.addressesField;
            }
            set {
                this.addressesField = value;
                this.RaisePropertyChanged("addresses");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string senderName {
            get {
                return this.senderNameField;
            }
            set {
                this.senderNameField = value;
                this.RaisePropertyChanged("senderName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TalvoLio.Service.Sms.Smart.SendSmsService.SimpleReference receiptRequest {
            get {
                return this.receiptRequestField;
            }
            set {
                this.receiptRequestField = value;
                this.RaisePropertyChanged("receiptRequest");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/common/v2_1")]
    public partial class SimpleReference : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string endpointField;
        
        private string interfaceNameField;
        
        private string correlatorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI", Order=0)]
        public string endpoint {
            get {
                return this.endpointField;
            }
            set {
                this.endpointField = value;
                this.RaisePropertyChanged("endpoint");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string interfaceName {
            get {
                return this.interfaceNameField;
            }
            set {
                this.interfaceNameField = value;
                this.RaisePropertyChanged("interfaceName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string correlator {
            get {
                return this.correlatorField;
            }
            set {
                this.correlatorField = value;
                this.RaisePropertyChanged("correlator");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendSmsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SendSmsService.sendSms sendSms;
        
        public sendSmsRequest() {
        }
        
        public sendSmsRequest(TalvoLio.Service.Sms.Smart.SendSmsService.sendSms sendSms) {
            this.sendSms = sendSms;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local")]
    public partial class sendSmsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendSmsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SendSmsService.sendSmsResponse sendSmsResponse;
        
        public sendSmsResponse1() {
        }
        
        public sendSmsResponse1(TalvoLio.Service.Sms.Smart.SendSmsService.sendSmsResponse sendSmsResponse) {
            this.sendSmsResponse = sendSmsResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local")]
    public partial class sendSmsLogo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendSmsLogoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SendSmsService.sendSmsLogo sendSmsLogo;
        
        public sendSmsLogoRequest() {
        }
        
        public sendSmsLogoRequest(TalvoLio.Service.Sms.Smart.SendSmsService.sendSmsLogo sendSmsLogo) {
            this.sendSmsLogo = sendSmsLogo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local")]
    public partial class sendSmsLogoResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendSmsLogoResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SendSmsService.sendSmsLogoResponse sendSmsLogoResponse;
        
        public sendSmsLogoResponse1() {
        }
        
        public sendSmsLogoResponse1(TalvoLio.Service.Sms.Smart.SendSmsService.sendSmsLogoResponse sendSmsLogoResponse) {
            this.sendSmsLogoResponse = sendSmsLogoResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local")]
    public partial class sendSmsRingtone {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendSmsRingtoneRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SendSmsService.sendSmsRingtone sendSmsRingtone;
        
        public sendSmsRingtoneRequest() {
        }
        
        public sendSmsRingtoneRequest(TalvoLio.Service.Sms.Smart.SendSmsService.sendSmsRingtone sendSmsRingtone) {
            this.sendSmsRingtone = sendSmsRingtone;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local")]
    public partial class sendSmsRingtoneResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendSmsRingtoneResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SendSmsService.sendSmsRingtoneResponse sendSmsRingtoneResponse;
        
        public sendSmsRingtoneResponse1() {
        }
        
        public sendSmsRingtoneResponse1(TalvoLio.Service.Sms.Smart.SendSmsService.sendSmsRingtoneResponse sendSmsRingtoneResponse) {
            this.sendSmsRingtoneResponse = sendSmsRingtoneResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local")]
    public partial class getSmsDeliveryStatus {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSmsDeliveryStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SendSmsService.getSmsDeliveryStatus getSmsDeliveryStatus;
        
        public getSmsDeliveryStatusRequest() {
        }
        
        public getSmsDeliveryStatusRequest(TalvoLio.Service.Sms.Smart.SendSmsService.getSmsDeliveryStatus getSmsDeliveryStatus) {
            this.getSmsDeliveryStatus = getSmsDeliveryStatus;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSmsDeliveryStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getSmsDeliveryStatusResponse", Namespace="http://www.csapi.org/schema/parlayx/sms/send/v2_2/local", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public TalvoLio.Service.Sms.Smart.SendSmsService.DeliveryInformation[] getSmsDeliveryStatusResponse1;
        
        public getSmsDeliveryStatusResponse() {
        }
        
        public getSmsDeliveryStatusResponse(TalvoLio.Service.Sms.Smart.SendSmsService.DeliveryInformation[] getSmsDeliveryStatusResponse1) {
            this.getSmsDeliveryStatusResponse1 = getSmsDeliveryStatusResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/sms/v2_2")]
    public partial class DeliveryInformation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string addressField;
        
        private TalvoLio.Service.Sms.Smart.SendSmsService.DeliveryStatus deliveryStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI", Order=0)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("address");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public TalvoLio.Service.Sms.Smart.SendSmsService.DeliveryStatus deliveryStatus {
            get {
                return this.deliveryStatusField;
            }
            set {
                this.deliveryStatusField = value;
                this.RaisePropertyChanged("deliveryStatus");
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
}
