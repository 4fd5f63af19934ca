/*
 * Maps PingModel's Country entity, which is an ID key plus two required strings, Code and Dspt.
 * CreateCountry fills all three, and each setter reports the change to Entity Framework around the
 * field write.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Country")]
    public class Country : EntityObject {
        /// <summary>
        /// Passing null for code or dspt makes the matching setter throw, because both call
        /// SetValidValue with isNullable false. With CreateCountry(1, null, "x") the exception
        /// comes from Code, and no Country is returned.
        /// </summary>
        public static Country CreateCountry(int id, string code, string dspt) {
            Country country = new Country();
            country.ID = id;
            country.Code = code;
            country.Dspt = dspt;
            return country;
        }

        private int _ID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return _ID;
            }
            set {
                // An equal key is skipped, so re-assigning an unchanged ID raises no
                // notifications.
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        private string _Code;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Code {
            get {
                return _Code;
            }
            set {
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Code");
            }
        }

        private string _Dspt;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Dspt {
            get {
                return _Dspt;
            }
            // Only null is refused here; an empty string passes SetValidValue and is stored.
            set {
                ReportPropertyChanging("Dspt");
                _Dspt = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Dspt");
            }
        }
    }
}
