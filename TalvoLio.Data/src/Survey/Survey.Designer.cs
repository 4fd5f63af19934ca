namespace TalvoLio.Data.Survey
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="Email")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Email : EntityObject
    {
        public static Email CreateEmail(global::System.Int32 id, global::System.Int32 userId, global::System.Int32 emailTypeId)
        {
            Email email = new Email();
            email.Id = id;
            email.UserId = userId;
            email.EmailTypeId = emailTypeId;
            return email;
        }
        private Int32 _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private Int32 _UserId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }
        private Int32 _EmailTypeId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 EmailTypeId
        {
            get
            {
                return _EmailTypeId;
            }
            set
            {
                ReportPropertyChanging("EmailTypeId");
                _EmailTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmailTypeId");
            }
        }
        private String _SendText;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String SendText
        {
            get
            {
                return _SendText;
            }
            set
            {
                ReportPropertyChanging("SendText");
                _SendText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SendText");
            }
        }
        private Nullable<DateTime> _SendDate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SendDate
        {
            get
            {
                return _SendDate;
            }
            set
            {
                ReportPropertyChanging("SendDate");
                _SendDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SendDate");
            }
        }
        private Nullable<Int32> _RuleId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> RuleId
        {
            get
            {
                return _RuleId;
            }
            set
            {
                ReportPropertyChanging("RuleId");
                _RuleId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RuleId");
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_EmailTypeId_Id", "EmailType")]
        [DataMemberAttribute()]
        public EmailType EmailType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailType>("SurveyModel.FK_EmailTypeId_Id", "EmailType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailType>("SurveyModel.FK_EmailTypeId_Id", "EmailType").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EmailType> EmailTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailType>("SurveyModel.FK_EmailTypeId_Id", "EmailType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmailType>("SurveyModel.FK_EmailTypeId_Id", "EmailType", value);
                }
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="EmailRule")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EmailRule : EntityObject
    {
        public static EmailRule CreateEmailRule(global::System.Int32 id)
        {
            EmailRule emailRule = new EmailRule();
            emailRule.Id = id;
            return emailRule;
        }
        private Int32 _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private String _RuleName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String RuleName
        {
            get
            {
                return _RuleName;
            }
            set
            {
                ReportPropertyChanging("RuleName");
                _RuleName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RuleName");
            }
        }
        private Nullable<Int32> _RuleOrder;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> RuleOrder
        {
            get
            {
                return _RuleOrder;
            }
            set
            {
                ReportPropertyChanging("RuleOrder");
                _RuleOrder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RuleOrder");
            }
        }
        private Nullable<Int32> _EmailTypeId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EmailTypeId
        {
            get
            {
                return _EmailTypeId;
            }
            set
            {
                ReportPropertyChanging("EmailTypeId");
                _EmailTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmailTypeId");
            }
        }
        private String _StoreName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String StoreName
        {
            get
            {
                return _StoreName;
            }
            set
            {
                ReportPropertyChanging("StoreName");
                _StoreName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StoreName");
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_Rule_EmailType", "EmailType")]
        [DataMemberAttribute()]
        public EmailType EmailType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailType>("SurveyModel.FK_Rule_EmailType", "EmailType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailType>("SurveyModel.FK_Rule_EmailType", "EmailType").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EmailType> EmailTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailType>("SurveyModel.FK_Rule_EmailType", "EmailType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmailType>("SurveyModel.FK_Rule_EmailType", "EmailType", value);
                }
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="EmailType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EmailType : EntityObject
    {
        public static EmailType CreateEmailType(global::System.Int32 id)
        {
            EmailType emailType = new EmailType();
            emailType.Id = id;
            return emailType;
        }
        private Int32 _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private String _TypeName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TypeName
        {
            get
            {
                return _TypeName;
            }
            set
            {
                ReportPropertyChanging("TypeName");
                _TypeName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TypeName");
            }
        }
        private String _TemplateText;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TemplateText
        {
            get
            {
                return _TemplateText;
            }
            set
            {
                ReportPropertyChanging("TemplateText");
                _TemplateText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TemplateText");
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_Rule_EmailType", "EmailRule")]
        [DataMemberAttribute()]
        public EntityCollection<EmailRule> EmailRules
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EmailRule>("SurveyModel.FK_Rule_EmailType", "EmailRule");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EmailRule>("SurveyModel.FK_Rule_EmailType", "EmailRule", value);
                }
            }
        }
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_EmailTypeId_Id", "Email")]
        public EntityCollection<Email> Emails
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Email>("SurveyModel.FK_EmailTypeId_Id", "Email");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Email>("SurveyModel.FK_EmailTypeId_Id", "Email", value);
                }
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="Game")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Game : EntityObject
    {
        public static Game CreateGame(global::System.Int32 id, global::System.String name, global::System.Int32 developerId, global::System.Int32 gameType, global::System.Int16 status)
        {
            Game game = new Game();
            game.Id = id;
            game.Name = name;
            game.DeveloperId = developerId;
            game.GameType = gameType;
            game.Status = status;
            return game;
        }
        private Int32 _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private String _Name;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private Int32 _DeveloperId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 DeveloperId
        {
            get
            {
                return _DeveloperId;
            }
            set
            {
                ReportPropertyChanging("DeveloperId");
                _DeveloperId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeveloperId");
            }
        }
        private Int32 _GameType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 GameType
        {
            get
            {
                return _GameType;
            }
            set
            {
                ReportPropertyChanging("GameType");
                _GameType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GameType");
            }
        }
        private Int16 _Status;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int16 Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Status");
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="GamesHighlight")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GamesHighlight : EntityObject
    {
        public static GamesHighlight CreateGamesHighlight(global::System.Int32 id, global::System.Int32 gameId, global::System.Byte highlightType, global::System.Int32 priority)
        {
            GamesHighlight gamesHighlight = new GamesHighlight();
            gamesHighlight.Id = id;
            gamesHighlight.GameId = gameId;
            gamesHighlight.HighlightType = highlightType;
            gamesHighlight.Priority = priority;
            return gamesHighlight;
        }
        private Int32 _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private Int32 _GameId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 GameId
        {
            get
            {
                return _GameId;
            }
            set
            {
                ReportPropertyChanging("GameId");
                _GameId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GameId");
            }
        }
        private Byte _HighlightType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte HighlightType
        {
            get
            {
                return _HighlightType;
            }
            set
            {
                ReportPropertyChanging("HighlightType");
                _HighlightType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HighlightType");
            }
        }
        private Int32 _Priority;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                ReportPropertyChanging("Priority");
                _Priority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="GamesTestStage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GamesTestStage : EntityObject
    {
        public static GamesTestStage CreateGamesTestStage(global::System.Byte id, global::System.String name)
        {
            GamesTestStage gamesTestStage = new GamesTestStage();
            gamesTestStage.Id = id;
            gamesTestStage.Name = name;
            return gamesTestStage;
        }
        private Byte _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private String _Name;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="GamesType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GamesType : EntityObject
    {
        public static GamesType CreateGamesType(global::System.Int32 id, global::System.String name, global::System.String language, global::System.Byte oS)
        {
            GamesType gamesType = new GamesType();
            gamesType.Id = id;
            gamesType.Name = name;
            gamesType.Language = language;
            gamesType.OS = oS;
            return gamesType;
        }
        private Int32 _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private String _Name;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private String _Language;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String Language
        {
            get
            {
                return _Language;
            }
            set
            {
                ReportPropertyChanging("Language");
                _Language = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Language");
            }
        }
        private Byte _OS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte OS
        {
            get
            {
                return _OS;
            }
            set
            {
                ReportPropertyChanging("OS");
                _OS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OS");
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="GamesVersion")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GamesVersion : EntityObject
    {
        public static GamesVersion CreateGamesVersion(global::System.Int32 id, global::System.String name, global::System.Int32 gameId, global::System.Boolean isActive)
        {
            GamesVersion gamesVersion = new GamesVersion();
            gamesVersion.Id = id;
            gamesVersion.Name = name;
            gamesVersion.GameId = gameId;
            gamesVersion.IsActive = isActive;
            return gamesVersion;
        }
        private Int32 _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private String _Name;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private Int32 _GameId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 GameId
        {
            get
            {
                return _GameId;
            }
            set
            {
                ReportPropertyChanging("GameId");
                _GameId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GameId");
            }
        }
        private String _FileName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                ReportPropertyChanging("FileName");
                _FileName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FileName");
            }
        }
        private Boolean _IsActive;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="GiftBatch")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GiftBatch : EntityObject
    {
        public static GiftBatch CreateGiftBatch(global::System.Int32 id, global::System.Int32 developerId, global::System.Int32 gameId, global::System.DateTime createDate, global::System.DateTime activeDate, global::System.DateTime expiryDate, global::System.Boolean enabled)
        {
            GiftBatch giftBatch = new GiftBatch();
            giftBatch.Id = id;
            giftBatch.DeveloperId = developerId;
            giftBatch.GameId = gameId;
            giftBatch.CreateDate = createDate;
            giftBatch.ActiveDate = activeDate;
            giftBatch.ExpiryDate = expiryDate;
            giftBatch.Enabled = enabled;
            return giftBatch;
        }
        private Int32 _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private Int32 _DeveloperId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 DeveloperId
        {
            get
            {
                return _DeveloperId;
            }
            set
            {
                ReportPropertyChanging("DeveloperId");
                _DeveloperId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeveloperId");
            }
        }
        private Int32 _GameId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 GameId
        {
            get
            {
                return _GameId;
            }
            set
            {
                ReportPropertyChanging("GameId");
                _GameId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GameId");
            }
        }
        private String _Description;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private DateTime _CreateDate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        private DateTime _ActiveDate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime ActiveDate
        {
            get
            {
                return _ActiveDate;
            }
            set
            {
                ReportPropertyChanging("ActiveDate");
                _ActiveDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActiveDate");
            }
        }
        private DateTime _ExpiryDate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime ExpiryDate
        {
            get
            {
                return _ExpiryDate;
            }
            set
            {
                ReportPropertyChanging("ExpiryDate");
                _ExpiryDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpiryDate");
            }
        }
        private Boolean _Enabled;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                ReportPropertyChanging("Enabled");
                _Enabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Enabled");
            }
        }
    }
}
