namespace TalvoLio.Service.Charging.Smart.SmartAuthenticationService {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://vendor-services.example/", ConfigurationName="SmartAuthenticationService.AuthenticationWebServiceSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface AuthenticationWebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor-services.example/TurnOnSubscription", ReplyAction="*")]
        TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOnSubscriptionResponse TurnOnSubscription(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOnSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor-services.example/TurnOffSubscription", ReplyAction="*")]
        TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionResponse TurnOffSubscription(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor-services.example/TurnOffSubscriptionWithSubType", ReplyAction="*")]
        TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionWithSubTypeResponse TurnOffSubscriptionWithSubType(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.TurnOffSubscriptionWithSubTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor-services.example/LogTest", ReplyAction="*")]
        TalvoLio.Service.Charging.Smart.SmartAuthenticationService.LogTestResponse LogTest(TalvoLio.Service.Charging.Smart.SmartAuthenticationService.LogTestRequest request);
    }
}
