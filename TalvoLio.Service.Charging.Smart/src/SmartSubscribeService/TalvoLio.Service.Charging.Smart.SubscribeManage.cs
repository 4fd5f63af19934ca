namespace TalvoLio.Service.Charging.Smart.SmartSubscribeService {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.csapi.org/wsdl/parlayx/subscribe/manage/v1_0/interface", ConfigurationName="SmartSubscribeService.SubscribeManage")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface SubscribeManage {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TalvoLio.Service.Charging.Smart.SmartSubscribeService.subscribeServiceResponse1 subscribeService(TalvoLio.Service.Charging.Smart.SmartSubscribeService.subscribeServiceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TalvoLio.Service.Charging.Smart.SmartSubscribeService.unSubscribeServiceResponse1 unSubscribeService(TalvoLio.Service.Charging.Smart.SmartSubscribeService.unSubscribeServiceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TalvoLio.Service.Charging.Smart.SmartSubscribeService.subscribeProductResponse1 subscribeProduct(TalvoLio.Service.Charging.Smart.SmartSubscribeService.subscribeProductRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TalvoLio.Service.Charging.Smart.SmartSubscribeService.unSubscribeProductResponse1 unSubscribeProduct(TalvoLio.Service.Charging.Smart.SmartSubscribeService.unSubscribeProductRequest1 request);
    }
}
