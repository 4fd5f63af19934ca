/*
 * Maps the ApiConnectionTracking entity onto an Entity Framework EntityObject whose fields are a
 * key ID, an optional ApiConnectionID and a required Url. It also holds optional Params, Headers
 * and Mappings text, a required Result string, an IsSuccess flag, a RunOnDate timestamp and an
 * optional ErrorMessage. Each scalar setter calls its partial Changing hook, then
 * ReportPropertyChanging, then SetValidValue, then ReportPropertyChanged, and last its partial
 * Changed hook. The IsNullable flag in each property's metadata decides whether SetValidValue
 * accepts null for a string. A single ApiConnection navigation, resolved through the
 * RelationshipManager under FK_ApiConnectionTrackings_ApiConnections_ID, can be read either as the
 * related object or as its EntityReference.
 */
#pragma warning disable 1591

namespace TalvoLio.PaymentGateway.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="ApiConnectionTracking")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ApiConnectionTracking : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ApiConnectionTracking object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="url">Initial value of the Url property.</param>
        /// <param name="result">Initial value of the Result property.</param>
        /// <param name="isSuccess">Initial value of the IsSuccess property.</param>
        /// <param name="runOnDate">Initial value of the RunOnDate property.</param>
        public static ApiConnectionTracking CreateApiConnectionTracking(global::System.Int32 id, global::System.String url, global::System.String result, global::System.Boolean isSuccess, global::System.DateTime runOnDate)
        {
            // Takes only the five non-nullable columns. ApiConnectionID, Params, Headers, Mappings
            // and ErrorMessage keep their default of null, which their IsNullable=true metadata
            // allows.
            ApiConnectionTracking apiConnectionTracking = new ApiConnectionTracking();
            // On a new instance _ID is 0, so an id of 0 is caught by the setter's equality guard
            // and raises no notifications.
            apiConnectionTracking.ID = id;
            // Url and Result pass through setters that reject null. For example, a null result
            // lets ID and Url be set, then throws at the Result line, before IsSuccess and
            // RunOnDate are assigned.
            apiConnectionTracking.Url = url;
            apiConnectionTracking.Result = result;
            apiConnectionTracking.IsSuccess = isSuccess;
            // DateTime is a value type, so no null check applies here and even default(DateTime)
            // is accepted by the setter.
            apiConnectionTracking.RunOnDate = runOnDate;
            return apiConnectionTracking;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Writing back the current key skips the change report that Entity Framework would
                // reject for a key of a tracked entity.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // Reported before the field changes so the tracker can still read the old ID.
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for ID; it holds 0 until a different value is assigned.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// Without a body in another part of this partial class, the compiler removes calls to
        /// these hooks together with their argument evaluation.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ApiConnectionID
        {
            get
            {
                return _ApiConnectionID;
            }
            set
            {
                // There is no equality check, so assigning the current value, including null,
                // still raises both notifications.
                OnApiConnectionIDChanging(value);
                ReportPropertyChanging("ApiConnectionID");
                // Nullable value types are returned as given, so null is stored without complaint,
                // matching IsNullable=true.
                _ApiConnectionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApiConnectionID");
                OnApiConnectionIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ApiConnectionID;
        partial void OnApiConnectionIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnApiConnectionIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Url
        {
            get
            {
                return _Url;
            }
            set
            {
                // Runs before the null check in SetValidValue, so for a null Url this hook and the
                // change report have already happened when the exception is thrown.
                OnUrlChanging(value);
                ReportPropertyChanging("Url");
                // False marks Url as required: null throws and leaves _Url as it was, while an
                // empty string passes because only null is tested.
                _Url = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Params
        {
            get
            {
                return _Params;
            }
            set
            {
                OnParamsChanging(value);
                ReportPropertyChanging("Params");
                // True lets Params be null, so null and empty strings are both stored unchanged.
                _Params = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Params");
                OnParamsChanged();
            }
        }
        private global::System.String _Params;
        partial void OnParamsChanging(global::System.String value);
        partial void OnParamsChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Headers
        {
            get
            {
                return _Headers;
            }
            set
            {
                OnHeadersChanging(value);
                ReportPropertyChanging("Headers");
                // Headers, like Params, accepts null and any string, and this setter does not
                // parse or check its content.
                _Headers = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Headers");
                OnHeadersChanged();
            }
        }
        private global::System.String _Headers;
        partial void OnHeadersChanging(global::System.String value);
        partial void OnHeadersChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Mappings
        {
            get
            {
                return _Mappings;
            }
            set
            {
                OnMappingsChanging(value);
                ReportPropertyChanging("Mappings");
                // Mappings accepts null as well; the value is stored as plain text with no check
                // on its form.
                _Mappings = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mappings");
                OnMappingsChanged();
            }
        }
        private global::System.String _Mappings;
        partial void OnMappingsChanging(global::System.String value);
        partial void OnMappingsChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Result
        {
            get
            {
                return _Result;
            }
            set
            {
                OnResultChanging(value);
                ReportPropertyChanging("Result");
                // False makes Result required: null throws and the field keeps its old value,
                // while an empty string is accepted.
                _Result = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Result");
                OnResultChanged();
            }
        }
        private global::System.String _Result;
        partial void OnResultChanging(global::System.String value);
        partial void OnResultChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsSuccess
        {
            get
            {
                return _IsSuccess;
            }
            set
            {
                OnIsSuccessChanging(value);
                ReportPropertyChanging("IsSuccess");
                // A bool always passes SetValidValue unchanged; there is no equality check, so
                // writing the same flag still raises notifications.
                _IsSuccess = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsSuccess");
                OnIsSuccessChanged();
            }
        }
        private global::System.Boolean _IsSuccess;
        partial void OnIsSuccessChanging(global::System.Boolean value);
        partial void OnIsSuccessChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime RunOnDate
        {
            get
            {
                return _RunOnDate;
            }
            set
            {
                OnRunOnDateChanging(value);
                ReportPropertyChanging("RunOnDate");
                // Stored as passed; this setter checks neither the Kind nor the range of the
                // DateTime.
                _RunOnDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RunOnDate");
                OnRunOnDateChanged();
            }
        }
        private global::System.DateTime _RunOnDate;
        partial void OnRunOnDateChanging(global::System.DateTime value);
        partial void OnRunOnDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
            set
            {
                OnErrorMessageChanging(value);
                ReportPropertyChanging("ErrorMessage");
                // Nothing in this class ties ErrorMessage to IsSuccess, so a row may hold
                // IsSuccess true together with a message, or false with null, and readers should
                // not infer one from the other.
                _ErrorMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ErrorMessage");
                OnErrorMessageChanged();
            }
        }
        private global::System.String _ErrorMessage;
        partial void OnErrorMessageChanging(global::System.String value);
        partial void OnErrorMessageChanged();
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ApiConnectionTrackings_ApiConnections_ID", "ApiConnection")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.PaymentGateway.Data.ApiConnection ApiConnection
        {
            get
            {
                // Looks up the ApiConnection end of FK_ApiConnectionTrackings_ApiConnections_ID on
                // each read. It returns null when the reference holds no ApiConnection, and the
                // association string must match the model exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.ApiConnection>("ePaymentGatewayModel.FK_ApiConnectionTrackings_ApiConnections_ID", "ApiConnection").Value;
            }
            // Writing Value sets or replaces the related ApiConnection, and writing null clears
            // it. Nothing here updates ApiConnectionID, so neither setter keeps the two in step.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.ApiConnection>("ePaymentGatewayModel.FK_ApiConnectionTrackings_ApiConnections_ID", "ApiConnection").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.PaymentGateway.Data.ApiConnection> ApiConnectionReference
        {
            get
            {
                // Returns the EntityReference itself so callers can reach Load, IsLoaded and
                // EntityKey on this relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.ApiConnection>("ePaymentGatewayModel.FK_ApiConnectionTrackings_ApiConnections_ID", "ApiConnection");
            }
            set
            {
                // A null assignment is skipped and leaves the current reference in place. A
                // non-null EntityReference is passed to InitializeRelatedReference, which swaps in
                // that reference object.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.ApiConnection>("ePaymentGatewayModel.FK_ApiConnectionTrackings_ApiConnections_ID", "ApiConnection", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
