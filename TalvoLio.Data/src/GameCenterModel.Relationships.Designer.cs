// The entity classes of this GameCenterModel name these relationships in their
// navigation properties ([EdmRelationshipNavigationProperty]) and no file declared them. EF loads the
// entity classes of the whole assembly at once by their Edm attributes, so one undeclared relationship
// stops every context of TalvoLio.Data (PingEntities too) from loading. Role names are those the
// navigation properties use; where only one side has a navigation property the other role is named
// after its type, the principal end is first, and a nullable foreign key column gives ZeroOrOne.
#pragma warning disable 1591

#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("GameCenterModel", "FK_UserActivities_UserProfile", "UserProfile", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.UserProfile), "UserActivities", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.UserActivity))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("GameCenterModel", "FK_UserActivities_UserType", "UserActivitiesType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.UserActivitiesType), "UserActivities", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.UserActivity))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("GameCenterModel", "FK_UserNotification_UserNotification", "UserNotificationType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.UserNotificationType), "UserNotification", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.UserNotification))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("GameCenterModel", "FK_UserNotification_UserProfile", "UserProfile", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.UserProfile), "UserNotification", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.UserNotification))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("GameCenterModel", "FK_UserNotificationSettings_UserNotificationType", "UserNotificationType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.UserNotificationType), "UserNotificationSettings", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.UserNotificationSetting))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("GameCenterModel", "FK_UserNotificationSettings_UserProfile", "UserProfile", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.UserProfile), "UserNotificationSettings", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.UserNotificationSetting))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("GameCenterModel", "FK_UserNotificationType_UserNotificationGeneralType", "UserNotificationGeneralType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.UserNotificationGeneralType), "UserNotificationType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.UserNotificationType))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("GameCenterModel", "FK_UserProfile_UserType", "UserType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.UserType), "UserProfile", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.UserProfile))]

#endregion
