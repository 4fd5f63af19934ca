/*
 * Represents one row of the PingModel LogPaymentConfirm entity set as an Entity Framework
 * EntityObject: an integer key, a portal id, a request URL string, a response string and a
 * creation time. CreateLogPaymentConfirm fills every non-nullable property through the public
 * setters. Each setter wraps its field write in ReportPropertyChanging and ReportPropertyChanged,
 * so an attached ObjectContext can track the edit. The two string properties reject null through
 * StructuralObject.SetValidValue, and the Id setter skips all reporting when the value is
 * unchanged.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;

namespace TalvoLio.Data.Ping
{
    /// <summary>
    /// Serializable allows binary serialization. DataContract with IsReference=true makes the data
    /// contract serializer write each instance once and refer to it by id afterwards, which keeps
    /// shared or cyclic references intact.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PingModel", Name="LogPaymentConfirm")]
    public class LogPaymentConfirm : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LogPaymentConfirm object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="portalId">Initial value of the PortalId property.</param>
        /// <param name="requestURl">Initial value of the RequestURl property.</param>
        /// <param name="responseResult">Initial value of the ResponseResult property.</param>
        /// <param name="createdDate">Initial value of the CreatedDate property.</param>
        public static LogPaymentConfirm CreateLogPaymentConfirm(global::System.Int32 id, global::System.Int32 portalId, global::System.String requestURl, global::System.String responseResult, global::System.DateTime createdDate)
        {
            // The new instance starts detached with default fields, so each assignment below runs
            // the full setter logic. A null requestURl or responseResult throws there, before the
            // object is returned.
            LogPaymentConfirm logPaymentConfirm = new LogPaymentConfirm();
            logPaymentConfirm.Id = id;
            logPaymentConfirm.PortalId = portalId;
            logPaymentConfirm.RequestURl = requestURl;
            logPaymentConfirm.ResponseResult = responseResult;
            logPaymentConfirm.CreatedDate = createdDate;
            return logPaymentConfirm;
        }

        #endregion


        #region Simple Properties
    
        /// <summary>
        /// Backing field for the entity key. A fresh object holds 0, so CreateLogPaymentConfirm(0,
        /// ...) leaves Id at 0 without any change report.
        /// </summary>
        private global::System.Int32 _Id;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only a differing value is reported. Reassigning the current key therefore never
                // reaches ReportPropertyChanging, which rejects a key change on an entity attached
                // to a context.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
    
        private global::System.Int32 _PortalId;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PortalId
        {
            get
            {
                return _PortalId;
            }
            set
            {
                // Unlike the key setter, this reports a change on every assignment, even when the
                // new value equals the old one. ReportPropertyChanging runs before the write so
                // the tracker still sees the old value.
                ReportPropertyChanging("PortalId");
                _PortalId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalId");
            }
        }
    
        private global::System.String _RequestURl;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String RequestURl
        {
            get
            {
                return _RequestURl;
            }
            set
            {
                ReportPropertyChanging("RequestURl");
                // Passing false marks the property as non-nullable, so assigning null throws a
                // ConstraintException instead of storing it.
                _RequestURl = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RequestURl");
            }
        }
    
        private global::System.String _ResponseResult;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ResponseResult
        {
            get
            {
                return _ResponseResult;
            }
            set
            {
                ReportPropertyChanging("ResponseResult");
                // Same non-null rule as RequestURl. The two strings are stored independently and
                // never compared.
                _ResponseResult = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ResponseResult");
            }
        }
    
        private global::System.DateTime _CreatedDate;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                // SetValidValue returns a DateTime as given, with no kind conversion or range
                // check.
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }

        #endregion

    
    }
}
