#pragma warning disable 1591

namespace TalvoLio.Data.Survey {

    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SurveyEntities : global::System.Data.Objects.ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new SurveyEntities object using the connection string found in the 'SurveyEntities' section of the application configuration file.
        /// </summary>
        public SurveyEntities() : base("name=SurveyEntities", "SurveyEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
    		OnContextCreated();
        }

        /// <summary>
        /// Initialize a new SurveyEntities object.
        /// </summary>
        public SurveyEntities(string connectionString) : base(connectionString, "SurveyEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
    		OnContextCreated();
        }

        /// <summary>
        /// Initialize a new SurveyEntities object.
        /// </summary>
        public SurveyEntities(global::System.Data.EntityClient.EntityConnection connection) : base(connection, "SurveyEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
    		OnContextCreated();
        }

        #endregion

        #region Partial Methods
    
        partial void OnContextCreated();

        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Answer> Answers
        {
            get
            {
                if ((_Answers == null))
                {
                    _Answers = base.CreateObjectSet<Answer>("Answers");
                }
                return _Answers;
            }
        }
        private global::System.Data.Objects.ObjectSet<Answer> _Answers;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<AnswersText> AnswersTexts
        {
            get
            {
                if ((_AnswersTexts == null))
                {
                    _AnswersTexts = base.CreateObjectSet<AnswersText>("AnswersTexts");
                }
                return _AnswersTexts;
            }
        }
        private global::System.Data.Objects.ObjectSet<AnswersText> _AnswersTexts;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Question> Questions
        {
            get
            {
                if ((_Questions == null))
                {
                    _Questions = base.CreateObjectSet<Question>("Questions");
                }
                return _Questions;
            }
        }
        private global::System.Data.Objects.ObjectSet<Question> _Questions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<QuestionsAnswersMap> QuestionsAnswersMaps
        {
            get
            {
                if ((_QuestionsAnswersMaps == null))
                {
                    _QuestionsAnswersMaps = base.CreateObjectSet<QuestionsAnswersMap>("QuestionsAnswersMaps");
                }
                return _QuestionsAnswersMaps;
            }
        }
        private global::System.Data.Objects.ObjectSet<QuestionsAnswersMap> _QuestionsAnswersMaps;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<QuestionsText> QuestionsTexts
        {
            get
            {
                if ((_QuestionsTexts == null))
                {
                    _QuestionsTexts = base.CreateObjectSet<QuestionsText>("QuestionsTexts");
                }
                return _QuestionsTexts;
            }
        }
        private global::System.Data.Objects.ObjectSet<QuestionsText> _QuestionsTexts;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Survey> Surveys
        {
            get
            {
                if ((_Surveys == null))
                {
                    _Surveys = base.CreateObjectSet<Survey>("Surveys");
                }
                return _Surveys;
            }
        }
        private global::System.Data.Objects.ObjectSet<Survey> _Surveys;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<SurveysQuestionsMap> SurveysQuestionsMaps
        {
            get
            {
                if ((_SurveysQuestionsMaps == null))
                {
                    _SurveysQuestionsMaps = base.CreateObjectSet<SurveysQuestionsMap>("SurveysQuestionsMaps");
                }
                return _SurveysQuestionsMaps;
            }
        }
        private global::System.Data.Objects.ObjectSet<SurveysQuestionsMap> _SurveysQuestionsMaps;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Log> Logs
        {
            get
            {
                if ((_Logs == null))
                {
                    _Logs = base.CreateObjectSet<Log>("Logs");
                }
                return _Logs;
            }
        }
        private global::System.Data.Objects.ObjectSet<Log> _Logs;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<SurveysAnswered> SurveysAnswereds
        {
            get
            {
                if ((_SurveysAnswereds == null))
                {
                    _SurveysAnswereds = base.CreateObjectSet<SurveysAnswered>("SurveysAnswereds");
                }
                return _SurveysAnswereds;
            }
        }
        private global::System.Data.Objects.ObjectSet<SurveysAnswered> _SurveysAnswereds;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<SurveysAnswer> SurveysAnswers
        {
            get
            {
                if ((_SurveysAnswers == null))
                {
                    _SurveysAnswers = base.CreateObjectSet<SurveysAnswer>("SurveysAnswers");
                }
                return _SurveysAnswers;
            }
        }
        private global::System.Data.Objects.ObjectSet<SurveysAnswer> _SurveysAnswers;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Country> Countries
        {
            get
            {
                if ((_Countries == null))
                {
                    _Countries = base.CreateObjectSet<Country>("Countries");
                }
                return _Countries;
            }
        }
        private global::System.Data.Objects.ObjectSet<Country> _Countries;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Developer> Developers
        {
            get
            {
                if ((_Developers == null))
                {
                    _Developers = base.CreateObjectSet<Developer>("Developers");
                }
                return _Developers;
            }
        }
        private global::System.Data.Objects.ObjectSet<Developer> _Developers;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Game> Games
        {
            get
            {
                if ((_Games == null))
                {
                    _Games = base.CreateObjectSet<Game>("Games");
                }
                return _Games;
            }
        }
        private global::System.Data.Objects.ObjectSet<Game> _Games;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<GamesTestStage> GamesTestStages
        {
            get
            {
                if ((_GamesTestStages == null))
                {
                    _GamesTestStages = base.CreateObjectSet<GamesTestStage>("GamesTestStages");
                }
                return _GamesTestStages;
            }
        }
        private global::System.Data.Objects.ObjectSet<GamesTestStage> _GamesTestStages;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<GamesVersion> GamesVersions
        {
            get
            {
                if ((_GamesVersions == null))
                {
                    _GamesVersions = base.CreateObjectSet<GamesVersion>("GamesVersions");
                }
                return _GamesVersions;
            }
        }
        private global::System.Data.Objects.ObjectSet<GamesVersion> _GamesVersions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<User> Users
        {
            get
            {
                if ((_Users == null))
                {
                    _Users = base.CreateObjectSet<User>("Users");
                }
                return _Users;
            }
        }
        private global::System.Data.Objects.ObjectSet<User> _Users;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<GamesType> GamesTypes
        {
            get
            {
                if ((_GamesTypes == null))
                {
                    _GamesTypes = base.CreateObjectSet<GamesType>("GamesTypes");
                }
                return _GamesTypes;
            }
        }
        private global::System.Data.Objects.ObjectSet<GamesType> _GamesTypes;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<HandsetOperatingSystem> HandsetOperatingSystems
        {
            get
            {
                if ((_HandsetOperatingSystems == null))
                {
                    _HandsetOperatingSystems = base.CreateObjectSet<HandsetOperatingSystem>("HandsetOperatingSystems");
                }
                return _HandsetOperatingSystems;
            }
        }
        private global::System.Data.Objects.ObjectSet<HandsetOperatingSystem> _HandsetOperatingSystems;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<GamesHighlight> GamesHighlights
        {
            get
            {
                if ((_GamesHighlights == null))
                {
                    _GamesHighlights = base.CreateObjectSet<GamesHighlight>("GamesHighlights");
                }
                return _GamesHighlights;
            }
        }
        private global::System.Data.Objects.ObjectSet<GamesHighlight> _GamesHighlights;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<GiftBatch> GiftBatches
        {
            get
            {
                if ((_GiftBatches == null))
                {
                    _GiftBatches = base.CreateObjectSet<GiftBatch>("GiftBatches");
                }
                return _GiftBatches;
            }
        }
        private global::System.Data.Objects.ObjectSet<GiftBatch> _GiftBatches;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<GiftCode> GiftCodes
        {
            get
            {
                if ((_GiftCodes == null))
                {
                    _GiftCodes = base.CreateObjectSet<GiftCode>("GiftCodes");
                }
                return _GiftCodes;
            }
        }
        private global::System.Data.Objects.ObjectSet<GiftCode> _GiftCodes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<MailingToolMail> MailingToolMails
        {
            get
            {
                if ((_MailingToolMails == null))
                {
                    _MailingToolMails = base.CreateObjectSet<MailingToolMail>("MailingToolMails");
                }
                return _MailingToolMails;
            }
        }
        private global::System.Data.Objects.ObjectSet<MailingToolMail> _MailingToolMails;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<EmailRule> EmailRules
        {
            get
            {
                if ((_EmailRules == null))
                {
                    _EmailRules = base.CreateObjectSet<EmailRule>("EmailRules");
                }
                return _EmailRules;
            }
        }
        private global::System.Data.Objects.ObjectSet<EmailRule> _EmailRules;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Email> Emails
        {
            get
            {
                if ((_Emails == null))
                {
                    _Emails = base.CreateObjectSet<Email>("Emails");
                }
                return _Emails;
            }
        }
        private global::System.Data.Objects.ObjectSet<Email> _Emails;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<EmailType> EmailTypes
        {
            get
            {
                if ((_EmailTypes == null))
                {
                    _EmailTypes = base.CreateObjectSet<EmailType>("EmailTypes");
                }
                return _EmailTypes;
            }
        }
        private global::System.Data.Objects.ObjectSet<EmailType> _EmailTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<PasswordResetAttempt> PasswordResetAttempts
        {
            get
            {
                if ((_PasswordResetAttempts == null))
                {
                    _PasswordResetAttempts = base.CreateObjectSet<PasswordResetAttempt>("PasswordResetAttempts");
                }
                return _PasswordResetAttempts;
            }
        }
        private global::System.Data.Objects.ObjectSet<PasswordResetAttempt> _PasswordResetAttempts;
    
        #endregion

        #region AddTo<EntitySet><EntityType> Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Answers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAnswers(Answer answer)
        {
            base.AddObject("Answers", answer);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the AnswersTexts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAnswersTexts(AnswersText answersText)
        {
            base.AddObject("AnswersTexts", answersText);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Questions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQuestions(Question question)
        {
            base.AddObject("Questions", question);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the QuestionsAnswersMaps EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQuestionsAnswersMaps(QuestionsAnswersMap questionsAnswersMap)
        {
            base.AddObject("QuestionsAnswersMaps", questionsAnswersMap);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the QuestionsTexts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQuestionsTexts(QuestionsText questionsText)
        {
            base.AddObject("QuestionsTexts", questionsText);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Surveys EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSurveys(Survey survey)
        {
            base.AddObject("Surveys", survey);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SurveysQuestionsMaps EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSurveysQuestionsMaps(SurveysQuestionsMap surveysQuestionsMap)
        {
            base.AddObject("SurveysQuestionsMaps", surveysQuestionsMap);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Logs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLogs(Log log)
        {
            base.AddObject("Logs", log);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SurveysAnswereds EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSurveysAnswereds(SurveysAnswered surveysAnswered)
        {
            base.AddObject("SurveysAnswereds", surveysAnswered);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SurveysAnswers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSurveysAnswers(SurveysAnswer surveysAnswer)
        {
            base.AddObject("SurveysAnswers", surveysAnswer);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Countries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCountries(Country country)
        {
            base.AddObject("Countries", country);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Developers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDevelopers(Developer developer)
        {
            base.AddObject("Developers", developer);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Games EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGames(Game game)
        {
            base.AddObject("Games", game);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the GamesTestStages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGamesTestStages(GamesTestStage gamesTestStage)
        {
            base.AddObject("GamesTestStages", gamesTestStage);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the GamesVersions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGamesVersions(GamesVersion gamesVersion)
        {
            base.AddObject("GamesVersions", gamesVersion);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUsers(User user)
        {
            base.AddObject("Users", user);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the GamesTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGamesTypes(GamesType gamesType)
        {
            base.AddObject("GamesTypes", gamesType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the HandsetOperatingSystems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHandsetOperatingSystems(HandsetOperatingSystem handsetOperatingSystem)
        {
            base.AddObject("HandsetOperatingSystems", handsetOperatingSystem);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the GamesHighlights EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGamesHighlights(GamesHighlight gamesHighlight)
        {
            base.AddObject("GamesHighlights", gamesHighlight);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the GiftBatches EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGiftBatches(GiftBatch giftBatch)
        {
            base.AddObject("GiftBatches", giftBatch);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the GiftCodes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGiftCodes(GiftCode giftCode)
        {
            base.AddObject("GiftCodes", giftCode);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MailingToolMails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMailingToolMails(MailingToolMail mailingToolMail)
        {
            base.AddObject("MailingToolMails", mailingToolMail);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EmailRules EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmailRules(EmailRule emailRule)
        {
            base.AddObject("EmailRules", emailRule);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Emails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmails(Email email)
        {
            base.AddObject("Emails", email);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EmailTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmailTypes(EmailType emailType)
        {
            base.AddObject("EmailTypes", emailType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PasswordResetAttempts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPasswordResetAttempts(PasswordResetAttempt passwordResetAttempt)
        {
            base.AddObject("PasswordResetAttempts", passwordResetAttempt);
        }
    
        #endregion
    }
    

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="Answer")]
    public partial class Answer : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Answer object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static Answer CreateAnswer(global::System.Int32 id)
        {
            Answer answer = new Answer();
            answer.ID = id;
            return answer;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_AnswersTexts_Answers", "AnswersText")]
        public global::System.Data.Objects.DataClasses.EntityCollection<AnswersText> AnswersTexts
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AnswersText>("SurveyModel.FK_AnswersTexts_Answers", "AnswersText");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AnswersText>("SurveyModel.FK_AnswersTexts_Answers", "AnswersText", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_QuestionsAnswersMaps_Answers", "QuestionsAnswersMap")]
        public global::System.Data.Objects.DataClasses.EntityCollection<QuestionsAnswersMap> QuestionsAnswersMaps
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<QuestionsAnswersMap>("SurveyModel.FK_QuestionsAnswersMaps_Answers", "QuestionsAnswersMap");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<QuestionsAnswersMap>("SurveyModel.FK_QuestionsAnswersMaps_Answers", "QuestionsAnswersMap", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="AnswersText")]
    public partial class AnswersText : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AnswersText object.
        /// </summary>
        /// <param name="answersID">Initial value of the AnswersID property.</param>
        /// <param name="language">Initial value of the Language property.</param>
        /// <param name="text">Initial value of the Text property.</param>
        public static AnswersText CreateAnswersText(global::System.Int32 answersID, global::System.String language, global::System.String text)
        {
            AnswersText answersText = new AnswersText();
            answersText.AnswersID = answersID;
            answersText.Language = language;
            answersText.Text = text;
            return answersText;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 AnswersID
        {
            get
            {
                return _AnswersID;
            }
            set
            {
                if (_AnswersID != value)
                {
                    OnAnswersIDChanging(value);
                    ReportPropertyChanging("AnswersID");
                    _AnswersID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AnswersID");
                    OnAnswersIDChanged();
                }
            }
        }
        private global::System.Int32 _AnswersID;
        partial void OnAnswersIDChanging(global::System.Int32 value);
        partial void OnAnswersIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Language
        {
            get
            {
                return _Language;
            }
            set
            {
                if (_Language != value)
                {
                    OnLanguageChanging(value);
                    ReportPropertyChanging("Language");
                    _Language = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Language");
                    OnLanguageChanged();
                }
            }
        }
        private global::System.String _Language;
        partial void OnLanguageChanging(global::System.String value);
        partial void OnLanguageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                if (_Text != value)
                {
                    OnTextChanging(value);
                    ReportPropertyChanging("Text");
                    _Text = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Text");
                    OnTextChanged();
                }
            }
        }
        private global::System.String _Text;
        partial void OnTextChanging(global::System.String value);
        partial void OnTextChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_AnswersTexts_Answers", "Answer")]
        public Answer Answer
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Answer>("SurveyModel.FK_AnswersTexts_Answers", "Answer").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Answer>("SurveyModel.FK_AnswersTexts_Answers", "Answer").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Answer> AnswerReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Answer>("SurveyModel.FK_AnswersTexts_Answers", "Answer");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Answer>("SurveyModel.FK_AnswersTexts_Answers", "Answer", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="Country")]
    public partial class Country : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Country object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="country1">Initial value of the Country1 property.</param>
        public static Country CreateCountry(global::System.Int32 id, global::System.String country1)
        {
            Country country = new Country();
            country.Id = id;
            country.Country1 = country1;
            return country;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Country1
        {
            get
            {
                return _Country1;
            }
            set
            {
                OnCountry1Changing(value);
                ReportPropertyChanging("Country1");
                _Country1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Country1");
                OnCountry1Changed();
            }
        }
        private global::System.String _Country1;
        partial void OnCountry1Changing(global::System.String value);
        partial void OnCountry1Changed();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_User_Country", "User")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<User> Users
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User>("SurveyModel.FK_User_Country", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User>("SurveyModel.FK_User_Country", "User", value);
                }
            }
        }

        #endregion

    }
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="Developer")]
    public partial class Developer : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Developer object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="phone">Initial value of the Phone property.</param>
        public static Developer CreateDeveloper(global::System.Int32 id, global::System.String name, global::System.String email, global::System.String password, global::System.String phone)
        {
            Developer developer = new Developer();
            developer.Id = id;
            developer.Name = name;
            developer.Email = email;
            developer.Password = password;
            developer.Phone = phone;
            return developer;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private global::System.String _Password;
        partial void OnPasswordChanging(global::System.String value);
        partial void OnPasswordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                OnPhoneChanging(value);
                ReportPropertyChanging("Phone");
                _Phone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Phone");
                OnPhoneChanged();
            }
        }
        private global::System.String _Phone;
        partial void OnPhoneChanging(global::System.String value);
        partial void OnPhoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ContactName
        {
            get
            {
                return _ContactName;
            }
            set
            {
                OnContactNameChanging(value);
                ReportPropertyChanging("ContactName");
                _ContactName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactName");
                OnContactNameChanged();
            }
        }
        private global::System.String _ContactName;
        partial void OnContactNameChanging(global::System.String value);
        partial void OnContactNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Website
        {
            get
            {
                return _Website;
            }
            set
            {
                OnWebsiteChanging(value);
                ReportPropertyChanging("Website");
                _Website = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Website");
                OnWebsiteChanged();
            }
        }
        private global::System.String _Website;
        partial void OnWebsiteChanging(global::System.String value);
        partial void OnWebsiteChanged();

        #endregion

    }
    
    #endregion
    
}
#pragma warning restore 1591
