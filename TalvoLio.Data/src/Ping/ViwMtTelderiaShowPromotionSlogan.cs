/*
 * Maps its PingModel entity type onto an EntityObject subclass whose required properties ID,
 * CreateDate, Code, Title, Slogan and PortalID together form the entity key, with Msisdn as the
 * one nullable member outside it. The factory sets the six key members through their setters, and
 * every setter reports the change to the tracker before and after writing its field.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;


    [System.Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwMtTelderiaShowPromotionSlogan")]
    public class ViwMtTelderiaShowPromotionSlogan : EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// A null code, title or slogan throws ConstraintException from the matching setter; Msisdn
        /// is not a parameter and starts as null.
        /// </summary>
        public static ViwMtTelderiaShowPromotionSlogan CreateViwMtTelderiaShowPromotionSlogan(int id, global::System.DateTime createDate, string code, string title, string slogan, int portalID) {
            ViwMtTelderiaShowPromotionSlogan viwMtTelderiaShowPromotionSlogan = new ViwMtTelderiaShowPromotionSlogan();
            viwMtTelderiaShowPromotionSlogan.ID = id;
            viwMtTelderiaShowPromotionSlogan.CreateDate = createDate;
            viwMtTelderiaShowPromotionSlogan.Code = code;
            viwMtTelderiaShowPromotionSlogan.Title = title;
            viwMtTelderiaShowPromotionSlogan.Slogan = slogan;
            viwMtTelderiaShowPromotionSlogan.PortalID = portalID;
            return viwMtTelderiaShowPromotionSlogan;
        }

        #endregion

        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if (this._ID != value) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreateDate {
            get {
                return this._CreateDate;
            }
            set {
                // DateTime compares by ticks; assigning DateTime.MinValue to a fresh object raises
                // no notification because the field already holds that default.
                if (this._CreateDate != value) {
                    this.ReportPropertyChanging("CreateDate");
                    this._CreateDate = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CreateDate");
                }
            }
        }
        private global::System.DateTime _CreateDate;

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
                    // Title is required here, so SetValidValue with false rejects null, whereas
                    // the Title of ViwGetPortalContentListXXX accepts null.
                    this._Title = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Title");
                }
            }
        }
        private string _Title;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Msisdn {
            get {
                return this._Msisdn;
            }
            set {
                // Msisdn has no equality check, so assigning the value it already holds still
                // raises both notifications; null is allowed.
                this.ReportPropertyChanging("Msisdn");
                this._Msisdn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Msisdn");
            }
        }
        private string _Msisdn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Slogan {
            get {
                return this._Slogan;
            }
            set {
                // Slogan is compared ordinally, so a change only in letter case or a trailing
                // space counts as a key change.
                if (this._Slogan != value) {
                    this.ReportPropertyChanging("Slogan");
                    this._Slogan = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Slogan");
                }
            }
        }
        private string _Slogan;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int PortalID {
            get {
                return this._PortalID;
            }
            set {
                if (this._PortalID != value) {
                    this.ReportPropertyChanging("PortalID");
                    this._PortalID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PortalID");
                }
            }
        }
        private int _PortalID;

        #endregion

    }
}
