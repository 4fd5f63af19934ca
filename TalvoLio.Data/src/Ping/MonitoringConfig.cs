/*
 * Holds one PingModel MonitoringConfig row as an EntityObject. It carries an integer key, a portal
 * id, a daytime hour window stored as two bytes, an IsDayTime flag, a decimal hour count, a
 * nullable phone type and nine pairs of nullable decimal Min/Max bounds. CreateMonitoringConfig
 * assigns only the six non-nullable values, so PhoneType and every bound start as null until set.
 * Every setter passes its value through StructuralObject.SetValidValue between
 * ReportPropertyChanging and ReportPropertyChanged, so an attached context can record the edit;
 * only the ID setter checks first for an unchanged value. No setter compares one property with
 * another.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;

namespace TalvoLio.Data.Ping
{
    /// <summary>
    /// IsReference=true makes the data contract serializer emit each instance once and reference it
    /// afterwards. Serializable covers binary serialization of the same fields.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PingModel", Name="MonitoringConfig")]
    public class MonitoringConfig : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MonitoringConfig object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="daytimeStartHour">Initial value of the DaytimeStartHour property.</param>
        /// <param name="daytimeEndHour">Initial value of the DaytimeEndHour property.</param>
        /// <param name="isDayTime">Initial value of the IsDayTime property.</param>
        /// <param name="nbOfHoursAnalyzed">Initial value of the NbOfHoursAnalyzed property.</param>
        public static MonitoringConfig CreateMonitoringConfig(global::System.Int32 id, global::System.Int32 portalID, global::System.Byte daytimeStartHour, global::System.Byte daytimeEndHour, global::System.Boolean isDayTime, global::System.Decimal nbOfHoursAnalyzed)
        {
            // The parameters cover only the non-nullable columns. A call such as
            // CreateMonitoringConfig(1, 7, 8, 20, true, 24m) sets those six values and leaves
            // PhoneType and all eighteen Min/Max properties null.
            MonitoringConfig monitoringConfig = new MonitoringConfig();
            monitoringConfig.ID = id;
            monitoringConfig.PortalID = portalID;
            monitoringConfig.DaytimeStartHour = daytimeStartHour;
            monitoringConfig.DaytimeEndHour = daytimeEndHour;
            monitoringConfig.IsDayTime = isDayTime;
            monitoringConfig.NbOfHoursAnalyzed = nbOfHoursAnalyzed;
            return monitoringConfig;
        }

        #endregion


        #region Simple Properties
    
        /// <summary>
        /// Entity key. It is the only property whose setter skips reporting when the new value
        /// equals the current one.
        /// </summary>
        private global::System.Int32 _ID;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Skipping equal values keeps a reassignment of the same key from reaching
                // ReportPropertyChanging, which refuses a key change on an entity attached to a
                // context.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
    
        private global::System.Int32 _PortalID;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                // Non-key setters report on every assignment, so writing the same PortalID back
                // still raises the changing and changed notifications.
                ReportPropertyChanging("PortalID");
                _PortalID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
            }
        }
    
        /// <summary>
        /// Stored as a byte, so any value from 0 to 255 is kept. The setter applies no hour-range
        /// check and does not compare the value with DaytimeEndHour.
        /// </summary>
        private global::System.Byte _DaytimeStartHour;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte DaytimeStartHour
        {
            get
            {
                return _DaytimeStartHour;
            }
            set
            {
                ReportPropertyChanging("DaytimeStartHour");
                _DaytimeStartHour = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DaytimeStartHour");
            }
        }
    
        /// <summary>
        /// Stored independently of DaytimeStartHour. Nothing here requires it to be larger, so a
        /// start of 20 and an end of 8 are kept as given.
        /// </summary>
        private global::System.Byte _DaytimeEndHour;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte DaytimeEndHour
        {
            get
            {
                return _DaytimeEndHour;
            }
            set
            {
                ReportPropertyChanging("DaytimeEndHour");
                _DaytimeEndHour = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DaytimeEndHour");
            }
        }
    
        /// <summary>
        /// Plain flag stored as assigned. It is not derived from the two hour fields.
        /// </summary>
        private global::System.Boolean _IsDayTime;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsDayTime
        {
            get
            {
                return _IsDayTime;
            }
            set
            {
                ReportPropertyChanging("IsDayTime");
                _IsDayTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDayTime");
            }
        }
    
        /// <summary>
        /// A decimal rather than an integer count, so fractional values such as 1.5 are kept
        /// exactly.
        /// </summary>
        private global::System.Decimal _NbOfHoursAnalyzed;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal NbOfHoursAnalyzed
        {
            get
            {
                return _NbOfHoursAnalyzed;
            }
            set
            {
                ReportPropertyChanging("NbOfHoursAnalyzed");
                _NbOfHoursAnalyzed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NbOfHoursAnalyzed");
            }
        }
    
        /// <summary>
        /// Nullable, and SetValidValue passes null through. Clearing it to null is allowed and is
        /// reported like any other change.
        /// </summary>
        private Nullable<global::System.Int32> _PhoneType;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> PhoneType
        {
            get
            {
                return _PhoneType;
            }
            set
            {
                ReportPropertyChanging("PhoneType");
                _PhoneType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PhoneType");
            }
        }
    
        /// <summary>
        /// First of nine Min/Max pairs that share one pattern: nullable decimals, null after
        /// CreateMonitoringConfig, and stored as given with no check that Min does not exceed Max.
        /// </summary>
        private Nullable<global::System.Decimal> _MinVisit;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MinVisit
        {
            get
            {
                return _MinVisit;
            }
            set
            {
                // Assigning null after a value was set stores null and reports the change, so a
                // bound can be removed again.
                ReportPropertyChanging("MinVisit");
                _MinVisit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinVisit");
            }
        }
    
        private Nullable<global::System.Decimal> _MaxVisit;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MaxVisit
        {
            get
            {
                return _MaxVisit;
            }
            set
            {
                ReportPropertyChanging("MaxVisit");
                _MaxVisit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxVisit");
            }
        }
    
        /// <summary>
        /// Each bound in a pair is independent. Setting only MaxNewSubscription leaves
        /// MinNewSubscription null.
        /// </summary>
        private Nullable<global::System.Decimal> _MinNewSubscription;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MinNewSubscription
        {
            get
            {
                return _MinNewSubscription;
            }
            set
            {
                ReportPropertyChanging("MinNewSubscription");
                _MinNewSubscription = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinNewSubscription");
            }
        }
    
        private Nullable<global::System.Decimal> _MaxNewSubscription;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MaxNewSubscription
        {
            get
            {
                return _MaxNewSubscription;
            }
            set
            {
                ReportPropertyChanging("MaxNewSubscription");
                _MaxNewSubscription = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxNewSubscription");
            }
        }
    
        private Nullable<global::System.Decimal> _MinCancelSubscription;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MinCancelSubscription
        {
            get
            {
                return _MinCancelSubscription;
            }
            set
            {
                ReportPropertyChanging("MinCancelSubscription");
                _MinCancelSubscription = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinCancelSubscription");
            }
        }
    
        private Nullable<global::System.Decimal> _MaxCancelSubscription;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MaxCancelSubscription
        {
            get
            {
                return _MaxCancelSubscription;
            }
            set
            {
                ReportPropertyChanging("MaxCancelSubscription");
                _MaxCancelSubscription = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxCancelSubscription");
            }
        }
    
        /// <summary>
        /// DataMember without a Name uses the property name as the contract member name. Renaming a
        /// property here therefore also renames its serialized member.
        /// </summary>
        private Nullable<global::System.Decimal> _MinSuccessfulPPD;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MinSuccessfulPPD
        {
            get
            {
                return _MinSuccessfulPPD;
            }
            set
            {
                ReportPropertyChanging("MinSuccessfulPPD");
                _MinSuccessfulPPD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinSuccessfulPPD");
            }
        }
    
        private Nullable<global::System.Decimal> _MaxSuccessfulPPD;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MaxSuccessfulPPD
        {
            get
            {
                return _MaxSuccessfulPPD;
            }
            set
            {
                ReportPropertyChanging("MaxSuccessfulPPD");
                _MaxSuccessfulPPD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxSuccessfulPPD");
            }
        }
    
        /// <summary>
        /// Decimal bounds keep exact values; for example, 0.25 and 0.75 stay as written, with no
        /// binary rounding.
        /// </summary>
        private Nullable<global::System.Decimal> _MinDlByCredit;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MinDlByCredit
        {
            get
            {
                return _MinDlByCredit;
            }
            set
            {
                ReportPropertyChanging("MinDlByCredit");
                _MinDlByCredit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinDlByCredit");
            }
        }
    
        private Nullable<global::System.Decimal> _MaxDlByCredit;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MaxDlByCredit
        {
            get
            {
                return _MaxDlByCredit;
            }
            set
            {
                ReportPropertyChanging("MaxDlByCredit");
                _MaxDlByCredit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxDlByCredit");
            }
        }
    
        private Nullable<global::System.Decimal> _MinRenew;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MinRenew
        {
            get
            {
                return _MinRenew;
            }
            set
            {
                ReportPropertyChanging("MinRenew");
                _MinRenew = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinRenew");
            }
        }
    
        private Nullable<global::System.Decimal> _MaxRenew;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MaxRenew
        {
            get
            {
                return _MaxRenew;
            }
            set
            {
                ReportPropertyChanging("MaxRenew");
                _MaxRenew = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxRenew");
            }
        }
    
        /// <summary>
        /// Declared before MinError, unlike the other pairs. Declaration order does not affect data
        /// contract serialization, which orders members that have no explicit Order alphabetically.
        /// </summary>
        private Nullable<global::System.Decimal> _MaxError;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MaxError
        {
            get
            {
                return _MaxError;
            }
            set
            {
                ReportPropertyChanging("MaxError");
                _MaxError = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxError");
            }
        }
    
        private Nullable<global::System.Decimal> _MinError;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MinError
        {
            get
            {
                return _MinError;
            }
            set
            {
                ReportPropertyChanging("MinError");
                _MinError = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinError");
            }
        }
    
        private Nullable<global::System.Decimal> _MinMO;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MinMO
        {
            get
            {
                return _MinMO;
            }
            set
            {
                ReportPropertyChanging("MinMO");
                _MinMO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinMO");
            }
        }
    
        private Nullable<global::System.Decimal> _MaxMO;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MaxMO
        {
            get
            {
                return _MaxMO;
            }
            set
            {
                ReportPropertyChanging("MaxMO");
                _MaxMO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxMO");
            }
        }
    
        /// <summary>
        /// The getter returns the field with no default substituted, so callers see null for an
        /// unset bound and must handle it.
        /// </summary>
        private Nullable<global::System.Decimal> _MinActive;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MinActive
        {
            get
            {
                return _MinActive;
            }
            set
            {
                ReportPropertyChanging("MinActive");
                _MinActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinActive");
            }
        }
    
        private Nullable<global::System.Decimal> _MaxActive;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MaxActive
        {
            get
            {
                return _MaxActive;
            }
            set
            {
                // The string passed to each report call must match the property's name, because
                // the change tracker looks the member up by that string.
                ReportPropertyChanging("MaxActive");
                _MaxActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxActive");
            }
        }

        #endregion

    }
}
