using System.ServiceModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml.Schema;

namespace TalvoLio.Service.GalviTo
{
    /// <summary>
    /// The type of UserId structure is USER_ID_TYPE. This structure is used to identify users.
    /// </summary>
    [DataContract]
    public class UserID
    {
        /// <summary>
        /// User MSISDN
        /// </summary>
        [DataMember]
        public string Msisdn { get; set; }

        /// <summary>
        /// Mode of identifying users. The value cannot be null.
        /// </summary>
        [DataMember]
        public int Type { get; set; }
    }

    /// <summary>
    /// The XmlElement naming below only applies when this type is handled by XmlSerializer.
    /// DataContractSerializer ignores it.
    /// </summary>
    [XmlSerializerFormat()]
    [DataContract]
    public class NamedParameterList
    {
        /// <summary>
        /// Under XmlSerializer each entry is written as a repeated unqualified namedParameters
        /// element with no wrapper element.
        /// </summary>
        [XmlElement("namedParameters", Form = XmlSchemaForm.Unqualified)]
        public List<NamedParameter> List { get; set; }
    }

    /// <summary>
    /// The empty namespace, the root name data and the Order values fix the wire shape:
    /// transactionid, orderid, price, promotion, note.
    /// </summary>
    [DataContract(Namespace = "", Name = "data")]
    public class DataEventNotificationRequest
    {
        /// <summary>
        /// GalviToService stores this value as CpRequestId.
        /// </summary>
        [DataMember(Name = "transactionid", Order = 0)]
        public string TransactionId { get; set; }

        /// <summary>
        /// GalviToService needs more than 14 characters here and uses the characters from index 14
        /// on as the game id.
        /// </summary>
        [DataMember(Name = "orderid", Order = 1)]
        public string OrderId { get; set; }

        /// <summary>
        /// As an XML decimal the value uses a period separator regardless of server culture.
        /// </summary>
        [DataMember(Name = "price", Order = 2)]
        public decimal Price { get; set; }

        [DataMember(Name = "promotion", Order = 3)]
        public int Promotion { get; set; }

        [DataMember(Name = "note", Order = 4)]
        public string Note { get; set; }

    }
    /// <summary>
    /// Serialized as data with error before error_desc. It is the reply counterpart of
    /// DataEventNotificationRequest.
    /// </summary>
    [DataContract(Namespace = "", Name = "data")]
    public class DataEventNotificationResponse
    {
        [DataMember(Name = "error", Order = 0)]
        public int Error { get; set; }

        [DataMember(Name = "error_desc", Order = 1)]
        public string Error_Desc { get; set; }
    }

    /// <summary>
    /// The contract name matches the element name NamedParameterList uses for its items.
    /// </summary>
    [DataContract(Name = "namedParameters")]
    public class NamedParameter
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }

        [DataMember(Name = "value")]
        public string Value { get; set; }
    }
    /// <summary>
    /// The SyncOrderRelationRequest structure is used to transfer the users and their products.
    /// </summary>
    [DataContract(Namespace = "", Name = "SyncOrderRelationRequest")]
    public class SyncOrderRelationRequest
    {
        /// <summary>
        /// User whose subscription relationship must be updated
        /// An element of the USER_ID_TYPE type, which cannot be null.
        /// </summary>
        [DataMember(Name = "userID")]
        public UserID UserId { get; set; }

        /// <summary>
        /// ID of a CSP.
        /// String
        /// The value cannot be null.
        /// </summary>
        [DataMember(Name = "spID")]
        public string SpId { get; set; }

        /// <summary>
        /// Code of a product for which the API serves as the search keyword.
        /// String
        /// The value can be null.
        /// </summary>
        [DataMember(Name = "productID")]
        public string ProductId { get; set; }

        /// <summary>
        /// Code of a product service for which the ISP provides the API.
        /// String
        /// The value can be null.
        /// </summary>
        [DataMember(Name = "serviceID")]
        public string ServiceId { get; set; }

        /// <summary>
        /// List of service requested by the CSP. Identification information about the service requested by the CSP should be given when users subscribe to the service, upgrade the service, or downgrade the service.
        /// The value can be null.
        /// The format is Service Code + ‘|’ + Product ID
        /// </summary>
        [DataMember(Name = "serviceList")]
        public string ServiceList { get; set; }

        /// <summary>
        /// Whether the subscription relationship exists. When this parameter is  set to 1, the relationship is subscribed to. When this parameter is set to 2, the relationship is unsubscribed from.
        /// </summary>
        [DataMember(Name = "updateType")]
        public int UpdateType { get; set; }

        /// <summary>
        /// Time when the update information is sent. The time is accurate to the second in the format birthday: YYYYMMDDHHMMSS.
        /// The value cannot be null.
        /// </summary>
        [DataMember(Name = "updateTime")]
        public string UpdateTime { get; set; }

        /// <summary>
        /// Description about why the update is performed.
        /// The value can be null.
        /// </summary>
        [DataMember(Name = "updateDesc")]
        public string UpdateDescription { get; set; }

        /// <summary>
        /// Time when the subscription relationship which is updated will take effect. The time is accurate to the second in the format birthday: YYYYMMDDHHMMSS. If the effective time is not specified, the subscription relationship becomes valid immediately.
        /// The value cannot be null.
        /// </summary>
        [DataMember(Name = "effectiveTime")]
        public string EffectiveTime { get; set; }

        /// <summary>
        /// Time when the subscription relationship which is updated expires. The time is accurate to the second in the format birthday: YYYYMMDDHHMMSS.
        /// The value cannot be null.
        /// </summary>
        [DataMember(Name = "expiryTime")]
        public string ExpiryTime { get; set; }

        /// <summary>
        /// List of parameters to be extended and defined. No extended parameter is defined currently.
        /// Default is null.
        /// </summary>
        [DataMember(Name = "extensionInfo")]
        public NamedParameter ExtensionInfo { get; set; }

        /// <summary>
        /// This method is used to log the request message.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var extensionInfos = new StringBuilder();

            // Reads UserId.Msisdn and UserId.Type directly, so a request without a userID element
            // throws here.
            return string.Format("userID:{0}, type:{1}, spID:{2}, productID:{3}, serviceID:{4}, serviceList:{5}, updateType:{6}, updateTime:{7}, updateDesc:{8}, effectiveTime:{9}, expiryTime:{10}, extensionInfo: [{11}]",
                UserId.Msisdn, UserId.Type, SpId, ProductId, ServiceId, ServiceList,
                UpdateType, UpdateTime, UpdateDescription, EffectiveTime, ExpiryTime, extensionInfos);
        }
    }

    /// <summary>
    /// The SyncOrderRelationResponse structure is used to transfer the processing results of the updated subscription relationship.
    /// </summary>
    [DataContract]
    public class SyncOrderRelationResponse
    {
        /// <summary>
        /// Processing result.
        /// Int
        /// The value cannot be null. Each return value is of the java.lang.String type, where 0 indicates that the operation is successfully performed, and other values indicate errors.
        /// </summary>
        [DataMember(Name = "result")]
        public int Result { get; set; }

        /// <summary>
        /// Description about the request result.
        /// String
        /// The value cannot be null.
        /// </summary>
        [DataMember(Name = "resultDescription")]
        public string ResultDescription { get; set; }

        /// <summary>
        /// List of parameters to be extended and defined. No extended parameter is defined currently.
        /// The value can be null.
        /// </summary>
        [DataMember(Name = "extensionInfo")]
        public NamedParameterList ExtensionInfo { get; set; }
    }
}
