/*
 * Maps a row of the model's MemberStatu entity, which has a byte key and a required Name. Its
 * Members collection is the many side of FK_Member_MemberStatus, and Member.MemberStatu reads that
 * relationship from the other end. CreateMemberStatu assigns both fields through the notifying
 * setters. The resulting object must still be added to a context, through AddToMemberStatus, which
 * uses the set name "MemberStatus".
 */
#pragma warning disable 1591

namespace TalvoLio.Data.WelcomeProgram
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WelcomeProgramModel", Name="MemberStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MemberStatu : EntityObject
    {
        /// <summary>
        /// Create a new MemberStatu object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static MemberStatu CreateMemberStatu(global::System.Byte id, global::System.String name)
        {
            // Starting from default fields, a factory call with id 0 leaves ID unchanged and
            // reports nothing, and a null name throws.
            MemberStatu memberStatu = new MemberStatu();
            memberStatu.ID = id;
            memberStatu.Name = name;
            return memberStatu;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only a different key is reported, so reassigning the current ID raises no
                // notification and calls neither partial hook.
                if (_ID != value)
                {
                    IDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    IDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void IDChanging(global::System.Byte value);
        partial void IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                NameChanging(value);
                ReportPropertyChanging("Name");
                // False makes a null Name throw after ReportPropertyChanging has run. This setter
                // also reports a change when the name is unchanged.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                NameChanged();
            }
        }
        private global::System.String _Name;
        partial void NameChanging(global::System.String value);
        partial void NameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WelcomeProgramModel", "FK_Member_MemberStatus", "Member")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Member> Members
        {
            get
            {
                // Reads the members whose MemberStatu navigation points to this status, using the
                // "Member" role of FK_Member_MemberStatus.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Member>("WelcomeProgramModel.FK_Member_MemberStatus", "Member");
            }
            set
            {
                // A null collection is ignored, and a non-null one is installed as the related
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Member>("WelcomeProgramModel.FK_Member_MemberStatus", "Member", value);
                }
            }
        }
    }
}
