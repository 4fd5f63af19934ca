/*
 * Maps one row of the PingModel Portal entity onto an Entity Framework EntityObject so an
 * ObjectContext can track, load and save it. CreatePortal fills the eight non-nullable scalar
 * properties. Each scalar setter runs a partial Changing hook, tells the change tracker the
 * property is about to change, stores the value through StructuralObject.SetValidValue, reports
 * the change, then runs the Changed hook. The navigation properties keep no fields of their own:
 * each asks the entity's RelationshipManager for the collection or reference bound to a named
 * PingModel association and role. The class is marked for binary and DataContract serialization,
 * with reference tracking so cycles between a portal and its related entities can be written.
 */
namespace TalvoLio.Data.Ping {
	using TalvoLio.Data.Ping;
	using System;
	using System.ComponentModel;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Portal")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class Portal : EntityObject {
		/// <summary>
		/// Create a new Portal object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="projectID">Initial value of the ProjectID property.</param>
		/// <param name="launchDate">Initial value of the LaunchDate property.</param>
		/// <param name="code">Initial value of the Code property.</param>
		/// <param name="authCode">Initial value of the AuthCode property.</param>
		/// <param name="portalType">Initial value of the PortalType property.</param>
		/// <param name="isActive">Initial value of the IsActive property.</param>
		/// <param name="maxDnldCount">Initial value of the MaxDnldCount property.</param>
		public static Portal CreatePortal(global::System.Int32 id, global::System.Int32 projectID, global::System.DateTime launchDate, global::System.String code, global::System.String authCode, global::System.Byte portalType, global::System.Boolean isActive, global::System.Byte maxDnldCount) {
			// Builds a new instance that belongs to no context yet, so these assignments only set
			// fields and raise property notifications. Only the non-nullable properties are set
			// here; Title, Currency, Url, NotifyUrl, ClosedDate and Remarks stay null until a
			// caller assigns them.
			Portal portal = new Portal();
			// Each assignment goes through the public setter, not the backing field, so the
			// partial hooks and change notifications fire once per property during creation.
			portal.ID = id;
			portal.ProjectID = projectID;
			portal.LaunchDate = launchDate;
			// Code and AuthCode pass through the non-nullable string check, so null for either
			// argument makes CreatePortal throw a ConstraintException and no portal is returned.
			portal.Code = code;
			portal.AuthCode = authCode;
			portal.PortalType = portalType;
			portal.IsActive = isActive;
			// maxDnldCount is a byte, so a caller holding an int must cast it first; an unchecked
			// cast wraps, for example (byte)300 gives 44.
			portal.MaxDnldCount = maxDnldCount;
			return portal;
		}
		#region Primitive Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ID {
			get {
				return _ID;
			}
			set {
				// The equality guard makes reassigning the current key a no-op: no hooks run and
				// no change is reported. The change tracker rejects edits to a key property of an
				// entity it tracks, so code that copies every value onto a tracked portal can
				// write the same ID back without failing.
				if (_ID != value) {
					// The order is fixed: the Changing hook sees the new value while _ID still
					// holds the old one, the tracker is told before the field moves, and the
					// Changed hook runs only after the change has been reported.
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					// For an Int32, SetValidValue returns the value as given; the string overloads
					// are the ones that check anything.
					_ID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		/// <summary>
		/// Backing field for the entity key; it holds 0 until CreatePortal, a caller or the context
		/// sets it.
		/// </summary>
		private global::System.Int32 _ID;
		/// <summary>
		/// A partial method with no body has no effect and its argument is not even evaluated, so
		/// these hooks cost nothing until implemented; giving OnIDChanging a body lets it validate
		/// or react to the incoming key.
		/// </summary>
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ProjectID {
			get {
				return _ProjectID;
			}
			set {
				// Unlike ID, this setter has no equality check, so every assignment, even of the
				// value already held, runs both hooks and reports a change to the tracker.
				OnProjectIDChanging(value);
				ReportPropertyChanging("ProjectID");
				_ProjectID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ProjectID");
				OnProjectIDChanged();
			}
		}
		/// <summary>
		/// Plain integer column; nothing in this class links it to the Project navigation property
		/// below, which is read through the FK_Portal_Project association instead.
		/// </summary>
		private global::System.Int32 _ProjectID;
		partial void OnProjectIDChanging(global::System.Int32 value);
		partial void OnProjectIDChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.DateTime LaunchDate {
			get {
				return _LaunchDate;
			}
			set {
				// DateTime is a value type, so LaunchDate can never be null; a portal whose
				// LaunchDate was never assigned holds DateTime.MinValue.
				OnLaunchDateChanging(value);
				ReportPropertyChanging("LaunchDate");
				_LaunchDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LaunchDate");
				OnLaunchDateChanged();
			}
		}
		private global::System.DateTime _LaunchDate;
		partial void OnLaunchDateChanging(global::System.DateTime value);
		partial void OnLaunchDateChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String Code {
			get {
				return _Code;
			}
			set {
				OnCodeChanging(value);
				ReportPropertyChanging("Code");
				// Passing false makes SetValidValue throw a ConstraintException on null. That
				// happens after OnCodeChanging and ReportPropertyChanging have already run, so the
				// hook and any PropertyChanging listeners can see a change that never lands in
				// _Code.
				_Code = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("Code");
				OnCodeChanged();
			}
		}
		private global::System.String _Code;
		partial void OnCodeChanging(global::System.String value);
		partial void OnCodeChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String AuthCode {
			get {
				return _AuthCode;
			}
			set {
				OnAuthCodeChanging(value);
				ReportPropertyChanging("AuthCode");
				// Same non-null rule as Code; the check covers only null, so the length and
				// content of the string are not checked here.
				_AuthCode = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("AuthCode");
				OnAuthCodeChanged();
			}
		}
		private global::System.String _AuthCode;
		partial void OnAuthCodeChanging(global::System.String value);
		partial void OnAuthCodeChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Byte PortalType {
			get {
				return _PortalType;
			}
			set {
				// Stored as a byte, so the accepted range is 0 to 255. This scalar and the
				// PortalType1 navigation property are separate members, and nothing in this setter
				// copies one into the other.
				OnPortalTypeChanging(value);
				ReportPropertyChanging("PortalType");
				_PortalType = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PortalType");
				OnPortalTypeChanged();
			}
		}
		private global::System.Byte _PortalType;
		partial void OnPortalTypeChanging(global::System.Byte value);
		partial void OnPortalTypeChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Title {
			get {
				return _Title;
			}
			set {
				OnTitleChanging(value);
				ReportPropertyChanging("Title");
				// Passing true allows null, so assigning null clears Title without an exception;
				// Currency, Url, NotifyUrl and Remarks follow the same nullable rule.
				_Title = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Title");
				OnTitleChanged();
			}
		}
		/// <summary>
		/// Null until assigned, since CreatePortal never sets Title.
		/// </summary>
		private global::System.String _Title;
		partial void OnTitleChanging(global::System.String value);
		partial void OnTitleChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Currency {
			get {
				return _Currency;
			}
			set {
				OnCurrencyChanging(value);
				ReportPropertyChanging("Currency");
				_Currency = StructuralObject.SetValidValue(value, true);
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
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Url {
			get {
				return _Url;
			}
			set {
				OnUrlChanging(value);
				ReportPropertyChanging("Url");
				// No format check is made on the text; any string, or null, is stored as given.
				_Url = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Url");
				OnUrlChanged();
			}
		}
		private global::System.String _Url;
		partial void OnUrlChanging(global::System.String value);
		partial void OnUrlChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String NotifyUrl {
			get {
				return _NotifyUrl;
			}
			set {
				OnNotifyUrlChanging(value);
				ReportPropertyChanging("NotifyUrl");
				// Like Url, the value is stored without parsing; whatever reads NotifyUrl must
				// cope with null, because the column is nullable and CreatePortal leaves it unset.
				_NotifyUrl = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NotifyUrl");
				OnNotifyUrlChanged();
			}
		}
		private global::System.String _NotifyUrl;
		partial void OnNotifyUrlChanging(global::System.String value);
		partial void OnNotifyUrlChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean IsActive {
			get {
				return _IsActive;
			}
			set {
				// IsActive and ClosedDate are set independently; neither setter reads or changes
				// the other, so a caller that wants both to agree must assign both.
				OnIsActiveChanging(value);
				ReportPropertyChanging("IsActive");
				_IsActive = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IsActive");
				OnIsActiveChanged();
			}
		}
		private global::System.Boolean _IsActive;
		partial void OnIsActiveChanging(global::System.Boolean value);
		partial void OnIsActiveChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> ClosedDate {
			get {
				return _ClosedDate;
			}
			set {
				OnClosedDateChanging(value);
				ReportPropertyChanging("ClosedDate");
				// For Nullable<DateTime>, SetValidValue passes null and dates through alike, so
				// assigning null records that no closing date is set.
				_ClosedDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ClosedDate");
				OnClosedDateChanged();
			}
		}
		private Nullable<global::System.DateTime> _ClosedDate;
		partial void OnClosedDateChanging(Nullable<global::System.DateTime> value);
		partial void OnClosedDateChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Byte MaxDnldCount {
			get {
				return _MaxDnldCount;
			}
			set {
				// The byte type caps the value at 255; a wider number must be narrowed by the
				// caller before it reaches this setter.
				OnMaxDnldCountChanging(value);
				ReportPropertyChanging("MaxDnldCount");
				_MaxDnldCount = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MaxDnldCount");
				OnMaxDnldCountChanged();
			}
		}
		private global::System.Byte _MaxDnldCount;
		partial void OnMaxDnldCountChanging(global::System.Byte value);
		partial void OnMaxDnldCountChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Remarks {
			get {
				return _Remarks;
			}
			set {
				OnRemarksChanging(value);
				ReportPropertyChanging("Remarks");
				// Nullable like Title, so null is stored without an exception.
				_Remarks = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Remarks");
				OnRemarksChanged();
			}
		}
		private global::System.String _Remarks;
		partial void OnRemarksChanging(global::System.String value);
		partial void OnRemarksChanged();

		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Newsletter_Portal", "Newsletter")]
		public EntityCollection<Newsletter> Newsletters {
			// Returns the collection the RelationshipManager keeps for the Newsletter end of
			// FK_Newsletter_Portal. Adding or removing items changes the relationship itself
			// rather than a plain list held by this class.
			get {
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Newsletter>("PingModel.FK_Newsletter_Portal", "Newsletter");
			}
			set {
				// Null is ignored, so a serializer that assigns null leaves the current collection
				// in place; a non-null value is handed to InitializeRelatedCollection to become
				// this end's collection, which is how a deserialized collection is attached.
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Newsletter>("PingModel.FK_Newsletter_Portal", "Newsletter", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Portal_PortalType", "PortalType")]
		public PortalType PortalType1 {
			get {
				// Value is the PortalType currently held by the reference, or null when none is
				// related or it has not been loaded.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PortalType>("PingModel.FK_Portal_PortalType", "PortalType").Value;
			}
			// Assigning sets the relationship through the reference; assigning null removes the
			// current PortalType from this portal.
			set {
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PortalType>("PingModel.FK_Portal_PortalType", "PortalType").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<PortalType> PortalType1Reference {
			// Exposes the EntityReference itself, which carries the load state and the key of the
			// related row; Browsable(false) keeps it out of designer property grids.
			get {
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PortalType>("PingModel.FK_Portal_PortalType", "PortalType");
			}
			set {
				// As with the collection setters, null is skipped and a non-null reference is
				// installed through InitializeRelatedReference.
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PortalType>("PingModel.FK_Portal_PortalType", "PortalType", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Portal_Project", "Project")]
		public Project Project {
			get {
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("PingModel.FK_Portal_Project", "Project").Value;
			}
			// Assigning Project goes through the reference only; this setter does not write the
			// related project's key into ProjectID.
			set {
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("PingModel.FK_Portal_Project", "Project").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<Project> ProjectReference {
			get {
				// Gives access to the reference object, so callers can load the related Project or
				// read its key without touching the Project property.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("PingModel.FK_Portal_Project", "Project");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Project>("PingModel.FK_Portal_Project", "Project", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalCategory_Portal", "PortalCategory")]
		public EntityCollection<PortalCategory> PortalCategories {
			get {
				// The association name and the role name together pick which end of
				// FK_PortalCategory_Portal is returned; both strings must match the PingModel
				// mapping exactly, or the lookup fails when the property is read.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PortalCategory>("PingModel.FK_PortalCategory_Portal", "PortalCategory");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PortalCategory>("PingModel.FK_PortalCategory_Portal", "PortalCategory", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PreDownloadOrder_Portal", "PreDownloadOrder")]
		public EntityCollection<PreDownloadOrder> PreDownloadOrders {
			get {
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PreDownloadOrder>("PingModel.FK_PreDownloadOrder_Portal", "PreDownloadOrder");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PreDownloadOrder>("PingModel.FK_PreDownloadOrder_Portal", "PreDownloadOrder", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Sms_Portal", "Sms")]
		public EntityCollection<Sm> Sms {
			get {
				// The element type is Sm while the association role is named Sms; the role string,
				// not the CLR type name, selects the end.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Sm>("PingModel.FK_Sms_Portal", "Sms");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Sm>("PingModel.FK_Sms_Portal", "Sms", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriberContentPrice_Portal", "SubscriberContentPrice")]
		public EntityCollection<SubscriberContentPrice> SubscriberContentPrices {
			get {
				// Same collection pattern as Newsletters, bound to the SubscriberContentPrice end
				// of FK_SubscriberContentPrice_Portal.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SubscriberContentPrice>("PingModel.FK_SubscriberContentPrice_Portal", "SubscriberContentPrice");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SubscriberContentPrice>("PingModel.FK_SubscriberContentPrice_Portal", "SubscriberContentPrice", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriptionHistory_Portal", "SubscriptionHistory")]
		public EntityCollection<SubscriptionHistory> SubscriptionHistories {
			get {
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SubscriptionHistory>("PingModel.FK_SubscriptionHistory_Portal", "SubscriptionHistory");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SubscriptionHistory>("PingModel.FK_SubscriptionHistory_Portal", "SubscriptionHistory", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriptionPrice_Portal", "SubscriptionPrice")]
		public EntityCollection<SubscriptionPrice> SubscriptionPrices {
			get {
				// Bound to FK_SubscriptionPrice_Portal; the role string here is singular while the
				// property name is plural, and only the string is used for the lookup.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SubscriptionPrice>("PingModel.FK_SubscriptionPrice_Portal", "SubscriptionPrice");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SubscriptionPrice>("PingModel.FK_SubscriptionPrice_Portal", "SubscriptionPrice", value);
				}
			}
		}

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalPageTexts_Portal", "PortalPageText")]
		public EntityCollection<PortalPageText> PortalPageTexts {
			get {
				// XmlIgnore and SoapIgnore keep navigation members out of XML and SOAP output,
				// while DataMember keeps them in DataContract output. With IsReference=true on the
				// class, the serializer writes each shared entity once and refers back to it, so a
				// portal reachable again through its own PortalPageTexts does not loop.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PortalPageText>("PingModel.FK_PortalPageTexts_Portal", "PortalPageText");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PortalPageText>("PingModel.FK_PortalPageTexts_Portal", "PortalPageText", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalPageLanguages_Portal", "PortalPageLanguage")]
		public EntityCollection<PortalPageLanguage> PortalPageLanguages {
			get {
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PortalPageLanguage>("PingModel.FK_PortalPageLanguages_Portal", "PortalPageLanguage");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PortalPageLanguage>("PingModel.FK_PortalPageLanguages_Portal", "PortalPageLanguage", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalPageImages_Portal", "PortalPageImage")]
		public EntityCollection<PortalPageImage> PortalPageImages {
			get {
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PortalPageImage>("PingModel.FK_PortalPageImages_Portal", "PortalPageImage");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PortalPageImage>("PingModel.FK_PortalPageImages_Portal", "PortalPageImage", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalContentGroupTexts_Portal", "PortalContentGroupText")]
		public EntityCollection<PortalContentGroupText> PortalContentGroupTexts {
			get {
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PortalContentGroupText>("PingModel.FK_PortalContentGroupTexts_Portal", "PortalContentGroupText");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PortalContentGroupText>("PingModel.FK_PortalContentGroupTexts_Portal", "PortalContentGroupText", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ChargingApiConfigurations_Portal", "ChargingApiConfiguration")]
		public ChargingApiConfiguration ChargingApiConfiguration {
			get {
				// At most one ChargingApiConfiguration is related: this end is a single reference,
				// so assigning a new one replaces the previous relationship instead of adding to a
				// set.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ChargingApiConfiguration>("PingModel.FK_ChargingApiConfigurations_Portal", "ChargingApiConfiguration").Value;
			}
			set {
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ChargingApiConfiguration>("PingModel.FK_ChargingApiConfigurations_Portal", "ChargingApiConfiguration").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<ChargingApiConfiguration> ChargingApiConfigurationReference {
			get {
				// Both ChargingApiConfiguration and this property read the same RelatedEnd, so
				// loading through the reference makes the value visible through the plain
				// property.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ChargingApiConfiguration>("PingModel.FK_ChargingApiConfigurations_Portal", "ChargingApiConfiguration");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ChargingApiConfiguration>("PingModel.FK_ChargingApiConfigurations_Portal", "ChargingApiConfiguration", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalExtensions_Portal", "PortalExtension")]
		public PortalExtension PortalExtension {
			get {
				// Same single-reference pattern as ChargingApiConfiguration; a null result means
				// no extension is related or it has not been loaded yet.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PortalExtension>("PingModel.FK_PortalExtensions_Portal", "PortalExtension").Value;
			}
			// Assigning null removes the current PortalExtension relationship; no null guard
			// applies here, unlike the Reference setter below.
			set {
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PortalExtension>("PingModel.FK_PortalExtensions_Portal", "PortalExtension").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<PortalExtension> PortalExtensionReference {
			get {
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PortalExtension>("PingModel.FK_PortalExtensions_Portal", "PortalExtension");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PortalExtension>("PingModel.FK_PortalExtensions_Portal", "PortalExtension", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_GameCategoryImages_Portal", "GameCategoryImage")]
		public EntityCollection<GameCategoryImage> GameCategoryImages {
			get {
				// Bound to the GameCategoryImage end of FK_GameCategoryImages_Portal; as with
				// every collection here, the getter never hands back a field of this class but the
				// manager's live collection.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GameCategoryImage>("PingModel.FK_GameCategoryImages_Portal", "GameCategoryImage");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GameCategoryImage>("PingModel.FK_GameCategoryImages_Portal", "GameCategoryImage", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGameDistributionRights_Portal", "ContentGameDistributionRight")]
		public EntityCollection<ContentGameDistributionRight> ContentGameDistributionRights {
			get {
				// Role and association strings both name ContentGameDistributionRight; a mismatch
				// with the PingModel mapping would only surface at run time, on first read.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameDistributionRight>("PingModel.FK_ContentGameDistributionRights_Portal", "ContentGameDistributionRight");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameDistributionRight>("PingModel.FK_ContentGameDistributionRights_Portal", "ContentGameDistributionRight", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriptionCampaignHistory_Portal", "SubscriptionCampaignHistory")]
		public EntityCollection<SubscriptionCampaignHistory> SubscriptionCampaignHistories {
			get {
				// GetRelatedCollection creates the collection on first use, so the getter returns
				// an empty collection rather than null when no SubscriptionCampaignHistory rows
				// are related or loaded.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SubscriptionCampaignHistory>("PingModel.FK_SubscriptionCampaignHistory_Portal", "SubscriptionCampaignHistory");
			}
			set {
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SubscriptionCampaignHistory>("PingModel.FK_SubscriptionCampaignHistory_Portal", "SubscriptionCampaignHistory", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalVideoCategory_Portal", "PortalVideoCategory")]
		public EntityCollection<PortalVideoCategory> PortalVideoCategories {
			get {
				// The association name uses the singular PortalVideoCategory while the property is
				// plural; callers must go through this property rather than build the string
				// themselves.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PortalVideoCategory>("PingModel.FK_PortalVideoCategory_Portal", "PortalVideoCategory");
			}
			set {
				// The null guard matches every collection setter in this class: a serializer
				// assigning null during construction leaves the collection the getter would create
				// untouched.
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PortalVideoCategory>("PingModel.FK_PortalVideoCategory_Portal", "PortalVideoCategory", value);
				}
			}
		}

		#endregion

	}
}
