/*
 * Entity Framework entity for a SurveyModel QuestionsText row that holds a question's text in one
 * language. Its key is composite over QuestionsID, Language and Text, so every scalar property is
 * a key part and each setter skips equal values. The Question and QuestionReference properties
 * reach the owning Question through the FK_QuestionsTexts_Questions association, whose other end
 * is Question.QuestionsTexts.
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
    [EdmEntityType(NamespaceName = "SurveyModel", Name = "QuestionsText")]
    public partial class QuestionsText : EntityObject
    {
        /// <summary>
        /// QuestionsID, Language and Text together form the key, so two rows for the same question
        /// and language are distinct whenever their texts differ.
        /// </summary>
        private int _QuestionsID;
        private string _Language;
        private string _Text;

        /// <summary>
        /// All three arguments are key parts. A null language or text throws a ConstraintException
        /// from its setter.
        /// </summary>
        public static QuestionsText CreateQuestionsText(int questionsID, string language, string text)
        {
            return new QuestionsText { QuestionsID = questionsID, Language = language, Text = text };
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int QuestionsID
        {
            get { return _QuestionsID; }
            set
            {
                if (_QuestionsID != value)
                {
                    ReportPropertyChanging("QuestionsID");
                    _QuestionsID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("QuestionsID");
                }
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public string Language
        {
            get { return _Language; }
            set
            {
                // String != compares by value, so assigning an equal but separate string instance
                // raises no change events.
                if (_Language != value)
                {
                    ReportPropertyChanging("Language");
                    _Language = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Language");
                }
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public string Text
        {
            get { return _Text; }
            set
            {
                // Because Text is in the key, editing the text of an unchanged or modified tracked
                // row is a key change, which Entity Framework rejects.
                if (_Text != value)
                {
                    ReportPropertyChanging("Text");
                    _Text = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Text");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        [EdmRelationshipNavigationProperty("SurveyModel", "FK_QuestionsTexts_Questions", "Question")]
        [SoapIgnore]
        public Question Question
        {
            get
            {
                // Returns the owning Question from the reference's Value, or null when none is
                // related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("SurveyModel.FK_QuestionsTexts_Questions", "Question").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("SurveyModel.FK_QuestionsTexts_Questions", "Question").Value = value;
            }
        }

        [DataMember]
        [Browsable(false)]
        public EntityReference<Question> QuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("SurveyModel.FK_QuestionsTexts_Questions", "Question");
            }
            set
            {
                // Null is ignored. A non-null reference is attached through
                // InitializeRelatedReference.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Question>("SurveyModel.FK_QuestionsTexts_Questions", "Question", value);
                }
            }
        }
    }
}
