/*
 * Maps the PingModel ContentRedirectToUrl entity: an int key ID, required PortalID and ContentID,
 * an optional Url, and a link to Content under "PingModel.FK_Content_ContentRedirectToUrl". Scalar
 * setters call their hooks and report the change to the tracker before and after storing. The two
 * navigation properties share one relationship-manager reference.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentRedirectToUrl")]
    public partial class ContentRedirectToUrl : EntityObject
    {
        public static ContentRedirectToUrl CreateContentRedirectToUrl(int id, int portalID, int contentID)
        {
            // Url is not a parameter, so a new instance has a null Url until it is assigned.
            return new ContentRedirectToUrl { ID = id, PortalID = portalID, ContentID = contentID };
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
                // Assigning an unchanged ID reports nothing, which avoids a key-change error on a
                // tracked entity.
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
        partial void OnUrlChanging(string value);
        partial void OnUrlChanged();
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Url
        {
            get
            {
                return _Url;
            }
            set
            {
                OnUrlChanging(value);
                ReportPropertyChanging("Url");
                // Passing true allows null; no URL syntax is checked here.
                _Url = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Url");
                OnUrlChanged();
            }
        }
        private string _Url;

        /// <summary>
        /// The related Content is left out of XML and SOAP serialization but kept for data-contract
        /// serialization.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Content_ContentRedirectToUrl", "Content")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Content Content
        {
            get
            {
                // Returns the Value of the association's EntityReference, the same object that
                // ContentReference exposes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_Content_ContentRedirectToUrl", "Content").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_Content_ContentRedirectToUrl", "Content").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Content> ContentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_Content_ContentRedirectToUrl", "Content");
            }
            set
            {
                // A null assignment is silently ignored. Only a non-null reference is used to
                // initialize the association, under the same name the getters look up.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Content>("PingModel.FK_Content_ContentRedirectToUrl", "Content", value);
                }
            }
        }
    }
}
