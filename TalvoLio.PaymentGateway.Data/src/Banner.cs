/*
 * Maps a Banner row of the ePaymentGatewayModel to an Entity Framework entity holding a key, a
 * name, an image string, a priority, an active flag and a creation time. Every setter routes its
 * value through StructuralObject.SetValidValue between ReportPropertyChanging and
 * ReportPropertyChanged, so the object context records each edit, and CreateBanner fills all six
 * properties through those setters.
 */
namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="Banner")]
    public partial class Banner : EntityObject
    {
        /// <summary>
        /// All six fields back non-nullable columns; before their setters run, the value-type
        /// fields hold 0, false and DateTime.MinValue, and only the two strings hold null.
        /// </summary>
        private int _ID;
        private string _Name;
        private string _Image;
        private int _Priority;
        private bool _IsActive;
        private DateTime _CreateDate;

        /// <summary>
        /// Create a new Banner object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="image">Initial value of the Image property.</param>
        /// <param name="priority">Initial value of the Priority property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        public static Banner CreateBanner(int id, string name, string image, int priority, bool isActive, global::System.DateTime createDate)
        {
            // Because the initializer goes through the setters, a null name or image throws a
            // ConstraintException here; CreateBanner(0, ...) raises no ID notifications since a
            // new object's ID is already 0.
            return new Banner(){ID = id, Name = name, Image = image, Priority = priority, IsActive = isActive, CreateDate = createDate};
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
                // Only the key setter compares before notifying; assigning the same key leaves the
                // change tracker untouched.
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
                // False rejects null, matching IsNullable=false; Name above follows the same rule.
                _Image = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Image");
            }
        }
        
        /// <summary>
        /// Priority is stored as given: no range or ordering rule is applied in this class, so
        /// negative or duplicate priorities pass through.
        /// </summary>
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
                this.ReportPropertyChanged("Priority");
            }
        }
        
        /// <summary>
        /// Setting IsActive to its current value still reports a change, like the other non-key
        /// setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                this.ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsActive");
            }
        }
        
        /// <summary>
        /// CreateDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null, and nothing here checks it against the current time.
        /// </summary>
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
                this.ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        #endregion

    }    
}
