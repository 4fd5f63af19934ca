/*
 * Holds one row of the PingModel entity ViwRptDataChgLog for an Entity Framework ObjectContext.
 * CreateDate, UserID, Username and LogType form a non-nullable four-part key, and Dspt and Remarks
 * are optional text. The factory sets the four key values. Each setter wraps
 * ReportPropertyChanging and ReportPropertyChanged in partial hooks, and the key setters do
 * nothing when the new value equals the stored one.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwRptDataChgLog")]
    public partial class ViwRptDataChgLog : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ViwRptDataChgLog object.
        /// </summary>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="username">Initial value of the Username property.</param>
        /// <param name="logType">Initial value of the LogType property.</param>
        public static ViwRptDataChgLog CreateViwRptDataChgLog(global::System.DateTime createDate, global::System.Int32 userID, global::System.String username, global::System.Byte logType)
        {
            // The fresh object starts with default values: DateTime.MinValue, 0, null, and 0. An
            // argument equal to one of these leaves its setter silent.
            ViwRptDataChgLog viwRptDataChgLog = new ViwRptDataChgLog();
            viwRptDataChgLog.CreateDate = createDate;
            viwRptDataChgLog.UserID = userID;
            // If username is null, the key setter compares null with the null default, finds them
            // equal and returns, so no ConstraintException is raised and Username stays null.
            viwRptDataChgLog.Username = username;
            viwRptDataChgLog.LogType = logType;
            // The object is returned detached; Dspt and Remarks are still null.
            return viwRptDataChgLog;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// CreateDate is part of the key, so the same instant logged for another user or LogType is
        /// a separate row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A Utc value assigned over a
                // Local value with the same ticks counts as equal, so the stored Kind does not
                // change.
                if (_CreateDate != value)
                {
                    OnCreateDateChanging(value);
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    OnCreateDateChanged();
                }
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();

        /// <summary>
        /// UserID is a key column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                if (_UserID != value)
                {
                    OnUserIDChanging(value);
                    ReportPropertyChanging("UserID");
                    _UserID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserID");
                    OnUserIDChanged();
                }
            }
        }
        private global::System.Int32 _UserID;
        partial void OnUserIDChanging(global::System.Int32 value);
        partial void OnUserIDChanged();

        /// <summary>
        /// Username is a key column that is declared non-nullable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Username
        {
            get
            {
                return _Username;
            }
            set
            {
                if (_Username != value)
                {
                    OnUsernameChanging(value);
                    ReportPropertyChanging("Username");
                    // The false argument makes SetValidValue reject null with a
                    // ConstraintException. That only happens when the stored value is non-null,
                    // because the guard above filters out null over null.
                    _Username = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Username");
                    OnUsernameChanged();
                }
            }
        }
        private global::System.String _Username;
        partial void OnUsernameChanging(global::System.String value);
        partial void OnUsernameChanged();

        /// <summary>
        /// LogType is a Byte key, so it only holds values from 0 to 255.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LogType
        {
            get
            {
                return _LogType;
            }
            set
            {
                if (_LogType != value)
                {
                    OnLogTypeChanging(value);
                    ReportPropertyChanging("LogType");
                    _LogType = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LogType");
                    OnLogTypeChanged();
                }
            }
        }
        private global::System.Byte _LogType;
        partial void OnLogTypeChanging(global::System.Byte value);
        partial void OnLogTypeChanged();

        /// <summary>
        /// Dspt is optional text with an unguarded setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                // The true argument lets null through.
                _Dspt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();

        /// <summary>
        /// Remarks is optional, like Dspt, and repeats of the same value still raise notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                OnRemarksChanging(value);
                ReportPropertyChanging("Remarks");
                // Null is accepted here, matching IsNullable=true.
                _Remarks = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
                OnRemarksChanged();
            }
        }
        private global::System.String _Remarks;
        partial void OnRemarksChanging(global::System.String value);
        partial void OnRemarksChanged();

        #endregion
    
    
    }
}
