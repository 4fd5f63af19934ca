#pragma warning disable 1591

namespace TalvoLio.Data.Ping
{
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwSpcGetDownloadWinner")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ViwSpcGetDownloadWinner : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ViwSpcGetDownloadWinner object.
        /// </summary>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="contentName">Initial value of the ContentName property.</param>
        public static ViwSpcGetDownloadWinner CreateViwSpcGetDownloadWinner(global::System.DateTime createDate, global::System.String code, global::System.String contentName)
        {
            ViwSpcGetDownloadWinner viwSpcGetDownloadWinner = new ViwSpcGetDownloadWinner();
            viwSpcGetDownloadWinner.CreateDate = createDate;
            viwSpcGetDownloadWinner.Code = code;
            viwSpcGetDownloadWinner.ContentName = contentName;
            return viwSpcGetDownloadWinner;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                if (_CreateDate != value)
                {
                    CreateDateChanging(value);
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    CreateDateChanged();
                }
            }
        }
        private global::System.DateTime _CreateDate;
        partial void CreateDateChanging(global::System.DateTime value);
        partial void CreateDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                MsisdnChanging(value);
                ReportPropertyChanging("Msisdn");
                _Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Msisdn");
                MsisdnChanged();
            }
        }
        private global::System.String _Msisdn;
        partial void MsisdnChanging(global::System.String value);
        partial void MsisdnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                if (_Code != value)
                {
                    CodeChanging(value);
                    ReportPropertyChanging("Code");
                    _Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Code");
                    CodeChanged();
                }
            }
        }
        private global::System.String _Code;
        partial void CodeChanging(global::System.String value);
        partial void CodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContentName
        {
            get
            {
                return _ContentName;
            }
            set
            {
                if (_ContentName != value)
                {
                    ContentNameChanging(value);
                    ReportPropertyChanging("ContentName");
                    _ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    ContentNameChanged();
                }
            }
        }
        private global::System.String _ContentName;
        partial void ContentNameChanging(global::System.String value);
        partial void ContentNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DnldLink
        {
            get
            {
                return _DnldLink;
            }
            set
            {
                DnldLinkChanging(value);
                ReportPropertyChanging("DnldLink");
                _DnldLink = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DnldLink");
                DnldLinkChanged();
            }
        }
        private global::System.String _DnldLink;
        partial void DnldLinkChanging(global::System.String value);
        partial void DnldLinkChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                RemarksChanging(value);
                ReportPropertyChanging("Remarks");
                _Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
                RemarksChanged();
            }
        }
        private global::System.String _Remarks;
        partial void RemarksChanging(global::System.String value);
        partial void RemarksChanged();
        #endregion
    
    }

    #endregion
    
}

#pragma warning restore 1591
