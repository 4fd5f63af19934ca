/*
 * Three entity classes for the PingArchiveModel conceptual model, each derived from the Entity
 * Framework EntityObject, hold one row's columns as change-tracked properties. Every setter
 * follows the same sequence: a partial Changing hook, ReportPropertyChanging, storing the value
 * through StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook.
 * Setters on entity-key properties skip that sequence when the new value equals the stored one.
 * The static Create methods build a detached instance and assign exactly the columns marked
 * non-nullable. Two of the classes reach a related Transaction entity through the
 * RelationshipManager, keyed by relationship-name strings that must match the model.
 */
using System;

namespace TalvoLio.Data.PingArchive
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingArchiveModel", Name="PreDownloadOrder")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class PreDownloadOrder : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new PreDownloadOrder object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="isPaid">Initial value of the IsPaid property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="hgcmID">Initial value of the HgcmID property.</param>
        /// <param name="payGateway">Initial value of the PayGateway property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="transactionID">Initial value of the TransactionID property.</param>
        public static PreDownloadOrder CreatePreDownloadOrder(global::System.Int32 id, global::System.DateTime createDate, global::System.Int32 portalID, global::System.Boolean isPaid, global::System.Int32 contentID, global::System.Int32 hgcmID, global::System.Int16 payGateway, global::System.Decimal price, global::System.String currency, global::System.Int32 transactionID)
        {
            // The new instance is not attached to any context, and its fields start at their
            // defaults (0, false, null, DateTime.MinValue). Each assignment below runs through the
            // public setter, so partial hooks and change notifications fire just as they would for
            // a caller.
            PreDownloadOrder preDownloadOrder = new PreDownloadOrder();
            // ID is the only setter here with an equality guard. Calling CreatePreDownloadOrder(0,
            // ...) leaves _ID at its default of 0, and no OnIDChanging, OnIDChanged or change
            // notification runs for it.
            preDownloadOrder.ID = id;
            // Because CreateDate has no guard, passing DateTime.MinValue still raises both
            // notifications, even though the field already holds that value.
            preDownloadOrder.CreateDate = createDate;
            preDownloadOrder.PortalID = portalID;
            preDownloadOrder.IsPaid = isPaid;
            preDownloadOrder.ContentID = contentID;
            preDownloadOrder.HgcmID = hgcmID;
            preDownloadOrder.PayGateway = payGateway;
            preDownloadOrder.Price = price;
            // Currency is declared non-nullable, so a null currency makes SetValidValue throw a
            // ConstraintException. The factory then stops with every earlier property already
            // assigned, and the partly filled object is never returned.
            preDownloadOrder.Currency = currency;
            // TransactionID is set as a plain integer. Nothing in the factory populates the
            // Transaction navigation property.
            preDownloadOrder.TransactionID = transactionID;
            // The caller receives a detached entity and must add it to a context before it can be
            // saved.
            return preDownloadOrder;
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            // Reads the backing field directly, with no notification and no database access.
            get
            {
                return _ID;
            }
            // ID is the entity key. Entity Framework rejects a reported change to the key of an
            // entity it is already tracking, so the guard lets a caller reassign the current value
            // without error.
            set
            {
                // For example, with _ID at 7, setting 7 does nothing at all. Setting 8 runs the
                // full five-step sequence below.
                if (_ID != value)
                {
                    // The Changing hook runs before the tracker is told anything. It receives the
                    // incoming value while _ID still holds the old one, so an implementation can
                    // compare the two or throw to cancel the change.
                    OnIDChanging(value);
                    // ReportPropertyChanging must come before the field write so the tracker can
                    // capture the original value. The string must match the property name exactly.
                    ReportPropertyChanging("ID");
                    // For a non-nullable value type, SetValidValue hands the value back unchanged,
                    // so any Int32 is accepted.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Reported only after the write, so listeners see the new value. OnIDChanged
                    // then runs last.
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Holds the key value. In this code it is written only through the ID setter.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// A partial method declaration. If no other part of this partial class implements it, each
        /// call to it does nothing and its argument is not evaluated.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            // Unlike ID, this setter has no equality check. Assigning the same DateTime again
            // still fires both hooks and both notifications.
            set
            {
                OnCreateDateChanging(value);
                ReportPropertyChanging("CreateDate");
                // SetValidValue returns the DateTime as given. Any range limits of the database
                // column are not checked here.
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                OnCreateDateChanged();
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until a value is assigned, for example by the factory.
        /// </summary>
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            // PortalID is required in this class, so it is a plain Int32 rather than a nullable
            // one, and 0 is the unset default.
            set
            {
                OnPortalIDChanging(value);
                ReportPropertyChanging("PortalID");
                _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
                OnPortalIDChanged();
            }
        }
        private global::System.Int32 _PortalID;
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CallerSource
        {
            get
            {
                return _CallerSource;
            }
            // CallerSource may be null. The second argument to SetValidValue is true, so null and
            // empty strings both pass through.
            set
            {
                OnCallerSourceChanging(value);
                ReportPropertyChanging("CallerSource");
                // With isNullable set to true, SetValidValue only returns the string. No length or
                // content checks are applied.
                _CallerSource = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CallerSource");
                OnCallerSourceChanged();
            }
        }
        private global::System.String _CallerSource;
        partial void OnCallerSourceChanging(global::System.String value);
        partial void OnCallerSourceChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsPaid
        {
            get
            {
                return _IsPaid;
            }
            // Every assignment, including false over false, raises change notifications because
            // there is no guard.
            set
            {
                OnIsPaidChanging(value);
                ReportPropertyChanging("IsPaid");
                _IsPaid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsPaid");
                OnIsPaidChanged();
            }
        }
        private global::System.Boolean _IsPaid;
        partial void OnIsPaidChanging(global::System.Boolean value);
        partial void OnIsPaidChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            // ContentID is a required integer. It follows the same unguarded sequence as PortalID.
            set
            {
                OnContentIDChanging(value);
                ReportPropertyChanging("ContentID");
                _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContentID");
                OnContentIDChanged();
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> HandsetID
        {
            get
            {
                return _HandsetID;
            }
            // HandsetID is a nullable Int32. Assigning null is reported and stored like any other
            // value.
            set
            {
                OnHandsetIDChanging(value);
                ReportPropertyChanging("HandsetID");
                // SetValidValue on a nullable value type returns it unchanged, whether it holds a
                // value or is null.
                _HandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HandsetID");
                OnHandsetIDChanged();
            }
        }
        private Nullable<global::System.Int32> _HandsetID;
        partial void OnHandsetIDChanging(Nullable<global::System.Int32> value);
        partial void OnHandsetIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 HgcmID
        {
            get
            {
                return _HgcmID;
            }
            // HgcmID is required and receives its initial value from the factory's hgcmID
            // argument.
            set
            {
                OnHgcmIDChanging(value);
                ReportPropertyChanging("HgcmID");
                _HgcmID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HgcmID");
                OnHgcmIDChanged();
            }
        }
        private global::System.Int32 _HgcmID;
        partial void OnHgcmIDChanging(global::System.Int32 value);
        partial void OnHgcmIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 PayGateway
        {
            get
            {
                return _PayGateway;
            }
            // PayGateway is an Int16 with a range of -32768 to 32767. A caller holding an int must
            // cast it, and an unchecked cast of 40000 wraps to -25536.
            set
            {
                OnPayGatewayChanging(value);
                ReportPropertyChanging("PayGateway");
                _PayGateway = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PayGateway");
                OnPayGatewayChanged();
            }
        }
        private global::System.Int16 _PayGateway;
        partial void OnPayGatewayChanging(global::System.Int16 value);
        partial void OnPayGatewayChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            // Price is a decimal with no range or scale check here. Any rounding to the column's
            // precision happens outside this setter.
            set
            {
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                _Price = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Currency
        {
            get
            {
                return _Currency;
            }
            // Currency is a required string, so the setter rejects null after the Changing hooks
            // have already run.
            set
            {
                OnCurrencyChanging(value);
                ReportPropertyChanging("Currency");
                // With isNullable set to false, a null value throws a ConstraintException before
                // the assignment. _Currency keeps its old value, but OnCurrencyChanging and
                // ReportPropertyChanging have already been called. An empty string is accepted.
                _Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Currency");
                OnCurrencyChanged();
            }
        }
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DnldLink
        {
            get
            {
                return _DnldLink;
            }
            // DnldLink is a nullable string, so any value including null is stored as given.
            set
            {
                OnDnldLinkChanging(value);
                ReportPropertyChanging("DnldLink");
                _DnldLink = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DnldLink");
                OnDnldLinkChanged();
            }
        }
        private global::System.String _DnldLink;
        partial void OnDnldLinkChanging(global::System.String value);
        partial void OnDnldLinkChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int16> DnldCount
        {
            get
            {
                return _DnldCount;
            }
            // DnldCount is a nullable Int16, so counts above 32767 cannot be represented. Null is
            // a distinct state from 0.
            set
            {
                OnDnldCountChanging(value);
                ReportPropertyChanging("DnldCount");
                _DnldCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DnldCount");
                OnDnldCountChanged();
            }
        }
        private Nullable<global::System.Int16> _DnldCount;
        partial void OnDnldCountChanging(Nullable<global::System.Int16> value);
        partial void OnDnldCountChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UserIP
        {
            get
            {
                return _UserIP;
            }
            // UserIP is a nullable string. Its format is not checked here.
            set
            {
                OnUserIPChanging(value);
                ReportPropertyChanging("UserIP");
                _UserIP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserIP");
                OnUserIPChanged();
            }
        }
        private global::System.String _UserIP;
        partial void OnUserIPChanging(global::System.String value);
        partial void OnUserIPChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Msisdn
        {
            get
            {
                return _Msisdn;
            }
            // Msisdn is optional in this class, passing true to SetValidValue. In Sm the
            // same-named property is required.
            set
            {
                OnMsisdnChanging(value);
                ReportPropertyChanging("Msisdn");
                _Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Msisdn");
                OnMsisdnChanged();
            }
        }
        private global::System.String _Msisdn;
        partial void OnMsisdnChanging(global::System.String value);
        partial void OnMsisdnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> FileSize
        {
            get
            {
                return _FileSize;
            }
            // FileSize is a nullable Int32, so it is capped at 2147483647. Null means no value was
            // set.
            set
            {
                OnFileSizeChanging(value);
                ReportPropertyChanging("FileSize");
                _FileSize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FileSize");
                OnFileSizeChanged();
            }
        }
        private Nullable<global::System.Int32> _FileSize;
        partial void OnFileSizeChanging(Nullable<global::System.Int32> value);
        partial void OnFileSizeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            // Remarks is an optional free-text string with no length check in this setter.
            set
            {
                OnRemarksChanging(value);
                ReportPropertyChanging("Remarks");
                _Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
                OnRemarksChanged();
            }
        }
        private global::System.String _Remarks;
        partial void OnRemarksChanging(global::System.String value);
        partial void OnRemarksChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TransactionID
        {
            get
            {
                return _TransactionID;
            }
            // TransactionID is required but, unlike ID, has no guard. Reassigning it always raises
            // notifications.
            set
            {
                OnTransactionIDChanging(value);
                ReportPropertyChanging("TransactionID");
                _TransactionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransactionID");
                OnTransactionIDChanged();
            }
        }
        private global::System.Int32 _TransactionID;
        partial void OnTransactionIDChanging(global::System.Int32 value);
        partial void OnTransactionIDChanged();
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingArchiveModel", "FK_PreDownloadOrder_Transaction", "Transaction")]
        public Transaction Transaction
        {
            // Looks up the EntityReference for relationship
            // PingArchiveModel.FK_PreDownloadOrder_Transaction, with the Transaction role at its
            // far end. Both strings must match the model, or the RelationshipManager call fails.
            get
            {
                // Returns the reference's current Value. This is null when no Transaction entity
                // is attached to the reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingArchiveModel.FK_PreDownloadOrder_Transaction", "Transaction").Value;
            }
            // Assigns through the same EntityReference as the getter. Setting null removes the
            // related Transaction from this reference.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingArchiveModel.FK_PreDownloadOrder_Transaction", "Transaction").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Transaction> TransactionReference
        {
            // Exposes the EntityReference itself rather than the related entity, so callers can
            // work with the relationship object directly. Browsable(false) hides it from designer
            // property grids.
            get
            {
                // Uses the same relationship and role names as the Transaction property, so both
                // properties operate on one reference object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingArchiveModel.FK_PreDownloadOrder_Transaction", "Transaction");
            }
            // The setter attaches a supplied EntityReference to this entity's RelationshipManager
            // under the same relationship and role names.
            set
            {
                // A null value is ignored without error, so the existing reference stays in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Transaction>("PingArchiveModel.FK_PreDownloadOrder_Transaction", "Transaction", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingArchiveModel", Name="predownloadorderBackUp")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class predownloadorderBackUp : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new predownloadorderBackUp object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="isPaid">Initial value of the IsPaid property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="hgcmID">Initial value of the HgcmID property.</param>
        /// <param name="payGateway">Initial value of the PayGateway property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="transactionID">Initial value of the TransactionID property.</param>
        public static predownloadorderBackUp CreatepredownloadorderBackUp(global::System.Int32 id, global::System.DateTime createDate, global::System.Int32 portalID, global::System.Boolean isPaid, global::System.Int32 contentID, global::System.Int32 hgcmID, global::System.Int16 payGateway, global::System.Decimal price, global::System.String currency, global::System.Int32 transactionID)
        {
            // Same factory shape as PreDownloadOrder, but here ten of the properties are entity
            // keys with equality guards. Arguments equal to the field defaults, such as 0, false,
            // 0m or a null currency, skip their setters entirely.
            predownloadorderBackUp predownloadorderBackUp = new predownloadorderBackUp();
            // For example, CreatepredownloadorderBackUp(5, date, 0, false, ...) runs the full
            // sequence for ID = 5. PortalID = 0 and IsPaid = false leave the fields at their
            // defaults with no hooks.
            predownloadorderBackUp.ID = id;
            predownloadorderBackUp.CreateDate = createDate;
            predownloadorderBackUp.PortalID = portalID;
            predownloadorderBackUp.IsPaid = isPaid;
            predownloadorderBackUp.ContentID = contentID;
            predownloadorderBackUp.HgcmID = hgcmID;
            predownloadorderBackUp.PayGateway = payGateway;
            predownloadorderBackUp.Price = price;
            // _Currency starts as null, so passing null makes the guard null != null false.
            // SetValidValue is never reached and no ConstraintException is raised, which differs
            // from CreatePreDownloadOrder, where a null currency throws.
            predownloadorderBackUp.Currency = currency;
            predownloadorderBackUp.TransactionID = transactionID;
            // Returns a detached instance whose key is the combination of every property marked
            // EntityKeyProperty=true.
            return predownloadorderBackUp;
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            // ID is one part of a composite key here. The guard means that setting an unchanged
            // part never reports a key change.
            set
            {
                // Int32 comparison: only a different number triggers the notification sequence.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            // In this class CreateDate is part of the entity key, so it gets the same guard that
            // PreDownloadOrder applies only to ID.
            set
            {
                // DateTime != compares ticks only and ignores Kind. A UTC and a local value with
                // equal ticks count as equal, and the stored Kind is kept.
                if (_CreateDate != value)
                {
                    OnCreateDateChanging(value);
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    OnCreateDateChanged();
                }
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                // PortalID is a key column in this class and is guarded the same way.
                if (_PortalID != value)
                {
                    OnPortalIDChanging(value);
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                    OnPortalIDChanged();
                }
            }
        }
        private global::System.Int32 _PortalID;
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CallerSource
        {
            get
            {
                return _CallerSource;
            }
            // CallerSource is not a key, so it has no guard. Every assignment, null included,
            // raises notifications.
            set
            {
                OnCallerSourceChanging(value);
                ReportPropertyChanging("CallerSource");
                _CallerSource = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CallerSource");
                OnCallerSourceChanged();
            }
        }
        private global::System.String _CallerSource;
        partial void OnCallerSourceChanging(global::System.String value);
        partial void OnCallerSourceChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Boolean IsPaid
        {
            get
            {
                return _IsPaid;
            }
            set
            {
                // IsPaid is also part of the key. Setting false on a new instance is a no-op,
                // because false is the default.
                if (_IsPaid != value)
                {
                    OnIsPaidChanging(value);
                    ReportPropertyChanging("IsPaid");
                    _IsPaid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsPaid");
                    OnIsPaidChanged();
                }
            }
        }
        private global::System.Boolean _IsPaid;
        partial void OnIsPaidChanging(global::System.Boolean value);
        partial void OnIsPaidChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                // ContentID is a key part. Only a different integer runs the hooks and
                // notifications.
                if (_ContentID != value)
                {
                    OnContentIDChanging(value);
                    ReportPropertyChanging("ContentID");
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> HandsetID
        {
            get
            {
                return _HandsetID;
            }
            // HandsetID is not part of the key and may be null, so it stays unguarded, as in
            // PreDownloadOrder.
            set
            {
                OnHandsetIDChanging(value);
                ReportPropertyChanging("HandsetID");
                _HandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HandsetID");
                OnHandsetIDChanged();
            }
        }
        private Nullable<global::System.Int32> _HandsetID;
        partial void OnHandsetIDChanging(Nullable<global::System.Int32> value);
        partial void OnHandsetIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 HgcmID
        {
            get
            {
                return _HgcmID;
            }
            set
            {
                // HgcmID is part of the composite key, and only a changed value is reported.
                if (_HgcmID != value)
                {
                    OnHgcmIDChanging(value);
                    ReportPropertyChanging("HgcmID");
                    _HgcmID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HgcmID");
                    OnHgcmIDChanged();
                }
            }
        }
        private global::System.Int32 _HgcmID;
        partial void OnHgcmIDChanging(global::System.Int32 value);
        partial void OnHgcmIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 PayGateway
        {
            get
            {
                return _PayGateway;
            }
            set
            {
                // PayGateway is a key part of type Int16, compared by numeric value.
                if (_PayGateway != value)
                {
                    OnPayGatewayChanging(value);
                    ReportPropertyChanging("PayGateway");
                    _PayGateway = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayGateway");
                    OnPayGatewayChanged();
                }
            }
        }
        private global::System.Int16 _PayGateway;
        partial void OnPayGatewayChanging(global::System.Int16 value);
        partial void OnPayGatewayChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                // Decimal != compares numeric value, not scale. With _Price at 1.0m, setting 1.00m
                // is treated as unchanged, and the stored scale of 1.0m is kept.
                if (_Price != value)
                {
                    OnPriceChanging(value);
                    ReportPropertyChanging("Price");
                    _Price = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Price");
                    OnPriceChanged();
                }
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                // String != compares the characters exactly, and case matters. Changing "abc" to
                // "ABC" runs the full sequence, while setting an identical string does nothing.
                if (_Currency != value)
                {
                    OnCurrencyChanging(value);
                    ReportPropertyChanging("Currency");
                    // The non-null check runs only once the guard has passed. Null over a non-null
                    // value throws a ConstraintException, but null over null is skipped.
                    _Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Currency");
                    OnCurrencyChanged();
                }
            }
        }
        /// <summary>
        /// Holds null on a new instance until a different value is assigned.
        /// </summary>
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DnldLink
        {
            get
            {
                return _DnldLink;
            }
            set
            {
                // DnldLink is optional and outside the key, so it has no guard and accepts null.
                OnDnldLinkChanging(value);
                ReportPropertyChanging("DnldLink");
                _DnldLink = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DnldLink");
                OnDnldLinkChanged();
            }
        }
        private global::System.String _DnldLink;
        partial void OnDnldLinkChanging(global::System.String value);
        partial void OnDnldLinkChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int16> DnldCount
        {
            get
            {
                return _DnldCount;
            }
            set
            {
                // DnldCount is a nullable Int16 outside the key. Each assignment is reported.
                OnDnldCountChanging(value);
                ReportPropertyChanging("DnldCount");
                _DnldCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DnldCount");
                OnDnldCountChanged();
            }
        }
        private Nullable<global::System.Int16> _DnldCount;
        partial void OnDnldCountChanging(Nullable<global::System.Int16> value);
        partial void OnDnldCountChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UserIP
        {
            get
            {
                return _UserIP;
            }
            set
            {
                // UserIP is an optional string that is not part of the key.
                OnUserIPChanging(value);
                ReportPropertyChanging("UserIP");
                _UserIP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserIP");
                OnUserIPChanged();
            }
        }
        private global::System.String _UserIP;
        partial void OnUserIPChanging(global::System.String value);
        partial void OnUserIPChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                // Msisdn is optional here, as in PreDownloadOrder, and accepts null.
                OnMsisdnChanging(value);
                ReportPropertyChanging("Msisdn");
                _Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Msisdn");
                OnMsisdnChanged();
            }
        }
        private global::System.String _Msisdn;
        partial void OnMsisdnChanging(global::System.String value);
        partial void OnMsisdnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> FileSize
        {
            get
            {
                return _FileSize;
            }
            set
            {
                // FileSize is a nullable Int32 outside the key, with no guard.
                OnFileSizeChanging(value);
                ReportPropertyChanging("FileSize");
                _FileSize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FileSize");
                OnFileSizeChanged();
            }
        }
        private Nullable<global::System.Int32> _FileSize;
        partial void OnFileSizeChanging(Nullable<global::System.Int32> value);
        partial void OnFileSizeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                // Remarks is optional free text and is not part of the key.
                OnRemarksChanging(value);
                ReportPropertyChanging("Remarks");
                _Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
                OnRemarksChanged();
            }
        }
        private global::System.String _Remarks;
        partial void OnRemarksChanging(global::System.String value);
        partial void OnRemarksChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TransactionID
        {
            get
            {
                return _TransactionID;
            }
            set
            {
                // TransactionID is the last key part. This class declares no navigation property,
                // so this integer is its only link to a transaction.
                if (_TransactionID != value)
                {
                    OnTransactionIDChanging(value);
                    ReportPropertyChanging("TransactionID");
                    _TransactionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TransactionID");
                    OnTransactionIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the final key column. Like the other key fields, it is written only
        /// through its guarded setter.
        /// </summary>
        private global::System.Int32 _TransactionID;
        partial void OnTransactionIDChanging(global::System.Int32 value);
        partial void OnTransactionIDChanged();
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingArchiveModel", Name="Sm")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Sm : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Sm object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="dateTime">Initial value of the DateTime property.</param>
        /// <param name="messageText">Initial value of the MessageText property.</param>
        /// <param name="messageType">Initial value of the MessageType property.</param>
        public static Sm CreateSm(global::System.Int32 id, global::System.String msisdn, global::System.DateTime dateTime, global::System.String messageText, global::System.String messageType)
        {
            // Sets only the five required columns. PortalID, ShortCode, IsDelivered, ExtraValues
            // and TransactionID remain null on the returned instance.
            Sm sm = new Sm();
            // ID is guarded, so CreateSm(0, ...) leaves _ID at 0 without any notification.
            sm.ID = id;
            // Msisdn is required in Sm. A null msisdn throws a ConstraintException here, before
            // DateTime and the message fields are assigned.
            sm.Msisdn = msisdn;
            // The property named DateTime shares its name with the System type. The declarations
            // use fully qualified global:: names, so the two do not clash inside this class.
            sm.DateTime = dateTime;
            // MessageText and MessageType are both required. A null for either throws, while an
            // empty string is accepted.
            sm.MessageText = messageText;
            sm.MessageType = messageType;
            // The returned message is detached and has no Transaction attached.
            return sm;
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only ID is a key in Sm, so it is the only guarded setter in this class.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> PortalID
        {
            get
            {
                return _PortalID;
            }
            // PortalID is nullable in Sm, unlike in the other two classes, so null is a valid
            // stored state.
            set
            {
                OnPortalIDChanging(value);
                ReportPropertyChanging("PortalID");
                _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
                OnPortalIDChanged();
            }
        }
        private Nullable<global::System.Int32> _PortalID;
        partial void OnPortalIDChanging(Nullable<global::System.Int32> value);
        partial void OnPortalIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Msisdn
        {
            get
            {
                return _Msisdn;
            }
            // Required Msisdn: the setter passes false to SetValidValue, so null is rejected after
            // the Changing hooks have run.
            set
            {
                OnMsisdnChanging(value);
                ReportPropertyChanging("Msisdn");
                // Throws a ConstraintException on null. An empty string passes, because only null
                // is checked.
                _Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Msisdn");
                OnMsisdnChanged();
            }
        }
        private global::System.String _Msisdn;
        partial void OnMsisdnChanging(global::System.String value);
        partial void OnMsisdnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ShortCode
        {
            get
            {
                return _ShortCode;
            }
            // ShortCode is optional and accepts null through isNullable = true.
            set
            {
                OnShortCodeChanging(value);
                ReportPropertyChanging("ShortCode");
                _ShortCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShortCode");
                OnShortCodeChanged();
            }
        }
        private global::System.String _ShortCode;
        partial void OnShortCodeChanging(global::System.String value);
        partial void OnShortCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DateTime
        {
            get
            {
                return _DateTime;
            }
            // The DateTime setter has no guard. Every assignment raises notifications, and the
            // value is stored without range checks.
            set
            {
                OnDateTimeChanging(value);
                ReportPropertyChanging("DateTime");
                _DateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateTime");
                OnDateTimeChanged();
            }
        }
        private global::System.DateTime _DateTime;
        partial void OnDateTimeChanging(global::System.DateTime value);
        partial void OnDateTimeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String MessageText
        {
            get
            {
                return _MessageText;
            }
            // MessageText is required, and there is no length limit in this setter.
            set
            {
                OnMessageTextChanging(value);
                ReportPropertyChanging("MessageText");
                // False means null is rejected with a ConstraintException and _MessageText keeps
                // its previous value.
                _MessageText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MessageText");
                OnMessageTextChanged();
            }
        }
        private global::System.String _MessageText;
        partial void OnMessageTextChanging(global::System.String value);
        partial void OnMessageTextChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String MessageType
        {
            get
            {
                return _MessageType;
            }
            // MessageType is a required string handled exactly like MessageText. Its content is
            // not validated here.
            set
            {
                OnMessageTypeChanging(value);
                ReportPropertyChanging("MessageType");
                _MessageType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MessageType");
                OnMessageTypeChanged();
            }
        }
        private global::System.String _MessageType;
        partial void OnMessageTypeChanging(global::System.String value);
        partial void OnMessageTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Boolean> IsDelivered
        {
            get
            {
                return _IsDelivered;
            }
            // IsDelivered is a nullable bool with three states: true, false and null. Null is
            // different from false.
            set
            {
                OnIsDeliveredChanging(value);
                ReportPropertyChanging("IsDelivered");
                _IsDelivered = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDelivered");
                OnIsDeliveredChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsDelivered;
        partial void OnIsDeliveredChanging(Nullable<global::System.Boolean> value);
        partial void OnIsDeliveredChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ExtraValues
        {
            get
            {
                return _ExtraValues;
            }
            // ExtraValues is an optional string stored as given. No parsing happens here.
            set
            {
                OnExtraValuesChanging(value);
                ReportPropertyChanging("ExtraValues");
                _ExtraValues = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExtraValues");
                OnExtraValuesChanged();
            }
        }
        private global::System.String _ExtraValues;
        partial void OnExtraValuesChanging(global::System.String value);
        partial void OnExtraValuesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> TransactionID
        {
            get
            {
                return _TransactionID;
            }
            // TransactionID is nullable in Sm, so a message can exist with no transaction number,
            // unlike PreDownloadOrder.
            set
            {
                OnTransactionIDChanging(value);
                ReportPropertyChanging("TransactionID");
                _TransactionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransactionID");
                OnTransactionIDChanged();
            }
        }
        private Nullable<global::System.Int32> _TransactionID;
        partial void OnTransactionIDChanging(Nullable<global::System.Int32> value);
        partial void OnTransactionIDChanged();
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingArchiveModel", "FK_Sms_Transaction", "Transaction")]
        public Transaction Transaction
        {
            // Reads through relationship PingArchiveModel.FK_Sms_Transaction, with the Transaction
            // role at its far end. These names differ from the ones used by PreDownloadOrder.
            get
            {
                // Returns the reference's Value, which is null when no Transaction entity is
                // attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingArchiveModel.FK_Sms_Transaction", "Transaction").Value;
            }
            // Assigns the related entity through the same EntityReference. Null removes the
            // current Transaction from it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingArchiveModel.FK_Sms_Transaction", "Transaction").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Transaction> TransactionReference
        {
            // Exposes the EntityReference object for FK_Sms_Transaction itself, rather than the
            // related entity.
            get
            {
                // Uses the same relationship and role strings as the Transaction property, so both
                // properties operate on one shared reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingArchiveModel.FK_Sms_Transaction", "Transaction");
            }
            // The setter attaches an existing EntityReference to this Sm's RelationshipManager.
            set
            {
                // A null value is skipped without error and leaves the current reference
                // untouched.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Transaction>("PingArchiveModel.FK_Sms_Transaction", "Transaction", value);
                }
            }
        }

        #endregion

    }
    #endregion
    
}
