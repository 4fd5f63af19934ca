/*
 * Maps PingModel's Currency entity, which is keyed by the string CurrencyCode rather than an
 * integer and carries an optional Description.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Currency")]
    public class Currency : EntityObject
    {
        /// <summary>
        /// Only the key is required, so the factory takes just the code and leaves Description
        /// null.
        /// </summary>
        public static Currency CreateCurrency(string currencyCode)
        {
            Currency currency = new Currency();
            currency.CurrencyCode = currencyCode;
            return currency;
        }

        private string _CurrencyCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public string CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                // String inequality compares contents, so assigning an equal code from another
                // string instance is a no-op. On a fresh instance a null code also fails this
                // check, since both sides are null. So CreateCurrency(null) stores nothing and
                // never reaches SetValidValue's null check.
                if (_CurrencyCode != value)
                {
                    ReportPropertyChanging("CurrencyCode");
                    _CurrencyCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CurrencyCode");
                }
            }
        }

        private string _Description;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
    }
}
