/*
 * Holds a GameCenterModel user profile keyed by an Int32 ID. It has a required Nickname and
 * optional Login, PictureAvatarId and UserType values. Beyond the scalars, it reaches three
 * collections (UserActivities, UserNotifications and UserNotificationSettings), each the many side
 * of an association to this profile. It also reaches a single UserType entity through UserType1.
 * Every setter reports the change before and after storing it. The navigation members keep no
 * fields of their own and resolve through the relationship manager on each read.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data
{
    /// <summary>
    /// IsReference=true allows the profile and the activities, notifications and settings that
    /// refer back to it to serialize without recursion.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="GameCenterModel", Name="UserProfile")]
    public class UserProfile : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserProfile object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="nickname">Initial value of the Nickname property.</param>
        public static UserProfile CreateUserProfile(global::System.Int32 id, global::System.String nickname)
        {
            // Nickname is the only required string, so passing null throws here. Login,
            // PictureAvatarId and UserType start as null.
            UserProfile userProfile = new UserProfile();
            userProfile.ID = id;
            userProfile.Nickname = nickname;
            return userProfile;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get { return _ID; }
            set
            {
                // Equal values return without notifying, so writing the same key back is not
                // recorded as a change.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Nickname
        {
            get { return _Nickname; }
            set
            {
                ReportPropertyChanging("Nickname");
                // False makes SetValidValue throw a ConstraintException on a null Nickname, in
                // line with IsNullable=false.
                _Nickname = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nickname");
            }
        }
        private global::System.String _Nickname;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> PictureAvatarId
        {
            get { return _PictureAvatarId; }
            set
            {
                ReportPropertyChanging("PictureAvatarId");
                // A nullable int: null passes SetValidValue unchanged, and any Int32 is accepted
                // otherwise.
                _PictureAvatarId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PictureAvatarId");
            }
        }
        private Nullable<global::System.Int32> _PictureAvatarId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> UserType
        {
            get { return _UserType; }
            set
            {
                // This byte lives in its own field, and the setter does not change the UserType1
                // reference, nor does setting UserType1 write this value.
                ReportPropertyChanging("UserType");
                _UserType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserType");
            }
        }
        private Nullable<global::System.Byte> _UserType;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Login
        {
            get { return _Login; }
            set
            {
                ReportPropertyChanging("Login");
                // True allows null, so a profile may have no Login.
                _Login = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Login");
            }
        }
        private global::System.String _Login;

        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationProperty("GameCenterModel", "FK_UserActivities_UserProfile", "UserActivities")]
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        public EntityCollection<global::TalvoLio.Data.UserActivity> UserActivities
        {
            get
            {
                // Returns the relationship manager's collection for the UserActivities role.
                // Adding an activity here relates it to this profile.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.UserActivity>("GameCenterModel.FK_UserActivities_UserProfile", "UserActivities");
            }
            set
            {
                // Null assignments are ignored. Non-null collections are handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.UserActivity>("GameCenterModel.FK_UserActivities_UserProfile", "UserActivities", value);
                }
            }
        }
    
        [EdmRelationshipNavigationProperty("GameCenterModel", "FK_UserNotification_UserProfile", "UserNotification")]
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        public EntityCollection<global::TalvoLio.Data.UserNotification> UserNotifications
        {
            get
            {
                // The role name UserNotification also appears in UserNotificationType, but there
                // it belongs to a different association, so the two collections are independent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.UserNotification>("GameCenterModel.FK_UserNotification_UserProfile", "UserNotification");
            }
            set
            {
                // Null is ignored here as well.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.UserNotification>("GameCenterModel.FK_UserNotification_UserProfile", "UserNotification", value);
                }
            }
        }
    
        [EdmRelationshipNavigationProperty("GameCenterModel", "FK_UserNotificationSettings_UserProfile", "UserNotificationSettings")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        public EntityCollection<global::TalvoLio.Data.UserNotificationSetting> UserNotificationSettings
        {
            get
            {
                // Settings are read through FK_UserNotificationSettings_UserProfile, the same way
                // as the other collections.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.UserNotificationSetting>("GameCenterModel.FK_UserNotificationSettings_UserProfile", "UserNotificationSettings");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.UserNotificationSetting>("GameCenterModel.FK_UserNotificationSettings_UserProfile", "UserNotificationSettings", value);
                }
            }
        }
    
        [EdmRelationshipNavigationProperty("GameCenterModel", "FK_UserProfile_UserType", "UserType")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        public global::TalvoLio.Data.UserType UserType1
        {
            get
            {
                // Returns null when no UserType entity is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.UserType>("GameCenterModel.FK_UserProfile_UserType", "UserType").Value;
            }
            // Assigning Value, or null to unlink, changes only the relationship and not the
            // UserType byte.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.UserType>("GameCenterModel.FK_UserProfile_UserType", "UserType").Value = value;
            }
        }
    
        [Browsable(false)]
        [DataMember()]
        public EntityReference<global::TalvoLio.Data.UserType> UserType1Reference
        {
            get
            {
                // Returns the EntityReference itself for explicit loading or IsLoaded checks.
                // Browsable(false) hides it from property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.UserType>("GameCenterModel.FK_UserProfile_UserType", "UserType");
            }
            set
            {
                // Null leaves the current reference untouched. A non-null one goes to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.Data.UserType>("GameCenterModel.FK_UserProfile_UserType", "UserType", value);
                }
            }
        }

        #endregion
    }
}
