/*
 * Defines an Entity Framework entity for the User type in GameDeliveryServiceModel, holding
 * account fields and a collection of related GameDataCache entities. Each scalar setter wraps its
 * assignment in ReportPropertyChanging and ReportPropertyChanged, so an attached ObjectContext can
 * track original and current values. The static CreateUser factory fills every property the model
 * marks non-nullable and leaves LastLogon null. The related caches have no backing field; they are
 * reached only through the relationship manager and the FK_GameDataCache_User association.
 */
namespace TalvoLio.Data.GameDeliveryService
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="GameDeliveryServiceModel", Name="User")]
    public class User : EntityObject
    {
        /// <summary>
        /// Sets exactly the seven properties marked IsNullable=false, so LastLogon stays null and
        /// GameDataCaches starts empty. A User built with new instead keeps default values, so
        /// CreatedDate would be DateTime.MinValue until it is assigned.
        /// </summary>
        public static User CreateUser(int id, int portalID, string username, byte[] password, byte authorised, DateTime createdDate, DateTime updatedDate)
        {
            User user = new User();
            user.ID = id;
            user.PortalID = portalID;
            user.Username = username;
            user.Password = password;
            user.Authorised = authorised;
            user.CreatedDate = createdDate;
            user.UpdatedDate = updatedDate;
            return user;
        }
    
    	private int _ID;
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
                // The key setter reports a change only when the value differs, so reassigning the
                // current ID does nothing. Giving a different key to an entity the context already
                // tracks is rejected by the change tracker.
                if (_ID != value)
                {
                    // Changing must come before the assignment and Changed after it. The tracker
                    // takes the original value on the first call and records the modification on
                    // the second, and calling Changed without Changing throws.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        
    	private int _PortalID;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                // Unlike the key, non-key setters report a change on every assignment, even when
                // the new value equals the old one.
                ReportPropertyChanging("PortalID");
                _PortalID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
            }
        }
        
    	private string _Username;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Username
        {
            get
            {
                return _Username;
            }
            set
            {
                ReportPropertyChanging("Username");
                // The false argument marks the value as non-nullable, so assigning null throws
                // instead of storing it.
                _Username = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Username");
            }
        }
        
    	private byte[] _Password;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] Password
        {
            get
            {
                // Password is the only getter here that passes its field through
                // StructuralObject.GetValidValue instead of returning it directly.
                return StructuralObject.GetValidValue(_Password);
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
            }
        }
        
    	private byte _Authorised;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte Authorised
        {
            get
            {
                return _Authorised;
            }
            set
            {
                ReportPropertyChanging("Authorised");
                // Authorised is stored as a byte, so any value from 0 to 255 is accepted with no
                // further check.
                _Authorised = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Authorised");
            }
        }
        
    	private DateTime _CreatedDate;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }
        
    	private DateTime _UpdatedDate;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime UpdatedDate
        {
            get
            {
                return _UpdatedDate;
            }
            set
            {
                ReportPropertyChanging("UpdatedDate");
                _UpdatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedDate");
            }
        }
        
    	private Nullable<DateTime> _LastLogon;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> LastLogon
        {
            get
            {
                return _LastLogon;
            }
            set
            {
                ReportPropertyChanging("LastLogon");
                // Null is a valid value here, and it is what CreateUser leaves in place.
                _LastLogon = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastLogon");
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("GameDeliveryServiceModel", "FK_GameDataCache_User", "GameDataCache")]
        public EntityCollection<GameDataCache> GameDataCaches
        {
            get
            {
                // The relationship manager owns this collection and creates it on first access.
                // The relationship name and role strings must match the association in
                // GameDeliveryServiceModel, or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GameDataCache>("GameDeliveryServiceModel.FK_GameDataCache_User", "GameDataCache");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null one is installed as this user's end of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GameDataCache>("GameDeliveryServiceModel.FK_GameDataCache_User", "GameDataCache", value);
                }
            }
        }
    }
}
