// The entity classes of this PortalMonitorModel name these relationships in their
// navigation properties ([EdmRelationshipNavigationProperty]) and no file declared them. EF loads the
// entity classes of the whole assembly at once by their Edm attributes, so one undeclared relationship
// stops every context of TalvoLio.Data (PingEntities too) from loading. Role names are those the
// navigation properties use; where only one side has a navigation property the other role is named
// after its type, the principal end is first, and a nullable foreign key column gives ZeroOrOne.
#pragma warning disable 1591

#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("PortalMonitorModel", "FK_Portal_Operator", "Operator", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.PortalMonitor.Operator), "Portal", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.PortalMonitor.Portal), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("PortalMonitorModel", "FK_PortalErrorLog_PortalErrorLogGroup", "ErrorLogGroup", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.PortalMonitor.ErrorLogGroup), "ErrorLog", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.PortalMonitor.ErrorLog))]

#endregion
