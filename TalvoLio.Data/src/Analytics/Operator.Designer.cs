// Entity type Operator of AnalyticsModel, the one end of FK_UserLifeTimeValue_Operator that
// UserLifeTimeValue.Operator points at; no other file held it. No code reads its columns: key only.
#pragma warning disable 1591

namespace TalvoLio.Data.Analytics {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AnalyticsModel", Name="Operator")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Operator : global::System.Data.Objects.DataClasses.EntityObject {
        private global::System.Int32 _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return this._ID;
            }
            set {
                if (this._ID != value) {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    }
    #endregion
}
