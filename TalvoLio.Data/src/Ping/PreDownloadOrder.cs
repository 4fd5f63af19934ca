/*
 * Maps one PreDownloadOrder row of PingModel onto an Entity Framework EntityObject. An order links
 * content to a portal and carries payment fields (IsPaid, PayGateway, Price, Currency,
 * TransactionID), plus optional details such as CallerSource, HandsetID, DnldLink, DnldCount,
 * UserIP, Msisdn, FileSize and Remarks. CreatePreDownloadOrder fills the ten required columns.
 * Every setter wraps its write in change notifications so the tracking context records it. Four
 * single-valued relationships, to Content, PaymentGateway, Portal and Transaction, are read and
 * set only through the RelationshipManager, using association names that must match the model. No
 * setter here copies a scalar id into a navigation member or back.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Metadata.Edm;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PreDownloadOrder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PreDownloadOrder : EntityObject
    {
        /// <summary>
        /// Create a new PreDownloadOrder object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="createDate">Initial value of CreateDate.</param>
        /// <param name="portalID">Initial value of PortalID.</param>
        /// <param name="isPaid">Initial value of IsPaid.</param>
        /// <param name="contentID">Initial value of ContentID.</param>
        /// <param name="hgcmID">Initial value of HgcmID.</param>
        /// <param name="payGateway">Initial value of PayGateway.</param>
        /// <param name="price">Initial value of Price.</param>
        /// <param name="currency">Initial value of Currency.</param>
        /// <param name="transactionID">Initial value of TransactionID.</param>
        public static PreDownloadOrder CreatePreDownloadOrder(int id, global::System.DateTime createDate, int portalID, bool isPaid, int contentID, int hgcmID, short payGateway, decimal price, string currency, int transactionID)
        {
            // The ten arguments cover every non-nullable column, and the six nullable ones stay
            // null. Passing null for currency throws ConstraintException from the Currency setter,
            // after the earlier fields have already been set on the discarded instance.
            PreDownloadOrder preDownloadOrder = new PreDownloadOrder();
            preDownloadOrder.ID = id;
            preDownloadOrder.CreateDate = createDate;
            preDownloadOrder.PortalID = portalID;
            preDownloadOrder.IsPaid = isPaid;
            preDownloadOrder.ContentID = contentID;
            preDownloadOrder.HgcmID = hgcmID;
            preDownloadOrder.PayGateway = payGateway;
            preDownloadOrder.Price = price;
            preDownloadOrder.Currency = currency;
            preDownloadOrder.TransactionID = transactionID;
            return preDownloadOrder;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Key guard: re-setting the same ID raises nothing, while a changed key on an
                // attached entity is refused by the framework.
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                // CreateDate is required. An instance made with new and never assigned holds
                // DateTime.MinValue, while the factory always sets it.
                this._CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PortalID
        {
            get
            {
                return this._PortalID;
            }
            set
            {
                this.ReportPropertyChanging("PortalID");
                this._PortalID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalID");
            }
        }
        private int _PortalID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CallerSource
        {
            get
            {
                return this._CallerSource;
            }
            set
            {
                this.ReportPropertyChanging("CallerSource");
                // Nullable string, so null is stored without complaint.
                this._CallerSource = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CallerSource");
            }
        }
        private string _CallerSource;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsPaid
        {
            get
            {
                return this._IsPaid;
            }
            set
            {
                this.ReportPropertyChanging("IsPaid");
                // A bool is stored as given, and every assignment, even false over false, raises
                // both notifications.
                this._IsPaid = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsPaid");
            }
        }
        private bool _IsPaid;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ContentID
        {
            get
            {
                return this._ContentID;
            }
            set
            {
                this.ReportPropertyChanging("ContentID");
                // ContentID is a plain int column. This setter does not touch the Content
                // reference further down.
                this._ContentID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContentID");
            }
        }
        private int _ContentID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HandsetID
        {
            get
            {
                return this._HandsetID;
            }
            set
            {
                this.ReportPropertyChanging("HandsetID");
                // HandsetID is optional and has no navigation member in this class, so here it is
                // only a number.
                this._HandsetID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HandsetID");
            }
        }
        private Nullable<int> _HandsetID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int HgcmID
        {
            get
            {
                return this._HgcmID;
            }
            set
            {
                this.ReportPropertyChanging("HgcmID");
                // HgcmID is required and also has no navigation member in this class.
                this._HgcmID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HgcmID");
            }
        }
        private int _HgcmID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short PayGateway
        {
            get
            {
                return this._PayGateway;
            }
            set
            {
                this.ReportPropertyChanging("PayGateway");
                // PayGateway is a short, so it holds only -32768 to 32767. This setter does not
                // update the PaymentGateway reference.
                this._PayGateway = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PayGateway");
            }
        }
        private short _PayGateway;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                this.ReportPropertyChanging("Price");
                // SetValidValue does not round or range-check the decimal, so, for example, 1.999
                // is kept as 1.999 on the object.
                this._Price = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Price");
            }
        }
        private decimal _Price;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                this.ReportPropertyChanging("Currency");
                // Currency is required text. Null throws ConstraintException, while an empty
                // string, or a string of any length, passes this setter unchecked.
                this._Currency = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Currency");
            }
        }
        private string _Currency;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DnldLink
        {
            get
            {
                return this._DnldLink;
            }
            set
            {
                this.ReportPropertyChanging("DnldLink");
                // Nullable string, so null is allowed.
                this._DnldLink = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DnldLink");
            }
        }
        private string _DnldLink;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> DnldCount
        {
            get
            {
                return this._DnldCount;
            }
            set
            {
                this.ReportPropertyChanging("DnldCount");
                // DnldCount is a Nullable<short>, where null means no value and the largest count
                // it can hold is 32767.
                this._DnldCount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DnldCount");
            }
        }
        private Nullable<short> _DnldCount;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UserIP
        {
            get
            {
                return this._UserIP;
            }
            set
            {
                this.ReportPropertyChanging("UserIP");
                // Nullable text with no format check: any string is accepted.
                this._UserIP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserIP");
            }
        }
        private string _UserIP;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Msisdn
        {
            get
            {
                return this._Msisdn;
            }
            set
            {
                this.ReportPropertyChanging("Msisdn");
                // Same nullable rule for Msisdn, and no format check is applied.
                this._Msisdn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Msisdn");
            }
        }
        private string _Msisdn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> FileSize
        {
            get
            {
                return this._FileSize;
            }
            set
            {
                this.ReportPropertyChanging("FileSize");
                // FileSize is a Nullable<int>, so null and any int, negatives included, pass.
                this._FileSize = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FileSize");
            }
        }
        private Nullable<int> _FileSize;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remarks
        {
            get
            {
                return this._Remarks;
            }
            set
            {
                this.ReportPropertyChanging("Remarks");
                // Remarks is optional text, and null is accepted.
                this._Remarks = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Remarks");
            }
        }
        private string _Remarks;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TransactionID
        {
            get
            {
                return this._TransactionID;
            }
            set
            {
                this.ReportPropertyChanging("TransactionID");
                // TransactionID is required and separate from the Transaction reference below.
                // Setting one leaves the other as it was on this object.
                this._TransactionID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TransactionID");
            }
        }
        private int _TransactionID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PreDownloadOrder_Content", "Content")]
        public Content Content
        {
            get
            {
                // Value gives the related Content currently held by the reference, or null when
                // none is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_PreDownloadOrder_Content", "Content").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_PreDownloadOrder_Content", "Content").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Content> ContentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_PreDownloadOrder_Content", "Content");
            }
            set
            {
                // Null is ignored. A non-null reference goes to InitializeRelatedReference, the
                // path deserialization uses through this DataMember property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Content>("PingModel.FK_PreDownloadOrder_Content", "Content", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PreDownloadOrder_PaymentGateway", "PaymentGateway")]
        public PaymentGateway PaymentGateway
        {
            get
            {
                // XmlIgnore and SoapIgnore drop PaymentGateway from XML and SOAP output.
                // DataMember keeps it in data-contract output, where IsReference writes a shared
                // gateway once and refers to it afterwards.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentGateway>("PingModel.FK_PreDownloadOrder_PaymentGateway", "PaymentGateway").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentGateway>("PingModel.FK_PreDownloadOrder_PaymentGateway", "PaymentGateway").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PaymentGateway> PaymentGatewayReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentGateway>("PingModel.FK_PreDownloadOrder_PaymentGateway", "PaymentGateway");
            }
            set
            {
                // A null reference is ignored, so this setter cannot clear the relation.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PaymentGateway>("PingModel.FK_PreDownloadOrder_PaymentGateway", "PaymentGateway", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PreDownloadOrder_Portal", "Portal")]
        public Portal Portal
        {
            get
            {
                // Portal reads through FK_PreDownloadOrder_Portal, a different association from
                // the one PortalVideoCategory uses for its Portal member, so the two relations are
                // tracked independently.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PreDownloadOrder_Portal", "Portal").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PreDownloadOrder_Portal", "Portal").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Portal> PortalReference
        {
            get
            {
                // Returning the EntityReference lets callers check IsLoaded or call Load before
                // reading Portal.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PreDownloadOrder_Portal", "Portal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_PreDownloadOrder_Portal", "Portal", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PreDownloadOrder_Transaction", "Transaction")]
        public Transaction Transaction
        {
            get
            {
                // Transaction is single-valued, so assigning a new Transaction replaces the
                // previously related one in the relationship manager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingModel.FK_PreDownloadOrder_Transaction", "Transaction").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingModel.FK_PreDownloadOrder_Transaction", "Transaction").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingModel.FK_PreDownloadOrder_Transaction", "Transaction");
            }
            set
            {
                // As with the other reference setters, null leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Transaction>("PingModel.FK_PreDownloadOrder_Transaction", "Transaction", value);
                }
            }
        }
    }
}
