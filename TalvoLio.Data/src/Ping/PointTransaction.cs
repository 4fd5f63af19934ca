/*
 * Defines an Entity Framework entity class for a point transaction record: seven scalar
 * properties, with ID as the entity key. Each property is stored in a private field and changed
 * only through its setter. Each setter wraps the assignment in
 * ReportPropertyChanging/ReportPropertyChanged so an attached ObjectContext can track the edit.
 * The static factory builds a complete instance by assigning every property through those same
 * setters.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity rather than
    /// duplicating shared instances; the EdmEntityType attribute binds this class to the PingModel
    /// conceptual entity of the same name.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="PingModel", Name="PointTransaction")]
    public class PointTransaction : EntityObject
    {
        /// <summary>
        /// Backing fields written only via the property setters, so change notifications always
        /// accompany a stored value.
        /// </summary>
        private int _ID;
        private int _PortalID;
        private string _Msisdn;
        private int _PointTransactionType;
        private int _Point;
        private DateTime _CreatedDate;
        private int _TransactionID;

        /// <summary>
        /// Fills in every non-nullable property in one call; the string argument must be non-null
        /// or the Msisdn setter throws.
        /// </summary>
        public static PointTransaction CreatePointTransaction(int id, int portalID, string msisdn, int pointTransactionType, int point, DateTime createdDate, int transactionID)
        {
            return new PointTransaction { ID = id, PortalID = portalID, Msisdn = msisdn, PointTransactionType = pointTransactionType, Point = point, CreatedDate = createdDate, TransactionID = transactionID };
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter skips notifications when the value is unchanged, so
                // reassigning the same ID does not raise key-change errors on an attached entity.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public int PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                // Unlike ID, this and the remaining setters report a change even when the new
                // value equals the old one.
                ReportPropertyChanging("PortalID");
                _PortalID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                ReportPropertyChanging("Msisdn");
                // Passing false marks the value as non-nullable, so a null string makes
                // SetValidValue throw instead of storing it.
                _Msisdn = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Msisdn");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int PointTransactionType
        {
            get
            {
                return _PointTransactionType;
            }
            set
            {
                ReportPropertyChanging("PointTransactionType");
                _PointTransactionType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PointTransactionType");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int Point
        {
            get
            {
                return _Point;
            }
            set
            {
                ReportPropertyChanging("Point");
                _Point = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Point");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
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

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int TransactionID
        {
            get
            {
                return _TransactionID;
            }
            set
            {
                ReportPropertyChanging("TransactionID");
                _TransactionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransactionID");
            }
        }
    }
}
