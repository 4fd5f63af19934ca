/*
 * Entity Framework entity for a SurveyModel QuestionsAnswersMap row that links a Question to an
 * Answer. Its composite key is QuestionsId, AnswersId and Priority, and it carries two optional
 * trigger ids. The Question and Answer navigation properties and their Reference counterparts all
 * go through the RelationshipManager. They use the FK_QuestionsAnswersMaps_Questions and
 * FK_QuestionsAnswersMaps_Answers associations, and Question.QuestionsAnswersMaps reads the first
 * of these from the other end. CreateQuestionsAnswersMap sets the three key parts, and both
 * trigger ids start null.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.Survey
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName = "SurveyModel", Name = "QuestionsAnswersMap")]
    public partial class QuestionsAnswersMap : EntityObject
    {
        /// <summary>
        /// First of three key parts. Because Priority is also in the key, one question and answer
        /// pair can be mapped more than once: rows (5, 9, 1) and (5, 9, 2) are distinct.
        /// </summary>
        private int _QuestionsId;
        private int _AnswersId;
        private int _Priority;
        private int? _TriggerId;
        private int? _TriggerCloseId;

        /// <summary>
        /// The three arguments form the whole key. Any argument equal to 0 raises no change event,
        /// because each key setter skips a value it already holds.
        /// </summary>
        public static QuestionsAnswersMap CreateQuestionsAnswersMap(int questionsId, int answersId, int priority)
        {
            return new QuestionsAnswersMap { QuestionsId = questionsId, AnswersId = answersId, Priority = priority };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int QuestionsId
        {
            get { return _QuestionsId; }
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

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int AnswersId
        {
            get { return _AnswersId; }
            set
            {
                if (_AnswersId != value)
                {
                    ReportPropertyChanging("AnswersId");
                    _AnswersId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AnswersId");
                }
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int Priority
        {
            get { return _Priority; }
            set
            {
                // Priority is part of the key, so it gets the same equality guard as the ids.
                // Changing it on an unchanged or modified tracked row is a key change, which
                // Entity Framework rejects.
                if (_Priority != value)
                {
                    ReportPropertyChanging("Priority");
                    _Priority = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Priority");
                }
            }
        }

        /// <summary>
        /// Nullable, and unlike the three key parts, these setters have no equality guard.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? TriggerId
        {
            get { return _TriggerId; }
            set
            {
                ReportPropertyChanging("TriggerId");
                _TriggerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TriggerId");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public int? TriggerCloseId
        {
            get { return _TriggerCloseId; }
            set
            {
                ReportPropertyChanging("TriggerCloseId");
                _TriggerCloseId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TriggerCloseId");
            }
        }

        [EdmRelationshipNavigationProperty("SurveyModel", "FK_QuestionsAnswersMaps_Answers", "Answer")]
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        public Answer Answer
        {
            get
            {
                // Returns the Answer held by the reference's Value, which is null when no Answer
                // is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Answer>("SurveyModel.FK_QuestionsAnswersMaps_Answers", "Answer").Value;
            }
            // Assigning null through Value removes the relationship, and a non-null Answer
            // replaces the current one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Answer>("SurveyModel.FK_QuestionsAnswersMaps_Answers", "Answer").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself, so callers can use members such as Load or
        /// EntityKey. Browsable(false) hides it from property grids.
        /// </summary>
        [DataMember]
        [Browsable(false)]
        public EntityReference<Answer> AnswerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Answer>("SurveyModel.FK_QuestionsAnswersMaps_Answers", "Answer");
            }
            set
            {
                // Null is ignored. A non-null reference is attached through
                // InitializeRelatedReference, the path a deserialized reference takes back into
                // the entity.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Answer>("SurveyModel.FK_QuestionsAnswersMaps_Answers", "Answer", value);
                }
            }
        }

        [EdmRelationshipNavigationProperty("SurveyModel", "FK_QuestionsAnswersMaps_Questions", "Question")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public Question Question
        {
            get
            {
                // Same association as Question.QuestionsAnswersMaps, so setting Question here and
                // adding to that collection act on one relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("SurveyModel.FK_QuestionsAnswersMaps_Questions", "Question").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("SurveyModel.FK_QuestionsAnswersMaps_Questions", "Question").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Question> QuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("SurveyModel.FK_QuestionsAnswersMaps_Questions", "Question");
            }
            set
            {
                // As with AnswerReference, null leaves the current reference untouched.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Question>("SurveyModel.FK_QuestionsAnswersMaps_Questions", "Question", value);
                }
            }
        }
    }
}
