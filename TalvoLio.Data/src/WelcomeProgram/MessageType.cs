/*
 * Maps a row of the model's MessageType entity, which has an Int32 key and a required Name. Its
 * Messages collection is the many side of FK_Message_MessageType and lists the messages whose
 * MessageType navigation points here. The factory and setters follow the same pattern as the
 * sibling entities: an equality check guards only the key, and every scalar assignment is reported
 * to the change tracker and may throw on a null Name.
 */
#pragma warning disable 1591

namespace TalvoLio.Data.WelcomeProgram
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WelcomeProgramModel", Name="MessageType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MessageType : EntityObject
    {
        /// <summary>
        /// Create a new MessageType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static MessageType CreateMessageType(global::System.Int32 id, global::System.String name)
        {
            // A null name makes this factory throw, and a zero id leaves ID at its default without
            // any notification.
            MessageType messageType = new MessageType();
            messageType.ID = id;
            messageType.Name = name;
            return messageType;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only a different key is reported, so reassigning the current ID raises no
                // notification and calls neither partial hook.
                if (_ID != value)
                {
                    IDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    IDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void IDChanging(global::System.Int32 value);
        partial void IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                NameChanging(value);
                ReportPropertyChanging("Name");
                // False makes a null Name throw after the changing notification. The setter also
                // reports a change when the name is unchanged.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                NameChanged();
            }
        }
        private global::System.String _Name;
        partial void NameChanging(global::System.String value);
        partial void NameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WelcomeProgramModel", "FK_Message_MessageType", "Message")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Message> Messages
        {
            get
            {
                // Uses the "Message" role of FK_Message_MessageType. Each message in this
                // collection reads the opposite end through Message.MessageType.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Message>("WelcomeProgramModel.FK_Message_MessageType", "Message");
            }
            set
            {
                // A null collection is ignored, and a non-null one is installed as the related
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Message>("WelcomeProgramModel.FK_Message_MessageType", "Message", value);
                }
            }
        }
    }
}
