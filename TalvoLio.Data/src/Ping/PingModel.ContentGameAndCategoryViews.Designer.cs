using System;

namespace TalvoLio.Data.Ping
{
	#region EDM 關聯企業群組和類型

	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwContentGameBasic")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
	public partial class ViwContentGameBasic : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region 工廠方法
	
		/// <summary>
		/// 建立新的 ViwContentGameBasic 物件。
		/// </summary>
		/// <param name="id">ID 的初始值。</param>
		/// <param name="createDate">CreateDate 的初始值。</param>
		/// <param name="lastUpdated">LastUpdated 的初始值。</param>
		/// <param name="priceClass">PriceClass 的初始值。</param>
		/// <param name="providerID">ProviderID 的初始值。</param>
		/// <param name="contentName">ContentName 的初始值。</param>
		public static ViwContentGameBasic CreateViwContentGameBasic(global::System.Int32 id, global::System.DateTime createDate, global::System.DateTime lastUpdated, global::System.String priceClass, global::System.Int32 providerID, global::System.String contentName)
		{
			ViwContentGameBasic viwContentGameBasic = new ViwContentGameBasic();
			viwContentGameBasic.ID = id;
			viwContentGameBasic.CreateDate = createDate;
			viwContentGameBasic.LastUpdated = lastUpdated;
			viwContentGameBasic.PriceClass = priceClass;
			viwContentGameBasic.ProviderID = providerID;
			viwContentGameBasic.ContentName = contentName;
			return viwContentGameBasic;
		}

		#endregion

		#region 純量屬性
		
		private global::System.Int32 _ID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					IDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					IDChanged();
				}
			}
		}
		partial void IDChanging(global::System.Int32 value);
		partial void IDChanged();
		
		private global::System.DateTime _CreateDate;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime CreateDate
		{
			get
			{
				return _CreateDate;
			}
			set
			{
				if (_CreateDate != value)
				{
					CreateDateChanging(value);
					ReportPropertyChanging("CreateDate");
					_CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreateDate");
					CreateDateChanged();
				}
			}
		}
		partial void CreateDateChanging(global::System.DateTime value);
		partial void CreateDateChanged();
		
		private global::System.DateTime _LastUpdated;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime LastUpdated
		{
			get
			{
				return _LastUpdated;
			}
			set
			{
				if (_LastUpdated != value)
				{
					LastUpdatedChanging(value);
					ReportPropertyChanging("LastUpdated");
					_LastUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("LastUpdated");
					LastUpdatedChanged();
				}
			}
		}
		partial void LastUpdatedChanging(global::System.DateTime value);
		partial void LastUpdatedChanged();
		
		private global::System.String _PriceClass;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String PriceClass
		{
			get
			{
				return _PriceClass;
			}
			set
			{
				if (_PriceClass != value)
				{
					PriceClassChanging(value);
					ReportPropertyChanging("PriceClass");
					_PriceClass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("PriceClass");
					PriceClassChanged();
				}
			}
		}
		partial void PriceClassChanging(global::System.String value);
		partial void PriceClassChanged();
		
		private global::System.Int32 _ProviderID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ProviderID
		{
			get
			{
				return _ProviderID;
			}
			set
			{
				if (_ProviderID != value)
				{
					ProviderIDChanging(value);
					ReportPropertyChanging("ProviderID");
					_ProviderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ProviderID");
					ProviderIDChanged();
				}
			}
		}
		partial void ProviderIDChanging(global::System.Int32 value);
		partial void ProviderIDChanged();
		
		private global::System.String _ContentName;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
					ContentNameChanging(value);
					ReportPropertyChanging("ContentName");
					_ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("ContentName");
					ContentNameChanged();
				}
			}
		}
		partial void ContentNameChanging(global::System.String value);
		partial void ContentNameChanged();

		#endregion

	}

	#endregion

	#region EDM 關聯企業群組和類型

	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwContentGameProvider")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
	public partial class ViwContentGameProvider : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region 工廠方法
	
		/// <summary>
		/// 建立新的 ViwContentGameProvider 物件。
		/// </summary>
		/// <param name="contentID">ContentID 的初始值。</param>
		/// <param name="title">Title 的初始值。</param>
		/// <param name="coName">CoName 的初始值。</param>
		/// <param name="providerID">ProviderID 的初始值。</param>
		/// <param name="contentGameID">ContentGameID 的初始值。</param>
		public static ViwContentGameProvider CreateViwContentGameProvider(global::System.Int32 contentID, global::System.String title, global::System.String coName, global::System.Int32 providerID, global::System.Int32 contentGameID)
		{
			ViwContentGameProvider viwContentGameProvider = new ViwContentGameProvider();
			viwContentGameProvider.ContentID = contentID;
			viwContentGameProvider.Title = title;
			viwContentGameProvider.CoName = coName;
			viwContentGameProvider.ProviderID = providerID;
			viwContentGameProvider.ContentGameID = contentGameID;
			return viwContentGameProvider;
		}

		#endregion

		#region 純量屬性
		
		private global::System.Int32 _ContentID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
					ContentIDChanging(value);
					ReportPropertyChanging("ContentID");
					_ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ContentID");
					ContentIDChanged();
				}
			}
		}
		partial void ContentIDChanging(global::System.Int32 value);
		partial void ContentIDChanged();
		
		private global::System.String _Title;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Title
		{
			get
			{
				return _Title;
			}
			set
			{
				if (_Title != value)
				{
					TitleChanging(value);
					ReportPropertyChanging("Title");
					_Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("Title");
					TitleChanged();
				}
			}
		}
		partial void TitleChanging(global::System.String value);
		partial void TitleChanged();
		
		private global::System.String _CoName;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String CoName
		{
			get
			{
				return _CoName;
			}
			set
			{
				if (_CoName != value)
				{
					CoNameChanging(value);
					ReportPropertyChanging("CoName");
					_CoName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("CoName");
					CoNameChanged();
				}
			}
		}
		partial void CoNameChanging(global::System.String value);
		partial void CoNameChanged();
		
		private global::System.Int32 _ProviderID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ProviderID
		{
			get
			{
				return _ProviderID;
			}
			set
			{
				if (_ProviderID != value)
				{
					ProviderIDChanging(value);
					ReportPropertyChanging("ProviderID");
					_ProviderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ProviderID");
					ProviderIDChanged();
				}
			}
		}
		partial void ProviderIDChanging(global::System.Int32 value);
		partial void ProviderIDChanged();
		
		private global::System.Int32 _ContentGameID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ContentGameID
		{
			get
			{
				return _ContentGameID;
			}
			set
			{
				if (_ContentGameID != value)
				{
					ContentGameIDChanging(value);
					ReportPropertyChanging("ContentGameID");
					_ContentGameID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ContentGameID");
					ContentGameIDChanged();
				}
			}
		}
		partial void ContentGameIDChanging(global::System.Int32 value);
		partial void ContentGameIDChanged();

		#endregion

	}

	#endregion

	#region EDM 關聯企業群組和類型

	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwContentWallpaper")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
	public partial class ViwContentWallpaper : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region 工廠方法
	
		/// <summary>
		/// 建立新的 ViwContentWallpaper 物件。
		/// </summary>
		/// <param name="id">ID 的初始值。</param>
		/// <param name="contentName">ContentName 的初始值。</param>
		/// <param name="providerID">ProviderID 的初始值。</param>
		/// <param name="createDate">CreateDate 的初始值。</param>
		/// <param name="lastUpdated">LastUpdated 的初始值。</param>
		/// <param name="copyright">Copyright 的初始值。</param>
		/// <param name="priceClass">PriceClass 的初始值。</param>
		/// <param name="isActive">IsActive 的初始值。</param>
		public static ViwContentWallpaper CreateViwContentWallpaper(global::System.Int32 id, global::System.String contentName, global::System.Int32 providerID, global::System.DateTime createDate, global::System.DateTime lastUpdated, global::System.String copyright, global::System.String priceClass, global::System.Boolean isActive)
		{
			ViwContentWallpaper viwContentWallpaper = new ViwContentWallpaper();
			viwContentWallpaper.ID = id;
			viwContentWallpaper.ContentName = contentName;
			viwContentWallpaper.ProviderID = providerID;
			viwContentWallpaper.CreateDate = createDate;
			viwContentWallpaper.LastUpdated = lastUpdated;
			viwContentWallpaper.Copyright = copyright;
			viwContentWallpaper.PriceClass = priceClass;
			viwContentWallpaper.IsActive = isActive;
			return viwContentWallpaper;
		}

		#endregion

		#region 純量屬性
		
		private global::System.Int32 _ID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					IDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					IDChanged();
				}
			}
		}
		partial void IDChanging(global::System.Int32 value);
		partial void IDChanged();
		
		private global::System.String _ContentName;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
					ContentNameChanging(value);
					ReportPropertyChanging("ContentName");
					_ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("ContentName");
					ContentNameChanged();
				}
			}
		}
		partial void ContentNameChanging(global::System.String value);
		partial void ContentNameChanged();
		
		private global::System.Int32 _ProviderID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ProviderID
		{
			get
			{
				return _ProviderID;
			}
			set
			{
				if (_ProviderID != value)
				{
					ProviderIDChanging(value);
					ReportPropertyChanging("ProviderID");
					_ProviderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ProviderID");
					ProviderIDChanged();
				}
			}
		}
		partial void ProviderIDChanging(global::System.Int32 value);
		partial void ProviderIDChanged();
		
		private global::System.String _ProviderTitle;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ProviderTitle
		{
			get
			{
				return _ProviderTitle;
			}
			set
			{
				ProviderTitleChanging(value);
				ReportPropertyChanging("ProviderTitle");
				_ProviderTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ProviderTitle");
				ProviderTitleChanged();
			}
		}
		partial void ProviderTitleChanging(global::System.String value);
		partial void ProviderTitleChanged();
		
		private global::System.String _ProviderCompanyName;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ProviderCompanyName
		{
			get
			{
				return _ProviderCompanyName;
			}
			set
			{
				ProviderCompanyNameChanging(value);
				ReportPropertyChanging("ProviderCompanyName");
				_ProviderCompanyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ProviderCompanyName");
				ProviderCompanyNameChanged();
			}
		}
		partial void ProviderCompanyNameChanging(global::System.String value);
		partial void ProviderCompanyNameChanged();
		
		private global::System.DateTime _CreateDate;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime CreateDate
		{
			get
			{
				return _CreateDate;
			}
			set
			{
				if (_CreateDate != value)
				{
					CreateDateChanging(value);
					ReportPropertyChanging("CreateDate");
					_CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreateDate");
					CreateDateChanged();
				}
			}
		}
		partial void CreateDateChanging(global::System.DateTime value);
		partial void CreateDateChanged();
		
		private global::System.DateTime _LastUpdated;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime LastUpdated
		{
			get
			{
				return _LastUpdated;
			}
			set
			{
				if (_LastUpdated != value)
				{
					LastUpdatedChanging(value);
					ReportPropertyChanging("LastUpdated");
					_LastUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("LastUpdated");
					LastUpdatedChanged();
				}
			}
		}
		partial void LastUpdatedChanging(global::System.DateTime value);
		partial void LastUpdatedChanged();
		
		private global::System.String _Title;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Title
		{
			get
			{
				return _Title;
			}
			set
			{
				TitleChanging(value);
				ReportPropertyChanging("Title");
				_Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Title");
				TitleChanged();
			}
		}
		partial void TitleChanging(global::System.String value);
		partial void TitleChanged();
		
		private global::System.String _Description;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Description
		{
			get
			{
				return _Description;
			}
			set
			{
				DescriptionChanging(value);
				ReportPropertyChanging("Description");
				_Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Description");
				DescriptionChanged();
			}
		}
		partial void DescriptionChanging(global::System.String value);
		partial void DescriptionChanged();
		
		private global::System.String _Copyright;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Copyright
		{
			get
			{
				return _Copyright;
			}
			set
			{
				if (_Copyright != value)
				{
					CopyrightChanging(value);
					ReportPropertyChanging("Copyright");
					_Copyright = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("Copyright");
					CopyrightChanged();
				}
			}
		}
		partial void CopyrightChanging(global::System.String value);
		partial void CopyrightChanged();
		
		private global::System.String _Language;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Language
		{
			get
			{
				return _Language;
			}
			set
			{
				LanguageChanging(value);
				ReportPropertyChanging("Language");
				_Language = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Language");
				LanguageChanged();
			}
		}
		partial void LanguageChanging(global::System.String value);
		partial void LanguageChanged();
		
		private global::System.String _PriceClass;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String PriceClass
		{
			get
			{
				return _PriceClass;
			}
			set
			{
				if (_PriceClass != value)
				{
					PriceClassChanging(value);
					ReportPropertyChanging("PriceClass");
					_PriceClass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("PriceClass");
					PriceClassChanged();
				}
			}
		}
		partial void PriceClassChanging(global::System.String value);
		partial void PriceClassChanged();
		
		private global::System.Boolean _IsActive;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Boolean IsActive
		{
			get
			{
				return _IsActive;
			}
			set
			{
				if (_IsActive != value)
				{
					IsActiveChanging(value);
					ReportPropertyChanging("IsActive");
					_IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("IsActive");
					IsActiveChanged();
				}
			}
		}
		partial void IsActiveChanging(global::System.Boolean value);
		partial void IsActiveChanged();

		#endregion

	}

	#endregion

	#region EDM 關聯企業群組和類型

	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwDownloadTransaction")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
	public partial class ViwDownloadTransaction : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region 工廠方法
	
		/// <summary>
		/// 建立新的 ViwDownloadTransaction 物件。
		/// </summary>
		/// <param name="id">ID 的初始值。</param>
		/// <param name="preDownloadOrderID">PreDownloadOrderID 的初始值。</param>
		/// <param name="dateTime">DateTime 的初始值。</param>
		/// <param name="portalID">PortalID 的初始值。</param>
		/// <param name="isPaid">IsPaid 的初始值。</param>
		/// <param name="payGateway">PayGateway 的初始值。</param>
		/// <param name="handsetGameMapID">HandsetGameMapID 的初始值。</param>
		/// <param name="amount">Amount 的初始值。</param>
		/// <param name="currency">Currency 的初始值。</param>
		public static ViwDownloadTransaction CreateViwDownloadTransaction(global::System.Int32 id, global::System.Int32 preDownloadOrderID, global::System.DateTime dateTime, global::System.Int32 portalID, global::System.Boolean isPaid, global::System.Int16 payGateway, global::System.Int32 handsetGameMapID, global::System.Decimal amount, global::System.String currency)
		{
			ViwDownloadTransaction viwDownloadTransaction = new ViwDownloadTransaction();
			viwDownloadTransaction.ID = id;
			viwDownloadTransaction.PreDownloadOrderID = preDownloadOrderID;
			viwDownloadTransaction.DateTime = dateTime;
			viwDownloadTransaction.PortalID = portalID;
			viwDownloadTransaction.IsPaid = isPaid;
			viwDownloadTransaction.PayGateway = payGateway;
			viwDownloadTransaction.HandsetGameMapID = handsetGameMapID;
			viwDownloadTransaction.Amount = amount;
			viwDownloadTransaction.Currency = currency;
			return viwDownloadTransaction;
		}

		#endregion

		#region 純量屬性
		
		private global::System.Int32 _ID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					IDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					IDChanged();
				}
			}
		}
		partial void IDChanging(global::System.Int32 value);
		partial void IDChanged();
		
		private global::System.Int32 _PreDownloadOrderID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 PreDownloadOrderID
		{
			get
			{
				return _PreDownloadOrderID;
			}
			set
			{
				if (_PreDownloadOrderID != value)
				{
					PreDownloadOrderIDChanging(value);
					ReportPropertyChanging("PreDownloadOrderID");
					_PreDownloadOrderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("PreDownloadOrderID");
					PreDownloadOrderIDChanged();
				}
			}
		}
		partial void PreDownloadOrderIDChanging(global::System.Int32 value);
		partial void PreDownloadOrderIDChanged();
		
		private global::System.DateTime _DateTime;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime DateTime
		{
			get
			{
				return _DateTime;
			}
			set
			{
				if (_DateTime != value)
				{
					DateTimeChanging(value);
					ReportPropertyChanging("DateTime");
					_DateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("DateTime");
					DateTimeChanged();
				}
			}
		}
		partial void DateTimeChanging(global::System.DateTime value);
		partial void DateTimeChanged();
		
		private global::System.Int32 _PortalID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 PortalID
		{
			get
			{
				return _PortalID;
			}
			set
			{
				if (_PortalID != value)
				{
					PortalIDChanging(value);
					ReportPropertyChanging("PortalID");
					_PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("PortalID");
					PortalIDChanged();
				}
			}
		}
		partial void PortalIDChanging(global::System.Int32 value);
		partial void PortalIDChanged();
		
		private global::System.String _CallerSource;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String CallerSource
		{
			get
			{
				return _CallerSource;
			}
			set
			{
				CallerSourceChanging(value);
				ReportPropertyChanging("CallerSource");
				_CallerSource = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CallerSource");
				CallerSourceChanged();
			}
		}
		partial void CallerSourceChanging(global::System.String value);
		partial void CallerSourceChanged();
		
		private global::System.Boolean _IsPaid;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Boolean IsPaid
		{
			get
			{
				return _IsPaid;
			}
			set
			{
				if (_IsPaid != value)
				{
					IsPaidChanging(value);
					ReportPropertyChanging("IsPaid");
					_IsPaid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("IsPaid");
					IsPaidChanged();
				}
			}
		}
		partial void IsPaidChanging(global::System.Boolean value);
		partial void IsPaidChanged();
		
		private Nullable<global::System.Int32> _ContentID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Int32> ContentID
		{
			get
			{
				return _ContentID;
			}
			set
			{
				ContentIDChanging(value);
				ReportPropertyChanging("ContentID");
				_ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ContentID");
				ContentIDChanged();
			}
		}
		partial void ContentIDChanging(Nullable<global::System.Int32> value);
		partial void ContentIDChanged();
		
		private Nullable<global::System.Int32> _HandsetID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Int32> HandsetID
		{
			get
			{
				return _HandsetID;
			}
			set
			{
				HandsetIDChanging(value);
				ReportPropertyChanging("HandsetID");
				_HandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("HandsetID");
				HandsetIDChanged();
			}
		}
		partial void HandsetIDChanging(Nullable<global::System.Int32> value);
		partial void HandsetIDChanged();
		
		private global::System.Int16 _PayGateway;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int16 PayGateway
		{
			get
			{
				return _PayGateway;
			}
			set
			{
				if (_PayGateway != value)
				{
					PayGatewayChanging(value);
					ReportPropertyChanging("PayGateway");
					_PayGateway = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("PayGateway");
					PayGatewayChanged();
				}
			}
		}
		partial void PayGatewayChanging(global::System.Int16 value);
		partial void PayGatewayChanged();
		
		private global::System.Int32 _HandsetGameMapID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 HandsetGameMapID
		{
			get
			{
				return _HandsetGameMapID;
			}
			set
			{
				if (_HandsetGameMapID != value)
				{
					HandsetGameMapIDChanging(value);
					ReportPropertyChanging("HandsetGameMapID");
					_HandsetGameMapID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("HandsetGameMapID");
					HandsetGameMapIDChanged();
				}
			}
		}
		partial void HandsetGameMapIDChanging(global::System.Int32 value);
		partial void HandsetGameMapIDChanged();
		
		private global::System.Decimal _Amount;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Decimal Amount
		{
			get
			{
				return _Amount;
			}
			set
			{
				if (_Amount != value)
				{
					AmountChanging(value);
					ReportPropertyChanging("Amount");
					_Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("Amount");
					AmountChanged();
				}
			}
		}
		partial void AmountChanging(global::System.Decimal value);
		partial void AmountChanged();
		
		private global::System.String _Currency;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Currency
		{
			get
			{
				return _Currency;
			}
			set
			{
				if (_Currency != value)
				{
					CurrencyChanging(value);
					ReportPropertyChanging("Currency");
					_Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("Currency");
					CurrencyChanged();
				}
			}
		}
		partial void CurrencyChanging(global::System.String value);
		partial void CurrencyChanged();
		
		private global::System.String _DownloadLink;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String DownloadLink
		{
			get
			{
				return _DownloadLink;
			}
			set
			{
				DownloadLinkChanging(value);
				ReportPropertyChanging("DownloadLink");
				_DownloadLink = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("DownloadLink");
				DownloadLinkChanged();
			}
		}
		partial void DownloadLinkChanging(global::System.String value);
		partial void DownloadLinkChanged();
		
		private Nullable<global::System.Int16> _DownloadCount;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Int16> DownloadCount
		{
			get
			{
				return _DownloadCount;
			}
			set
			{
				DownloadCountChanging(value);
				ReportPropertyChanging("DownloadCount");
				_DownloadCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DownloadCount");
				DownloadCountChanged();
			}
		}
		partial void DownloadCountChanging(Nullable<global::System.Int16> value);
		partial void DownloadCountChanged();
		
		private global::System.String _UserIP;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String UserIP
		{
			get
			{
				return _UserIP;
			}
			set
			{
				UserIPChanging(value);
				ReportPropertyChanging("UserIP");
				_UserIP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("UserIP");
				UserIPChanged();
			}
		}
		partial void UserIPChanging(global::System.String value);
		partial void UserIPChanged();
		
		private global::System.String _Msisdn;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Msisdn
		{
			get
			{
				return _Msisdn;
			}
			set
			{
				MsisdnChanging(value);
				ReportPropertyChanging("Msisdn");
				_Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Msisdn");
				MsisdnChanged();
			}
		}
		partial void MsisdnChanging(global::System.String value);
		partial void MsisdnChanged();
		
		private Nullable<global::System.Int32> _GameFileSize;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Int32> GameFileSize
		{
			get
			{
				return _GameFileSize;
			}
			set
			{
				GameFileSizeChanging(value);
				ReportPropertyChanging("GameFileSize");
				_GameFileSize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("GameFileSize");
				GameFileSizeChanged();
			}
		}
		partial void GameFileSizeChanging(Nullable<global::System.Int32> value);
		partial void GameFileSizeChanged();
		
		private global::System.String _Remarks;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Remarks
		{
			get
			{
				return _Remarks;
			}
			set
			{
				RemarksChanging(value);
				ReportPropertyChanging("Remarks");
				_Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Remarks");
				RemarksChanged();
			}
		}
		partial void RemarksChanging(global::System.String value);
		partial void RemarksChanged();

		#endregion

	}

	#endregion

	#region EDM 關聯企業群組和類型

	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGameCategoryShortDspt")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
	public partial class ViwGameCategoryShortDspt : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region 工廠方法
	
		/// <summary>
		/// 建立新的 ViwGameCategoryShortDspt 物件。
		/// </summary>
		/// <param name="id">ID 的初始值。</param>
		/// <param name="migrateLevel">MigrateLevel 的初始值。</param>
		public static ViwGameCategoryShortDspt CreateViwGameCategoryShortDspt(global::System.Int32 id, global::System.Byte migrateLevel)
		{
			ViwGameCategoryShortDspt viwGameCategoryShortDspt = new ViwGameCategoryShortDspt();
			viwGameCategoryShortDspt.ID = id;
			viwGameCategoryShortDspt.MigrateLevel = migrateLevel;
			return viwGameCategoryShortDspt;
		}

		#endregion

		#region 純量屬性
		
		private global::System.Int32 _ID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					IDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					IDChanged();
				}
			}
		}
		partial void IDChanging(global::System.Int32 value);
		partial void IDChanged();
		
		private global::System.String _Lang;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Lang
		{
			get
			{
				return _Lang;
			}
			set
			{
				LangChanging(value);
				ReportPropertyChanging("Lang");
				_Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Lang");
				LangChanged();
			}
		}
		partial void LangChanging(global::System.String value);
		partial void LangChanged();
		
		private global::System.String _Dspt;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Dspt
		{
			get
			{
				return _Dspt;
			}
			set
			{
				DsptChanging(value);
				ReportPropertyChanging("Dspt");
				_Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Dspt");
				DsptChanged();
			}
		}
		partial void DsptChanging(global::System.String value);
		partial void DsptChanged();
		
		private global::System.Byte _MigrateLevel;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Byte MigrateLevel
		{
			get
			{
				return _MigrateLevel;
			}
			set
			{
				if (_MigrateLevel != value)
				{
					MigrateLevelChanging(value);
					ReportPropertyChanging("MigrateLevel");
					_MigrateLevel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("MigrateLevel");
					MigrateLevelChanged();
				}
			}
		}
		partial void MigrateLevelChanging(global::System.Byte value);
		partial void MigrateLevelChanged();
		
		private Nullable<global::System.Int32> _OtherSysID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Int32> OtherSysID
		{
			get
			{
				return _OtherSysID;
			}
			set
			{
				OtherSysIDChanging(value);
				ReportPropertyChanging("OtherSysID");
				_OtherSysID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("OtherSysID");
				OtherSysIDChanged();
			}
		}
		partial void OtherSysIDChanging(Nullable<global::System.Int32> value);
		partial void OtherSysIDChanged();

		#endregion

	}

	#endregion

	#region EDM 關聯企業群組和類型

	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGameCategoryShortDsptEn")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
	public partial class ViwGameCategoryShortDsptEn : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region 工廠方法
	
		/// <summary>
		/// 建立新的 ViwGameCategoryShortDsptEn 物件。
		/// </summary>
		/// <param name="id">ID 的初始值。</param>
		public static ViwGameCategoryShortDsptEn CreateViwGameCategoryShortDsptEn(global::System.Int32 id)
		{
			ViwGameCategoryShortDsptEn viwGameCategoryShortDsptEn = new ViwGameCategoryShortDsptEn();
			viwGameCategoryShortDsptEn.ID = id;
			return viwGameCategoryShortDsptEn;
		}

		#endregion

		#region 純量屬性
		
		private global::System.Int32 _ID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					IDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					IDChanged();
				}
			}
		}
		partial void IDChanging(global::System.Int32 value);
		partial void IDChanged();
		
		private global::System.String _Dspt;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Dspt
		{
			get
			{
				return _Dspt;
			}
			set
			{
				DsptChanging(value);
				ReportPropertyChanging("Dspt");
				_Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Dspt");
				DsptChanged();
			}
		}
		partial void DsptChanging(global::System.String value);
		partial void DsptChanged();

		#endregion

	}

	#endregion

	#region EDM 關聯企業群組和類型

	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetAllGameNameList")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
	public partial class ViwGetAllGameNameList : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region 工廠方法
	
		/// <summary>
		/// 建立新的 ViwGetAllGameNameList 物件。
		/// </summary>
		/// <param name="id">ID 的初始值。</param>
		/// <param name="contentName">ContentName 的初始值。</param>
		public static ViwGetAllGameNameList CreateViwGetAllGameNameList(global::System.Int32 id, global::System.String contentName)
		{
			ViwGetAllGameNameList viwGetAllGameNameList = new ViwGetAllGameNameList();
			viwGetAllGameNameList.ID = id;
			viwGetAllGameNameList.ContentName = contentName;
			return viwGetAllGameNameList;
		}

		#endregion

		#region 純量屬性
		
		private global::System.Int32 _ID;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					IDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					IDChanged();
				}
			}
		}
		partial void IDChanging(global::System.Int32 value);
		partial void IDChanged();
		
		private global::System.String _ContentName;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
					ContentNameChanging(value);
					ReportPropertyChanging("ContentName");
					_ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("ContentName");
					ContentNameChanged();
				}
			}
		}
		partial void ContentNameChanging(global::System.String value);
		partial void ContentNameChanged();
		
		private global::System.String _GameName;
		/// <summary>
		/// 沒有建立屬性的文件
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String GameName
		{
			get
			{
				return _GameName;
			}
			set
			{
				GameNameChanging(value);
				ReportPropertyChanging("GameName");
				_GameName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("GameName");
				GameNameChanged();
			}
		}
		partial void GameNameChanging(global::System.String value);
		partial void GameNameChanged();

		#endregion

	}

	#endregion

}
