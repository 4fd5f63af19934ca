/*
 * Maps PingModel's CurrencyExhgRate entity: an integer key, a required currency string, a double
 * rate and a LastUpdate timestamp. The currency is held as text, not as a reference to a Currency
 * entity, so nothing here ensures it names an existing code. CreateCurrencyExhgRate sets all four
 * properties, and each setter reports its change to Entity Framework around the field write.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="CurrencyExhgRate")]
    public class CurrencyExhgRate : EntityObject {
        /// <summary>
        /// A null currency makes the Currency setter throw before XchgRate and LastUpdate are
        /// assigned, so no half-built instance is returned.
        /// </summary>
        public static CurrencyExhgRate CreateCurrencyExhgRate(int id, string currency, double xchgRate, global::System.DateTime lastUpdate) {
            CurrencyExhgRate currencyExhgRate = new CurrencyExhgRate();
            currencyExhgRate.ID = id;
            currencyExhgRate.Currency = currency;
            currencyExhgRate.XchgRate = xchgRate;
            currencyExhgRate.LastUpdate = lastUpdate;
            return currencyExhgRate;
        }

        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        private string _Currency;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Currency {
            get {
                return _Currency;
            }
            set {
                ReportPropertyChanging("Currency");
                // With isNullable false, null is refused, but an empty or unknown code is stored
                // as given.
                _Currency = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Currency");
            }
        }

        /// <summary>
        /// The rate is a double, unlike the float rate fields in the other entities here, so it
        /// keeps about 15 to 16 significant digits instead of about 7.
        /// </summary>
        private double _XchgRate;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public double XchgRate {
            get {
                return _XchgRate;
            }
            set {
                ReportPropertyChanging("XchgRate");
                _XchgRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("XchgRate");
            }
        }

        /// <summary>
        /// DateTime is a value type, so LastUpdate always has a value; an instance made with new
        /// and never set holds DateTime.MinValue.
        /// </summary>
        private global::System.DateTime _LastUpdate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime LastUpdate {
            get {
                return _LastUpdate;
            }
            set {
                ReportPropertyChanging("LastUpdate");
                _LastUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdate");
            }
        }
    }
}
