namespace TalvoLio.Service.Sms.Viettel.smsws {
    using System.ServiceModel;
    

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="smsRequest", WrapperNamespace="http://smsws/xsd", IsWrapped=true)]
    public class smsRequestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://smsws/xsd", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://smsws/xsd", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://smsws/xsd", Order=2)]
        public string msisdn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://smsws/xsd", Order=3)]
        public string content;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://smsws/xsd", Order=4)]
        public string shortcode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://smsws/xsd", Order=5)]
        public string alias;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://smsws/xsd", Order=6)]
        public string @params;
        
        public smsRequestRequest() {
        }
        
        public smsRequestRequest(string username, string password, string msisdn, string content, string shortcode, string alias, string @params) {
            this.username = username;
            this.password = password;
            this.msisdn = msisdn;
            this.content = content;
            this.shortcode = shortcode;
            this.alias = alias;
            this.@params = @params;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="smsRequestResponse", WrapperNamespace="http://smsws/xsd", IsWrapped=true)]
    public class smsRequestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://smsws/xsd", Order=0)]
        public string @return;
        
        public smsRequestResponse() {
        }
        
        public smsRequestResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class smswsPortTypeClient : System.ServiceModel.ClientBase<smswsPortType>, smswsPortType {
        
        public smswsPortTypeClient() {
        }
        
        public smswsPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public smswsPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public smswsPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public smswsPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalvoLio.Service.Sms.Viettel.smsws.smsRequestResponse TalvoLio.Service.Sms.Viettel.smsws.smswsPortType.smsRequest(TalvoLio.Service.Sms.Viettel.smsws.smsRequestRequest request) {
            return base.Channel.smsRequest(request);
        }
        
        public string smsRequest(string username, string password, string msisdn, string content, string shortcode, string alias, string @params) {
            TalvoLio.Service.Sms.Viettel.smsws.smsRequestRequest inValue = new TalvoLio.Service.Sms.Viettel.smsws.smsRequestRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.msisdn = msisdn;
            inValue.content = content;
            inValue.shortcode = shortcode;
            inValue.alias = alias;
            inValue.@params = @params;
            TalvoLio.Service.Sms.Viettel.smsws.smsRequestResponse retVal = ((TalvoLio.Service.Sms.Viettel.smsws.smswsPortType)(this)).smsRequest(inValue);
            return retVal.@return;
        }
    }
}
