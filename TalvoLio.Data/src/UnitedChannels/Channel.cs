/*
 * Defines the Channel entity of UnitedChannelsModel: an ID key, a display name and a set of
 * optional settings for a custom column. It also exposes the collection of UserChannelPermission
 * rows linked through FK_UserChannelPermission_Channel. Every scalar except ID is nullable, so
 * CreateChannel needs only the key and the other fields can be filled one at a time afterwards.
 * Each setter wraps the write in ReportPropertyChanging and ReportPropertyChanged, so an attached
 * ObjectContext tracks the edit.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace TalvoLio.Data.UnitedChannels
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="UnitedChannelsModel", Name="Channel")]
    public class Channel : EntityObject
    {
        /// <summary>
        /// Produces a channel with only ID set; every other property starts as null until it is
        /// assigned, and the mapping does not require Name.
        /// </summary>
        public static Channel CreateChannel(int id)
        {
            Channel channel = new Channel();
            channel.ID = id;
            return channel;
        }

        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Assigning the same key again raises no change notification, so an unchanged key
                // is not reported on a tracked entity. The setters below notify on every
                // assignment, even of an equal value.
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        
        private string _Name;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // Passing true lets null through, so Name may be stored as null, as may each other
                // string setting in this class.
                this._Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }

        private string _CustomColumnName;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string CustomColumnName
        {
            get
            {
                return _CustomColumnName;
            }
            set
            {
                this.ReportPropertyChanging("CustomColumnName");
                _CustomColumnName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CustomColumnName");
            }
        }

        private Nullable<int> _CustomColumnType;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<int> CustomColumnType
        {
            get
            {
                return _CustomColumnType;
            }
            set
            {
                this.ReportPropertyChanging("CustomColumnType");
                // For a nullable int, SetValidValue returns the value unchanged, so null and any
                // int, including zero or a negative number, are stored without a range check.
                _CustomColumnType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CustomColumnType");
            }
        }

        private Nullable<int> _CustomColumnWidth;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<int> CustomColumnWidth
        {
            get
            {
                return _CustomColumnWidth;
            }
            set
            {
                this.ReportPropertyChanging("CustomColumnWidth");
                // No bounds are applied to the width either; null means no width was stored, and
                // callers must choose their own default.
                _CustomColumnWidth = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CustomColumnWidth");
            }
        }

        private string _ColumnPattern;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string ColumnPattern
        {
            get
            {
                return _ColumnPattern;
            }
            set
            {
                this.ReportPropertyChanging("ColumnPattern");
                // The pattern is stored as plain text; this class neither compiles it nor checks
                // any value against it.
                _ColumnPattern = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ColumnPattern");
            }
        }

        private string _WrongPatternMessage;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string WrongPatternMessage
        {
            get
            {
                return _WrongPatternMessage;
            }
            set
            {
                this.ReportPropertyChanging("WrongPatternMessage");
                _WrongPatternMessage = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("WrongPatternMessage");
            }
        }

        private string _ChannelNotice;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string ChannelNotice
        {
            get
            {
                return _ChannelNotice;
            }
            set
            {
                this.ReportPropertyChanging("ChannelNotice");
                _ChannelNotice = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ChannelNotice");
            }
        }
        
        private Nullable<bool> _IsColumnMustFill;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> IsColumnMustFill
        {
            get
            {
                return _IsColumnMustFill;
            }
            set
            {
                this.ReportPropertyChanging("IsColumnMustFill");
                // Tri-state flag: null is kept apart from false, so code that reads
                // IsColumnMustFill must decide how to treat a missing value.
                _IsColumnMustFill = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsColumnMustFill");
            }
        }

        private Nullable<bool> _NeedsGameFiles;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> NeedsGameFiles
        {
            get
            {
                return _NeedsGameFiles;
            }
            set
            {
                this.ReportPropertyChanging("NeedsGameFiles");
                // Also tri-state; like the other nullable settings, a null here is stored as it is
                // and is never turned into false.
                _NeedsGameFiles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NeedsGameFiles");
            }
        }

        private string _CustomDefaultValue;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CustomDefaultValue
        {
            get
            {
                return _CustomDefaultValue;
            }
            set
            {
                this.ReportPropertyChanging("CustomDefaultValue");
                // Nullable like the other custom-column settings; the text is stored as given,
                // with no check against ColumnPattern or CustomColumnType.
                _CustomDefaultValue = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CustomDefaultValue");
            }
        }
        
        #region Navigation Properties
        
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("UnitedChannelsModel", "FK_UserChannelPermission_Channel", "UserChannelPermission")]
        public EntityCollection<UserChannelPermission> UserChannelPermissions
        {
            get
            {
                // Returns the relationship manager's collection for
                // FK_UserChannelPermission_Channel; adding or removing items in it changes which
                // permissions are linked to this channel in the tracked graph.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserChannelPermission>("UnitedChannelsModel.FK_UserChannelPermission_Channel", "UserChannelPermission");
            }
            set
            {
                // A null assignment is ignored; only a non-null collection is passed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserChannelPermission>("UnitedChannelsModel.FK_UserChannelPermission_Channel", "UserChannelPermission", value);
                }
            }
        }

        #endregion

    }
}
