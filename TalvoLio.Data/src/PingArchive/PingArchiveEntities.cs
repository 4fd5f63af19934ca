/*
 * Defines an Entity Framework ObjectContext over the PingArchiveModel container, together with the
 * entity classes it tracks. Callers build the context in one of three ways: from a configured
 * connection name, from a raw connection string, or from an existing EntityConnection. Each table
 * is then reached through an ObjectSet property that is created on first access and reused for the
 * life of that context instance. New rows are queued with the AddTo methods and written only when
 * SaveChanges is called on the context. Scalar property setters report their changes so the
 * context's state manager can track edits. Navigation properties resolve the related Transaction
 * through the relationship manager, loading it on demand when lazy loading is on.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace TalvoLio.Data.PingArchive
{
    /// <summary>
    /// Unit of work for the archive model: one instance owns its change tracker and its cached
    /// ObjectSet instances, so entities fetched through one context are not tracked by another.
    /// </summary>
    public class PingArchiveEntities : ObjectContext
    {
        /// <summary>
        /// Each field holds the ObjectSet for one entity set once its property has been read; it
        /// stays null until then and is never reset, so each context creates each set at most once.
        /// </summary>
        private ObjectSet<Download> _Downloads;
        private ObjectSet<InstallNotify> _InstallNotifies;
        private ObjectSet<PreDownloadOrder> _PreDownloadOrders;
        private ObjectSet<Sm> _Sms;
        private ObjectSet<SubscriberTransaction> _SubscriberTransactions;
        private ObjectSet<Transaction> _Transactions;
        private ObjectSet<Visit> _Visits;
        private ObjectSet<ActionTracking> _ActionTrackings;
        private ObjectSet<predownloadorderBackUp> _predownloadorderBackUps;
        private ObjectSet<SmsBackUp> _SmsBackUps;
        private ObjectSet<SubscriberTransactionBackUp> _SubscriberTransactionBackUps;
        private ObjectSet<SubscriptionBackUp> _SubscriptionBackUps;
        private ObjectSet<VisitBackUp> _VisitBackUps;
        private ObjectSet<SubscriberTransactionType> _SubscriberTransactionTypes;
        private ObjectSet<SubscriptionType> _SubscriptionTypes;

        #region Constructors
     
        /// <summary>
        /// The "name=" form makes Entity Framework look up a connection string called
        /// PingArchiveEntities in the application configuration. Construction fails if no such
        /// entry exists. The second argument selects the default entity container, which lets the
        /// plain set names used below resolve.
        /// </summary>
        public PingArchiveEntities()
            : base("name=PingArchiveEntities", "PingArchiveEntities")
        {
            // With lazy loading on, reading a navigation property such as Download.Transaction
            // queries the related row on first access, provided the entity is still attached to an
            // open context. Turning this off would make those properties return null unless the
            // relation is loaded explicitly or included in the query.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Takes either a full entity connection string (metadata, provider and provider connection
        /// string) or a "name=" reference, and binds it to the same default container as the
        /// parameterless constructor.
        /// </summary>
        public PingArchiveEntities(string connectionString)
            : base(connectionString, "PingArchiveEntities")
        {
            // Each constructor sets this option itself, so a context behaves the same whichever
            // constructor built it.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Uses a connection the caller already created, for example to share it with other work;
        /// the context then runs its queries on that connection.
        /// </summary>
        public PingArchiveEntities(EntityConnection connection)
            : base(connection, "PingArchiveEntities")
        {
            // Lazy loading is enabled here as well, so navigation properties behave the same as
            // with the other constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

    
        #region ObjectSet Properties
    
        public ObjectSet<Download> Downloads
        {
            get
            {
                // The set is built on the first read and cached in the field, so repeated reads of
                // Downloads return the same ObjectSet instance and its queries share this
                // context's tracker.
                if ((_Downloads == null))
                {
                    // The string must name an entity set in the model's default container, or set
                    // creation fails at runtime. The same naming rule applies to every set
                    // property and AddTo method below.
                    _Downloads = base.CreateObjectSet<Download>("Downloads");
                }
                return _Downloads;
            }
        }
    
        public ObjectSet<InstallNotify> InstallNotifies
        {
            get
            {
                if ((_InstallNotifies == null))
                {
                    _InstallNotifies = base.CreateObjectSet<InstallNotify>("InstallNotifies");
                }
                return _InstallNotifies;
            }
        }
    
        public ObjectSet<PreDownloadOrder> PreDownloadOrders
        {
            get
            {
                if ((_PreDownloadOrders == null))
                {
                    _PreDownloadOrders = base.CreateObjectSet<PreDownloadOrder>("PreDownloadOrders");
                }
                return _PreDownloadOrders;
            }
        }
    
        public ObjectSet<Sm> Sms
        {
            get
            {
                if ((_Sms == null))
                {
                    _Sms = base.CreateObjectSet<Sm>("Sms");
                }
                return _Sms;
            }
        }
    
        public ObjectSet<SubscriberTransaction> SubscriberTransactions
        {
            get
            {
                if ((_SubscriberTransactions == null))
                {
                    _SubscriberTransactions = base.CreateObjectSet<SubscriberTransaction>("SubscriberTransactions");
                }
                return _SubscriberTransactions;
            }
        }
    
        public ObjectSet<Transaction> Transactions
        {
            get
            {
                if ((_Transactions == null))
                {
                    _Transactions = base.CreateObjectSet<Transaction>("Transactions");
                }
                return _Transactions;
            }
        }
    
        public ObjectSet<Visit> Visits
        {
            get
            {
                if ((_Visits == null))
                {
                    _Visits = base.CreateObjectSet<Visit>("Visits");
                }
                return _Visits;
            }
        }
    
        public ObjectSet<ActionTracking> ActionTrackings
        {
            get
            {
                if ((_ActionTrackings == null))
                {
                    _ActionTrackings = base.CreateObjectSet<ActionTracking>("ActionTrackings");
                }
                return _ActionTrackings;
            }
        }
    
        public ObjectSet<predownloadorderBackUp> predownloadorderBackUps
        {
            get
            {
                if ((_predownloadorderBackUps == null))
                {
                    _predownloadorderBackUps = base.CreateObjectSet<predownloadorderBackUp>("predownloadorderBackUps");
                }
                return _predownloadorderBackUps;
            }
        }
    
        public ObjectSet<SmsBackUp> SmsBackUps
        {
            get
            {
                if ((_SmsBackUps == null))
                {
                    _SmsBackUps = base.CreateObjectSet<SmsBackUp>("SmsBackUps");
                }
                return _SmsBackUps;
            }
        }
    
        public ObjectSet<SubscriberTransactionBackUp> SubscriberTransactionBackUps
        {
            get
            {
                if ((_SubscriberTransactionBackUps == null))
                {
                    _SubscriberTransactionBackUps = base.CreateObjectSet<SubscriberTransactionBackUp>("SubscriberTransactionBackUps");
                }
                return _SubscriberTransactionBackUps;
            }
        }
    
        public ObjectSet<SubscriptionBackUp> SubscriptionBackUps
        {
            get
            {
                if ((_SubscriptionBackUps == null))
                {
                    _SubscriptionBackUps = base.CreateObjectSet<SubscriptionBackUp>("SubscriptionBackUps");
                }
                return _SubscriptionBackUps;
            }
        }
    
        public ObjectSet<VisitBackUp> VisitBackUps
        {
            get
            {
                if ((_VisitBackUps == null))
                {
                    _VisitBackUps = base.CreateObjectSet<VisitBackUp>("VisitBackUps");
                }
                return _VisitBackUps;
            }
        }
    
        public ObjectSet<SubscriberTransactionType> SubscriberTransactionTypes
        {
            get
            {
                if ((_SubscriberTransactionTypes == null))
                {
                    _SubscriberTransactionTypes = base.CreateObjectSet<SubscriberTransactionType>("SubscriberTransactionTypes");
                }
                return _SubscriberTransactionTypes;
            }
        }
    
        public ObjectSet<SubscriptionType> SubscriptionTypes
        {
            get
            {
                if ((_SubscriptionTypes == null))
                {
                    _SubscriptionTypes = base.CreateObjectSet<SubscriptionType>("SubscriptionTypes");
                }
                return _SubscriptionTypes;
            }
        }
   
        /// <summary>
        /// Attaches the entity to the Downloads set in the Added state. No row is inserted until
        /// SaveChanges runs, and adding the same instance to a second context fails because an
        /// entity can be tracked by only one context.
        /// </summary>
        public void AddToDownloads(Download download)
        {
            // This has the same effect as calling Downloads.AddObject; the set name string must
            // match the one used by the property above.
            base.AddObject("Downloads", download);
        }
    
        public void AddToInstallNotifies(InstallNotify installNotify)
        {
            base.AddObject("InstallNotifies", installNotify);
        }
    
        public void AddToPreDownloadOrders(PreDownloadOrder preDownloadOrder)
        {
            base.AddObject("PreDownloadOrders", preDownloadOrder);
        }
    
        public void AddToSms(Sm sm)
        {
            // The set is named Sms while the entity type is Sm; both names are used exactly as the
            // model declares them.
            base.AddObject("Sms", sm);
        }
    
        public void AddToSubscriberTransactions(SubscriberTransaction subscriberTransaction)
        {
            base.AddObject("SubscriberTransactions", subscriberTransaction);
        }
    
        public void AddToTransactions(Transaction transaction)
        {
            base.AddObject("Transactions", transaction);
        }
    
        public void AddToVisits(Visit visit)
        {
            base.AddObject("Visits", visit);
        }
    
        public void AddToActionTrackings(ActionTracking actionTracking)
        {
            base.AddObject("ActionTrackings", actionTracking);
        }
    
        public void AddTopredownloadorderBackUps(predownloadorderBackUp predownloadorderBackUp)
        {
            // The set and type names keep their lower-case form here because the string must match
            // the model's entity set name exactly.
            base.AddObject("predownloadorderBackUps", predownloadorderBackUp);
        }
    
        public void AddToSmsBackUps(SmsBackUp smsBackUp)
        {
            base.AddObject("SmsBackUps", smsBackUp);
        }
    
        public void AddToSubscriberTransactionBackUps(SubscriberTransactionBackUp subscriberTransactionBackUp)
        {
            base.AddObject("SubscriberTransactionBackUps", subscriberTransactionBackUp);
        }
    
        public void AddToSubscriptionBackUps(SubscriptionBackUp subscriptionBackUp)
        {
            base.AddObject("SubscriptionBackUps", subscriptionBackUp);
        }
    
        public void AddToVisitBackUps(VisitBackUp visitBackUp)
        {
            base.AddObject("VisitBackUps", visitBackUp);
        }
    
        public void AddToSubscriberTransactionTypes(SubscriberTransactionType subscriberTransactionType)
        {
            base.AddObject("SubscriberTransactionTypes", subscriberTransactionType);
        }
    
        public void AddToSubscriptionTypes(SubscriptionType subscriptionType)
        {
            base.AddObject("SubscriptionTypes", subscriptionType);
        }
        #endregion
    }

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingArchiveModel", Name="ActionTracking")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ActionTracking : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ActionTracking object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="portalId">Initial value of the PortalId property.</param>
        /// <param name="backLink">Initial value of the BackLink property.</param>
        /// <param name="requestLink">Initial value of the RequestLink property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="actionTrackingTypeId">Initial value of the ActionTrackingTypeId property.</param>
        public static ActionTracking CreateActionTracking(global::System.Int32 id, global::System.Int32 portalId, global::System.String backLink, global::System.String requestLink, global::System.String msisdn, global::System.DateTime createDate, global::System.Int32 actionTrackingTypeId)
        {
            // The factory sets every property whose column is non-nullable. Nullable columns such
            // as Remarks are left at their default of null, so the object can be added and saved
            // without further assignment.
            ActionTracking actionTracking = new ActionTracking();
            actionTracking.Id = id;
            actionTracking.PortalId = portalId;
            actionTracking.BackLink = backLink;
            actionTracking.RequestLink = requestLink;
            // The string arguments pass through setters that reject null, so passing null for
            // backLink, requestLink or msisdn throws here rather than at save time.
            actionTracking.Msisdn = msisdn;
            actionTracking.CreateDate = createDate;
            actionTracking.ActionTrackingTypeId = actionTrackingTypeId;
            return actionTracking;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Key setters report a change only when the value actually differs. Assigning the
                // same key again therefore does not count as a change, while changing the key of
                // an attached entity is refused by the change tracker.
                if (_Id != value)
                {
                    // ReportPropertyChanging must run before the field is written and
                    // ReportPropertyChanged after it, so the tracker can record the original value
                    // and then mark the property modified.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PortalId
        {
            get
            {
                return _PortalId;
            }
            set
            {
                // Non-key setters report a change even when the new value equals the old one, so
                // writing the same PortalId still marks the property modified on an attached
                // entity.
                ReportPropertyChanging("PortalId");
                _PortalId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalId");
            }
        }
        private global::System.Int32 _PortalId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BackLink
        {
            get
            {
                return _BackLink;
            }
            set
            {
                ReportPropertyChanging("BackLink");
                // Passing false declares the column non-nullable, so assigning null throws a
                // constraint exception instead of storing null.
                _BackLink = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BackLink");
            }
        }
        private global::System.String _BackLink;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RequestLink
        {
            get
            {
                return _RequestLink;
            }
            set
            {
                ReportPropertyChanging("RequestLink");
                _RequestLink = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RequestLink");
            }
        }
        private global::System.String _RequestLink;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                ReportPropertyChanging("Msisdn");
                _Msisdn = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Msisdn");
            }
        }
        private global::System.String _Msisdn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                ReportPropertyChanging("Remarks");
                // True allows null here, matching the nullable Remarks column. This is why Remarks
                // is not a parameter of the factory method.
                _Remarks = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
            }
        }
        private global::System.String _Remarks;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ActionTrackingTypeId
        {
            get
            {
                return _ActionTrackingTypeId;
            }
            set
            {
                ReportPropertyChanging("ActionTrackingTypeId");
                _ActionTrackingTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActionTrackingTypeId");
            }
        }
        private global::System.Int32 _ActionTrackingTypeId;

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingArchiveModel", Name="Download")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Download : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Download object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="transactionID">Initial value of the TransactionID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="userIP">Initial value of the UserIP property.</param>
        public static Download CreateDownload(global::System.Int32 id, global::System.Int32 transactionID, global::System.DateTime createDate, global::System.String userIP)
        {
            Download download = new Download();
            // ID is the entity key. It is set first, before TransactionID, CreateDate and UserIP,
            // but all four must be valid before the object is saved.
            download.ID = id;
            download.TransactionID = transactionID;
            download.CreateDate = createDate;
            download.UserIP = userIP;
            return download;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TransactionID
        {
            get
            {
                return _TransactionID;
            }
            set
            {
                ReportPropertyChanging("TransactionID");
                // TransactionID holds the foreign key value, while the Transaction navigation
                // property below holds the related object. Both describe the same relationship.
                _TransactionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransactionID");
            }
        }
        private global::System.Int32 _TransactionID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserIP
        {
            get
            {
                return _UserIP;
            }
            set
            {
                ReportPropertyChanging("UserIP");
                // UserIP is required; a null value throws when assigned.
                _UserIP = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserIP");
            }
        }
        private global::System.String _UserIP;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingArchiveModel", "FK_Downloads_Transaction", "Transaction")]
        public Transaction Transaction
        {
            get
            {
                // The getter goes through the FK_Downloads_Transaction relationship. With lazy
                // loading on and the entity attached, the first read loads the Transaction row;
                // otherwise Value is null until the relation is loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingArchiveModel.FK_Downloads_Transaction", "Transaction").Value;
            }
            // Assigning a Transaction links this download to it in the tracker; assigning null
            // removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingArchiveModel.FK_Downloads_Transaction", "Transaction").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Transaction> TransactionReference
        {
            get
            {
                // Returns the EntityReference itself, which callers can use to call Load
                // explicitly or check IsLoaded instead of relying on lazy loading.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingArchiveModel.FK_Downloads_Transaction", "Transaction");
            }
            set
            {
                // A null reference is ignored, so an existing reference is never replaced by null.
                // A non-null value initialises the relationship, typically during deserialization,
                // since the property is a data member.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Transaction>("PingArchiveModel.FK_Downloads_Transaction", "Transaction", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingArchiveModel", Name="InstallNotify")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class InstallNotify : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new InstallNotify object.
        /// </summary>
        /// <param name="transactionID">Initial value of the TransactionID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static InstallNotify CreateInstallNotify(global::System.Int32 transactionID, global::System.DateTime createDate, global::System.String status)
        {
            // All three arguments form the key of InstallNotify, so the factory must receive all
            // of them to produce an entity that can be tracked.
            InstallNotify installNotify = new InstallNotify();
            installNotify.TransactionID = transactionID;
            installNotify.CreateDate = createDate;
            installNotify.Status = status;
            return installNotify;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TransactionID
        {
            get
            {
                return _TransactionID;
            }
            set
            {
                // TransactionID is one of three key parts. Key setters here skip the change report
                // when the value is unchanged, just like the single-key setter in ActionTracking.
                if (_TransactionID != value)
                {
                    ReportPropertyChanging("TransactionID");
                    _TransactionID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TransactionID");
                }
            }
        }
        private global::System.Int32 _TransactionID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                // CreateDate is part of the key. Two notifications for the same transaction and
                // status therefore stay distinct only if their CreateDate values differ, and an
                // exact duplicate of all three key values cannot coexist in one context.
                if (_CreateDate != value)
                {
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                }
            }
        }
        private global::System.DateTime _CreateDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                // The string equality operator compares values, so assigning an equal string that
                // is a different instance does not trigger a change report.
                if (_Status != value)
                {
                    ReportPropertyChanging("Status");
                    // Status is a key part and cannot be null; a null assignment throws before the
                    // field changes.
                    _Status = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Status");
                }
            }
        }
        private global::System.String _Status;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingArchiveModel", "FK_InstallNotify_Transaction", "Transaction")]
        public Transaction Transaction
        {
            get
            {
                // This relationship is separate from the one used by Download. Each entity class
                // passes its own association name to the relationship manager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingArchiveModel.FK_InstallNotify_Transaction", "Transaction").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingArchiveModel.FK_InstallNotify_Transaction", "Transaction").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Transaction> TransactionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingArchiveModel.FK_InstallNotify_Transaction", "Transaction");
            }
            set
            {
                // As in Download, a null reference is ignored rather than clearing the
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Transaction>("PingArchiveModel.FK_InstallNotify_Transaction", "Transaction", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
