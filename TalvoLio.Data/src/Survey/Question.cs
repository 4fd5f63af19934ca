/*
 * Entity Framework entity for a SurveyModel Question, keyed by ID, with an integer Type and a byte
 * TestType whose backing fields live in another part of this partial class. Three navigation
 * properties expose its answer mappings, its per-language texts and its survey mappings through
 * the entity's RelationshipManager. Each is keyed by an association name that QuestionsAnswersMap
 * and QuestionsText also use for their Question side. IsReference on the data contract lets these
 * back-and-forth links serialize without endless recursion.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.Survey
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName = "SurveyModel", Name = "Question")]
    public partial class Question : EntityObject
    {
        /// <summary>
        /// Setting ID to 0 is a no-op because of the key setter's equality guard, while Type and
        /// TestType always raise change events.
        /// </summary>
        public static Question CreateQuestion(int id, int type, byte testType)
        {
            return new Question { ID = id, Type = type, TestType = testType };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int ID
        {
            get { return _ID; }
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

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int Type
        {
            get { return _Type; }
            set
            {
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public byte TestType
        {
            get { return _TestType; }
            set
            {
                ReportPropertyChanging("TestType");
                _TestType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TestType");
            }
        }

        /// <summary>
        /// The getter returns the live related collection from the RelationshipManager, so adding
        /// to it creates the relationship. XmlIgnore and SoapIgnore keep XML and SOAP serializers
        /// from walking the graph, while DataMember still includes the collection in data
        /// contracts.
        /// </summary>
        [EdmRelationshipNavigationProperty("SurveyModel", "FK_QuestionsAnswersMaps_Questions", "QuestionsAnswersMap")]
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        public EntityCollection<QuestionsAnswersMap> QuestionsAnswersMaps
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<QuestionsAnswersMap>("SurveyModel.FK_QuestionsAnswersMaps_Questions", "QuestionsAnswersMap");
            }
            set
            {
                // Null is ignored, leaving the existing collection in place. A non-null collection
                // is attached through InitializeRelatedCollection, which gives data contract
                // deserialization a way to restore it.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<QuestionsAnswersMap>("SurveyModel.FK_QuestionsAnswersMaps_Questions", "QuestionsAnswersMap", value);
                }
            }
        }

        [XmlIgnore]
        [DataMember]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("SurveyModel", "FK_QuestionsTexts_Questions", "QuestionsText")]
        public EntityCollection<QuestionsText> QuestionsTexts
        {
            get
            {
                // This is the same association name that QuestionsText.Question uses from the
                // other end, so both sides describe one relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<QuestionsText>("SurveyModel.FK_QuestionsTexts_Questions", "QuestionsText");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<QuestionsText>("SurveyModel.FK_QuestionsTexts_Questions", "QuestionsText", value);
                }
            }
        }

        [DataMember]
        [EdmRelationshipNavigationProperty("SurveyModel", "FK_SurveysQuestionsMaps_Questions", "SurveysQuestionsMap")]
        [XmlIgnore]
        [SoapIgnore]
        public EntityCollection<SurveysQuestionsMap> SurveysQuestionsMaps
        {
            get
            {
                // Same pattern as the other two collections: the getter returns the live
                // collection, and the setter ignores null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SurveysQuestionsMap>("SurveyModel.FK_SurveysQuestionsMaps_Questions", "SurveysQuestionsMap");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SurveysQuestionsMap>("SurveyModel.FK_SurveysQuestionsMaps_Questions", "SurveysQuestionsMap", value);
                }
            }
        }
    }
}
