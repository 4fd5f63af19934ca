namespace TalvoLio.Service.Charging.ViettelWapChargingWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://vas/com", ConfigurationName="ViettelWapChargingWS.ProcessClientsPortType")]
    public interface ProcessClientsPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:processCharging", ReplyAction="urn:processChargingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ViettelWapChargingWS.processChargingResponse1 processCharging(ViettelWapChargingWS.processChargingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ProcessAuthen", ReplyAction="urn:ProcessAuthenResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ViettelWapChargingWS.ProcessAuthenResponse1 ProcessAuthen(ViettelWapChargingWS.ProcessAuthenRequest request);
    }
}
