/*
 * Maps the PingModel ContentLanguage entity, keyed by a string Code with a required Name. Each
 * write raises partial hooks and Entity Framework change notifications around the field update.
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
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentLanguage")]
    public partial class ContentLanguage : EntityObject
    {
        /// <summary>
        /// Both arguments go through non-nullable setters, so a null code or name throws
        /// immediately.
        /// </summary>
        public static ContentLanguage CreateContentLanguage(string code, string name)
        {
            return new ContentLanguage { Code = code, Name = name };
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // The guard keeps an unchanged Code from being reported as a key change, which a
                // tracked entity would reject.
                if (_Code != value)
                {
                    OnCodeChanging(value);
                    ReportPropertyChanging("Code");
                    _Code = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Code");
                    OnCodeChanged();
                }
            }
        }
        private string _Code;
        #region Partial Methods

        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        #endregion

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
    }
}
