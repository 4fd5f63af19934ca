/*
 * Maps the ApiConnectionType entity onto an Entity Framework EntityObject with a key ID and two
 * required strings, Name and Tokens, plus a collection navigation to ApiConnection entities. Each
 * scalar write goes through its partial Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and its partial Changed hook, so the change tracker sees it. The
 * ApiConnections collection holds no field and is fetched on each read from the
 * RelationshipManager under FK_ApiConnections_ApiConnectionTypes_ID.
 */
#pragma warning disable 1591

namespace TalvoLio.PaymentGateway.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="ApiConnectionType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ApiConnectionType : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ApiConnectionType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="tokens">Initial value of the Tokens property.</param>
        public static ApiConnectionType CreateApiConnectionType(global::System.Int32 id, global::System.String name, global::System.String tokens)
        {
            // Sets only the three non-nullable scalars. The ApiConnections collection starts empty
            // and is filled afterwards through the navigation property.
            ApiConnectionType apiConnectionType = new ApiConnectionType();
            apiConnectionType.ID = id;
            // Name and Tokens reject null, so a null name throws here and Tokens is never
            // assigned.
            apiConnectionType.Name = name;
            apiConnectionType.Tokens = tokens;
            return apiConnectionType;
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
                // Skips the change report when the key is written with its current value,
                // including the initial 0, since Entity Framework rejects key changes on tracked
                // entities.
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
        /// <summary>
        /// Backing field for ID; it holds 0 until a different value is assigned.
        /// </summary>
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Unlike ID, there is no equality check, so assigning the same Name still runs the
                // hooks and both notifications.
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // False makes Name required: null throws after the Changing hook and report have
                // run but before the field changes, and empty strings pass.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Tokens
        {
            get
            {
                return _Tokens;
            }
            set
            {
                OnTokensChanging(value);
                ReportPropertyChanging("Tokens");
                // Tokens is a single required string. This class neither splits nor checks its
                // content, and only null is rejected.
                _Tokens = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Tokens");
                OnTokensChanged();
            }
        }
        private global::System.String _Tokens;
        partial void OnTokensChanging(global::System.String value);
        partial void OnTokensChanged();
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ApiConnections_ApiConnectionTypes_ID", "ApiConnection")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::TalvoLio.PaymentGateway.Data.ApiConnection> ApiConnections
        {
            get
            {
                // Each read resolves the ApiConnection end of
                // FK_ApiConnections_ApiConnectionTypes_ID, and that string must match the model's
                // association name exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.PaymentGateway.Data.ApiConnection>("ePaymentGatewayModel.FK_ApiConnections_ApiConnectionTypes_ID", "ApiConnection");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is passed to
                // InitializeRelatedCollection, which attaches a collection created outside this
                // entity's manager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.PaymentGateway.Data.ApiConnection>("ePaymentGatewayModel.FK_ApiConnections_ApiConnectionTypes_ID", "ApiConnection", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
