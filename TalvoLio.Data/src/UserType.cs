/*
 * Represents a GameCenterModel user type keyed by a byte, with an optional Name. Its UserProfiles
 * collection is the many side of FK_UserProfile_UserType, whose single end is
 * UserProfile.UserType1. The setters notify the change tracker, and the collection is looked up
 * through the relationship manager on every read.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="GameCenterModel", Name="UserType")]
    public class UserType : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static UserType CreateUserType(global::System.Byte id)
        {
            // Only the key is set. Name stays null and UserProfiles starts empty.
            UserType userType = new UserType();
            userType.ID = id;
            return userType;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Byte ID
        {
            get { return _ID; }
            set
            {
                // An unchanged byte key raises no notifications.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Byte _ID;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Name
        {
            get { return _Name; }
            set
            {
                ReportPropertyChanging("Name");
                // True permits a null Name.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationProperty("GameCenterModel", "FK_UserProfile_UserType", "UserProfile")]
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        public EntityCollection<global::TalvoLio.Data.UserProfile> UserProfiles
        {
            get
            {
                // Adding a profile to this collection sets that profile's UserType1 to this type,
                // because both members read the same association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.UserProfile>("GameCenterModel.FK_UserProfile_UserType", "UserProfile");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.UserProfile>("GameCenterModel.FK_UserProfile_UserType", "UserProfile", value);
                }
            }
        }

        #endregion
    }
}
