/*
 * Entity Framework entity for one SurveyModel GiftCode row. It holds the code string, the batch,
 * developer, game, user and feedback ids the code refers to, and whether and when it was redeemed.
 * Every property setter wraps its write in ReportPropertyChanging and ReportPropertyChanged, so
 * the object context's change tracker sees the edit. The DataContract and Serializable attributes
 * let the same object go through WCF data contracts or binary serialization. CreateGiftCode fills
 * every non-nullable property, and RedeemedDate is the only property it leaves unset.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data.Survey
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName = "SurveyModel", Name = "GiftCode")]
    public partial class GiftCode : EntityObject
    {
        /// <summary>
        /// Backing field for the entity key, the only property whose setter ignores an assignment
        /// of the value it already holds.
        /// </summary>
        private int _Id;
        private int _BatchId;
        private string _Code;
        private int _DeveloperId;
        private int _GameId;
        /// <summary>
        /// Redeemed and RedeemedDate are set independently, and nothing in this class keeps the
        /// flag and the date consistent.
        /// </summary>
        private bool _Redeemed;
        private DateTime? _RedeemedDate;
        private int _UserId;
        private int _FeedbackId;

        /// <summary>
        /// Sets every property the model marks non-nullable and leaves RedeemedDate null. For
        /// example, CreateGiftCode(0, ...) leaves Id at its default 0 without raising change
        /// events, because the Id setter skips an unchanged value.
        /// </summary>
        public static GiftCode CreateGiftCode(int id, int batchId, string code, int developerId, int gameId, bool redeemed, int userId, int feedbackId)
        {
            return new GiftCode
            {
                Id = id,
                BatchId = batchId,
                Code = code,
                DeveloperId = developerId,
                GameId = gameId,
                Redeemed = redeemed,
                UserId = userId,
                FeedbackId = feedbackId
            };
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int Id
        {
            get { return _Id; }
            set
            {
                // Only a real change is reported. Entity Framework throws when the key of an
                // entity it tracks as unchanged or modified is altered, so reassigning the same
                // key must stay a no-op.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int BatchId
        {
            get { return _BatchId; }
            set
            {
                // Unlike the key setter, this setter reports a change on every assignment, even
                // when the new value equals the old one.
                ReportPropertyChanging("BatchId");
                _BatchId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BatchId");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string Code
        {
            get { return _Code; }
            set
            {
                ReportPropertyChanging("Code");
                // Passing false marks Code as non-nullable, so assigning null throws a
                // ConstraintException instead of storing it.
                _Code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Code");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int DeveloperId
        {
            get { return _DeveloperId; }
            set
            {
                ReportPropertyChanging("DeveloperId");
                _DeveloperId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeveloperId");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int GameId
        {
            get { return _GameId; }
            set
            {
                ReportPropertyChanging("GameId");
                _GameId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GameId");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool Redeemed
        {
            get { return _Redeemed; }
            set
            {
                ReportPropertyChanging("Redeemed");
                _Redeemed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Redeemed");
            }
        }

        /// <summary>
        /// The only nullable column in this entity. Null is a legal value, and CreateGiftCode never
        /// sets it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? RedeemedDate
        {
            get { return _RedeemedDate; }
            set
            {
                ReportPropertyChanging("RedeemedDate");
                _RedeemedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RedeemedDate");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int UserId
        {
            get { return _UserId; }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int FeedbackId
        {
            get { return _FeedbackId; }
            set
            {
                ReportPropertyChanging("FeedbackId");
                _FeedbackId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FeedbackId");
            }
        }
    }
}
