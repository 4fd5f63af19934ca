/*
 * Entity Framework entity for a SurveyModel MailingToolMail row. It has a required integer key
 * plus an optional sender user id, title, body, scheduled date and send date. Only the key is
 * required, so CreateMailingToolMail takes just the id and every other property starts as null.
 * Setters report each assignment to the object context's change tracker, and the key setter skips
 * equal values.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data.Survey
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName = "SurveyModel", Name = "MailingToolMail")]
    public partial class MailingToolMail : EntityObject
    {
        private int _Id;
        /// <summary>
        /// Nullable, so a mail row need not name a sending user.
        /// </summary>
        private int? _SenderUserId;
        private string _EmailTitle;
        private string _EmailBody;
        private DateTime? _ScheduledDate;
        private DateTime? _SendDate;

        /// <summary>
        /// Returns a mail with only Id set. For id 0 even that raises no change events, because Id
        /// already defaults to 0.
        /// </summary>
        public static MailingToolMail CreateMailingToolMail(int id)
        {
            return new MailingToolMail { Id = id };
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int Id
        {
            get { return _Id; }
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

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? SenderUserId
        {
            get { return _SenderUserId; }
            set
            {
                ReportPropertyChanging("SenderUserId");
                _SenderUserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SenderUserId");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string EmailTitle
        {
            get { return _EmailTitle; }
            set
            {
                ReportPropertyChanging("EmailTitle");
                // Passing true lets the title be null. Nothing here requires a title or body
                // before ScheduledDate or SendDate are given.
                _EmailTitle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailTitle");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string EmailBody
        {
            get { return _EmailBody; }
            set
            {
                ReportPropertyChanging("EmailBody");
                _EmailBody = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailBody");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? ScheduledDate
        {
            get { return _ScheduledDate; }
            set
            {
                // ScheduledDate and SendDate are independent nullable values, and this entity
                // neither relates nor orders them.
                ReportPropertyChanging("ScheduledDate");
                _ScheduledDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScheduledDate");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public DateTime? SendDate
        {
            get { return _SendDate; }
            set
            {
                ReportPropertyChanging("SendDate");
                _SendDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SendDate");
            }
        }
    }
}
