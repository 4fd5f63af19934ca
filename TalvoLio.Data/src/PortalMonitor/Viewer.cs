/*
 * Defines the Viewer entity of PortalMonitorModel, which holds a root URL and a themes URL tied to
 * a portal through the PortalID number. Setters notify the change tracker around each write, and
 * CreateViewer sets every required field. DefaultIfEmptyRelativeUrl is the only optional column.
 * The class declares no navigation property, so PortalID is only a stored integer here and is not
 * checked against any Portal.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace TalvoLio.Data.PortalMonitor
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PortalMonitorModel", Name="Viewer")]
    public class Viewer : EntityObject
    {
        /// <summary>
        /// RootUrl and ThemesUrl are required, so a null for either throws from SetValidValue;
        /// DefaultIfEmptyRelativeUrl stays null until it is set.
        /// </summary>
        public static Viewer CreateViewer(int id, int portalID, string rootUrl, string themesUrl)
        {
            Viewer viewer = new Viewer();
            viewer.ID = id;
            viewer.PortalID = portalID;
            viewer.RootUrl = rootUrl;
            viewer.ThemesUrl = themesUrl;
            return viewer;
        }

        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Assigning the current key again does nothing, so an unchanged key is never
                // reported as a change; the other setters report on every assignment.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        
        private int _PortalID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        
        private string _RootUrl;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string RootUrl
        {
            get
            {
                return _RootUrl;
            }
            set
            {
                this.ReportPropertyChanging("RootUrl");
                _RootUrl = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RootUrl");
            }
        }
        
        private string _ThemesUrl;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string ThemesUrl
        {
            get
            {
                return _ThemesUrl;
            }
            set
            {
                this.ReportPropertyChanging("ThemesUrl");
                _ThemesUrl = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ThemesUrl");
            }
        }

        private string _DefaultIfEmptyRelativeUrl;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string DefaultIfEmptyRelativeUrl
        {
            get
            {
                return _DefaultIfEmptyRelativeUrl;
            }
            set
            {
                this.ReportPropertyChanging("DefaultIfEmptyRelativeUrl");
                // Passing true allows null here, unlike RootUrl and ThemesUrl, so clearing this
                // column by assigning null is accepted.
                _DefaultIfEmptyRelativeUrl = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DefaultIfEmptyRelativeUrl");
            }
        }
    }
}
