/*
 * Defines an Entity Framework entity in the PingModel model that holds front-page header and body
 * text for a portal. It is keyed by PortalID, and both text columns are nullable. Setters call a
 * partial Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, then a
 * partial Changed hook. CreatePortalText needs only the key, because nothing else is required.
 */
#pragma warning disable 1591

namespace TalvoLio.Data.Ping
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PortalText")]
	public partial class PortalText : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Primitive Properties
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public int PortalID
		{
			get
			{
				return _PortalID;
			}
			set
			{
				// Only PortalID, the key, is guarded. Reassigning the same value is skipped, which
				// avoids the framework's refusal to modify a key on a tracked entity.
				if (_PortalID != value)
				{
					this.OnPortalIDChanging(value);
					this.ReportPropertyChanging("PortalID");
					_PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("PortalID");
					this.OnPortalIDChanged();
				}
			}
		}
		private int _PortalID;
		partial void OnPortalIDChanging(int value);
		partial void OnPortalIDChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public string FrontPageHeader
		{
			get
			{
				return _FrontPageHeader;
			}
			set
			{
				this.OnFrontPageHeaderChanging(value);
				this.ReportPropertyChanging("FrontPageHeader");
				// The true flag matches IsNullable=true, so null is stored as given. FrontPageText
				// below behaves the same way.
				_FrontPageHeader = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("FrontPageHeader");
				this.OnFrontPageHeaderChanged();
			}
		}
		private string _FrontPageHeader;
		partial void OnFrontPageHeaderChanging(string value);
		partial void OnFrontPageHeaderChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public string FrontPageText
		{
			get
			{
				return _FrontPageText;
			}
			set
			{
				this.OnFrontPageTextChanging(value);
				this.ReportPropertyChanging("FrontPageText");
				_FrontPageText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("FrontPageText");
				this.OnFrontPageTextChanged();
			}
		}
		private string _FrontPageText;
		partial void OnFrontPageTextChanging(string value);
		partial void OnFrontPageTextChanged();

		#endregion

		#region Factory Method
	
		/// <summary>
		/// Create a new PortalText object.
		/// </summary>
		/// <param name="portalID">Initial value of the PortalID property.</param>
		public static PortalText CreatePortalText(int portalID)
		{
			// The factory sets only PortalID. Both text properties start null, and PortalID = 0
			// leaves the guarded setter silent.
			PortalText portalText = new PortalText();
			portalText.PortalID = portalID;
			return portalText;
		}
		#endregion
	
	}
	
}
#pragma warning restore 1591
