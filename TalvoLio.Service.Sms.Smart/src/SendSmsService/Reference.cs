namespace TalvoLio.Service.Sms.Smart.SendSmsService {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/sms/v2_2")]
    public enum SmsFormat {
        
        Ems,
        
        SmartMessaging,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.csapi.org/schema/parlayx/sms/v2_2")]
    public enum DeliveryStatus {
        
        DeliveredToNetwork,
        
        DeliveryUncertain,
        
        DeliveryImpossible,
        
        MessageWaiting,
        
        DeliveredToTerminal,
        
        DeliveryNotificationNotSupported,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="SendSms", Namespace="http://www.csapi.org/wsdl/parlayx/sms/send/v2_2/interface", ConfigurationName="SendSmsService.SendSms1")]
    public interface SendSms1 {
        
        // CODEGEN: Generating message contract since the operation sendSms is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TalvoLio.Service.Sms.Smart.SendSmsService.PolicyException), Action="", Name="PolicyException", Namespace="http://www.csapi.org/schema/parlayx/common/v2_1")]
        [System.ServiceModel.FaultContractAttribute(typeof(TalvoLio.Service.Sms.Smart.SendSmsService.ServiceException), Action="", Name="ServiceException", Namespace="http://www.csapi.org/schema/parlayx/common/v2_1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendSmsResponse1 sendSms(sendSmsRequest request);
        
        // CODEGEN: Generating message contract since the operation sendSmsLogo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TalvoLio.Service.Sms.Smart.SendSmsService.PolicyException), Action="", Name="PolicyException", Namespace="http://www.csapi.org/schema/parlayx/common/v2_1")]
        [System.ServiceModel.FaultContractAttribute(typeof(TalvoLio.Service.Sms.Smart.SendSmsService.ServiceException), Action="", Name="ServiceException", Namespace="http://www.csapi.org/schema/parlayx/common/v2_1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendSmsLogoResponse1 sendSmsLogo(sendSmsLogoRequest request);
        
        // CODEGEN: Generating message contract since the operation sendSmsRingtone is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TalvoLio.Service.Sms.Smart.SendSmsService.PolicyException), Action="", Name="PolicyException", Namespace="http://www.csapi.org/schema/parlayx/common/v2_1")]
        [System.ServiceModel.FaultContractAttribute(typeof(TalvoLio.Service.Sms.Smart.SendSmsService.ServiceException), Action="", Name="ServiceException", Namespace="http://www.csapi.org/schema/parlayx/common/v2_1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendSmsRingtoneResponse1 sendSmsRingtone(sendSmsRingtoneRequest request);
        
        // CODEGEN: Generating message contract since the operation getSmsDeliveryStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TalvoLio.Service.Sms.Smart.SendSmsService.PolicyException), Action="", Name="PolicyException", Namespace="http://www.csapi.org/schema/parlayx/common/v2_1")]
        [System.ServiceModel.FaultContractAttribute(typeof(TalvoLio.Service.Sms.Smart.SendSmsService.ServiceException), Action="", Name="ServiceException", Namespace="http://www.csapi.org/schema/parlayx/common/v2_1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSmsDeliveryStatusResponse getSmsDeliveryStatus(getSmsDeliveryStatusRequest request);
    }
}
