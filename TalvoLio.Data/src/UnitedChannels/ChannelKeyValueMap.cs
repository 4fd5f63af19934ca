/*
 * Defines the ChannelKeyValueMap entity of UnitedChannelsModel, a key/value pair tied to a channel
 * by ChannelID, with an optional remark. ChannelKey, ChannelValue and ChannelID together form the
 * entity key, so two rows with the same key and channel but different values are distinct
 * entities. Each key setter reports a change only when the new value differs.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.UnitedChannels
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="UnitedChannelsModel", Name="ChannelKeyValueMap")]
    public class ChannelKeyValueMap : EntityObject
    {
        /// <summary>
        /// Fills all three key parts; a null channelKey or channelValue throws from SetValidValue,
        /// because both strings are non-nullable.
        /// </summary>
        public static ChannelKeyValueMap CreateChannelKeyValueMap(string channelKey, string channelValue, int channelID)
        {
            ChannelKeyValueMap channelKeyValueMap = new ChannelKeyValueMap();
            channelKeyValueMap.ChannelKey = channelKey;
            channelKeyValueMap.ChannelValue = channelValue;
            channelKeyValueMap.ChannelID = channelID;
            return channelKeyValueMap;
        }

        private string _ChannelKey;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ChannelKey
        {
            get
            {
                return this._ChannelKey;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string held in another
                // instance is not reported as a change to the key.
                if (this._ChannelKey != value)
                {
                    this.ReportPropertyChanging("ChannelKey");
                    this._ChannelKey = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ChannelKey");
                }
            }
        }

        private string _ChannelValue;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public string ChannelValue
        {
            get
            {
                return this._ChannelValue;
            }
            set
            {
                if (this._ChannelValue != value)
                {
                    this.ReportPropertyChanging("ChannelValue");
                    this._ChannelValue = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ChannelValue");
                }
            }
        }
        
        private int _ChannelID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ChannelID
        {
            get
            {
                return this._ChannelID;
            }
            set
            {
                // Same guard for the integer part of the key: reassigning the current ChannelID
                // raises no notification.
                if (this._ChannelID != value)
                {
                    this.ReportPropertyChanging("ChannelID");
                    this._ChannelID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ChannelID");
                }
            }
        }
        
        private string _Remark;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                // Remark is the only non-key column; it accepts null and reports on every
                // assignment.
                this._Remark = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Remark");
            }
        }
    }
}
