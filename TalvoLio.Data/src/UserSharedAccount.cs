/*
 * Stores a GameCenterModel shared-account record with its own Int32 ID key, a required UserId and
 * an optional OtherName. It has no navigation members, so UserId is a plain integer with no
 * related entity to follow from here. Setters report each change to the change tracker around the
 * store.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="GameCenterModel", Name="UserSharedAccount")]
    public class UserSharedAccount : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserSharedAccount object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        public static UserSharedAccount CreateUserSharedAccount(global::System.Int32 id, global::System.Int32 userId)
        {
            // Both integers are required. OtherName is left null.
            UserSharedAccount userSharedAccount = new UserSharedAccount();
            userSharedAccount.ID = id;
            userSharedAccount.UserId = userId;
            return userSharedAccount;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get { return _ID; }
            set
            {
                // The equality check means assigning the same key reports no change.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 UserId
        {
            get { return _UserId; }
            // Every assignment is reported, even a repeat of the current value. Any Int32 is
            // accepted, since SetValidValue does not check integer ranges.
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }
        private global::System.Int32 _UserId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String OtherName
        {
            get { return _OtherName; }
            set
            {
                ReportPropertyChanging("OtherName");
                // Passing true lets OtherName stay null.
                _OtherName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherName");
            }
        }
        private global::System.String _OtherName;

        #endregion
    
    }
}
