/*
 * Maps PingModel's PostbackTrackingStatu row, an Id and a required Name, onto an Entity Framework
 * EntityObject. It exposes the PostbackTracking rows related to it as an EntityCollection. That
 * collection is the many end of FK_PostbackTracking_PostbackTrackingStatus, whose single end is
 * the PostbackTrackingStatu member of PostbackTracking, so the association and role strings in
 * both classes must stay in step.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Metadata.Edm;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PostbackTrackingStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PostbackTrackingStatu : EntityObject
    {
        /// <summary>
        /// Create a new PostbackTrackingStatu object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="name">Initial value of Name.</param>
        public static PostbackTrackingStatu CreatePostbackTrackingStatu(int id, string name)
        {
            // Both arguments are required columns, so a null name makes the Name setter throw a
            // ConstraintException.
            PostbackTrackingStatu postbackTrackingStatu = new PostbackTrackingStatu();
            postbackTrackingStatu.Id = id;
            postbackTrackingStatu.Name = name;
            return postbackTrackingStatu;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Repeating the current key raises no notifications; only a real change reaches
                // the tracker.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PostbackTracking_PostbackTrackingStatus", "PostbackTracking")]
        public EntityCollection<PostbackTracking> PostbackTrackings
        {
            get
            {
                // The relationship manager hands back the collection for this association end.
                // Adding a PostbackTracking to it relates that record to this status in the
                // context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PostbackTracking>("PingModel.FK_PostbackTracking_PostbackTrackingStatus", "PostbackTracking");
            }
            set
            {
                // Null is ignored. Otherwise InitializeRelatedCollection adopts the given
                // collection, which is how a deserializer supplies it through this DataMember
                // property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PostbackTracking>("PingModel.FK_PostbackTracking_PostbackTrackingStatus", "PostbackTracking", value);
                }
            }
        }
    }
}
