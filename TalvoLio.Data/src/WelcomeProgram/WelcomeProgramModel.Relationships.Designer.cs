// The entity classes of this WelcomeProgramModel name these relationships in their
// navigation properties ([EdmRelationshipNavigationProperty]) and no file declared them. EF loads the
// entity classes of the whole assembly at once by their Edm attributes, so one undeclared relationship
// stops every context of TalvoLio.Data (PingEntities too) from loading. Role names are those the
// navigation properties use; where only one side has a navigation property the other role is named
// after its type, the principal end is first, and a nullable foreign key column gives ZeroOrOne.
#pragma warning disable 1591

#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("WelcomeProgramModel", "FK_Member_MemberStatus", "MemberStatus", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.WelcomeProgram.MemberStatu), "Member", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.WelcomeProgram.Member))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("WelcomeProgramModel", "FK_MemberEvent_Event", "Event", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.WelcomeProgram.Event), "MemberEvent", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.WelcomeProgram.MemberEvent), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("WelcomeProgramModel", "FK_MemberEvent_Member", "Member", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.WelcomeProgram.Member), "MemberEvent", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.WelcomeProgram.MemberEvent), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("WelcomeProgramModel", "FK_MemberEvent_MemberEvent", "MemberEvent", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.WelcomeProgram.MemberEvent), "MemberEvent1", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.Data.WelcomeProgram.MemberEvent))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("WelcomeProgramModel", "FK_Message_MessageType", "MessageType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.Data.WelcomeProgram.MessageType), "Message", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.Data.WelcomeProgram.Message))]

#endregion
