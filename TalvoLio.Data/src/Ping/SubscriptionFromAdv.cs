/*
 * Represents a PingModel SubscriptionFromAdv row as an Entity Framework EntityObject. It records a
 * subscriber number, portal, advertising source, whether subscribing succeeded and when the record
 * was created. CreateSubscriptionFromAdv sets every property through its setter, so change
 * reporting and the non-null string checks apply from construction on. Each setter wraps its store
 * in ReportPropertyChanging and ReportPropertyChanged for the context's change tracker; the class
 * declares no navigation properties.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace TalvoLio.Data.Ping
{
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SubscriptionFromAdv")]
    public class SubscriptionFromAdv : EntityObject
    {
        /// <summary>
        /// All six properties are non-nullable and all are assigned here. A null msisdn or
        /// advertiseSource therefore throws a ConstraintException from SetValidValue during
        /// construction. The new object stays detached until a caller adds it to a context.
        /// </summary>
        public static SubscriptionFromAdv CreateSubscriptionFromAdv(int id, int portalID, string msisdn, string advertiseSource, bool subscribedSuccess, global::System.DateTime createDate)
        {
            return new SubscriptionFromAdv()
			{ 
				ID = id,
				PortalID = portalID,
				Msisdn = msisdn,
				AdvertiseSource = advertiseSource,
				SubscribedSuccess = subscribedSuccess,
				CreateDate = createDate
			};
        }
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only a different key value is reported. Changing the key of an entity already
                // tracked by a context is rejected by the change tracker, so set it before
                // attaching.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                this.ReportPropertyChanging("PortalID");
                this._PortalID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalID");
            }
        }
        private int _PortalID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                this.ReportPropertyChanging("Msisdn");
                // The false argument rejects null: SetValidValue throws instead of storing it,
                // matching IsNullable=false above.
                this._Msisdn = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Msisdn");
            }
        }
        private string _Msisdn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string AdvertiseSource
        {
            get
            {
                return _AdvertiseSource;
            }
            set
            {
                this.ReportPropertyChanging("AdvertiseSource");
                // Same non-null rule as Msisdn; an empty string is accepted, only null is
                // rejected.
                this._AdvertiseSource = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AdvertiseSource");
            }
        }
        private string _AdvertiseSource;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SubscribedSuccess
        {
            get
            {
                return _SubscribedSuccess;
            }
            set
            {
                this.ReportPropertyChanging("SubscribedSuccess");
                // A non-nullable bool; an object built without the factory reads false until
                // assigned.
                this._SubscribedSuccess = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SubscribedSuccess");
            }
        }
        private bool _SubscribedSuccess;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                this._CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;

        #endregion

    }
}
