namespace TalvoLio.Service.Charging.ViettelWapChargingWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vas/com/xsd")]
    public partial class processCharging : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string msisdnField;
        
        private string chargingField;
        
        private string usernameField;
        
        private string passwordField;
        
        private string reqTimeField;
        
        private string provideridField;
        
        private string serviceIdField;
        
        private string cmdField;
        
        private string contentsField;
        
        private int requestIdField;
        
        private bool requestIdFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string msisdn {
            get {
                return this.msisdnField;
            }
            set {
                this.msisdnField = value;
                this.RaisePropertyChanged("msisdn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string charging {
            get {
                return this.chargingField;
            }
            set {
                this.chargingField = value;
                this.RaisePropertyChanged("charging");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("username");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("password");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string reqTime {
            get {
                return this.reqTimeField;
            }
            set {
                this.reqTimeField = value;
                this.RaisePropertyChanged("reqTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string providerid {
            get {
                return this.provideridField;
            }
            set {
                this.provideridField = value;
                this.RaisePropertyChanged("providerid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
                this.RaisePropertyChanged("serviceId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string cmd {
            get {
                return this.cmdField;
            }
            set {
                this.cmdField = value;
                this.RaisePropertyChanged("cmd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string contents {
            get {
                return this.contentsField;
            }
            set {
                this.contentsField = value;
                this.RaisePropertyChanged("contents");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int requestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
                this.RaisePropertyChanged("requestId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool requestIdSpecified {
            get {
                return this.requestIdFieldSpecified;
            }
            set {
                this.requestIdFieldSpecified = value;
                this.RaisePropertyChanged("requestIdSpecified");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vas/com/xsd")]
    public partial class processChargingResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string returnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
                this.RaisePropertyChanged("return");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class processChargingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vas/com/xsd", Order=0)]
        public ViettelWapChargingWS.processCharging processCharging;
        
        public processChargingRequest() {
        }
        
        public processChargingRequest(ViettelWapChargingWS.processCharging processCharging) {
            this.processCharging = processCharging;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class processChargingResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vas/com/xsd", Order=0)]
        public ViettelWapChargingWS.processChargingResponse processChargingResponse;
        
        public processChargingResponse1() {
        }
        
        public processChargingResponse1(ViettelWapChargingWS.processChargingResponse processChargingResponse) {
            this.processChargingResponse = processChargingResponse;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vas/com/xsd")]
    public partial class ProcessAuthen : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string usernameField;
        
        private string passwordField;
        
        private string cmdField;
        
        private string provideridField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("username");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("password");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string cmd {
            get {
                return this.cmdField;
            }
            set {
                this.cmdField = value;
                this.RaisePropertyChanged("cmd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string providerid {
            get {
                return this.provideridField;
            }
            set {
                this.provideridField = value;
                this.RaisePropertyChanged("providerid");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vas/com/xsd")]
    public partial class ProcessAuthenResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int returnField;
        
        private bool returnFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
                this.RaisePropertyChanged("return");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool returnSpecified {
            get {
                return this.returnFieldSpecified;
            }
            set {
                this.returnFieldSpecified = value;
                this.RaisePropertyChanged("returnSpecified");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ProcessAuthenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vas/com/xsd", Order=0)]
        public ViettelWapChargingWS.ProcessAuthen ProcessAuthen;
        
        public ProcessAuthenRequest() {
        }
        
        public ProcessAuthenRequest(ViettelWapChargingWS.ProcessAuthen ProcessAuthen) {
            this.ProcessAuthen = ProcessAuthen;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ProcessAuthenResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vas/com/xsd", Order=0)]
        public ViettelWapChargingWS.ProcessAuthenResponse ProcessAuthenResponse;
        
        public ProcessAuthenResponse1() {
        }
        
        public ProcessAuthenResponse1(ViettelWapChargingWS.ProcessAuthenResponse ProcessAuthenResponse) {
            this.ProcessAuthenResponse = ProcessAuthenResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ProcessClientsPortTypeClient : System.ServiceModel.ClientBase<ProcessClientsPortType>, ProcessClientsPortType {
        
        public ProcessClientsPortTypeClient() {
        }
        
        public ProcessClientsPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProcessClientsPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProcessClientsPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProcessClientsPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ViettelWapChargingWS.processChargingResponse1 ViettelWapChargingWS.ProcessClientsPortType.processCharging(ViettelWapChargingWS.processChargingRequest request) {
            return base.Channel.processCharging(request);
        }
        
        public ViettelWapChargingWS.processChargingResponse processCharging(ViettelWapChargingWS.processCharging processCharging1) {
            ViettelWapChargingWS.processChargingRequest inValue = new ViettelWapChargingWS.processChargingRequest();
            inValue.processCharging = processCharging1;
            ViettelWapChargingWS.processChargingResponse1 retVal = ((ViettelWapChargingWS.ProcessClientsPortType)(this)).processCharging(inValue);
            return retVal.processChargingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ViettelWapChargingWS.ProcessAuthenResponse1 ViettelWapChargingWS.ProcessClientsPortType.ProcessAuthen(ViettelWapChargingWS.ProcessAuthenRequest request) {
            return base.Channel.ProcessAuthen(request);
        }
        
        public ViettelWapChargingWS.ProcessAuthenResponse ProcessAuthen(ViettelWapChargingWS.ProcessAuthen ProcessAuthen1) {
            ViettelWapChargingWS.ProcessAuthenRequest inValue = new ViettelWapChargingWS.ProcessAuthenRequest();
            inValue.ProcessAuthen = ProcessAuthen1;
            ViettelWapChargingWS.ProcessAuthenResponse1 retVal = ((ViettelWapChargingWS.ProcessClientsPortType)(this)).ProcessAuthen(inValue);
            return retVal.ProcessAuthenResponse;
        }
    }
}
