/*
 * Maps the PingModel ContentWallpap entity for an Entity Framework ObjectContext and for
 * data-contract serialization. CreateContentWallpap fills the five required members through their
 * setters, while the fee, contract, rating and ordering members are nullable and start as null.
 * Every setter notifies the change tracker around the write, and only the ID key skips this when
 * the value is unchanged.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentWallpap")]
    [DataContractAttribute(IsReference=true)]
    public partial class ContentWallpap: EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的“ContentWallpap”对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        /// <param name="contentID">ContentID 属性的初始值。</param>
        /// <param name="providerID">ProviderID 属性的初始值。</param>
        /// <param name="wallpapType">WallpapType 属性的初始值。</param>
        /// <param name="priceClass">PriceClass 属性的初始值。</param>
        public static ContentWallpap CreateContentWallpap(global::System.Int32 id, global::System.Int32 contentID, global::System.Int32 providerID, global::System.Byte wallpapType, global::System.String priceClass)
        {
            // Sets ID, ContentID, ProviderID, WallpapType and PriceClass in that order. The ints
            // and the byte cannot fail a null check, so only a null priceClass makes the method
            // throw, after the other four are already assigned on an object that is then
            // discarded.
            ContentWallpap contentWallpap = new ContentWallpap();
            contentWallpap.ID = id;
            contentWallpap.ContentID = contentID;
            contentWallpap.ProviderID = providerID;
            // WallpapType is a byte, so a caller holding an int must cast it. An unchecked cast
            // wraps: for example, 300 becomes 44.
            contentWallpap.WallpapType = wallpapType;
            contentWallpap.PriceClass = priceClass;
            return contentWallpap;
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
                // Key guard: repeating the current ID causes no hooks or notifications, which
                // avoids the tracker's refusal to modify the key of an attached entity.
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
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                OnContentIDChanging(value);
                ReportPropertyChanging("ContentID");
                _ContentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContentID");
                OnContentIDChanged();
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProviderID
        {
            get
            {
                return _ProviderID;
            }
            set
            {
                OnProviderIDChanging(value);
                ReportPropertyChanging("ProviderID");
                _ProviderID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProviderID");
                OnProviderIDChanged();
            }
        }
        private global::System.Int32 _ProviderID;
        partial void OnProviderIDChanging(global::System.Int32 value);
        partial void OnProviderIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte WallpapType
        {
            get
            {
                return _WallpapType;
            }
            set
            {
                OnWallpapTypeChanging(value);
                ReportPropertyChanging("WallpapType");
                // For Byte, SetValidValue returns the value unchanged; the type itself already
                // limits the range to 0 through 255.
                _WallpapType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WallpapType");
                OnWallpapTypeChanged();
            }
        }
        private global::System.Byte _WallpapType;
        partial void OnWallpapTypeChanging(global::System.Byte value);
        partial void OnWallpapTypeChanged();

        /// <summary>
        /// Unlike ContentVideo.PriceClass, this PriceClass is declared non-nullable, which is why
        /// the factory requires it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PriceClass
        {
            get
            {
                return _PriceClass;
            }
            set
            {
                OnPriceClassChanging(value);
                ReportPropertyChanging("PriceClass");
                // false rejects null with a ConstraintException after OnPriceClassChanging and
                // ReportPropertyChanging have already run, so the field keeps its previous value.
                _PriceClass = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PriceClass");
                OnPriceClassChanged();
            }
        }

        private global::System.String _PriceClass;
        partial void OnPriceClassChanging(global::System.String value);
        partial void OnPriceClassChanged();
    
        /// <summary>
        /// FixFee is a nullable decimal: null means no value and differs from 0m, and HasValue
        /// tells the two apart.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FixFee
        {
            get
            {
                return _FixFee;
            }
            set
            {
                OnFixFeeChanging(value);
                ReportPropertyChanging("FixFee");
                // Nullable value types pass through SetValidValue with no null check, so assigning
                // null clears the fee.
                _FixFee = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FixFee");
                OnFixFeeChanged();
            }
        }
        private Nullable<decimal> _FixFee;
        partial void OnFixFeeChanging(Nullable<decimal> value);
        partial void OnFixFeeChanged();
    
        /// <summary>
        /// ContractDate is nullable and is not a factory parameter, so it stays null until set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ContractDate
        {
            get
            {
                return _ContractDate;
            }
            set
            {
                OnContractDateChanging(value);
                ReportPropertyChanging("ContractDate");
                // Assigning null clears the date; a non-null value is stored by this setter
                // without any conversion of its own.
                _ContractDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContractDate");
                OnContractDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _ContractDate;
        partial void OnContractDateChanging(Nullable<global::System.DateTime> value);
        partial void OnContractDateChanged();
    
        /// <summary>
        /// ContractTerm and RatingInfo are nullable strings.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContractTerm
        {
            get
            {
                return _ContractTerm;
            }
            set
            {
                OnContractTermChanging(value);
                ReportPropertyChanging("ContractTerm");
                // true tells SetValidValue to accept null, and an empty string is kept as an empty
                // string, not turned into null.
                _ContractTerm = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContractTerm");
                OnContractTermChanged();
            }
        }
        private global::System.String _ContractTerm;
        partial void OnContractTermChanging(global::System.String value);
        partial void OnContractTermChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RatingInfo
        {
            get
            {
                return _RatingInfo;
            }
            set
            {
                OnRatingInfoChanging(value);
                ReportPropertyChanging("RatingInfo");
                _RatingInfo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RatingInfo");
                OnRatingInfoChanged();
            }
        }
        private global::System.String _RatingInfo;
        partial void OnRatingInfoChanging(global::System.String value);
        partial void OnRatingInfoChanged();
    
        /// <summary>
        /// Ordering is a nullable int, and the entity gives it no default such as 0, so code that
        /// sorts by it must decide where null rows go.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Ordering
        {
            get
            {
                return _Ordering;
            }
            set
            {
                OnOrderingChanging(value);
                ReportPropertyChanging("Ordering");
                // No equality check comes before this call, so assigning the same Ordering again
                // still reports a change.
                _Ordering = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordering");
                OnOrderingChanged();
            }
        }
        private Nullable<global::System.Int32> _Ordering;
        partial void OnOrderingChanging(Nullable<global::System.Int32> value);
        partial void OnOrderingChanged();

        #endregion
    }
}
