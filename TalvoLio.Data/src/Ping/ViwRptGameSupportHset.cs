/*
 * Holds one row of the PingModel entity ViwRptGameSupportHset for an Entity Framework
 * ObjectContext. ContentID, HandsetID, Brand, Model and ContentName form a non-nullable five-part
 * key, which the factory sets, and BrandID is the only optional column. Key setters skip unchanged
 * values and pass through the Changing and Changed notifications and hooks otherwise, while
 * BrandID reports every assignment.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwRptGameSupportHset")]
    public partial class ViwRptGameSupportHset : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ViwRptGameSupportHset object.
        /// </summary>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="handsetID">Initial value of the HandsetID property.</param>
        /// <param name="brand">Initial value of the Brand property.</param>
        /// <param name="model">Initial value of the Model property.</param>
        /// <param name="contentName">Initial value of the ContentName property.</param>
        public static ViwRptGameSupportHset CreateViwRptGameSupportHset(global::System.Int32 contentID, global::System.Int32 handsetID, global::System.String brand, global::System.String model, global::System.String contentName)
        {
            // The new object's numbers start at 0 and its strings at null, so factory arguments
            // equal to these defaults raise no notifications.
            ViwRptGameSupportHset viwRptGameSupportHset = new ViwRptGameSupportHset();
            viwRptGameSupportHset.ContentID = contentID;
            viwRptGameSupportHset.HandsetID = handsetID;
            // A null brand equals the null default, so no ConstraintException is raised and Brand
            // remains null.
            viwRptGameSupportHset.Brand = brand;
            viwRptGameSupportHset.Model = model;
            viwRptGameSupportHset.ContentName = contentName;
            // The returned object is detached, and BrandID is still null.
            return viwRptGameSupportHset;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// ContentID is the first of five key columns; a tracking context treats rows equal on all
        /// five as one object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                if (_ContentID != value)
                {
                    OnContentIDChanging(value);
                    ReportPropertyChanging("ContentID");
                    _ContentID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();

        /// <summary>
        /// HandsetID is a key Int32. Like every key column, a tracking context rejects changes to
        /// it once the entity is attached in a state other than Added.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 HandsetID
        {
            get
            {
                return _HandsetID;
            }
            set
            {
                if (_HandsetID != value)
                {
                    OnHandsetIDChanging(value);
                    ReportPropertyChanging("HandsetID");
                    _HandsetID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HandsetID");
                    OnHandsetIDChanged();
                }
            }
        }
        private global::System.Int32 _HandsetID;
        partial void OnHandsetIDChanging(global::System.Int32 value);
        partial void OnHandsetIDChanged();

        /// <summary>
        /// Brand is a required key string here, although ViwRptGameDownloadRecord declares Brand as
        /// optional.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Brand
        {
            get
            {
                return _Brand;
            }
            set
            {
                if (_Brand != value)
                {
                    OnBrandChanging(value);
                    ReportPropertyChanging("Brand");
                    // The false argument makes SetValidValue throw a ConstraintException when a
                    // non-null Brand is replaced with null.
                    _Brand = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Brand");
                    OnBrandChanged();
                }
            }
        }
        private global::System.String _Brand;
        partial void OnBrandChanging(global::System.String value);
        partial void OnBrandChanged();

        /// <summary>
        /// Model is a key string, and the ordinal comparison means a change in letter case alone
        /// counts as a change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Model
        {
            get
            {
                return _Model;
            }
            set
            {
                if (_Model != value)
                {
                    OnModelChanging(value);
                    ReportPropertyChanging("Model");
                    _Model = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Model");
                    OnModelChanged();
                }
            }
        }
        private global::System.String _Model;
        partial void OnModelChanging(global::System.String value);
        partial void OnModelChanged();

        /// <summary>
        /// ContentName is the last key column and must not be null once set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ContentName
        {
            get
            {
                return _ContentName;
            }
            set
            {
                if (_ContentName != value)
                {
                    OnContentNameChanging(value);
                    ReportPropertyChanging("ContentName");
                    _ContentName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    OnContentNameChanged();
                }
            }
        }
        private global::System.String _ContentName;
        partial void OnContentNameChanging(global::System.String value);
        partial void OnContentNameChanged();

        /// <summary>
        /// BrandID is optional and sits outside the key, so rows differing only in BrandID still
        /// resolve to one tracked object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BrandID
        {
            get
            {
                return _BrandID;
            }
            set
            {
                // There is no equality guard, so repeated assignments, null included, always reach
                // this hook and both notifications.
                OnBrandIDChanging(value);
                ReportPropertyChanging("BrandID");
                // SetValidValue passes the Nullable<Int32> through unchanged.
                _BrandID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BrandID");
                OnBrandIDChanged();
            }
        }
        private Nullable<global::System.Int32> _BrandID;
        partial void OnBrandIDChanging(Nullable<global::System.Int32> value);
        partial void OnBrandIDChanged();

        #endregion
    
    
    }
}
