/*
 * Defines the HandsetChannelName entity of UnitedChannelsModel, which records a name for a channel
 * on a given handset. HandsetID, ChannelID and Name together make up the entity key, and the
 * entity has no other column. Changing any of them therefore changes which row the object stands
 * for, rather than updating a value.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.UnitedChannels
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="UnitedChannelsModel", Name="HandsetChannelName")]
    public class HandsetChannelName : EntityObject
    {
        /// <summary>
        /// Sets every property; a null name throws from SetValidValue, because Name is
        /// non-nullable.
        /// </summary>
        public static HandsetChannelName CreateHandsetChannelName(int handsetID, int channelID, string name)
        {
            HandsetChannelName handsetChannelName = new HandsetChannelName();
            handsetChannelName.HandsetID = handsetID;
            handsetChannelName.ChannelID = channelID;
            handsetChannelName.Name = name;
            return handsetChannelName;
        }

        private int _HandsetID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int HandsetID
        {
            get
            {
                return this._HandsetID;
            }
            set
            {
                if (this._HandsetID != value)
                {
                    this.ReportPropertyChanging("HandsetID");
                    this._HandsetID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("HandsetID");
                }
            }
        }
        
        private int _ChannelID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ChannelID
        {
            get
            {
                return this._ChannelID;
            }
            set
            {
                if (this._ChannelID != value)
                {
                    this.ReportPropertyChanging("ChannelID");
                    this._ChannelID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ChannelID");
                }
            }
        }
        
        private string _Name;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // Equal strings compare by value, so reassigning the same name triggers no change
                // notification.
                if (this._Name != value)
                {
                    this.ReportPropertyChanging("Name");
                    this._Name = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Name");
                }
            }
        }
    }
}
