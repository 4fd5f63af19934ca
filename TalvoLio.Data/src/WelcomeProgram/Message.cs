/*
 * Maps a row of the model's Message entity. It has an Int32 key, PortalID, TypeID and a required
 * Text, and each scalar goes through the change-tracker notifications and partial hooks on
 * assignment. MessageType reaches the one related MessageType through FK_Message_MessageType,
 * whose other end is MessageType.Messages. TypeID is an Int32 like MessageType.ID. CreateMessage
 * builds a detached object that must be added, for example with AddToMessages, before it can be
 * saved. DataContract with IsReference=true keeps a message and the type that lists it from
 * serializing as endlessly nested copies.
 */
#pragma warning disable 1591

namespace TalvoLio.Data.WelcomeProgram
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WelcomeProgramModel", Name="Message")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Message : EntityObject
    {
        /// <summary>
        /// Create a new Message object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="typeID">Initial value of the TypeID property.</param>
        /// <param name="text">Initial value of the Text property.</param>
        public static Message CreateMessage(global::System.Int32 id, global::System.Int32 portalID, global::System.Int32 typeID, global::System.String text)
        {
            // Each argument passes through its setter, so a null text throws before the message is
            // returned, and a zero id reports nothing because ID already holds 0.
            Message message = new Message();
            message.ID = id;
            message.PortalID = portalID;
            message.TypeID = typeID;
            message.Text = text;
            return message;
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
                // Only a different key is reported, so reassigning the current ID leaves the
                // change tracker untouched.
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
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                // Unlike ID, this setter reports and calls both hooks even when PortalID is
                // assigned its current value.
                PortalIDChanging(value);
                ReportPropertyChanging("PortalID");
                _PortalID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
                PortalIDChanged();
            }
        }
        private global::System.Int32 _PortalID;
        partial void PortalIDChanging(global::System.Int32 value);
        partial void PortalIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TypeID
        {
            get
            {
                return _TypeID;
            }
            set
            {
                TypeIDChanging(value);
                ReportPropertyChanging("TypeID");
                // Assigning TypeID is recorded as a scalar change and does not itself look up a
                // MessageType.
                _TypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TypeID");
                TypeIDChanged();
            }
        }
        private global::System.Int32 _TypeID;
        partial void TypeIDChanging(global::System.Int32 value);
        partial void TypeIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                TextChanging(value);
                ReportPropertyChanging("Text");
                // False makes a null Text throw here, after ReportPropertyChanging has already
                // run.
                _Text = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Text");
                TextChanged();
            }
        }
        private global::System.String _Text;
        partial void TextChanging(global::System.String value);
        partial void TextChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WelcomeProgramModel", "FK_Message_MessageType", "MessageType")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public MessageType MessageType
        {
            get
            {
                // Reads the Value of the FK_Message_MessageType reference, which is null when no
                // type is attached. The setter changes or removes the relationship through the
                // same reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MessageType>("WelcomeProgramModel.FK_Message_MessageType", "MessageType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MessageType>("WelcomeProgramModel.FK_Message_MessageType", "MessageType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MessageType> MessageTypeReference
        {
            get
            {
                // Returns the reference object itself, for loading and key access.
                // Browsable(false) hides it from designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MessageType>("WelcomeProgramModel.FK_Message_MessageType", "MessageType");
            }
            set
            {
                // A null reference is ignored, so the existing relationship object stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MessageType>("WelcomeProgramModel.FK_Message_MessageType", "MessageType", value);
                }
            }
        }
    }
}
