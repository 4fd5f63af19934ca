namespace TalvoLio.Service.Sms.Smart.SubscriptionService {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.csapi.org/wsdl/parlayx/subscribe/manage/v1_0/interface", ConfigurationName="SubscriptionService.SubscribeManage")]
    public interface SubscribeManage {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeServiceResponse1 subscribeService(TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeServiceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeServiceResponse1 unSubscribeService(TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeServiceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductResponse1 subscribeProduct(TalvoLio.Service.Sms.Smart.SubscriptionService.subscribeProductRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductResponse1 unSubscribeProduct(TalvoLio.Service.Sms.Smart.SubscriptionService.unSubscribeProductRequest1 request);
    }
}
