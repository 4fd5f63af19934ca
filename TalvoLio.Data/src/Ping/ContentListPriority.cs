/*
 * Maps the PingModel ContentListPriority entity: an int key ID plus required PortalID, ContentID,
 * a byte ContentType, SiteType, ListGrp and a short Priority. RemapCatgID and SmsKeyword are
 * optional. Each setter brackets the field write with its partial hooks and the change tracker's
 * changing and changed reports, in that fixed order.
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
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentListPriority")]
    public partial class ContentListPriority : EntityObject
    {
        /// <summary>
        /// Covers only the seven non-nullable properties, in declaration order. RemapCatgID stays
        /// null and SmsKeyword stays null until set separately. A null siteType or listGrp throws
        /// from its setter.
        /// </summary>
        public static ContentListPriority CreateContentListPriority(int id, int portalID, int contentID, byte contentType, string siteType, string listGrp, short priority)
        {
            return new ContentListPriority { ID = id, PortalID = portalID, ContentID = contentID, ContentType = contentType, SiteType = siteType, ListGrp = listGrp, Priority = priority };
        }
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
                // The guard skips notifications when ID is reassigned its own value, so key-change
                // rules are not triggered.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        #region Partial Methods

        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnPortalIDChanging(int value);
        partial void OnPortalIDChanged();
        partial void OnContentIDChanging(int value);
        partial void OnContentIDChanged();
        partial void OnContentTypeChanging(byte value);
        partial void OnContentTypeChanged();
        partial void OnSiteTypeChanging(string value);
        partial void OnSiteTypeChanged();
        partial void OnListGrpChanging(string value);
        partial void OnListGrpChanged();
        partial void OnPriorityChanging(short value);
        partial void OnPriorityChanged();
        /// <summary>
        /// The RemapCatgID hooks take Nullable&lt;int&gt;, so an implementation must handle a null
        /// value.
        /// </summary>
        partial void OnRemapCatgIDChanging(Nullable<int> value);
        partial void OnRemapCatgIDChanged();
        partial void OnSmsKeywordChanging(string value);
        partial void OnSmsKeywordChanged();
        #endregion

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
                OnPortalIDChanging(value);
                ReportPropertyChanging("PortalID");
                _PortalID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
                OnPortalIDChanged();
            }
        }
        private int _PortalID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                OnContentIDChanging(value);
                ReportPropertyChanging("ContentID");
                _ContentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContentID");
                OnContentIDChanged();
            }
        }
        private int _ContentID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ContentType
        {
            get
            {
                return _ContentType;
            }
            set
            {
                OnContentTypeChanging(value);
                ReportPropertyChanging("ContentType");
                // ContentType is a byte, so callers are limited to 0 through 255 at compile time;
                // nothing else checks the value here.
                _ContentType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContentType");
                OnContentTypeChanged();
            }
        }
        private byte _ContentType;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string SiteType
        {
            get
            {
                return _SiteType;
            }
            set
            {
                OnSiteTypeChanging(value);
                ReportPropertyChanging("SiteType");
                // SiteType and ListGrp are required strings, and null throws; no format or length
                // is checked in this class.
                _SiteType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SiteType");
                OnSiteTypeChanged();
            }
        }
        private string _SiteType;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ListGrp
        {
            get
            {
                return _ListGrp;
            }
            set
            {
                OnListGrpChanging(value);
                ReportPropertyChanging("ListGrp");
                _ListGrp = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ListGrp");
                OnListGrpChanged();
            }
        }
        private string _ListGrp;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                OnPriorityChanging(value);
                ReportPropertyChanging("Priority");
                // Priority is a short, so values range from -32768 to 32767, and no ordering rule
                // is enforced here.
                _Priority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
                OnPriorityChanged();
            }
        }
        private short _Priority;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> RemapCatgID
        {
            get
            {
                return _RemapCatgID;
            }
            set
            {
                OnRemapCatgIDChanging(value);
                ReportPropertyChanging("RemapCatgID");
                // The Nullable<int> overload accepts null, which is stored as is and matches
                // IsNullable=true.
                _RemapCatgID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RemapCatgID");
                OnRemapCatgIDChanged();
            }
        }
        private Nullable<int> _RemapCatgID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SmsKeyword
        {
            get
            {
                return _SmsKeyword;
            }
            set
            {
                OnSmsKeywordChanging(value);
                ReportPropertyChanging("SmsKeyword");
                // Passing true accepts null for the optional keyword.
                _SmsKeyword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SmsKeyword");
                OnSmsKeywordChanged();
            }
        }
        private string _SmsKeyword;
    }
}
