/*
 * Maps the PingModel ConversionPostback entity: an int key Id, four required strings (PartnerName,
 * TrackingCode, PostbackParameter, PostbackURL) and a required bool, Disabled.
 * CreateConversionPostback sets all six through the setters, so every nullability check applies at
 * construction. The setters share the hook, change-report and SetValidValue sequence used
 * throughout these entities, and only Id is guarded against a write of its current value.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable]
    [EdmEntityType(NamespaceName="PingModel", Name="ConversionPostback")]
    [DataContract(IsReference=true)]
    public partial class ConversionPostback : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的“ConversionPostback”对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值。</param>
        /// <param name="partnerName">PartnerName 属性的初始值。</param>
        /// <param name="trackingCode">TrackingCode 属性的初始值。</param>
        /// <param name="postbackParameter">PostbackParameter 属性的初始值。</param>
        /// <param name="postbackURL">PostbackURL 属性的初始值。</param>
        /// <param name="disabled">Disabled 属性的初始值。</param>
        public static ConversionPostback CreateConversionPostback(global::System.Int32 id, global::System.String partnerName, global::System.String trackingCode, global::System.String postbackParameter, global::System.String postbackURL, global::System.Boolean disabled)
        {
            // Writes Id first and Disabled last; a null in any of the four strings throws at that
            // string's setter, and the partly filled object is never returned.
            ConversionPostback conversionPostback = new ConversionPostback();
            conversionPostback.Id = id;
            // PartnerName cannot be null: SetValidValue with false throws a ConstraintException,
            // so the remaining members are never assigned.
            conversionPostback.PartnerName = partnerName;
            conversionPostback.TrackingCode = trackingCode;
            conversionPostback.PostbackParameter = postbackParameter;
            // PostbackURL is held as a plain string, and nothing here checks its format, so any
            // non-null text, including an empty string, is accepted.
            conversionPostback.PostbackURL = postbackURL;
            conversionPostback.Disabled = disabled;
            return conversionPostback;
        }

        #endregion
        #region 基元属性
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Equality guard on the key: setting Id to its current value does nothing, while
                // the tracker refuses a different value on an entity it tracks.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PartnerName
        {
            get
            {
                return _PartnerName;
            }
            set
            {
                OnPartnerNameChanging(value);
                ReportPropertyChanging("PartnerName");
                _PartnerName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PartnerName");
                OnPartnerNameChanged();
            }
        }
        private global::System.String _PartnerName;
        partial void OnPartnerNameChanging(global::System.String value);
        partial void OnPartnerNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TrackingCode
        {
            get
            {
                return _TrackingCode;
            }
            set
            {
                OnTrackingCodeChanging(value);
                ReportPropertyChanging("TrackingCode");
                // TrackingCode follows the same non-null rule; an empty string passes, since only
                // null is checked.
                _TrackingCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TrackingCode");
                OnTrackingCodeChanged();
            }
        }
        private global::System.String _TrackingCode;
        partial void OnTrackingCodeChanging(global::System.String value);
        partial void OnTrackingCodeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PostbackParameter
        {
            get
            {
                return _PostbackParameter;
            }
            set
            {
                OnPostbackParameterChanging(value);
                ReportPropertyChanging("PostbackParameter");
                // PostbackParameter is stored exactly as given; nothing here trims it or combines
                // it with PostbackURL.
                _PostbackParameter = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PostbackParameter");
                OnPostbackParameterChanged();
            }
        }
        private global::System.String _PostbackParameter;
        partial void OnPostbackParameterChanging(global::System.String value);
        partial void OnPostbackParameterChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PostbackURL
        {
            get
            {
                return _PostbackURL;
            }
            set
            {
                OnPostbackURLChanging(value);
                ReportPropertyChanging("PostbackURL");
                // A null makes this throw after OnPostbackURLChanging and ReportPropertyChanging
                // have run, so an implementation of the Changing hook must not assume the write
                // completes.
                _PostbackURL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PostbackURL");
                OnPostbackURLChanged();
            }
        }
        private global::System.String _PostbackURL;
        partial void OnPostbackURLChanging(global::System.String value);
        partial void OnPostbackURLChanged();
    
        /// <summary>
        /// Disabled is a non-nullable bool, so an instance from the parameterless constructor holds
        /// false until it is set, while the factory always takes an explicit value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Disabled
        {
            get
            {
                return _Disabled;
            }
            set
            {
                OnDisabledChanging(value);
                ReportPropertyChanging("Disabled");
                // For Boolean, SetValidValue returns the value unchanged; as with the other
                // non-key members, writing the same value again still raises both notifications.
                _Disabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Disabled");
                OnDisabledChanged();
            }
        }
        private global::System.Boolean _Disabled;
        partial void OnDisabledChanging(global::System.Boolean value);
        partial void OnDisabledChanged();

        #endregion

    }
}
