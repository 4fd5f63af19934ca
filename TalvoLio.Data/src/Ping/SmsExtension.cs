/*
 * Maps the PingModel entity SmsExtension onto an Entity Framework EntityObject that pairs an
 * integer SmsID key with a required UID string. Both setters follow the same hook, report,
 * validate, report, hook order as the other Ping entities, and CreateSmsExtension builds an
 * instance by assigning through those setters.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SmsExtension")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SmsExtension : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SmsExtension object.
        /// </summary>
        /// <param name="smsID">Initial value of the SmsID property.</param>
        /// <param name="uID">Initial value of the UID property.</param>
        public static SmsExtension CreateSmsExtension(global::System.Int32 smsID, global::System.String uID)
        {
            // The SmsID setter skips equal values and _SmsID starts at 0, so smsID 0 leaves the
            // key untouched and silent. A null uID throws from SetValidValue inside this call.
            SmsExtension smsExtension = new SmsExtension();
            smsExtension.SmsID = smsID;
            smsExtension.UID = uID;
            return smsExtension;
        }

        #endregion

        #region Primitive Properties

        private global::System.Int32 _SmsID;
        partial void OnSmsIDChanging(global::System.Int32 value);
        partial void OnSmsIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SmsID
        {
            get
            {
                return _SmsID;
            }
            set
            {
                // SmsID is the entity key, so only this setter compares before writing. UID below
                // reports a change on every assignment, even of the same string.
                if (_SmsID != value)
                {
                    this.OnSmsIDChanging(value);
                    this.ReportPropertyChanging("SmsID");
                    _SmsID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SmsID");
                    this.OnSmsIDChanged();
                }
            }
        }

        private global::System.String _UID;
        partial void OnUIDChanging(global::System.String value);
        partial void OnUIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UID
        {
            get
            {
                return _UID;
            }
            set
            {
                this.OnUIDChanging(value);
                this.ReportPropertyChanging("UID");
                // The false argument rejects null, matching IsNullable=false. An empty string is
                // still accepted.
                _UID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UID");
                this.OnUIDChanged();
            }
        }

        #endregion
    }
}
