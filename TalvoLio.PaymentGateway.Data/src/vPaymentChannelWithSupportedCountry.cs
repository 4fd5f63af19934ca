/*
 * Maps the ePaymentGatewayModel entity vPaymentChannelWithSupportedCountry onto a change-tracked
 * Entity Framework object whose key is the combination of ID, Name and Code, with one nullable
 * SupportedCountries text value. Setters report changes to the tracker around each field write,
 * and the factory sets all three key parts so a new instance satisfies the model's non-null rules.
 */
namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="vPaymentChannelWithSupportedCountry")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vPaymentChannelWithSupportedCountry : EntityObject
    {
        /// <summary>
        /// Name and Code must be non-null here: their setters pass false to SetValidValue, which
        /// rejects null, so CreatevPaymentChannelWithSupportedCountry(3, null, "X") fails at the
        /// Name assignment.
        /// </summary>
        public static vPaymentChannelWithSupportedCountry CreatevPaymentChannelWithSupportedCountry(int id, string name, string code)
        {
            vPaymentChannelWithSupportedCountry vPaymentChannelWithSupportedCountry = new vPaymentChannelWithSupportedCountry();
            vPaymentChannelWithSupportedCountry.ID = id;
            vPaymentChannelWithSupportedCountry.Name = name;
            vPaymentChannelWithSupportedCountry.Code = code;
            return vPaymentChannelWithSupportedCountry;
        }
        private int _ID;
        private string _Name;
        private string _Code;
        private string _SupportedCountries;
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
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // The string comparison is ordinal and case-sensitive, so changing "abc" to "ABC"
                // counts as a key change and is reported.
                if (_Name != value)
                {
                    this.ReportPropertyChanging("Name");
                    _Name = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Name");
                }
            }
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
                if (_Code != value)
                {
                    this.ReportPropertyChanging("Code");
                    _Code = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Code");
                }
            }
        }
        /// <summary>
        /// The only non-key property; it is stored as one string with no parsing or splitting in
        /// this class, and null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SupportedCountries
        {
            get
            {
                return _SupportedCountries;
            }
            set
            {
                // No equality guard here, so assigning the current value still reports a
                // modification.
                this.ReportPropertyChanging("SupportedCountries");
                _SupportedCountries = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SupportedCountries");
            }
        }
    }
}
