/*
 * Defines four entity classes for the SurveyModel conceptual model: a survey, the questions mapped
 * onto it, a user's answering session, and each single answer. Every scalar setter wraps the field
 * assignment between ReportPropertyChanging and ReportPropertyChanged, so an attached
 * ObjectContext records the change. Navigation properties keep no fields of their own; they read
 * and write through the entity's RelationshipManager by relationship name and role. The two ends
 * of a relationship must use the same relationship string, for example
 * "SurveyModel.FK_SurveysAnswered_Surveys" in both Survey.SurveysAnswereds and
 * SurveysAnswered.Survey. Each static Create method assigns the non-nullable properties before the
 * entity is added to a context.
 */
namespace TalvoLio.Data.Survey
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Survey entity keyed by ID alone, with two one-to-many collections.
    /// DataContract(IsReference=true) makes DataContractSerializer write repeated objects as
    /// references, so the cycle Survey → SurveysAnswereds → Survey serializes without recursing
    /// forever.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="Survey")]
    public class Survey : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Survey object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static Survey CreateSurvey(global::System.Int32 id)
        {
            // Only ID is set because every other scalar on Survey is nullable. Because a new
            // object's _ID is already 0, CreateSurvey(0) hits the equality guard in the ID setter
            // and raises no change notifications.
            Survey survey = new Survey();
            survey.ID = id;
            return survey;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Entity key property, marked non-nullable in the model; the context identifies the
        /// tracked Survey instance by this value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The equality guard makes reassigning the current key a no-op. Change tracking
                // refuses a real key change on a tracked, non-added entity, so without the guard
                // even assigning the same value could throw.
                if (_ID != value)
                {
                    // Changing must be reported before the field is overwritten and Changed after
                    // it, so the tracker sees both the old value and the new one.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// Optional string column; null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The second argument declares the property nullable, so a null string is stored
                // as is instead of raising a constraint error.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// Nullable date, so a survey can exist with no start set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                ReportPropertyChanging("StartDate");
                // For value types SetValidValue returns its argument, so this setter only adds
                // change reporting around a plain store.
                _StartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDate");
            }
        }
        private Nullable<global::System.DateTime> _StartDate;
    
        /// <summary>
        /// Neither date setter reads the other property, so any pair is accepted, including an
        /// EndDate earlier than StartDate or one date null and the other set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                ReportPropertyChanging("EndDate");
                _EndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndDate");
            }
        }
        private Nullable<global::System.DateTime> _EndDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ContentName
        {
            get
            {
                return _ContentName;
            }
            set
            {
                ReportPropertyChanging("ContentName");
                _ContentName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContentName");
            }
        }
        private global::System.String _ContentName;
    
        /// <summary>
        /// Nullable integer with no navigation property in this class; the value is stored and
        /// reported like any other scalar.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> GameVersionId
        {
            get
            {
                return _GameVersionId;
            }
            set
            {
                ReportPropertyChanging("GameVersionId");
                _GameVersionId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GameVersionId");
            }
        }
        private Nullable<global::System.Int32> _GameVersionId;
    
        /// <summary>
        /// Nullable byte, so the stored range is 0 to 255 or null; values outside that range cannot
        /// be assigned without an explicit cast.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> TestStage
        {
            get
            {
                return _TestStage;
            }
            set
            {
                ReportPropertyChanging("TestStage");
                _TestStage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TestStage");
            }
        }
        private Nullable<global::System.Byte> _TestStage;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting from following this
        /// collection, while DataMember still includes it for DataContractSerializer.
        /// </summary>
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_SurveysQuestionsMaps_Surveys", "SurveysQuestionsMap")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public EntityCollection<SurveysQuestionsMap> SurveysQuestionsMaps
        {
            get
            {
                // Each call asks the RelationshipManager for the collection bound to this
                // relationship and role, so repeated reads return the same tracked collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SurveysQuestionsMap>("SurveyModel.FK_SurveysQuestionsMaps_Surveys", "SurveysQuestionsMap");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot clear the collection; a
                // non-null collection is bound to this entity under the same relationship name the
                // getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SurveysQuestionsMap>("SurveyModel.FK_SurveysQuestionsMaps_Surveys", "SurveysQuestionsMap", value);
                }
            }
        }

        /// <summary>
        /// Uses relationship "SurveyModel.FK_SurveysAnswered_Surveys", which SurveysAnswered.Survey
        /// also uses from the other end. Renaming it on one side alone would leave the two
        /// properties describing different relationships.
        /// </summary>
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_SurveysAnswered_Surveys", "SurveysAnswered")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public EntityCollection<SurveysAnswered> SurveysAnswereds
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SurveysAnswered>("SurveyModel.FK_SurveysAnswered_Surveys", "SurveysAnswered");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SurveysAnswered>("SurveyModel.FK_SurveysAnswered_Surveys", "SurveysAnswered", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Single answer row with no navigation properties. SurveysAnsweredId, QuestionsId and
    /// AnswersId are plain integers here, and nothing in this class resolves them to entities.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="SurveysAnswer")]
    public class SurveysAnswer : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SurveysAnswer object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="surveysAnsweredId">Initial value of the SurveysAnsweredId property.</param>
        /// <param name="questionsId">Initial value of the QuestionsId property.</param>
        /// <param name="answersId">Initial value of the AnswersId property.</param>
        /// <param name="dateTime">Initial value of the DateTime property.</param>
        public static SurveysAnswer CreateSurveysAnswer(global::System.Int32 id, global::System.Int32 surveysAnsweredId, global::System.Int32 questionsId, global::System.Int32 answersId, global::System.DateTime dateTime)
        {
            // All five non-nullable properties are set here. AnsweredText is the only one left out
            // and stays null until assigned.
            SurveysAnswer surveysAnswer = new SurveysAnswer();
            surveysAnswer.ID = id;
            surveysAnswer.SurveysAnsweredId = surveysAnsweredId;
            surveysAnswer.QuestionsId = questionsId;
            surveysAnswer.AnswersId = answersId;
            surveysAnswer.DateTime = dateTime;
            return surveysAnswer;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Sole key of SurveysAnswer; it has the same guarded setter as Survey.ID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Skips notifications when the value is unchanged, so assigning an identical key
                // to a tracked answer does not trip the key-change check.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// Non-nullable integer. It defaults to 0 when an instance is built without the factory and
        /// is never assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SurveysAnsweredId
        {
            get
            {
                return _SurveysAnsweredId;
            }
            set
            {
                // Non-key setters have no equality guard, so reassigning the same value still
                // raises both notifications.
                ReportPropertyChanging("SurveysAnsweredId");
                _SurveysAnsweredId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SurveysAnsweredId");
            }
        }
        private global::System.Int32 _SurveysAnsweredId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 QuestionsId
        {
            get
            {
                return _QuestionsId;
            }
            set
            {
                ReportPropertyChanging("QuestionsId");
                _QuestionsId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QuestionsId");
            }
        }
        private global::System.Int32 _QuestionsId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 AnswersId
        {
            get
            {
                return _AnswersId;
            }
            set
            {
                ReportPropertyChanging("AnswersId");
                _AnswersId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AnswersId");
            }
        }
        private global::System.Int32 _AnswersId;
    
        /// <summary>
        /// The property shares its name with System.DateTime; the global::System qualification
        /// keeps the type reference unambiguous inside this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime DateTime
        {
            get
            {
                return _DateTime;
            }
            set
            {
                ReportPropertyChanging("DateTime");
                _DateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateTime");
            }
        }
        private global::System.DateTime _DateTime;
    
        /// <summary>
        /// Optional free text for an answer, stored as null when absent because the setter passes
        /// nullable as true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String AnsweredText
        {
            get
            {
                return _AnsweredText;
            }
            set
            {
                ReportPropertyChanging("AnsweredText");
                _AnsweredText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AnsweredText");
            }
        }
        private global::System.String _AnsweredText;

        #endregion
    }
    
    /// <summary>
    /// Answering session that ties a user to a survey. It has two reference navigations and two
    /// integer ids, SurveysId and UsersId, stored as scalars.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="SurveysAnswered")]
    public class SurveysAnswered : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SurveysAnswered object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="surveysId">Initial value of the SurveysId property.</param>
        /// <param name="usersId">Initial value of the UsersId property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        /// <param name="surveyStatus">Initial value of the SurveyStatus property.</param>
        public static SurveysAnswered CreateSurveysAnswered(global::System.Int32 id, global::System.Int32 surveysId, global::System.Int32 usersId, global::System.DateTime startDate, global::System.Int16 surveyStatus)
        {
            // Sets all non-nullable properties; EndDate and UserIP are nullable and stay null
            // until assigned.
            SurveysAnswered surveysAnswered = new SurveysAnswered();
            surveysAnswered.ID = id;
            surveysAnswered.SurveysId = surveysId;
            surveysAnswered.UsersId = usersId;
            surveysAnswered.StartDate = startDate;
            surveysAnswered.SurveyStatus = surveyStatus;
            return surveysAnswered;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Key property; as in the other entities, an unchanged value skips the change
        /// notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// Non-nullable integer held as a scalar beside the Survey navigation property; this class
        /// has no code that reads one to update the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SurveysId
        {
            get
            {
                return _SurveysId;
            }
            set
            {
                ReportPropertyChanging("SurveysId");
                _SurveysId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SurveysId");
            }
        }
        private global::System.Int32 _SurveysId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 UsersId
        {
            get
            {
                return _UsersId;
            }
            set
            {
                ReportPropertyChanging("UsersId");
                _UsersId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UsersId");
            }
        }
        private global::System.Int32 _UsersId;
    
        /// <summary>
        /// Non-nullable here, unlike Survey.StartDate, so every session has a start value,
        /// default(DateTime) if the factory is bypassed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                ReportPropertyChanging("StartDate");
                _StartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDate");
            }
        }
        private global::System.DateTime _StartDate;
    
        /// <summary>
        /// Nullable, so a session without an end date is representable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                ReportPropertyChanging("EndDate");
                _EndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndDate");
            }
        }
        private Nullable<global::System.DateTime> _EndDate;
    
        /// <summary>
        /// Optional string column passed through SetValidValue with nullable true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String UserIP
        {
            get
            {
                return _UserIP;
            }
            set
            {
                ReportPropertyChanging("UserIP");
                _UserIP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserIP");
            }
        }
        private global::System.String _UserIP;
    
        /// <summary>
        /// Short integer, required by the model; no range is enforced by this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 SurveyStatus
        {
            get
            {
                return _SurveyStatus;
            }
            set
            {
                ReportPropertyChanging("SurveyStatus");
                _SurveyStatus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SurveyStatus");
            }
        }
        private global::System.Int16 _SurveyStatus;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Reads and writes the single related Survey through the EntityReference for
        /// "SurveyModel.FK_SurveysAnswered_Surveys" in the "Survey" role.
        /// </summary>
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_SurveysAnswered_Surveys", "Survey")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public Survey Survey
        {
            get
            {
                // Returns the reference's Value, which is null whenever the related Survey is not
                // attached or loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey>("SurveyModel.FK_SurveysAnswered_Surveys", "Survey").Value;
            }
            // Unlike the Reference setter, this one has no null guard, so assigning null goes
            // straight to EntityReference.Value.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey>("SurveyModel.FK_SurveysAnswered_Surveys", "Survey").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can check or load the related Survey.
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<Survey> SurveyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey>("SurveyModel.FK_SurveysAnswered_Surveys", "Survey");
            }
            set
            {
                // Null is ignored; a non-null reference is bound to this entity for the same
                // relationship and role the getter queries.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Survey>("SurveyModel.FK_SurveysAnswered_Surveys", "Survey", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as Survey above, through relationship "SurveyModel.FK_SurveysAnswered_User"
        /// and role "User".
        /// </summary>
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_SurveysAnswered_User", "User")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public User User
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("SurveyModel.FK_SurveysAnswered_User", "User").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("SurveyModel.FK_SurveysAnswered_User", "User").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for the User end, hidden from designers. Its setter ignores null like
        /// SurveyReference.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<User> UserReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("SurveyModel.FK_SurveysAnswered_User", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("SurveyModel.FK_SurveysAnswered_User", "User", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Maps questions onto surveys. All four scalar properties are marked as entity keys, so
    /// identity is the combination of ServeysId, QuestionsId, Priority and IsShown. Two rows that
    /// differ only in Priority or IsShown are therefore distinct entities.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SurveyModel", Name="SurveysQuestionsMap")]
    public class SurveysQuestionsMap : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SurveysQuestionsMap object.
        /// </summary>
        /// <param name="serveysId">Initial value of the ServeysId property.</param>
        /// <param name="questionsId">Initial value of the QuestionsId property.</param>
        /// <param name="priority">Initial value of the Priority property.</param>
        /// <param name="isShown">Initial value of the IsShown property.</param>
        public static SurveysQuestionsMap CreateSurveysQuestionsMap(global::System.Int32 serveysId, global::System.Int32 questionsId, global::System.Int32 priority, global::System.Boolean isShown)
        {
            // All four parameters are key parts, so the factory fully determines the entity's
            // identity.
            SurveysQuestionsMap surveysQuestionsMap = new SurveysQuestionsMap();
            surveysQuestionsMap.ServeysId = serveysId;
            surveysQuestionsMap.QuestionsId = questionsId;
            surveysQuestionsMap.Priority = priority;
            surveysQuestionsMap.IsShown = isShown;
            return surveysQuestionsMap;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Part of the composite key; its setter is guarded like every key setter in this document.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ServeysId
        {
            get
            {
                return _ServeysId;
            }
            set
            {
                // Same value means no notification; a real change on a tracked map is a key change
                // and is refused by change tracking.
                if (_ServeysId != value)
                {
                    ReportPropertyChanging("ServeysId");
                    _ServeysId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ServeysId");
                }
            }
        }
        private global::System.Int32 _ServeysId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 QuestionsId
        {
            get
            {
                return _QuestionsId;
            }
            set
            {
                if (_QuestionsId != value)
                {
                    ReportPropertyChanging("QuestionsId");
                    _QuestionsId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("QuestionsId");
                }
            }
        }
        private global::System.Int32 _QuestionsId;
    
        /// <summary>
        /// Priority belongs to the key, so reordering a tracked map by assigning a new Priority is
        /// a key change rather than an ordinary update.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                if (_Priority != value)
                {
                    ReportPropertyChanging("Priority");
                    _Priority = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Priority");
                }
            }
        }
        private global::System.Int32 _Priority;
    
        /// <summary>
        /// IsShown is also a key part. Toggling it on a tracked entity is a key change, and so is
        /// subject to the same refusal as the other key properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsShown
        {
            get
            {
                return _IsShown;
            }
            set
            {
                if (_IsShown != value)
                {
                    ReportPropertyChanging("IsShown");
                    _IsShown = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsShown");
                }
            }
        }
        private global::System.Boolean _IsShown;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Single related Question through "SurveyModel.FK_SurveysQuestionsMaps_Questions" in the
        /// "Question" role.
        /// </summary>
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_SurveysQuestionsMaps_Questions", "Question")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public Question Question
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("SurveyModel.FK_SurveysQuestionsMaps_Questions", "Question").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("SurveyModel.FK_SurveysQuestionsMaps_Questions", "Question").Value = value;
            }
        }
        [DataMember()]
        [Browsable(false)]
        public EntityReference<Question> QuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("SurveyModel.FK_SurveysQuestionsMaps_Questions", "Question");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Question>("SurveyModel.FK_SurveysQuestionsMaps_Questions", "Question", value);
                }
            }
        }
    
        /// <summary>
        /// Uses "SurveyModel.FK_SurveysQuestionsMaps_Surveys", the same relationship that
        /// Survey.SurveysQuestionsMaps uses from the collection side.
        /// </summary>
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("SurveyModel", "FK_SurveysQuestionsMaps_Surveys", "Survey")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public Survey Survey
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey>("SurveyModel.FK_SurveysQuestionsMaps_Surveys", "Survey").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey>("SurveyModel.FK_SurveysQuestionsMaps_Surveys", "Survey").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the Survey end. It is browsable-hidden, and its setter ignores
        /// null.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<Survey> SurveyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey>("SurveyModel.FK_SurveysQuestionsMaps_Surveys", "Survey");
            }
            set
            {
                // Binds a non-null reference under the relationship and role that the getter and
                // the Survey property above both query.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Survey>("SurveyModel.FK_SurveysQuestionsMaps_Surveys", "Survey", value);
                }
            }
        }

        #endregion
    }
}
