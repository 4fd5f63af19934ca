// Written in for the first build: the function imports of PingEntities (PingEntities.PortalGameFunctions.cs,
// PingEntities.Context.AddToAndFunctions.cs, PingEntities.Functions.cs) return these complex types, and no file of the
// first commit held them. Only the columns a caller reads are declared.
namespace TalvoLio.Data.Ping
{
    #region ComplexTypes
        
    /// <summary>
    /// Row of the GetSubscriptionPrice function import; DataAccess.GetSubscriptionPrice reads Amount and Currency.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="PingModel", Name="SubscriptionPrice_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SubscriptionPrice_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                _Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private global::System.Decimal _Amount;
        partial void OnAmountChanging(global::System.Decimal value);
        partial void OnAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                OnCurrencyChanging(value);
                ReportPropertyChanging("Currency");
                _Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Currency");
                OnCurrencyChanged();
            }
        }
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();

        #endregion
    
    }

    /// <summary>
    /// Row of the Portal_GetGamesForPortal function import. No caller reads a column of it, so none is declared.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="PingModel", Name="Portal_GetGamesForPortal_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Portal_GetGamesForPortal_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
    }

    /// <summary>
    /// Row of the Portal_GetGamesInPortal function import. No caller reads a column of it, so none is declared.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="PingModel", Name="Portal_GetGamesInPortal_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Portal_GetGamesInPortal_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
    }

    /// <summary>
    /// Row of the SupportTool_Report_ActivityReport_ActionTracking function import. No caller reads a column of it, so none is declared.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="PingModel", Name="SupportTool_Report_ActivityReport_ActionTracking_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SupportTool_Report_ActivityReport_ActionTracking_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
    }

    /// <summary>
    /// Row of the SupportTool_Report_ActivityReport_CanceledSubcription function import. No caller reads a column of it, so none is declared.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="PingModel", Name="SupportTool_Report_ActivityReport_CanceledSubcription_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SupportTool_Report_ActivityReport_CanceledSubcription_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
    }

    /// <summary>
    /// Row of the SupportTool_Report_ActivityReport_PredownloadOrder function import. No caller reads a column of it, so none is declared.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="PingModel", Name="SupportTool_Report_ActivityReport_PredownloadOrder_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SupportTool_Report_ActivityReport_PredownloadOrder_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
    }

    /// <summary>
    /// Row of the SupportTool_Report_ActivityReport_Sms function import. No caller reads a column of it, so none is declared.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="PingModel", Name="SupportTool_Report_ActivityReport_Sms_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SupportTool_Report_ActivityReport_Sms_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
    }

    /// <summary>
    /// Row of the SupportTool_Report_ActivityReport_SubcriberTransaction function import. No caller reads a column of it, so none is declared.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="PingModel", Name="SupportTool_Report_ActivityReport_SubcriberTransaction_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SupportTool_Report_ActivityReport_SubcriberTransaction_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
    }

    /// <summary>
    /// Row of the SupportTool_Report_ActivityReport_Subcription function import. No caller reads a column of it, so none is declared.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="PingModel", Name="SupportTool_Report_ActivityReport_Subcription_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SupportTool_Report_ActivityReport_Subcription_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
    }

    /// <summary>
    /// Row of the SupportTool_Report_ActivityReport_Visit function import. No caller reads a column of it, so none is declared.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="PingModel", Name="SupportTool_Report_ActivityReport_Visit_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SupportTool_Report_ActivityReport_Visit_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
    }

    #endregion

    
}
