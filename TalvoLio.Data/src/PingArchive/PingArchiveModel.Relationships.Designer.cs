// The entity classes of this PingArchiveModel name these relationships in their
// navigation properties ([EdmRelationshipNavigationProperty]) and no file declared them. EF loads the
// entity classes of the whole assembly at once by their Edm attributes, so one undeclared relationship
// stops every context of TalvoLio.Data (PingEntities too) from loading. Role names are those the
// navigation properties use; where only one side has a navigation property the other role is named
// after its type, the principal end is first, and a nullable foreign key column gives ZeroOrOne.
#pragma warning disable 1591

#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("PingArchiveModel", "FK_Downloads_Transaction", "Transaction", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.PingArchive.Transaction), "Downloads", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.PingArchive.Download), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("PingArchiveModel", "FK_InstallNotify_Transaction", "Transaction", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.PingArchive.Transaction), "InstallNotify", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.PingArchive.InstallNotify), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("PingArchiveModel", "FK_PreDownloadOrder_Transaction", "Transaction", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.PingArchive.Transaction), "PreDownloadOrder", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.PingArchive.PreDownloadOrder), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("PingArchiveModel", "FK_Sms_Transaction", "Transaction", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.Data.PingArchive.Transaction), "Sms", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.PingArchive.Sm), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("PingArchiveModel", "FK_SubsriberTransaction_Transaction", "Transaction", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.PingArchive.Transaction), "SubscriberTransaction", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.PingArchive.SubscriberTransaction), true)]

#endregion
