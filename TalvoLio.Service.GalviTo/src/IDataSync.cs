using System.ServiceModel;
namespace TalvoLio.Service.GalviTo
{
    /// <summary>
    /// The DataSync interface is used by the CSP to trigger the operation of updating subscription relationship.
    /// </summary>
    [ServiceContract(Namespace = "")]
    public interface IDataSync
    {
        /// <summary>
        /// This interface is used by the CSP to trigger the update of the subscription relationship.
        /// </summary>
        /// <param name="request">The UserID structure is used to identify users. The types of parameters in the method are as follows: – userID: USER_ID_TYPE – spID: string – productID: string – serviceID: string – serviceList: string – updateType: int – updateTime: string(yyyyMMddhhmmss) – updateDesc: string(can be null) – effectiveTime: string(yyyyMMddhhmmss) – expiryTime: string(yyyyMMddhhmmss) – extensionInfo: NAME_VALUE[](can be null) </param>
        /// <returns>Result The value cannot be null. Each return value is of the java.lang.String type, where 0 indicates that the operation is successfully performed, and other values indicate errors.
        /// ResultDescription The value cannot be null.
        /// ExtensionInfo ExtensionInfo can be null.</returns>
        [OperationContract]
        SyncOrderRelationResponse SyncOrderRelation(SyncOrderRelationRequest request);
    }
}
