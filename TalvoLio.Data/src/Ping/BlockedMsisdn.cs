/*
 * Maps a BlockedMsisdn row of PingModel, an ID key, a PortalID, a Msisdn and a CreateDate, as an
 * Entity Framework EntityObject with no navigation properties. Every setter reports the edit to
 * the change tracker around the field write, and CreateBlockedMsisdn fills all four columns, each
 * of them non-nullable.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="BlockedMsisdn")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BlockedMsisdn : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BlockedMsisdn object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        public static BlockedMsisdn CreateBlockedMsisdn(int id, int portalID, string msisdn, global::System.DateTime createDate)
        {
            // The factory writes through the setters, so a null msisdn throws ConstraintException
            // here; createDate has no such check, and default(DateTime) would be stored as given.
            BlockedMsisdn blockedMsisdn = new BlockedMsisdn();
            blockedMsisdn.ID = id;
            blockedMsisdn.PortalID = portalID;
            blockedMsisdn.Msisdn = msisdn;
            blockedMsisdn.CreateDate = createDate;
            return blockedMsisdn;
        }
        #endregion
        #region Primitive Properties
    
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
                // The key is the only property compared before writing: assigning the same ID
                // raises nothing, while every other property reports even an unchanged value.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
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
                this.ReportPropertyChanging("PortalID");
                _PortalID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalID");
            }
        }
        private int _PortalID;
    
        /// <summary>
        /// Required string: SetValidValue(value, false) refuses null, and apart from that null
        /// check the setter does no other validation of the text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                this.ReportPropertyChanging("Msisdn");
                _Msisdn = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Msisdn");
            }
        }
        private string _Msisdn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                // Changing is reported before the write and Changed after it, so the tracker sees
                // the old value first; keep this order when editing any setter here.
                this.ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;

        #endregion
    }
}
