/*
 * Represents one PingModel Newsletter row as an EntityObject with an integer key, a portal id, an
 * Msisdn string and a creation time. It also links to its Portal through the FK_Newsletter_Portal
 * relationship. The scalar setters report each write to the change tracker; the key setter does so
 * only when the value differs. Portal and PortalReference both go through the RelationshipManager,
 * so they read and write one shared reference object for the relationship.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PingModel", Name="Newsletter")]
    public class Newsletter : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Newsletter object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        public static Newsletter CreateNewsletter(global::System.Int32 id, global::System.Int32 portalID, global::System.String msisdn, global::System.DateTime createDate)
        {
            // All four arguments map to non-nullable properties, and a null msisdn throws in its
            // setter. The Portal navigation is left unset.
            Newsletter newsletter = new Newsletter();
            newsletter.ID = id;
            newsletter.PortalID = portalID;
            newsletter.Msisdn = msisdn;
            newsletter.CreateDate = createDate;
            return newsletter;
        }

        #endregion


        #region Simple Properties
    
        private global::System.Int32 _ID;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Equal keys return early, so the key-change rejection that ReportPropertyChanging
                // applies to attached entities is never triggered by a no-op assignment.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
    
        private global::System.Int32 _PortalID;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                ReportPropertyChanging("PortalID");
                _PortalID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
            }
        }
    
        private global::System.String _Msisdn;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                ReportPropertyChanging("Msisdn");
                // false rejects null with a ConstraintException.
                _Msisdn = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Msisdn");
            }
        }
    
        private global::System.DateTime _CreateDate;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related Portal out of XML and SOAP serialization.
        /// DataMember keeps it in data contract output, where IsReference=true lets a Portal shared
        /// by many newsletters be written once.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PingModel", "FK_Newsletter_Portal", "Portal")]
        public Portal Portal
        {
            get
            {
                // Returns Value of the EntityReference for the Portal role. The relationship and
                // role strings must match the model's names for the lookup to succeed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_Newsletter_Portal", "Portal").Value;
            }
            // Assigning replaces the related Portal on that same reference object, and assigning
            // null removes the association.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_Newsletter_Portal", "Portal").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Portal> PortalReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_Newsletter_Portal", "Portal");
            }
            set
            {
                // A null reference is ignored. A non-null one is handed to
                // InitializeRelatedReference, which lets a deserializer supply the reference
                // object for this relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_Newsletter_Portal", "Portal", value);
                }
            }
        }

        #endregion

    }
}
