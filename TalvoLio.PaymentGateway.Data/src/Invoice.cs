/*
 * Maps one invoice row of the ePaymentGatewayModel entity model onto an Entity Framework
 * EntityObject, and records the result of a charge against that row.
 * CheckTransactionIdAndUpdateTransaction opens its own context and finds the invoice by key
 * through CheckTransaction. Only when a row exists does it pass the invoice to
 * UpdatePGW_PPDTransaction, which creates a pending payment, stamps the MSISDN, writes status and
 * remark, and saves once. Scalar properties keep their values in private fields and report
 * assignments to change tracking. Navigation properties keep no fields and go through the
 * relationship manager by relationship and role name. One static logger serves every call.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using TalvoLio.Core;
using TalvoLio.Core.TelcoHelper;
using TalvoLio.PaymentGateway.Data.Models;
using IInvoice = TalvoLio.PaymentGateway.Data.Models.IInvoice;

namespace TalvoLio.PaymentGateway.Data
{
/// <summary>
/// Serializable lets runtime serializers copy the whole entity. DataContract with IsReference makes
/// the data contract serializer write each object once and refer back to it later, so repeated or
/// cyclic references reached through the DataMember navigation properties can be serialized.
/// EdmEntityType binds the class to the Invoice type of the model.
/// </summary>
[Serializable]
[DataContract(IsReference = true)]
[EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="Invoice")]
public class Invoice : EntityObject, IInvoice
{
    #region Factory Methods
    /// <summary>
    /// Static and read-only, so one logger named after this type is shared by every call of the
    /// static methods below and by all instances.
    /// </summary>
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Invoice));

    /// <summary>
    /// Entry point for a charge result, where transactionId must be the invoice's ID key. When no
    /// invoice has that key, the call logs an error and returns without writing anything; otherwise
    /// the update and the save happen inside the same context. Exceptions from the query or from
    /// SaveChanges are not caught here and reach the caller after the context has been disposed.
    /// </summary>
    public static void CheckTransactionIdAndUpdateTransaction(string msisdn, string serviceID, string status,
    bool isSuccess, string reason, string parameters, int transactionId)
    {
        // A fresh context is created per call and disposed by the using block, so the invoice
        // loaded below is tracked only for this call, and every change must be saved before the
        // block ends.
        using (PaymentGatewayEntities db = new PaymentGatewayEntities())
        {
            // Filled through CheckTransaction's out parameter; it is null only when that method
            // returns false.
            Invoice chargeTransaction;

            // The out parameter hands the already tracked entity on, so the update works on the
            // same object the context loaded instead of querying a second time.
            if (!CheckTransaction(db, msisdn, parameters, transactionId, out chargeTransaction))
            {
                return;
            }

            // msisdn, isSuccess and reason are passed straight through, while parameters only
            // travels into log lines.
            UpdatePGW_PPDTransaction(db, msisdn, transactionId, isSuccess, reason, chargeTransaction, parameters);
        }
    }

    /// <summary>
    /// Returns true with chargeTransaction set to the tracked invoice, or false with it left null
    /// after logging; the caller must check the result before touching the out value.
    /// </summary>
    private static bool CheckTransaction(PaymentGatewayEntities db, string msisdn, string parameters, int transactionId,
    out Invoice chargeTransaction)
    {
        // ID is the entity key, so at most one row can match. SingleOrDefault yields null when
        // none matches and would throw InvalidOperationException if more than one did; the lookup
        // runs against the database through db.
        chargeTransaction = db.Invoices.SingleOrDefault(c => c.ID == transactionId);

        if (chargeTransaction == null)
        {
            // parameters is appended as given, so the failed lookup can be matched to the request
            // that carried it.
            log.ErrorFormat("Cannot find Invoice with transactionId [{0}] {1}", transactionId, parameters);
            // False stops the caller before any payment is created or any change is saved.
            return false;
        }

        return true;
    }

    /// <summary>
    /// Runs only after CheckTransaction has succeeded, so chargeTransaction is non-null and
    /// attached to db, and everything this method changes is written by the single SaveChanges at
    /// its end.
    /// </summary>
    private static void UpdatePGW_PPDTransaction(PaymentGatewayEntities db, string msisdn, int transactionId, bool isSuccess,
    string reason, Invoice chargeTransaction, string parameters)
    {
        // The pending payment is created for both outcomes, before the branch; only the success
        // branch goes on to set IsPaid on it.
        Payment newPendingPayment = db.CreateNewPendingPayment(chargeTransaction);
        // Set before the branch, so the supplied number replaces the stored Msisdn whether the
        // charge succeeded or failed; a null msisdn is accepted because the property is nullable.
        chargeTransaction.Msisdn = msisdn;
        if (isSuccess)
        {
            // Logged before any field changes, so this line appears even if SaveChanges later
            // throws.
            log.InfoFormat("Rennobex Success Transaction {0}", parameters);
            newPendingPayment.IsPaid = true;
            // 2 is the status written for a successful charge and 3 the one written for a failed
            // charge; these are the only two values this file assigns.
            chargeTransaction.StatusID = 2;
            // Remark is non-nullable, so it is cleared with an empty string rather than null,
            // which its setter would reject.
            chargeTransaction.Remark = "";
        }
        else
        {
            // A failed charge is logged at info level; the error level is used only for a missing
            // invoice.
            log.InfoFormat("Rennobex - Failed Transaction {0}", parameters);
            chargeTransaction.StatusID = 3;
            // Stores the raw reason followed by its meaning: for example, reason "E7" gives "E7. "
            // followed by whatever GetReasonMeaning returns for "E7". With a null reason, the
            // concatenation still yields a non-null string starting with ". ", so the non-nullable
            // Remark setter accepts it.
            chargeTransaction.Remark = reason + ". " + RennobexHelpers.GetReasonMeaning(reason);
        }
        // One SaveChanges writes the invoice changes together with anything else db is tracking.
        // ObjectContext runs this in one transaction by default, so a failure leaves none of these
        // changes stored.
        db.SaveChanges();
    }
    /// <summary>
    /// Create a new Invoice object.
    /// </summary>
    /// <param name="id">Initial value of the ID property.</param>
    /// <param name="applicationID">Initial value of the ApplicationID property.</param>
    /// <param name="catalogueID">Initial value of the CatalogueID property.</param>
    /// <param name="remark">Initial value of the Remark property.</param>
    /// <param name="createDate">Initial value of the CreateDate property.</param>
    /// <param name="lastUpdateDate">Initial value of the LastUpdateDate property.</param>
    /// <param name="statusID">Initial value of the StatusID property.</param>
    /// <param name="invoiceTypeID">Initial value of the InvoiceTypeID property.</param>
    /// <param name="mobileNetworkIdentityID">Initial value of the MobileNetworkIdentityID property.</param>
    public static Invoice CreateInvoice(global::System.Int32 id, global::System.Int32 applicationID, global::System.Int32 catalogueID, global::System.String remark, global::System.DateTime createDate, global::System.DateTime lastUpdateDate, global::System.Int32 statusID, global::System.Int32 invoiceTypeID, global::System.Int32 mobileNetworkIdentityID)
    {
        // The initializer runs each property setter, so change events fire even though the new
        // object is not yet attached to any context, and it is saved only once added to a set.
        // Properties not listed, such as Price, Msisdn and the URLs, stay null. Passing a null
        // remark throws from the Remark setter during construction.
        return new Invoice
        {
            ID = id,
            ApplicationID = applicationID,
            CatalogueID = catalogueID,
            Remark = remark,
            CreateDate = createDate,
            LastUpdateDate = lastUpdateDate,
            StatusID = statusID,
            InvoiceTypeID = invoiceTypeID,
            MobileNetworkIdentityID = mobileNetworkIdentityID
        };
    }
    #endregion
    #region Primitive Properties
    /// <summary>
    /// EntityKeyProperty marks ID as the key that CheckTransaction matches transactionId against.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]
    public global::System.Int32 ID
    {
        get
        {
            return _ID;
        }
        set
        {
            // Unlike the other setters, this one skips the change events when the same value is
            // assigned again. Assigning the current key to a tracked entity therefore reports no
            // key change, which the context would refuse for an attached entity.
            if (_ID != value)
            {
                ReportPropertyChanging("ID");
                // For an Int32, SetValidValue returns the value unchanged; its checks matter only
                // for nullability of reference types.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
    }
    private global::System.Int32 _ID;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Int32 ApplicationID
    {
        get
        {
            return _ApplicationID;
        }
        set
        {
            // Here and in the other scalar setters, the changing and changed events are raised on
            // every assignment, including one that repeats the current value, and always in this
            // order around the field write.
            ReportPropertyChanging("ApplicationID");
            _ApplicationID = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("ApplicationID");
        }
    }
    private global::System.Int32 _ApplicationID;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Int32 CatalogueID
    {
        get
        {
            return _CatalogueID;
        }
        set
        {
            ReportPropertyChanging("CatalogueID");
            _CatalogueID = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("CatalogueID");
        }
    }
    private global::System.Int32 _CatalogueID;

    /// <summary>
    /// Nullable per the Edm attribute, and SetValidValue passes null through, so an invoice can
    /// exist without a price; CreateInvoice does not set it.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.Nullable<global::System.Decimal> Price
    {
        get
        {
            return _Price;
        }
        set
        {
            ReportPropertyChanging("Price");
            _Price = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("Price");
        }
    }
    private global::System.Nullable<global::System.Decimal> _Price;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.String Remark
    {
        get
        {
            return _Remark;
        }
        set
        {
            ReportPropertyChanging("Remark");
            // The false argument declares Remark non-nullable, so SetValidValue throws a
            // ConstraintException for null, and every path that writes Remark must supply a
            // string.
            _Remark = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("Remark");
        }
    }
    private global::System.String _Remark;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String Msisdn
    {
        get
        {
            return _Msisdn;
        }
        set
        {
            ReportPropertyChanging("Msisdn");
            // The true argument allows null, so Msisdn may stay unset until
            // UpdatePGW_PPDTransaction writes it.
            _Msisdn = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("Msisdn");
        }
    }
    private global::System.String _Msisdn;

    /// <summary>
    /// Non-nullable; an invoice built without CreateInvoice keeps default(DateTime), which is
    /// DateTime.MinValue, until it is assigned.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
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

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.DateTime LastUpdateDate
    {
        get
        {
            return _LastUpdateDate;
        }
        set
        {
            // The charge update above does not touch this value; it changes only where a caller
            // assigns it.
            ReportPropertyChanging("LastUpdateDate");
            _LastUpdateDate = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("LastUpdateDate");
        }
    }
    private global::System.DateTime _LastUpdateDate;

    /// <summary>
    /// After UpdatePGW_PPDTransaction runs, this holds 2 or 3; before that, its value comes from
    /// CreateInvoice or from the loaded row.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Int32 StatusID
    {
        get
        {
            return _StatusID;
        }
        set
        {
            ReportPropertyChanging("StatusID");
            _StatusID = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("StatusID");
        }
    }
    private global::System.Int32 _StatusID;

    /// <summary>
    /// Scalar value stored alongside the PaymentChannel navigation property below; being nullable,
    /// it may hold no value at all.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.Nullable<global::System.Int32> PaymentChannelID
    {
        get
        {
            return _PaymentChannelID;
        }
        set
        {
            ReportPropertyChanging("PaymentChannelID");
            _PaymentChannelID = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("PaymentChannelID");
        }
    }
    private global::System.Nullable<global::System.Int32> _PaymentChannelID;

    /// <summary>
    /// Nullable like PaymentChannelID, and stored alongside the Currency navigation property.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.Nullable<global::System.Int32> CurrencyID
    {
        get
        {
            return _CurrencyID;
        }
        set
        {
            ReportPropertyChanging("CurrencyID");
            _CurrencyID = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("CurrencyID");
        }
    }
    private global::System.Nullable<global::System.Int32> _CurrencyID;

    /// <summary>
    /// Non-nullable and supplied through CreateInvoice, next to the InvoiceType navigation
    /// property.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Int32 InvoiceTypeID
    {
        get
        {
            return _InvoiceTypeID;
        }
        set
        {
            ReportPropertyChanging("InvoiceTypeID");
            _InvoiceTypeID = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("InvoiceTypeID");
        }
    }
    private global::System.Int32 _InvoiceTypeID;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String AffiliateCode
    {
        get
        {
            return _AffiliateCode;
        }
        set
        {
            ReportPropertyChanging("AffiliateCode");
            // Optional strings such as this one go through SetValidValue with true, so null is
            // stored as given.
            _AffiliateCode = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("AffiliateCode");
        }
    }
    private global::System.String _AffiliateCode;

    /// <summary>
    /// Non-nullable and required by CreateInvoice; it sits beside the MobileNetworkIdentity
    /// navigation property.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Int32 MobileNetworkIdentityID
    {
        get
        {
            return _MobileNetworkIdentityID;
        }
        set
        {
            ReportPropertyChanging("MobileNetworkIdentityID");
            _MobileNetworkIdentityID = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("MobileNetworkIdentityID");
        }
    }
    private global::System.Int32 _MobileNetworkIdentityID;

    /// <summary>
    /// Nullable and independent of the Price amount above; neither setter updates the other.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.Nullable<global::System.Int32> PricePointID
    {
        get
        {
            return _PricePointID;
        }
        set
        {
            ReportPropertyChanging("PricePointID");
            _PricePointID = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("PricePointID");
        }
    }
    private global::System.Nullable<global::System.Int32> _PricePointID;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String RegistrationID
    {
        get
        {
            return _RegistrationID;
        }
        set
        {
            ReportPropertyChanging("RegistrationID");
            _RegistrationID = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("RegistrationID");
        }
    }
    private global::System.String _RegistrationID;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String ReferenceCode
    {
        get
        {
            return _ReferenceCode;
        }
        set
        {
            ReportPropertyChanging("ReferenceCode");
            _ReferenceCode = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("ReferenceCode");
        }
    }
    private global::System.String _ReferenceCode;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String RedeemCode
    {
        get
        {
            return _RedeemCode;
        }
        set
        {
            ReportPropertyChanging("RedeemCode");
            // Stored independently of IsRedeemCodeUsed; assigning one does not change the other.
            _RedeemCode = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("RedeemCode");
        }
    }
    private global::System.String _RedeemCode;

    /// <summary>
    /// Nullable bool, so the flag has three states: null when never set, and true or false once
    /// assigned.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.Nullable<global::System.Boolean> IsRedeemCodeUsed
    {
        get
        {
            return _IsRedeemCodeUsed;
        }
        set
        {
            ReportPropertyChanging("IsRedeemCodeUsed");
            _IsRedeemCodeUsed = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("IsRedeemCodeUsed");
        }
    }
    private global::System.Nullable<global::System.Boolean> _IsRedeemCodeUsed;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String AppServer
    {
        get
        {
            return _AppServer;
        }
        set
        {
            ReportPropertyChanging("AppServer");
            _AppServer = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("AppServer");
        }
    }
    private global::System.String _AppServer;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String SuccessUrl
    {
        get
        {
            return _SuccessUrl;
        }
        set
        {
            ReportPropertyChanging("SuccessUrl");
            // The success, cancel and redirect URLs are plain strings; their setters check nothing
            // beyond allowing null.
            _SuccessUrl = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("SuccessUrl");
        }
    }
    private global::System.String _SuccessUrl;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String CancelUrl
    {
        get
        {
            return _CancelUrl;
        }
        set
        {
            ReportPropertyChanging("CancelUrl");
            _CancelUrl = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("CancelUrl");
        }
    }
    private global::System.String _CancelUrl;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String UserID
    {
        get
        {
            return _UserID;
        }
        set
        {
            ReportPropertyChanging("UserID");
            _UserID = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("UserID");
        }
    }
    private global::System.String _UserID;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String InAppName
    {
        get
        {
            return _InAppName;
        }
        set
        {
            ReportPropertyChanging("InAppName");
            _InAppName = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("InAppName");
        }
    }
    private global::System.String _InAppName;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String RedirectUrl
    {
        get
        {
            return _RedirectUrl;
        }
        set
        {
            ReportPropertyChanging("RedirectUrl");
            _RedirectUrl = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("RedirectUrl");
        }
    }
    private global::System.String _RedirectUrl;

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String TransRef
    {
        get
        {
            return _TransRef;
        }
        set
        {
            ReportPropertyChanging("TransRef");
            _TransRef = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("TransRef");
        }
    }
    private global::System.String _TransRef;

    #endregion

    #region Navigation Properties

    /// <summary>
    /// XmlIgnore and SoapIgnore keep the related Application out of XmlSerializer and SOAP output.
    /// DataMember keeps it in data contract output, where IsReference on the class handles
    /// references back to this invoice.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Invoices_Applications", "Application")]
    public Application Application
    {
        get
        {
            // Reads the related entity through the FK_Invoices_Applications reference; the result
            // is null when the reference holds no entity, for example when nothing has loaded it.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Application>("ePaymentGatewayModel.FK_Invoices_Applications", "Application").Value;
        }
        // Assigning Value sets the relationship in the relationship manager, or clears it when
        // null is assigned.
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Application>("ePaymentGatewayModel.FK_Invoices_Applications", "Application").Value = value;
        }
    }
    /// <summary>
    /// Exposes the EntityReference itself, through which callers can check IsLoaded or call Load.
    /// Browsable(false) hides it from designer property grids.
    /// </summary>
    [DataMember]
    [Browsable(false)]
    public EntityReference<Application> ApplicationReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Application>("ePaymentGatewayModel.FK_Invoices_Applications", "Application");
        }
        set
        {
            // A null assignment is ignored and the current reference stays in place; a non-null
            // one is attached through InitializeRelatedReference, the path serializers use when
            // filling DataMember properties.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.Application>("ePaymentGatewayModel.FK_Invoices_Applications", "Application", value);
            }
        }
    }
    /// <summary>
    /// Gets or sets the Catalogue value of the Invoice object.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_Catalogues", "Catalogue")]
    public global::TalvoLio.PaymentGateway.Data.Catalogue Catalogue
    {
        get
        {
            // Same pattern as Application, through FK_ChargeTransactions_Catalogues; the scalar
            // CatalogueID is stored separately in its own field.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Catalogue>("ePaymentGatewayModel.FK_ChargeTransactions_Catalogues", "Catalogue").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Catalogue>("ePaymentGatewayModel.FK_ChargeTransactions_Catalogues", "Catalogue").Value = value;
        }
    }
    /// <summary>
    /// Gets or sets the Catalogue value of the Invoice object.
    /// </summary>
    [Browsable(false)]
    [DataMember]
    public EntityReference<Catalogue> CatalogueReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Catalogue>("ePaymentGatewayModel.FK_ChargeTransactions_Catalogues", "Catalogue");
        }
        set
        {
            // Null is ignored here as well, so CatalogueReference cannot be used to detach the
            // catalogue.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.Catalogue>("ePaymentGatewayModel.FK_ChargeTransactions_Catalogues", "Catalogue", value);
            }
        }
    }
    /// <summary>
    /// Gets or sets the Currency value of the Invoice object.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_Currencies", "Currency")]
    public global::TalvoLio.PaymentGateway.Data.Currency Currency
    {
        get
        {
            // Resolved through FK_ChargeTransactions_Currencies; since CurrencyID is nullable, an
            // invoice may have no currency linked.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Currency>("ePaymentGatewayModel.FK_ChargeTransactions_Currencies", "Currency").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Currency>("ePaymentGatewayModel.FK_ChargeTransactions_Currencies", "Currency").Value = value;
        }
    }
    /// <summary>
    /// Gets or sets the Currency value of the Invoice object.
    /// </summary>
    [Browsable(false)]
    [DataMember]
    public EntityReference<Currency> CurrencyReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Currency>("ePaymentGatewayModel.FK_ChargeTransactions_Currencies", "Currency");
        }
        set
        {
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.Currency>("ePaymentGatewayModel.FK_ChargeTransactions_Currencies", "Currency", value);
            }
        }
    }
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_ChargeTransactionStatus", "InvoiceStatu")]
    public InvoiceStatu InvoiceStatu
    {
        get
        {
            // Reads the related InvoiceStatu entity through
            // FK_ChargeTransactions_ChargeTransactionStatus; assigning StatusID in the charge
            // update does not go through this property.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.InvoiceStatu>("ePaymentGatewayModel.FK_ChargeTransactions_ChargeTransactionStatus", "InvoiceStatu").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.InvoiceStatu>("ePaymentGatewayModel.FK_ChargeTransactions_ChargeTransactionStatus", "InvoiceStatu").Value = value;
        }
    }
    [DataMember]
    [Browsable(false)]
    public EntityReference<InvoiceStatu> InvoiceStatuReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.InvoiceStatu>("ePaymentGatewayModel.FK_ChargeTransactions_ChargeTransactionStatus", "InvoiceStatu");
        }
        set
        {
            // Same null-ignoring rule as the other reference setters.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.InvoiceStatu>("ePaymentGatewayModel.FK_ChargeTransactions_ChargeTransactionStatus", "InvoiceStatu", value);
            }
        }
    }
    /// <summary>
    /// Gets or sets the InvoiceType value of the Invoice object.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_ChargeTransactionTypes", "InvoiceType")]
    public InvoiceType InvoiceType
    {
        get
        {
            // Reached through FK_ChargeTransactions_ChargeTransactionTypes, following the same get
            // and set pattern as the other single references.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.InvoiceType>("ePaymentGatewayModel.FK_ChargeTransactions_ChargeTransactionTypes", "InvoiceType").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.InvoiceType>("ePaymentGatewayModel.FK_ChargeTransactions_ChargeTransactionTypes", "InvoiceType").Value = value;
        }
    }
    /// <summary>
    /// Gets or sets the InvoiceType value of the Invoice object.
    /// </summary>
    [DataMember]
    [Browsable(false)]
    public EntityReference<InvoiceType> InvoiceTypeReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.InvoiceType>("ePaymentGatewayModel.FK_ChargeTransactions_ChargeTransactionTypes", "InvoiceType");
        }
        set
        {
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.InvoiceType>("ePaymentGatewayModel.FK_ChargeTransactions_ChargeTransactionTypes", "InvoiceType", value);
            }
        }
    }
    /// <summary>
    /// Gets or sets the MobileNetworkIdentity value of the Invoice object.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_MobileNetworkIdentity", "MobileNetworkIdentity")]
    public MobileNetworkIdentity MobileNetworkIdentity
    {
        get
        {
            // Resolved through FK_ChargeTransactions_MobileNetworkIdentity; the value depends on
            // what the context has loaded for this invoice.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity>("ePaymentGatewayModel.FK_ChargeTransactions_MobileNetworkIdentity", "MobileNetworkIdentity").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity>("ePaymentGatewayModel.FK_ChargeTransactions_MobileNetworkIdentity", "MobileNetworkIdentity").Value = value;
        }
    }
    /// <summary>
    /// Gets or sets the MobileNetworkIdentity value of the Invoice object.
    /// </summary>
    [DataMember]
    [Browsable(false)]
    public EntityReference<MobileNetworkIdentity> MobileNetworkIdentityReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity>("ePaymentGatewayModel.FK_ChargeTransactions_MobileNetworkIdentity", "MobileNetworkIdentity");
        }
        set
        {
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity>("ePaymentGatewayModel.FK_ChargeTransactions_MobileNetworkIdentity", "MobileNetworkIdentity", value);
            }
        }
    }
    /// <summary>
    /// Gets or sets the PaymentChannel value of the Invoice object.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_PaymentChannles", "PaymentChannel")]
    public PaymentChannel PaymentChannel
    {
        get
        {
            // Resolved through FK_ChargeTransactions_PaymentChannles; since PaymentChannelID is
            // nullable, an invoice may have no channel linked.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel>("ePaymentGatewayModel.FK_ChargeTransactions_PaymentChannles", "PaymentChannel").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel>("ePaymentGatewayModel.FK_ChargeTransactions_PaymentChannles", "PaymentChannel").Value = value;
        }
    }
    /// <summary>
    /// Gets or sets the PaymentChannel value of the Invoice object.
    /// </summary>
    [Browsable(false)]
    [DataMember]
    public EntityReference<PaymentChannel> PaymentChannelReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel>("ePaymentGatewayModel.FK_ChargeTransactions_PaymentChannles", "PaymentChannel");
        }
        set
        {
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel>("ePaymentGatewayModel.FK_ChargeTransactions_PaymentChannles", "PaymentChannel", value);
            }
        }
    }
    /// <summary>
    /// Gets or sets the PricePoint value of the Invoice object.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_PricePoints", "PricePoint")]
    public PricePoint PricePoint
    {
        get
        {
            // Reads the related PricePoint through FK_ChargeTransactions_PricePoints; Price on
            // this invoice is a separate stored value.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PricePoint>("ePaymentGatewayModel.FK_ChargeTransactions_PricePoints", "PricePoint").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PricePoint>("ePaymentGatewayModel.FK_ChargeTransactions_PricePoints", "PricePoint").Value = value;
        }
    }
    /// <summary>
    /// Gets or sets the PricePoint value of the Invoice object.
    /// </summary>
    [Browsable(false)]
    [DataMember]
    public EntityReference<PricePoint> PricePointReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PricePoint>("ePaymentGatewayModel.FK_ChargeTransactions_PricePoints", "PricePoint");
        }
        set
        {
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.PricePoint>("ePaymentGatewayModel.FK_ChargeTransactions_PricePoints", "PricePoint", value);
            }
        }
    }
    /// <summary>
    /// Gets the Payments value of the Invoice object.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Payments_ChargeTransactions", "Payment")]
    public EntityCollection<global::TalvoLio.PaymentGateway.Data.Payment> Payments
    {
        // A collection rather than a single reference, so an invoice can relate to many payments.
        // The getter returns the live EntityCollection, whose contents depend on what has been
        // loaded or added.
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.PaymentGateway.Data.Payment>("ePaymentGatewayModel.FK_Payments_ChargeTransactions", "Payment");
        }
        set
        {
            // Null is ignored; a non-null collection is attached only through
            // InitializeRelatedCollection.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.PaymentGateway.Data.Payment>("ePaymentGatewayModel.FK_Payments_ChargeTransactions", "Payment", value);
            }
        }
    }
    /// <summary>
    /// Gets the Sms value of the Invoice object.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Sms_ChargeTransactions", "Sm")]
    public EntityCollection<global::TalvoLio.PaymentGateway.Data.Sm> Sms
    {
        get
        {
            // Same collection pattern as Payments, through FK_Sms_ChargeTransactions.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.PaymentGateway.Data.Sm>("ePaymentGatewayModel.FK_Sms_ChargeTransactions", "Sm");
        }
        set
        {
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.PaymentGateway.Data.Sm>("ePaymentGatewayModel.FK_Sms_ChargeTransactions", "Sm", value);
            }
        }
    }
    /// <summary>
    /// Gets the Subscriptions value of the Invoice object.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "SubscriptionInvoice", "Subscription")]
    public EntityCollection<global::TalvoLio.PaymentGateway.Data.Subscription> Subscriptions
    {
        get
        {
            // Reached through SubscriptionInvoice, the only relationship in this class whose name
            // does not begin with FK_.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.PaymentGateway.Data.Subscription>("ePaymentGatewayModel.SubscriptionInvoice", "Subscription");
        }
        set
        {
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.PaymentGateway.Data.Subscription>("ePaymentGatewayModel.SubscriptionInvoice", "Subscription", value);
            }
        }
    }
    /// <summary>
    /// A single reference from this side, so at most one InvoicePartner is linked to an invoice,
    /// and this class has no scalar field that stores its key.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_InvoicePartners_Invoices_ID", "InvoicePartner")]
    public InvoicePartner InvoicePartner
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.InvoicePartner>("ePaymentGatewayModel.FK_InvoicePartners_Invoices_ID", "InvoicePartner").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.InvoicePartner>("ePaymentGatewayModel.FK_InvoicePartners_Invoices_ID", "InvoicePartner").Value = value;
        }
    }

    [DataMember]
    [Browsable(false)]
    public EntityReference<InvoicePartner> InvoicePartnerReference
    {
        get
        {
            // Returns the reference object so callers can load or inspect the partner without
            // reading Value.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.InvoicePartner>("ePaymentGatewayModel.FK_InvoicePartners_Invoices_ID", "InvoicePartner");
        }
        set
        {
            // Null assignments are ignored, so the existing partner reference is kept.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.InvoicePartner>("ePaymentGatewayModel.FK_InvoicePartners_Invoices_ID", "InvoicePartner", value);
            }
        }
    }

    #endregion

}
}
