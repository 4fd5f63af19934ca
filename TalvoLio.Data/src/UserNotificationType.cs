/*
 * Describes a GameCenterModel user notification type keyed by a single byte, so ID values range
 * from 0 to 255. It has an optional Name and an optional nullable-byte
 * UserNotificationGeneralType. It joins three associations: the UserNotifications of this type,
 * the UserNotificationSettings that refer to it, and a single UserNotificationGeneralType entity
 * reached through UserNotificationGeneralType1. The byte property and that navigation have
 * separate members, and neither setter writes the other. All setters notify the change tracker,
 * and the navigation members resolve through the relationship manager on each access.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data
{
    /// <summary>
    /// IsReference=true lets a type and the notifications and settings that point back at it
    /// serialize as one graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="GameCenterModel", Name="UserNotificationType")]
    public class UserNotificationType : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserNotificationType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static UserNotificationType CreateUserNotificationType(global::System.Byte id)
        {
            // Only the key is required. Name, the general-type byte and every related end start as
            // null or empty.
            UserNotificationType userNotificationType = new UserNotificationType();
            userNotificationType.ID = id;
            return userNotificationType;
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
                // An unchanged byte skips the notifications, so re-assigning the current key does
                // not mark the entity as modified.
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
                // Passing true lets Name be null, so a type can exist without one.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// A nullable byte: null is allowed and passes through SetValidValue unchanged. This setter
        /// does not touch the UserNotificationGeneralType1 reference.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> UserNotificationGeneralType
        {
            get { return _UserNotificationGeneralType; }
            set
            {
                ReportPropertyChanging("UserNotificationGeneralType");
                _UserNotificationGeneralType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserNotificationGeneralType");
            }
        }
        private Nullable<global::System.Byte> _UserNotificationGeneralType;

        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationProperty("GameCenterModel", "FK_UserNotification_UserNotification", "UserNotification")]
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        public EntityCollection<global::TalvoLio.Data.UserNotification> UserNotifications
        {
            get
            {
                // Each read returns the relationship manager's collection for the UserNotification
                // role of FK_UserNotification_UserNotification. Adding an item here relates that
                // notification to this type.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.UserNotification>("GameCenterModel.FK_UserNotification_UserNotification", "UserNotification");
            }
            set
            {
                // A null assignment is ignored. Non-null collections go to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.UserNotification>("GameCenterModel.FK_UserNotification_UserNotification", "UserNotification", value);
                }
            }
        }
    
        [EdmRelationshipNavigationProperty("GameCenterModel", "FK_UserNotificationType_UserNotificationGeneralType", "UserNotificationGeneralType")]
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        public global::TalvoLio.Data.UserNotificationGeneralType UserNotificationGeneralType1
        {
            get
            {
                // Returns null when no general type is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.UserNotificationGeneralType>("GameCenterModel.FK_UserNotificationType_UserNotificationGeneralType", "UserNotificationGeneralType").Value;
            }
            // Assigning Value, or null to unlink, updates the relationship but leaves the
            // UserNotificationGeneralType byte field as it was.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.UserNotificationGeneralType>("GameCenterModel.FK_UserNotificationType_UserNotificationGeneralType", "UserNotificationGeneralType").Value = value;
            }
        }
    
        [Browsable(false)]
        [DataMember()]
        public EntityReference<global::TalvoLio.Data.UserNotificationGeneralType> UserNotificationGeneralType1Reference
        {
            get
            {
                // Returns the EntityReference so callers can load the general type explicitly or
                // check IsLoaded. Browsable(false) keeps it out of property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.UserNotificationGeneralType>("GameCenterModel.FK_UserNotificationType_UserNotificationGeneralType", "UserNotificationGeneralType");
            }
            set
            {
                // Null is ignored, so the existing reference is kept. A non-null one is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.Data.UserNotificationGeneralType>("GameCenterModel.FK_UserNotificationType_UserNotificationGeneralType", "UserNotificationGeneralType", value);
                }
            }
        }
    
        [EdmRelationshipNavigationProperty("GameCenterModel", "FK_UserNotificationSettings_UserNotificationType", "UserNotificationSettings")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        public EntityCollection<global::TalvoLio.Data.UserNotificationSetting> UserNotificationSettings
        {
            get
            {
                // The same relationship-manager lookup gives the settings collection on
                // FK_UserNotificationSettings_UserNotificationType.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.UserNotificationSetting>("GameCenterModel.FK_UserNotificationSettings_UserNotificationType", "UserNotificationSettings");
            }
            set
            {
                // A null assignment changes nothing. Only a non-null collection is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.UserNotificationSetting>("GameCenterModel.FK_UserNotificationSettings_UserNotificationType", "UserNotificationSettings", value);
                }
            }
        }

        #endregion
    }
}
