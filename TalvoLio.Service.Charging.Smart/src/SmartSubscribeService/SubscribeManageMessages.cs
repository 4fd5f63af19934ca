namespace TalvoLio.Service.Charging.Smart.SmartSubscribeService {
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
        public TalvoLio.Service.Charging.Smart.SmartSubscribeService.subscribeServiceRequest subscribeServiceRequest;
        
        public subscribeServiceRequest1() {
        }
        
        public subscribeServiceRequest1(TalvoLio.Service.Charging.Smart.SmartSubscribeService.subscribeServiceRequest subscribeServiceRequest) {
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
        public TalvoLio.Service.Charging.Smart.SmartSubscribeService.subscribeServiceResponse subscribeServiceResponse;
        
        public subscribeServiceResponse1() {
        }
        
        public subscribeServiceResponse1(TalvoLio.Service.Charging.Smart.SmartSubscribeService.subscribeServiceResponse subscribeServiceResponse) {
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
        public TalvoLio.Service.Charging.Smart.SmartSubscribeService.unSubscribeServiceRequest unSubscribeServiceRequest;
        
        public unSubscribeServiceRequest1() {
        }
        
        public unSubscribeServiceRequest1(TalvoLio.Service.Charging.Smart.SmartSubscribeService.unSubscribeServiceRequest unSubscribeServiceRequest) {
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
        public TalvoLio.Service.Charging.Smart.SmartSubscribeService.unSubscribeServiceResponse unSubscribeServiceResponse;
        
        public unSubscribeServiceResponse1() {
        }
        
        public unSubscribeServiceResponse1(TalvoLio.Service.Charging.Smart.SmartSubscribeService.unSubscribeServiceResponse unSubscribeServiceResponse) {
            this.unSubscribeServiceResponse = unSubscribeServiceResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class subscribeProductRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class subscribeProductRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local", Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartSubscribeService.subscribeProductRequest subscribeProductRequest;
        
        public subscribeProductRequest1() {
        }
        
        public subscribeProductRequest1(TalvoLio.Service.Charging.Smart.SmartSubscribeService.subscribeProductRequest subscribeProductRequest) {
            this.subscribeProductRequest = subscribeProductRequest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class subscribeProductResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class subscribeProductResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local", Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartSubscribeService.subscribeProductResponse subscribeProductResponse;
        
        public subscribeProductResponse1() {
        }
        
        public subscribeProductResponse1(TalvoLio.Service.Charging.Smart.SmartSubscribeService.subscribeProductResponse subscribeProductResponse) {
            this.subscribeProductResponse = subscribeProductResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class unSubscribeProductRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class unSubscribeProductRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local", Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartSubscribeService.unSubscribeProductRequest unSubscribeProductRequest;
        
        public unSubscribeProductRequest1() {
        }
        
        public unSubscribeProductRequest1(TalvoLio.Service.Charging.Smart.SmartSubscribeService.unSubscribeProductRequest unSubscribeProductRequest) {
            this.unSubscribeProductRequest = unSubscribeProductRequest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local")]
    public partial class unSubscribeProductResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class unSubscribeProductResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local", Order=0)]
        public TalvoLio.Service.Charging.Smart.SmartSubscribeService.unSubscribeProductResponse unSubscribeProductResponse;
        
        public unSubscribeProductResponse1() {
        }
        
        public unSubscribeProductResponse1(TalvoLio.Service.Charging.Smart.SmartSubscribeService.unSubscribeProductResponse unSubscribeProductResponse) {
            this.unSubscribeProductResponse = unSubscribeProductResponse;
        }
    }
}
