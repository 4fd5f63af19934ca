/*
 * Maps the PingModel ContentWallpapDspt entity, whose members have the same names and types as
 * those of ContentWallpapCopyright: an int key ID and the ints CntWpID and DsptLangID. Each setter
 * wraps the field write in partial hooks and in ReportPropertyChanging and ReportPropertyChanged,
 * and the ID setter does nothing when given its current value.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentWallpapDspt")]
    [DataContractAttribute(IsReference=true)]
    public partial class ContentWallpapDspt: EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的“ContentWallpapDspt”对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        /// <param name="cntWpID">CntWpID 属性的初始值。</param>
        /// <param name="dsptLangID">DsptLangID 属性的初始值。</param>
        public static ContentWallpapDspt CreateContentWallpapDspt(global::System.Int32 id, global::System.Int32 cntWpID, global::System.Int32 dsptLangID)
        {
            // Assigns the three required ints through their setters; with no string or nullable
            // parameters, no null check can fail during construction.
            ContentWallpapDspt contentWallpapDspt = new ContentWallpapDspt();
            contentWallpapDspt.ID = id;
            contentWallpapDspt.CntWpID = cntWpID;
            contentWallpapDspt.DsptLangID = dsptLangID;
            return contentWallpapDspt;
        }

        #endregion

        #region 基元属性

        /// <summary>
        /// EntityKeyProperty makes ID the identity that the context uses, so attaching a second
        /// ContentWallpapDspt with the same ID to one context fails.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Skips all work when the key is unchanged. For example, setting ID to 0 on a new
                // instance, whose field already holds 0, raises no notification.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CntWpID
        {
            get
            {
                return _CntWpID;
            }
            set
            {
                OnCntWpIDChanging(value);
                ReportPropertyChanging("CntWpID");
                // Int32 values pass through SetValidValue unchanged.
                _CntWpID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CntWpID");
                OnCntWpIDChanged();
            }
        }
        private global::System.Int32 _CntWpID;
        partial void OnCntWpIDChanging(global::System.Int32 value);
        partial void OnCntWpIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DsptLangID
        {
            get
            {
                return _DsptLangID;
            }
            set
            {
                OnDsptLangIDChanging(value);
                ReportPropertyChanging("DsptLangID");
                // No comparison guards DsptLangID, so assigning 3 when it already holds 3 still
                // runs both hooks and both reports.
                _DsptLangID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DsptLangID");
                OnDsptLangIDChanged();
            }
        }
        private global::System.Int32 _DsptLangID;
        partial void OnDsptLangIDChanging(global::System.Int32 value);
        partial void OnDsptLangIDChanged();

        #endregion
    }
}
