/*
 * Maps the PingModel SubscriptionIndex entity onto an Entity Framework EntityObject. It holds a
 * portal id, an Msisdn string, two boolean flags, a creation time and the NbTryChargeSubToday
 * count. Each setter reports its write to the change tracker through ReportPropertyChanging and
 * ReportPropertyChanged, and CreateSubscriptionIndex sets all seven members in one call. No
 * navigation property is declared, so PortalID here is only a number with no Portal object
 * reachable from it.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SubscriptionIndex")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SubscriptionIndex : EntityObject {

        /// <summary>
        /// Every member is non-nullable, so the factory takes all seven. A null msisdn makes the
        /// Msisdn setter throw before the object is returned, and the object is then lost to the
        /// caller.
        /// </summary>
        public static SubscriptionIndex CreateSubscriptionIndex(int id, int portalID, string msisdn, bool hasBeenFirstWeekFree, bool hasBeenSubscribed, System.DateTime createDate, int nbTryChargeSubToday) {
            SubscriptionIndex subscriptionIndex = new SubscriptionIndex();
            subscriptionIndex.ID = id;
            subscriptionIndex.PortalID = portalID;
            subscriptionIndex.Msisdn = msisdn;
            subscriptionIndex.HasBeenFirstWeekFree = hasBeenFirstWeekFree;
            subscriptionIndex.HasBeenSubscribed = hasBeenSubscribed;
            subscriptionIndex.CreateDate = createDate;
            subscriptionIndex.NbTryChargeSubToday = nbTryChargeSubToday;
            return subscriptionIndex;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                // The key guard means that assigning the value already held, such as 0 on a new
                // object, raises neither notification.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PortalID {
            get {
                return this._PortalID;
            }
            set {
                this.ReportPropertyChanging("PortalID");
                this._PortalID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalID");
            }
        }
        private int _PortalID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Msisdn {
            get {
                return this._Msisdn;
            }
            set {
                this.ReportPropertyChanging("Msisdn");
                // The false argument declares the string non-nullable, so SetValidValue throws a
                // ConstraintException for null. By then ReportPropertyChanging has already run,
                // and _Msisdn keeps its old value. An empty string is not null and is accepted,
                // and no trimming or format check is done.
                this._Msisdn = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Msisdn");
            }
        }
        private string _Msisdn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HasBeenFirstWeekFree {
            get {
                return this._HasBeenFirstWeekFree;
            }
            set {
                this.ReportPropertyChanging("HasBeenFirstWeekFree");
                this._HasBeenFirstWeekFree = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HasBeenFirstWeekFree");
            }
        }
        private bool _HasBeenFirstWeekFree;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HasBeenSubscribed {
            get {
                return this._HasBeenSubscribed;
            }
            set {
                this.ReportPropertyChanging("HasBeenSubscribed");
                // The two flags are independent in this class; setting HasBeenSubscribed never
                // changes HasBeenFirstWeekFree.
                this._HasBeenSubscribed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HasBeenSubscribed");
            }
        }
        private bool _HasBeenSubscribed;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime CreateDate {
            get {
                return this._CreateDate;
            }
            set {
                this.ReportPropertyChanging("CreateDate");
                this._CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int NbTryChargeSubToday {
            get {
                return this._NbTryChargeSubToday;
            }
            set {
                this.ReportPropertyChanging("NbTryChargeSubToday");
                // This is an ordinary int that the setter stores as given. Nothing in this class
                // resets it or relates it to CreateDate.
                this._NbTryChargeSubToday = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NbTryChargeSubToday");
            }
        }
        private int _NbTryChargeSubToday;
    }
}
