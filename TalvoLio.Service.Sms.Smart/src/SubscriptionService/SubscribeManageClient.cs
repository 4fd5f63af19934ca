namespace TalvoLio.Service.Sms.Smart.SubscriptionService {
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class subscribeServiceRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class subscribeServiceRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeServiceRequest subscribeServiceRequest;
        
        public subscribeServiceRequest1() {
        }
        
        public subscribeServiceRequest1(TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeServiceRequest subscribeServiceRequest) {
            this.subscribeServiceRequest = subscribeServiceRequest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class subscribeServiceResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class subscribeServiceResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeServiceResponse subscribeServiceResponse;
        
        public subscribeServiceResponse1() {
        }
        
        public subscribeServiceResponse1(TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeServiceResponse subscribeServiceResponse) {
            this.subscribeServiceResponse = subscribeServiceResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class unSubscribeServiceRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class unSubscribeServiceRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeServiceRequest unSubscribeServiceRequest;
        
        public unSubscribeServiceRequest1() {
        }
        
        public unSubscribeServiceRequest1(TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeServiceRequest unSubscribeServiceRequest) {
            this.unSubscribeServiceRequest = unSubscribeServiceRequest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class unSubscribeServiceResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class unSubscribeServiceResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeServiceResponse unSubscribeServiceResponse;
        
        public unSubscribeServiceResponse1() {
        }
        
        public unSubscribeServiceResponse1(TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeServiceResponse unSubscribeServiceResponse) {
            this.unSubscribeServiceResponse = unSubscribeServiceResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class subscribeProductRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TalvoLio.Service.Sms.Smart.SubscriptionService.SubscribeProductReq subscribeProductReqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.SubscribeProductReq subscribeProductReq {
            get {
                return this.subscribeProductReqField;
            }
            set {
                this.subscribeProductReqField = value;
                this.RaisePropertyChanged("subscribeProductReq");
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
    public partial class subscribeProductRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductRequest subscribeProductRequest;
        
        public subscribeProductRequest1() {
        }
        
        public subscribeProductRequest1(TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductRequest subscribeProductRequest) {
            this.subscribeProductRequest = subscribeProductRequest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class subscribeProductResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TalvoLio.Service.Sms.Smart.SubscriptionService.SubscribeProductRsp subscribeProductRspField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.SubscribeProductRsp subscribeProductRsp {
            get {
                return this.subscribeProductRspField;
            }
            set {
                this.subscribeProductRspField = value;
                this.RaisePropertyChanged("subscribeProductRsp");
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
    public partial class subscribeProductResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductResponse subscribeProductResponse;
        
        public subscribeProductResponse1() {
        }
        
        public subscribeProductResponse1(TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductResponse subscribeProductResponse) {
            this.subscribeProductResponse = subscribeProductResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class unSubscribeProductRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TalvoLio.Service.Sms.Smart.SubscriptionService.UnSubscribeProductReq unSubscribeProductReqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.UnSubscribeProductReq unSubscribeProductReq {
            get {
                return this.unSubscribeProductReqField;
            }
            set {
                this.unSubscribeProductReqField = value;
                this.RaisePropertyChanged("unSubscribeProductReq");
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
    public partial class unSubscribeProductRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductRequest unSubscribeProductRequest;
        
        public unSubscribeProductRequest1() {
        }
        
        public unSubscribeProductRequest1(TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductRequest unSubscribeProductRequest) {
            this.unSubscribeProductRequest = unSubscribeProductRequest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class unSubscribeProductResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TalvoLio.Service.Sms.Smart.SubscriptionService.UnSubscribeProductRsp unSubscribeProductRspField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.UnSubscribeProductRsp unSubscribeProductRsp {
            get {
                return this.unSubscribeProductRspField;
            }
            set {
                this.unSubscribeProductRspField = value;
                this.RaisePropertyChanged("unSubscribeProductRsp");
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
    public partial class unSubscribeProductResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local", Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductResponse unSubscribeProductResponse;
        
        public unSubscribeProductResponse1() {
        }
        
        public unSubscribeProductResponse1(TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductResponse unSubscribeProductResponse) {
            this.unSubscribeProductResponse = unSubscribeProductResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class SubscribeProductReq : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TalvoLio.Service.Sms.Smart.SubscriptionService.UserID userIDField;
        
        private TalvoLio.Service.Sms.Smart.SubscriptionService.SubInfo subInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.UserID userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
                this.RaisePropertyChanged("userID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.SubInfo subInfo {
            get {
                return this.subInfoField;
            }
            set {
                this.subInfoField = value;
                this.RaisePropertyChanged("subInfo");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class UnSubscribeProductReq : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TalvoLio.Service.Sms.Smart.SubscriptionService.UserID userIDField;
        
        private TalvoLio.Service.Sms.Smart.SubscriptionService.SubInfo subInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.UserID userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
                this.RaisePropertyChanged("userID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.SubInfo subInfo {
            get {
                return this.subInfoField;
            }
            set {
                this.subInfoField = value;
                this.RaisePropertyChanged("subInfo");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class SubscribeProductRsp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string resultField;
        
        private string resultDescriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string resultDescription {
            get {
                return this.resultDescriptionField;
            }
            set {
                this.resultDescriptionField = value;
                this.RaisePropertyChanged("resultDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class UnSubscribeProductRsp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string resultField;
        
        private string resultDescriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string resultDescription {
            get {
                return this.resultDescriptionField;
            }
            set {
                this.resultDescriptionField = value;
                this.RaisePropertyChanged("resultDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class UserID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string IDField;
        
        private int typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class SubInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productIDField;
        
        private string operCodeField;
        
        private int isAutoExtendField;
        
        private bool isAutoExtendSpecifiedField;
        
        private int channelIDField;
        
        private TalvoLio.Service.Sms.Smart.SubscriptionService.NamedParameter[] extensionInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string productID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
                this.RaisePropertyChanged("productID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string operCode {
            get {
                return this.operCodeField;
            }
            set {
                this.operCodeField = value;
                this.RaisePropertyChanged("operCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int isAutoExtend {
            get {
                return this.isAutoExtendField;
            }
            set {
                this.isAutoExtendField = value;
                this.RaisePropertyChanged("isAutoExtend");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isAutoExtendSpecified {
            get {
                return this.isAutoExtendSpecifiedField;
            }
            set {
                this.isAutoExtendSpecifiedField = value;
                this.RaisePropertyChanged("isAutoExtendSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int channelID {
            get {
                return this.channelIDField;
            }
            set {
                this.channelIDField = value;
                this.RaisePropertyChanged("channelID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("namedParameters", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public TalvoLio.Service.Sms.Smart.SubscriptionService.NamedParameter[] extensionInfo {
            get {
                return this.extensionInfoField;
            }
            set {
                this.extensionInfoField = value;
                this.RaisePropertyChanged("extensionInfo");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class NamedParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string keyField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("key");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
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
    public partial class SubscribeManageClient : System.ServiceModel.ClientBase<TalvoLio.Service.Sms.Smart.SubscriptionService.SubscribeManage>, TalvoLio.Service.Sms.Smart.SubscriptionService.SubscribeManage {
        
        public SubscribeManageClient() {
        }
        
        public SubscribeManageClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SubscribeManageClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SubscribeManageClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SubscribeManageClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeServiceResponse1 TalvoLio.Service.Sms.Smart.SubscriptionService.SubscribeManage.subscribeService(TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeServiceRequest1 request) {
            return base.Channel.subscribeService(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeServiceResponse1 TalvoLio.Service.Sms.Smart.SubscriptionService.SubscribeManage.unSubscribeService(TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeServiceRequest1 request) {
            return base.Channel.unSubscribeService(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductResponse1 TalvoLio.Service.Sms.Smart.SubscriptionService.SubscribeManage.subscribeProduct(TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductRequest1 request) {
            return base.Channel.subscribeProduct(request);
        }
        
        public TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductResponse subscribeProduct(TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductRequest subscribeProductRequest1) {
            TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductRequest1 inValue = new TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductRequest1();
            inValue.subscribeProductRequest = subscribeProductRequest1;
            TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductResponse1 retVal = ((TalvoLio.Service.Sms.Smart.SubscriptionService.SubscribeManage)(this)).subscribeProduct(inValue);
            return retVal.subscribeProductResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductResponse1 TalvoLio.Service.Sms.Smart.SubscriptionService.SubscribeManage.unSubscribeProduct(TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductRequest1 request) {
            return base.Channel.unSubscribeProduct(request);
        }
        
        public TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductResponse unSubscribeProduct(TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductRequest unSubscribeProductRequest1) {
            TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductRequest1 inValue = new TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductRequest1();
            inValue.unSubscribeProductRequest = unSubscribeProductRequest1;
            TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductResponse1 retVal = ((TalvoLio.Service.Sms.Smart.SubscriptionService.SubscribeManage)(this)).unSubscribeProduct(inValue);
            return retVal.unSubscribeProductResponse;
        }
    }
}
