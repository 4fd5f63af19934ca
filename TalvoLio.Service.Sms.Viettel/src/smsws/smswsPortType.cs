namespace TalvoLio.Service.Sms.Viettel.smsws {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://smsws", ConfigurationName="smsws.smswsPortType")]
    public interface smswsPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:smsRequest", ReplyAction="urn:smsRequestResponse")]
        TalvoLio.Service.Sms.Viettel.smsws.smsRequestResponse smsRequest(TalvoLio.Service.Sms.Viettel.smsws.smsRequestRequest request);
    }
}
