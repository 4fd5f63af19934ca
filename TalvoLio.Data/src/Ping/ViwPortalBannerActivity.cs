/*
 * Maps the PingModel entity type ViwPortalBannerActivity onto an EntityObject subclass keyed by
 * the pair Code and Title, with a nullable int Hits outside the key. CreateViwPortalBannerActivity
 * sets the two key strings through their setters, and each setter reports changes to the tracker
 * around its field write.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [System.Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwPortalBannerActivity")]
    public class ViwPortalBannerActivity : EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// Throws ConstraintException if code or title is null; Hits starts as null rather than 0.
        /// </summary>
        public static ViwPortalBannerActivity CreateViwPortalBannerActivity(string code, string title) {
            ViwPortalBannerActivity viwPortalBannerActivity = new ViwPortalBannerActivity();
            viwPortalBannerActivity.Code = code;
            viwPortalBannerActivity.Title = title;
            return viwPortalBannerActivity;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// Code and Title must both match for two objects to be the same entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Code {
            get {
                return this._Code;
            }
            set {
                if (this._Code != value) {
                    this.ReportPropertyChanging("Code");
                    this._Code = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Code");
                }
            }
        }
        private string _Code;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Title {
            get {
                return this._Title;
            }
            set {
                if (this._Title != value) {
                    this.ReportPropertyChanging("Title");
                    this._Title = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Title");
                }
            }
        }
        private string _Title;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Hits {
            get {
                return this._Hits;
            }
            set {
                // Hits has no guard, so setting null or the current number still raises both
                // notifications.
                this.ReportPropertyChanging("Hits");
                this._Hits = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Hits");
            }
        }
        private Nullable<int> _Hits;

        #endregion
    }
}
