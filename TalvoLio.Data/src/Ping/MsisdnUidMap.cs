/*
 * Stores one PingModel MsisdnUidMap row as an EntityObject that pairs an Msisdn string with a Uid
 * string for a portal id. It also holds a creation time, an optional update time, and optional
 * AccessToken and Carrier strings. CreateMsisdnUidMap sets the five non-nullable values and leaves
 * UpdateDate, AccessToken and Carrier null. Each setter wraps its write in ReportPropertyChanging
 * and ReportPropertyChanged for change tracking, and the ID key setter skips equal values. The
 * string setters differ only in whether SetValidValue accepts null.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PingModel", Name="MsisdnUidMap")]
    public class MsisdnUidMap : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MsisdnUidMap object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="uid">Initial value of the Uid property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        public static MsisdnUidMap CreateMsisdnUidMap(global::System.Int32 id, global::System.Int32 portalID, global::System.String msisdn, global::System.String uid, global::System.DateTime createDate)
        {
            // A null msisdn or uid makes its setter throw, so the object is never returned with
            // either one missing.
            MsisdnUidMap msisdnUidMap = new MsisdnUidMap();
            msisdnUidMap.ID = id;
            msisdnUidMap.PortalID = portalID;
            msisdnUidMap.Msisdn = msisdn;
            msisdnUidMap.Uid = uid;
            msisdnUidMap.CreateDate = createDate;
            return msisdnUidMap;
        }

        #endregion


        #region Simple Properties
    
        /// <summary>
        /// Backing field for the single-column entity key. The portal id and the strings play no
        /// part in identity.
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
                // Equal values return early, so reassigning the same ID never reaches
                // ReportPropertyChanging, which rejects key edits on an attached entity.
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
                ReportPropertyChanging("PortalID");
                _PortalID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
            }
        }
    
        private global::System.String _Msisdn;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                ReportPropertyChanging("Msisdn");
                // false marks the property as non-nullable: SetValidValue throws a
                // ConstraintException for null rather than storing it.
                _Msisdn = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Msisdn");
            }
        }
    
        private global::System.String _Uid;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Uid
        {
            get
            {
                return _Uid;
            }
            set
            {
                ReportPropertyChanging("Uid");
                // Same non-null rule as Msisdn. Neither string is checked for format or against
                // the other.
                _Uid = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Uid");
            }
        }
    
        private global::System.DateTime _CreateDate;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
    
        /// <summary>
        /// Nullable and not part of the factory, so a new map has no update time until one is
        /// assigned. Nothing here sets it when other properties change.
        /// </summary>
        private Nullable<global::System.DateTime> _UpdateDate;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> UpdateDate
        {
            get
            {
                return _UpdateDate;
            }
            set
            {
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdateDate");
            }
        }
    
        private global::System.String _AccessToken;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String AccessToken
        {
            get
            {
                return _AccessToken;
            }
            set
            {
                ReportPropertyChanging("AccessToken");
                // true lets SetValidValue pass null through, so a map can exist without a token,
                // and an existing token can be cleared.
                _AccessToken = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccessToken");
            }
        }
    
        private global::System.String _Carrier;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Carrier
        {
            get
            {
                return _Carrier;
            }
            set
            {
                ReportPropertyChanging("Carrier");
                // Also nullable. Setting it does not touch AccessToken or UpdateDate.
                _Carrier = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Carrier");
            }
        }

        #endregion

    }
}
