/*
 * Defines an Entity Framework entity for one PortalInGameLinkRedirect row, keyed by ID, in which
 * each scalar setter runs the partial Changing hook, reports to the change tracker, stores through
 * SetValidValue, reports again and runs the Changed hook. Instances are serializable as
 * reference-preserving data contracts.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace TalvoLio.Data.Ping
{
	[EdmEntityType(NamespaceName="PingModel", Name="PortalInGameLinkRedirect")]
	[Serializable]
	[DataContract(IsReference=true)]
	public partial class PortalInGameLinkRedirect : EntityObject
	{
		/// <summary>
		/// Sets the four non-nullable properties, leaving CustomerID and RedirectURL null. A null
		/// userIP throws ConstraintException while the initializer runs.
		/// </summary>
		public static PortalInGameLinkRedirect CreatePortalInGameLinkRedirect(int id, global::System.DateTime dateTime, string userIP, int contentID)
		{
			return new PortalInGameLinkRedirect {ID = id, DateTime = dateTime, UserIP = userIP, ContentID = contentID};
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
				// Equality guard, so assigning the current ID is a no-op and never reaches the
				// change tracker.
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
		public global::System.DateTime DateTime
		{
			get
			{
				return _DateTime;
			}
			set
			{
				OnDateTimeChanging(value);
				ReportPropertyChanging("DateTime");
				_DateTime = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DateTime");
				OnDateTimeChanged();
			}
		}
		private global::System.DateTime _DateTime;
		partial void OnDateTimeChanging(global::System.DateTime value);
		partial void OnDateTimeChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public string UserIP
		{
			get
			{
				return _UserIP;
			}
			set
			{
				OnUserIPChanging(value);
				ReportPropertyChanging("UserIP");
				// Only null is rejected, with ConstraintException. An empty string passes, and the
				// value is never parsed as an address.
				_UserIP = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("UserIP");
				OnUserIPChanged();
			}
		}
		private string _UserIP;
		partial void OnUserIPChanging(string value);
		partial void OnUserIPChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public int ContentID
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
		private int _ContentID;
		partial void OnContentIDChanging(int value);
		partial void OnContentIDChanged();
		/// <summary>
		/// Null when no customer is associated, whereas ContentID always holds an int, which is 0
		/// on an instance built with new and never assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<int> CustomerID
		{
			get
			{
				return _CustomerID;
			}
			set
			{
				OnCustomerIDChanging(value);
				ReportPropertyChanging("CustomerID");
				_CustomerID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CustomerID");
				OnCustomerIDChanged();
			}
		}
		private Nullable<int> _CustomerID;
		partial void OnCustomerIDChanging(Nullable<int> value);
		partial void OnCustomerIDChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string RedirectURL
		{
			get
			{
				return _RedirectURL;
			}
			set
			{
				OnRedirectURLChanging(value);
				ReportPropertyChanging("RedirectURL");
				// Nullable and stored without any URL validation.
				_RedirectURL = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RedirectURL");
				OnRedirectURLChanged();
			}
		}
		private string _RedirectURL;
		partial void OnRedirectURLChanging(string value);
		partial void OnRedirectURLChanged();
	}
}
