using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace TalvoLio.Service.Charging.Lorrolia
{
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="BMGResponse", Namespace="http://charging-gateway.example/")]
    [DebuggerStepThroughAttribute()]
    public partial class BMGResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string IDField;
        
        [OptionalFieldAttribute()]
        private string DescriptionField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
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
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SendSmsRequest {
        
        [MessageBodyMemberAttribute(Name="SendSms", Namespace="http://charging-gateway.example/", Order=0)]
        public TalvoLio.Service.Charging.Lorrolia.SendSmsRequestBody Body;
        
        public SendSmsRequest() {
        }
        
        public SendSmsRequest(TalvoLio.Service.Charging.Lorrolia.SendSmsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SimpleChargeRequest {
        
        [MessageBodyMemberAttribute(Name="SimpleCharge", Namespace="http://charging-gateway.example/", Order=0)]
        public TalvoLio.Service.Charging.Lorrolia.SimpleChargeRequestBody Body;
        
        public SimpleChargeRequest() {
        }
        
        public SimpleChargeRequest(TalvoLio.Service.Charging.Lorrolia.SimpleChargeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SimpleChargeResponse {
        
        [MessageBodyMemberAttribute(Name="SimpleChargeResponse", Namespace="http://charging-gateway.example/", Order=0)]
        public TalvoLio.Service.Charging.Lorrolia.SimpleChargeResponseBody Body;
        
        public SimpleChargeResponse() {
        }
        
        public SimpleChargeResponse(TalvoLio.Service.Charging.Lorrolia.SimpleChargeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SimpleDeliverMTMessageRequest {
        
        [MessageBodyMemberAttribute(Name="SimpleDeliverMTMessage", Namespace="http://charging-gateway.example/", Order=0)]
        public TalvoLio.Service.Charging.Lorrolia.SimpleDeliverMTMessageRequestBody Body;
        
        public SimpleDeliverMTMessageRequest() {
        }
        
        public SimpleDeliverMTMessageRequest(TalvoLio.Service.Charging.Lorrolia.SimpleDeliverMTMessageRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://charging-gateway.example/")]
    public partial class SendSmsRequestBody {
        
        [DataMemberAttribute(Order=0)]
        public int transactionID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string msisdn;
        
        [DataMemberAttribute(Order=2)]
        public int amount;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string message;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string url;
        
        [DataMemberAttribute(Order=5)]
        public int service;
        
        public SendSmsRequestBody() {
        }
        
        public SendSmsRequestBody(int transactionID, string msisdn, int amount, string message, string url, int service) {
            this.transactionID = transactionID;
            this.msisdn = msisdn;
            this.amount = amount;
            this.message = message;
            this.url = url;
            this.service = service;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://charging-gateway.example/")]
    public partial class SimpleChargeRequestBody {
        
        [DataMemberAttribute(Order=0)]
        public int chargeId;
        
        [DataMemberAttribute(Order=1)]
        public int messageTerminatingLinkId;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string msisdn;
        
        [DataMemberAttribute(Order=3)]
        public short charge;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string message;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string url;
        
        [DataMemberAttribute(Order=6)]
        public int billServiceId;
        
        public SimpleChargeRequestBody() {
        }
        
        public SimpleChargeRequestBody(int chargeId, int messageTerminatingLinkId, string msisdn, short charge, string message, string url, int billServiceId) {
            this.chargeId = chargeId;
            this.messageTerminatingLinkId = messageTerminatingLinkId;
            this.msisdn = msisdn;
            this.charge = charge;
            this.message = message;
            this.url = url;
            this.billServiceId = billServiceId;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://charging-gateway.example/")]
    public partial class ChargeRequestBody {
        
        [DataMemberAttribute(Order=0)]
        public int transactionID;
        
        [DataMemberAttribute(Order=1)]
        public int smsID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string msisdn;
        
        [DataMemberAttribute(Order=3)]
        public int amount;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string message;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string url;
        
        [DataMemberAttribute(Order=6)]
        public int billServiceID;
        
        public ChargeRequestBody() {
        }
        
        public ChargeRequestBody(int transactionID, int smsID, string msisdn, int amount, string message, string url, int billServiceID) {
            this.transactionID = transactionID;
            this.smsID = smsID;
            this.msisdn = msisdn;
            this.amount = amount;
            this.message = message;
            this.url = url;
            this.billServiceID = billServiceID;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://charging-gateway.example/")]
    public partial class ChargeResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TalvoLio.Service.Charging.Lorrolia.BMGResponse ChargeResult;
        
        public ChargeResponseBody() {
        }
        
        public ChargeResponseBody(TalvoLio.Service.Charging.Lorrolia.BMGResponse ChargeResult) {
            this.ChargeResult = ChargeResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://charging-gateway.example/")]
    public partial class SimpleChargeResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SimpleChargeResult;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ResponseDescription;
        
        public SimpleChargeResponseBody() {
        }
        
        public SimpleChargeResponseBody(string SimpleChargeResult, string ResponseDescription) {
            this.SimpleChargeResult = SimpleChargeResult;
            this.ResponseDescription = ResponseDescription;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://charging-gateway.example/")]
    public partial class SendSmsResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TalvoLio.Service.Charging.Lorrolia.BMGResponse SendSmsResult;
        
        public SendSmsResponseBody() {
        }
        
        public SendSmsResponseBody(TalvoLio.Service.Charging.Lorrolia.BMGResponse SendSmsResult) {
            this.SendSmsResult = SendSmsResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://charging-gateway.example/")]
    public partial class SimpleDeliverMTMessageRequestBody {
        
        [DataMemberAttribute(Order=0)]
        public double MessageId;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Msisdn;
        
        [DataMemberAttribute(Order=2)]
        public int BillServiceId;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Message;
        
        public SimpleDeliverMTMessageRequestBody() {
        }
        
        public SimpleDeliverMTMessageRequestBody(double MessageId, string Msisdn, int BillServiceId, string Message) {
            this.MessageId = MessageId;
            this.Msisdn = Msisdn;
            this.BillServiceId = BillServiceId;
            this.Message = Message;
        }
    }
}
