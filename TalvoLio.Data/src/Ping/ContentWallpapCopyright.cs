/*
 * Maps the PingModel ContentWallpapCopyright entity: three ints, the key ID plus CntWpID and
 * DsptLangID, with no nullable members and no navigation properties. Its setters follow the same
 * hook and change-report order as the other Ping entities, and only the ID setter ignores a write
 * that repeats the current value.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentWallpapCopyright")]
    [DataContractAttribute(IsReference=true)]
    public partial class ContentWallpapCopyright: EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的“ContentWallpapCopyright”对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        /// <param name="cntWpID">CntWpID 属性的初始值。</param>
        /// <param name="dsptLangID">DsptLangID 属性的初始值。</param>
        public static ContentWallpapCopyright CreateContentWallpapCopyright(global::System.Int32 id, global::System.Int32 cntWpID, global::System.Int32 dsptLangID)
        {
            // Every parameter is an int, so no null check can fail here. The three setters run in
            // the order ID, CntWpID, DsptLangID, and each raises its change notifications.
            ContentWallpapCopyright contentWallpapCopyright = new ContentWallpapCopyright();
            contentWallpapCopyright.ID = id;
            contentWallpapCopyright.CntWpID = cntWpID;
            contentWallpapCopyright.DsptLangID = dsptLangID;
            return contentWallpapCopyright;
        }

        #endregion

        #region 基元属性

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
                // Guards the key against same-value writes; for example, setting ID to 12 twice
                // fires the hooks only once.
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
                // CntWpID has no guard, so every assignment, even of the current number, runs both
                // partial hooks and both notifications.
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
                // DsptLangID is stored as given, because SetValidValue applies no range check to
                // Int32; 0 and negative values are accepted.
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
