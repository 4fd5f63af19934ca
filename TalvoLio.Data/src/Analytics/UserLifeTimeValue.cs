/*
 * Entity Framework entity for one row of AnalyticsModel's UserLifeTimeValue set: an amount and
 * currency recorded for an msisdn, a subscription and an operator at a create date. Each scalar
 * setter wraps its field write in ReportPropertyChanging and ReportPropertyChanged. These calls
 * feed the EntityObject change tracker, so an attached context can detect edits. The static
 * factory fills all non-nullable scalars through those same setters. The Operator link goes
 * through the RelationshipManager on a single relationship, and callers can see it either as the
 * related entity or as its EntityReference.
 */
namespace TalvoLio.Data.Analytics
{
    #region Metadata

    /// <summary>
    /// IsReference = true makes DataContract serialization keep object identity. An entity reached
    /// twice through navigation references is written once, and a cycle back to this entity does
    /// not recurse.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AnalyticsModel", Name="UserLifeTimeValue")]
    [global::System.Serializable()]
    public class UserLifeTimeValue : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new UserLifeTimeValue object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="operatorID">Initial value of the OperatorID property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="subscriptionID">Initial value of the SubscriptionID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        public static UserLifeTimeValue CreateUserLifeTimeValue(global::System.Int32 id, global::System.Int32 operatorID, global::System.String msisdn, global::System.Int32 subscriptionID, global::System.DateTime createDate, global::System.Decimal amount, global::System.String currency)
        {
            // The new object starts with default fields (ID 0, null strings). Each required scalar
            // is then set through its setter, so validation and change reporting run for each one.
            // A null msisdn or currency therefore throws here rather than later.
            UserLifeTimeValue userLifeTimeValue = new UserLifeTimeValue();
            userLifeTimeValue.ID = id;
            userLifeTimeValue.OperatorID = operatorID;
            userLifeTimeValue.Msisdn = msisdn;
            userLifeTimeValue.SubscriptionID = subscriptionID;
            userLifeTimeValue.CreateDate = createDate;
            userLifeTimeValue.Amount = amount;
            userLifeTimeValue.Currency = currency;
            return userLifeTimeValue;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Only the key setter skips equal values, so re-assigning the key an entity
                // already has raises no change events. A real change to the key of a tracked
                // entity is rejected by the tracker.
                if (this._ID != value)
                {
                    // Changing must come before the write and Changed after it: the tracker takes
                    // the old value on the first call and the new one on the second.
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it stays 0 until a setter or the factory assigns it.
        /// </summary>
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 OperatorID
        {
            get
            {
                return this._OperatorID;
            }
            set
            {
                // Unlike ID, this setter and the other scalar setters report a change even when
                // the new value equals the old one.
                this.ReportPropertyChanging("OperatorID");
                this._OperatorID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OperatorID");
            }
        }
        private global::System.Int32 _OperatorID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Msisdn
        {
            get
            {
                return this._Msisdn;
            }
            set
            {
                this.ReportPropertyChanging("Msisdn");
                // The false argument says null is not allowed, matching IsNullable=false, so a
                // null msisdn throws before the field changes. ReportPropertyChanging has already
                // run by then, but ReportPropertyChanged never does.
                this._Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Msisdn");
            }
        }
        private global::System.String _Msisdn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 SubscriptionID
        {
            get
            {
                return this._SubscriptionID;
            }
            set
            {
                this.ReportPropertyChanging("SubscriptionID");
                this._SubscriptionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SubscriptionID");
            }
        }
        private global::System.Int32 _SubscriptionID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                this._CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                this.ReportPropertyChanging("Amount");
                this._Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Amount");
            }
        }
        private global::System.Decimal _Amount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                this.ReportPropertyChanging("Currency");
                // Same null rule as Msisdn: a null currency throws and keeps the old value.
                this._Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Currency");
            }
        }
        private global::System.String _Currency;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("AnalyticsModel", "FK_UserLifeTimeValue_Operator", "Operator")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Operator Operator
        {
            get
            {
                // Reads the related Operator by relationship name and target role. If the
                // reference has not been loaded, this returns whatever it holds, which may be
                // null.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Operator>("AnalyticsModel.FK_UserLifeTimeValue_Operator", "Operator").Value;
            }
            // Assigning an Operator, or null, changes the relationship itself; an attached context
            // records this as an added or removed link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Operator>("AnalyticsModel.FK_UserLifeTimeValue_Operator", "Operator").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Operator> OperatorReference
        {
            get
            {
                // Returns the same EntityReference that the Operator property uses, so callers can
                // load it or check whether it is loaded. Both strings must stay identical to those
                // in Operator.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Operator>("AnalyticsModel.FK_UserLifeTimeValue_Operator", "Operator");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is installed with
                // InitializeRelatedReference, which lets a deserialized reference be put back onto
                // the entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Operator>("AnalyticsModel.FK_UserLifeTimeValue_Operator", "Operator", value);
                }
            }
        }

        #endregion

    }
}
