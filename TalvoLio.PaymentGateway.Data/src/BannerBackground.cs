/*
 * Maps a BannerBackground row to an Entity Framework entity with the same layout as Banner except
 * the active flag: key, name, image string, priority and creation time. Setters wrap each store in
 * change notifications and validate it through StructuralObject.SetValidValue, and
 * CreateBannerBackground assigns all five properties through them.
 */
namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="BannerBackground")]
    public partial class BannerBackground : EntityObject
    {
        /// <summary>
        /// Every field backs a non-nullable column; the value-type fields default to 0 and
        /// DateTime.MinValue until set.
        /// </summary>
        private int _ID;
        private string _Name;
        private string _Image;
        private int _Priority;
        private DateTime _CreateDate;

        /// <summary>
        /// Create a new BannerBackground object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="image">Initial value of the Image property.</param>
        /// <param name="priority">Initial value of the Priority property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        public static BannerBackground CreateBannerBackground(int id, string name, string image, int priority, global::System.DateTime createDate)
        {
            // The initializer runs the setters, so a null name or image throws a
            // ConstraintException before the object is returned.
            return new BannerBackground(){ID = id, Name = name, Image = image, Priority = priority, CreateDate = createDate};
        }
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The guard keeps an unchanged key from raising notifications; for a new object,
                // CreateBannerBackground(0, ...) skips them because ID already holds 0.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Image
        {
            get
            {
                return _Image;
            }
            set
            {
                this.ReportPropertyChanging("Image");
                // False forbids null for Image, as for Name, in line with IsNullable=false on both
                // attributes.
                _Image = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Image");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                this.ReportPropertyChanging("Priority");
                _Priority = StructuralObject.SetValidValue(value);
                // No bounds are checked on Priority; any int value, including negatives, is
                // stored.
                this.ReportPropertyChanged("Priority");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                // Like the other non-key setters, this one reports a change even when the same
                // date is assigned again.
                this.ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        #endregion

    }    
}
