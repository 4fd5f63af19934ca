/*
 * Maps the PingModel ContentGroup entity to a change-tracked object with a string key ID and a
 * required Name. Each setter runs its changing hook, tells the Entity Framework change tracker
 * before and after the field write, and then runs its changed hook.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGroup")]
    public partial class ContentGroup : EntityObject
    {
        /// <summary>
        /// Goes through the property setters, so a null id or name throws from SetValidValue
        /// because both are declared non-nullable; for example, CreateContentGroup("g1", null)
        /// fails on Name.
        /// </summary>
        public static ContentGroup CreateContentGroup(string id, string name)
        {
            return new ContentGroup { ID = id, Name = name };
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Assigning the key's current value again skips every notification, so a tracked
                // entity never reports a change to its key, which Entity Framework rejects.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private string _ID;
        #region Partial Methods

        partial void OnIDChanging(string value);
        partial void OnIDChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        #endregion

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
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
    }
}
