/*
 * Defines an Entity Framework entity for a portal price entry keyed by ID, in which every scalar
 * property is required. Each setter runs the partial Changing hook, reports to the change tracker,
 * stores through SetValidValue, reports again and then runs the Changed hook. PortalID is a plain
 * int here, with no navigation property to a Portal.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace TalvoLio.Data.Ping
{
	[EdmEntityType(NamespaceName="PingModel", Name="PortalMasterPrice")]
	[Serializable]
	[DataContract(IsReference=true)]
	public partial class PortalMasterPrice : EntityObject
	{
		/// <summary>
		/// Every scalar property is non-nullable, so the factory takes all eight values. A null
		/// priceClass or currency throws ConstraintException and no instance is returned.
		/// </summary>
		public static PortalMasterPrice CreatePortalMasterPrice(int id, global::System.DateTime createDate, int portalID, string priceClass, string currency, decimal price, bool isShwDollarOnly, byte contentType)
		{
			return new PortalMasterPrice {ID = id, CreateDate = createDate, PortalID = portalID, PriceClass = priceClass, Currency = currency, Price = price, IsShwDollarOnly = isShwDollarOnly, ContentType = contentType};
		}
		[EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
		[DataMember()]
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// Skips the change tracker entirely when the assigned ID equals the current one.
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
		private int _ID;
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public global::System.DateTime CreateDate
		{
			get
			{
				return _CreateDate;
			}
			set
			{
				OnCreateDateChanging(value);
				ReportPropertyChanging("CreateDate");
				_CreateDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreateDate");
				OnCreateDateChanged();
			}
		}
		private global::System.DateTime _CreateDate;
		partial void OnCreateDateChanging(global::System.DateTime value);
		partial void OnCreateDateChanged();
		/// <summary>
		/// Plain integer. Nothing in this class checks that a portal with this ID exists.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public int PortalID
		{
			get
			{
				return _PortalID;
			}
			set
			{
				OnPortalIDChanging(value);
				ReportPropertyChanging("PortalID");
				_PortalID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PortalID");
				OnPortalIDChanged();
			}
		}
		private int _PortalID;
		partial void OnPortalIDChanging(int value);
		partial void OnPortalIDChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public string PriceClass
		{
			get
			{
				return _PriceClass;
			}
			set
			{
				OnPriceClassChanging(value);
				ReportPropertyChanging("PriceClass");
				// The false argument rejects null with ConstraintException, while an empty string
				// is accepted.
				_PriceClass = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("PriceClass");
				OnPriceClassChanged();
			}
		}
		private string _PriceClass;
		partial void OnPriceClassChanging(string value);
		partial void OnPriceClassChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public string Currency
		{
			get
			{
				return _Currency;
			}
			set
			{
				OnCurrencyChanging(value);
				ReportPropertyChanging("Currency");
				// Required like PriceClass. No currency format is checked, so any non-null string
				// is stored.
				_Currency = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("Currency");
				OnCurrencyChanged();
			}
		}
		private string _Currency;
		partial void OnCurrencyChanging(string value);
		partial void OnCurrencyChanged();
		/// <summary>
		/// Decimal with no sign or range check, so a zero or negative price is stored as given.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public decimal Price
		{
			get
			{
				return _Price;
			}
			set
			{
				OnPriceChanging(value);
				ReportPropertyChanging("Price");
				_Price = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Price");
				OnPriceChanged();
			}
		}
		private decimal _Price;
		partial void OnPriceChanging(decimal value);
		partial void OnPriceChanged();
		/// <summary>
		/// Non-nullable bool, which is false on an instance built with new until assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public bool IsShwDollarOnly
		{
			get
			{
				return _IsShwDollarOnly;
			}
			set
			{
				OnIsShwDollarOnlyChanging(value);
				ReportPropertyChanging("IsShwDollarOnly");
				_IsShwDollarOnly = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IsShwDollarOnly");
				OnIsShwDollarOnlyChanged();
			}
		}
		private bool _IsShwDollarOnly;
		partial void OnIsShwDollarOnlyChanging(bool value);
		partial void OnIsShwDollarOnlyChanged();
		/// <summary>
		/// The byte type limits values to 0 through 255, and this class gives no meaning to any
		/// particular value.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public byte ContentType
		{
			get
			{
				return _ContentType;
			}
			set
			{
				OnContentTypeChanging(value);
				ReportPropertyChanging("ContentType");
				_ContentType = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ContentType");
				OnContentTypeChanged();
			}
		}
		private byte _ContentType;
		partial void OnContentTypeChanging(byte value);
		partial void OnContentTypeChanged();
	}
}
