#pragma warning disable 1591

namespace TalvoLio.Data.UnitedChannels
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="UnitedChannelsModel", Name="UserChannelPermission")]
    public partial class UserChannelPermission : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserChannelPermission object.
        /// </summary>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="channelID">Initial value of the ChannelID property.</param>
        public static UserChannelPermission CreateUserChannelPermission(global::System.Int32 userID, global::System.Int32 channelID)
        {
            UserChannelPermission userChannelPermission = new UserChannelPermission();
            userChannelPermission.UserID = userID;
            userChannelPermission.ChannelID = channelID;
            return userChannelPermission;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                if (_UserID != value)
                {
                    this.OnUserIDChanging(value);
                    this.ReportPropertyChanging("UserID");
                    _UserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserID");
                    this.OnUserIDChanged();
                }
            }
        }
        private global::System.Int32 _UserID;
        partial void OnUserIDChanging(global::System.Int32 value);
        partial void OnUserIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ChannelID
        {
            get
            {
                return _ChannelID;
            }
            set
            {
                if (_ChannelID != value)
                {
                    this.OnChannelIDChanging(value);
                    this.ReportPropertyChanging("ChannelID");
                    _ChannelID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ChannelID");
                    this.OnChannelIDChanged();
                }
            }
        }
        private global::System.Int32 _ChannelID;
        partial void OnChannelIDChanging(global::System.Int32 value);
        partial void OnChannelIDChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("UnitedChannelsModel", "FK_UserChannelPermission_Channel", "Channel")]
        public Channel Channel
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Channel>("UnitedChannelsModel.FK_UserChannelPermission_Channel", "Channel").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Channel>("UnitedChannelsModel.FK_UserChannelPermission_Channel", "Channel").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Channel> ChannelReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Channel>("UnitedChannelsModel.FK_UserChannelPermission_Channel", "Channel");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Channel>("UnitedChannelsModel.FK_UserChannelPermission_Channel", "Channel", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region Complex Types
    #endregion
}
#pragma warning restore 1591
