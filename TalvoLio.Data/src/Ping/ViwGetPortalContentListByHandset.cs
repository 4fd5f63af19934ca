/*
 * Defines an Entity Framework entity class tied by EdmEntityTypeAttribute to the PingModel type
 * ViwGetPortalContentListByHandset, with one backing field per mapped scalar property. Objects
 * come either from the context when it materializes query rows or from
 * CreateViwGetPortalContentListByHandset, which fills the eight non-nullable properties through
 * their setters. Every setter brackets its field write with ReportPropertyChanging and
 * ReportPropertyChanged, in that order, so the EntityObject change tracker sees the change. The
 * entity key spans all eight non-nullable properties; HandsetID and HgcmID are the only nullable
 * members outside it.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;


    /// <summary>
    /// IsReference=true on the data contract makes DataContractSerializer write an instance that
    /// appears twice in one graph only once and refer back to it.
    /// </summary>
    [System.Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetPortalContentListByHandset")]
    public class ViwGetPortalContentListByHandset : EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// Assigns through the public setters rather than the fields, so each value passes
        /// StructuralObject.SetValidValue; a null siteType or listGrp throws ConstraintException
        /// and no object is returned. HandsetID and HgcmID stay null. The parameter types fix the
        /// ranges: contentType is a byte (0 to 255) and priority a short (-32768 to 32767), so a
        /// caller holding an int must cast.
        /// </summary>
        public static ViwGetPortalContentListByHandset CreateViwGetPortalContentListByHandset(int contentID, int portalID, string siteType, string listGrp, byte contentType, short priority, bool isActive, int providerID) {
            ViwGetPortalContentListByHandset viwGetPortalContentListByHandset = new ViwGetPortalContentListByHandset();
            viwGetPortalContentListByHandset.ContentID = contentID;
            viwGetPortalContentListByHandset.PortalID = portalID;
            viwGetPortalContentListByHandset.SiteType = siteType;
            viwGetPortalContentListByHandset.ListGrp = listGrp;
            viwGetPortalContentListByHandset.ContentType = contentType;
            viwGetPortalContentListByHandset.Priority = priority;
            viwGetPortalContentListByHandset.IsActive = isActive;
            viwGetPortalContentListByHandset.ProviderID = providerID;
            return viwGetPortalContentListByHandset;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// ContentID is one part of an eight-part composite key; two objects are the same entity to
        /// the context only when all eight key values match.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ContentID {
            get {
                return this._ContentID;
            }
            set {
                // The equality guard skips both notifications when the value is unchanged. Entity
                // Framework refuses a change to a key property of an entity the context already
                // tracks, so without the guard even reassigning the same key value would be
                // reported as a key change.
                if (this._ContentID != value) {
                    this.ReportPropertyChanging("ContentID");
                    this._ContentID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ContentID");
                }
            }
        }
        private int _ContentID;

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string SiteType {
            get {
                return this._SiteType;
            }
            set {
                // String != is an ordinal, case-sensitive comparison, so changing "web" to "WEB"
                // counts as a change and is reported.
                if (this._SiteType != value) {
                    this.ReportPropertyChanging("SiteType");
                    // The false argument marks SiteType as required: SetValidValue throws
                    // ConstraintException on null before the field is written, so the old value
                    // stays in place.
                    this._SiteType = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("SiteType");
                }
            }
        }
        private string _SiteType;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string ListGrp {
            get {
                return this._ListGrp;
            }
            set {
                if (this._ListGrp != value) {
                    this.ReportPropertyChanging("ListGrp");
                    this._ListGrp = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ListGrp");
                }
            }
        }
        private string _ListGrp;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public byte ContentType {
            get {
                return this._ContentType;
            }
            set {
                if (this._ContentType != value) {
                    this.ReportPropertyChanging("ContentType");
                    // Values come in as a byte; an int cast down in an unchecked context wraps, so
                    // (byte)300 would store 44.
                    this._ContentType = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ContentType");
                }
            }
        }
        private byte _ContentType;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> HandsetID {
            get {
                return this._HandsetID;
            }
            // Nullable, non-key setters have no equality guard, so every assignment, whether of
            // null or of the value already held, raises both notifications.
            set {
                this.ReportPropertyChanging("HandsetID");
                this._HandsetID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HandsetID");
            }
        }
        private Nullable<int> _HandsetID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> HgcmID {
            get {
                return this._HgcmID;
            }
            set {
                this.ReportPropertyChanging("HgcmID");
                this._HgcmID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HgcmID");
            }
        }
        private Nullable<int> _HgcmID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public short Priority {
            get {
                return this._Priority;
            }
            set {
                if (this._Priority != value) {
                    this.ReportPropertyChanging("Priority");
                    this._Priority = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Priority");
                }
            }
        }
        private short _Priority;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool IsActive {
            get {
                return this._IsActive;
            }
            set {
                if (this._IsActive != value) {
                    this.ReportPropertyChanging("IsActive");
                    this._IsActive = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IsActive");
                }
            }
        }
        private bool _IsActive;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ProviderID {
            get {
                return this._ProviderID;
            }
            set {
                if (this._ProviderID != value) {
                    this.ReportPropertyChanging("ProviderID");
                    this._ProviderID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ProviderID");
                }
            }
        }
        private int _ProviderID;

        #endregion

    }
}
