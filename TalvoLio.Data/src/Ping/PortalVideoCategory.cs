/*
 * Maps one PortalVideoCategory row of the PingModel conceptual model onto an Entity Framework
 * EntityObject, pairing a portal with a video category through PortalID and VidCatgID, with
 * optional text in XlatDspt. Each scalar setter wraps its field write between
 * ReportPropertyChanging and ReportPropertyChanged, so an object context tracking the instance
 * records the edit before SaveChanges builds its update. The ContentVideoCategory and Portal
 * members read and write only through the entity's RelationshipManager. They are keyed by
 * association and role strings that must match the model exactly. DataContract with IsReference
 * lets the DataContractSerializer write a shared or cyclic reference once and point back to it
 * afterwards.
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
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PortalVideoCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PortalVideoCategory : EntityObject
    {
        /// <summary>
        /// Create a new PortalVideoCategory object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="portalID">Initial value of PortalID.</param>
        /// <param name="vidCatgID">Initial value of VidCatgID.</param>
        public static PortalVideoCategory CreatePortalVideoCategory(int id, int portalID, int vidCatgID)
        {
            // The factory fills only the three non-nullable columns. XlatDspt stays null, and no
            // related entity is set, so Portal and ContentVideoCategory start out empty.
            PortalVideoCategory portalVideoCategory = new PortalVideoCategory();
            portalVideoCategory.ID = id;
            portalVideoCategory.PortalID = portalID;
            portalVideoCategory.VidCatgID = vidCatgID;
            return portalVideoCategory;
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
                // Only the key setter skips equal values. Assigning the current ID again raises no
                // notifications. This matters because the framework refuses a reported key change
                // on an entity already attached to a context, so repeating the same key stays
                // harmless.
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    // For an int, SetValidValue returns the value unchanged; the call keeps every
                    // setter on one pattern.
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
        public int PortalID
        {
            get
            {
                return this._PortalID;
            }
            set
            {
                // Unlike the key, PortalID reports a change even when the new value equals the old
                // one, so writing 5 over 5 still raises both notifications.
                this.ReportPropertyChanging("PortalID");
                this._PortalID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalID");
            }
        }
        private int _PortalID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int VidCatgID
        {
            get
            {
                return this._VidCatgID;
            }
            set
            {
                this.ReportPropertyChanging("VidCatgID");
                this._VidCatgID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VidCatgID");
            }
        }
        private int _VidCatgID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string XlatDspt
        {
            get
            {
                return this._XlatDspt;
            }
            set
            {
                this.ReportPropertyChanging("XlatDspt");
                // The true argument marks the column nullable, so null is accepted here. The
                // non-nullable string setters pass false and throw a ConstraintException on null
                // instead.
                this._XlatDspt = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("XlatDspt");
            }
        }
        private string _XlatDspt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalVideoCategory_ContentVideoCategory", "ContentVideoCategory")]
        public ContentVideoCategory ContentVideoCategory
        {
            get
            {
                // Value returns the ContentVideoCategory the reference currently holds, or null
                // when none is present. Setting it replaces the related entity in the relationship
                // manager; this setter does not itself assign VidCatgID.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentVideoCategory>("PingModel.FK_PortalVideoCategory_ContentVideoCategory", "ContentVideoCategory").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentVideoCategory>("PingModel.FK_PortalVideoCategory_ContentVideoCategory", "ContentVideoCategory").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ContentVideoCategory> ContentVideoCategoryReference
        {
            get
            {
                // Returns the EntityReference wrapper itself. Callers can use its Load, IsLoaded
                // and EntityKey to work with the relation without reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentVideoCategory>("PingModel.FK_PortalVideoCategory_ContentVideoCategory", "ContentVideoCategory");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null one is passed to InitializeRelatedReference, which is the route
                // DataContract deserialization takes through this DataMember property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentVideoCategory>("PingModel.FK_PortalVideoCategory_ContentVideoCategory", "ContentVideoCategory", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalVideoCategory_Portal", "Portal")]
        public Portal Portal
        {
            get
            {
                // XmlIgnore and SoapIgnore keep Portal out of XML and SOAP output, while
                // DataMember keeps it in data-contract output.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalVideoCategory_Portal", "Portal").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalVideoCategory_Portal", "Portal").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalVideoCategory_Portal", "Portal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_PortalVideoCategory_Portal", "Portal", value);
                }
            }
        }
    }
}
