/*
 * Defines five Entity Framework complex types that each hold the columns of one result row in the
 * PingModel conceptual model: game details, keyword matches on game names, handset details,
 * subscriber transactions found by Msisdn, and wallpaper details. Each public property is backed
 * by a private field, and its setter brackets the write between ReportPropertyChanging and
 * ReportPropertyChanged and passes the value through StructuralObject.SetValidValue, so listeners
 * and change tracking see every assignment. Each class has a static Create method that fills
 * exactly the properties marked non-nullable and leaves the optional ones null until set. The
 * DataContract with IsReference and the Serializable attribute let instances go through
 * DataContractSerializer and binary serialization.
 */
using System;
using System.Runtime.Serialization;

namespace TalvoLio.Data.Ping
{
    #region GetGame_Result

    /// <summary>
    /// Holds one game row. The EdmComplexType NamespaceName and Name tie this class to the
    /// GetGame_Result complex type in PingModel, and the runtime uses them to map result columns
    /// onto it, so both must keep matching the model. IsReference=true makes DataContractSerializer
    /// write an instance once and refer back to it when it appears again, instead of copying it.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName = "PingModel", Name = "GetGame_Result")]
    [Serializable()]
    public class GetGame_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GetGame_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="contentName">Initial value of the ContentName property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        /// <param name="providerTitle">Initial value of the ProviderTitle property.</param>
        /// <param name="providerCompanyName">Initial value of the ProviderCompanyName property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="lastUpdated">Initial value of the LastUpdated property.</param>
        /// <param name="priceClass">Initial value of the PriceClass property.</param>
        /// <param name="specificPriceAmount">Initial value of the SpecificPriceAmount property.</param>
        /// <param name="specificPriceCurrency">Initial value of the SpecificPriceCurrency property.</param>
        public static GetGame_Result CreateGetGame_Result(global::System.Int32 id, global::System.String contentName, global::System.Int32 providerID, global::System.String providerTitle, global::System.String providerCompanyName, global::System.DateTime createDate, global::System.DateTime lastUpdated, global::System.String priceClass, global::System.String specificPriceAmount, global::System.String specificPriceCurrency)
        {
            // Starts from a parameterless instance, so every field holds its default (0,
            // DateTime.MinValue or null) before the setters below run.
            GetGame_Result getGame_Result = new GetGame_Result();
            // Assigns through the properties rather than the fields, so each value passes
            // SetValidValue; no handler can be attached yet to this local instance, so the change
            // events reach no listener.
            getGame_Result.ID = id;
            // ContentName is required: for example, CreateGetGame_Result(7, null, ...) throws
            // ConstraintException here, after ID has already been set to 7, and the half-built
            // object is never returned.
            getGame_Result.ContentName = contentName;
            getGame_Result.ProviderID = providerID;
            getGame_Result.ProviderTitle = providerTitle;
            getGame_Result.ProviderCompanyName = providerCompanyName;
            // CreateDate and LastUpdated are DateTime structs and cannot be null; passing
            // default(DateTime) stores DateTime.MinValue without any check here.
            getGame_Result.CreateDate = createDate;
            getGame_Result.LastUpdated = lastUpdated;
            // PriceClass, SpecificPriceAmount and SpecificPriceCurrency are all required strings,
            // so a null in any of them throws at its own assignment.
            getGame_Result.PriceClass = priceClass;
            getGame_Result.SpecificPriceAmount = specificPriceAmount;
            getGame_Result.SpecificPriceCurrency = specificPriceCurrency;
            return getGame_Result;
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// DataMember puts this property into DataContractSerializer output.
        /// EntityKeyProperty=false because a complex type has no key of its own, and
        /// IsNullable=false marks the column as required in the model.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 ID
        {
            get { return _ID; }
            set
            {
                // PropertyChanging is raised before the field write and PropertyChanged after it,
                // so a listener reading the property sees the old value first and the new value
                // second; swapping the order would give both events the same value.
                ReportPropertyChanging("ID");
                // The Int32 overload of SetValidValue has no null case to reject and returns the
                // value unchanged.
                _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Under [Serializable], binary serialization stores private fields like this one by name,
        /// so renaming _ID breaks reading instances serialized before the rename;
        /// DataContractSerializer uses the property name instead.
        /// </summary>
        private global::System.Int32 _ID;
    
        /// <summary>
        /// IsNullable=false in this attribute matches the false flag passed to SetValidValue below;
        /// if the column ever becomes optional, both must change together.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String ContentName
        {
            get { return _ContentName; }
            set
            {
                ReportPropertyChanging("ContentName");
                // With false as the second argument, a null value throws ConstraintException
                // before the field is written, so _ContentName keeps its previous value and
                // listeners will have seen PropertyChanging with no matching PropertyChanged; an
                // empty string is accepted.
                _ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ContentName");
            }
        }
        private global::System.String _ContentName;
    
        /// <summary>
        /// A required Int32; 0 is a valid stored value here and is also what the field holds before
        /// the factory or a setter assigns it.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 ProviderID
        {
            get { return _ProviderID; }
            set
            {
                ReportPropertyChanging("ProviderID");
                _ProviderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProviderID");
            }
        }
        private global::System.Int32 _ProviderID;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String ProviderTitle
        {
            get { return _ProviderTitle; }
            set
            {
                ReportPropertyChanging("ProviderTitle");
                // Same rule as ContentName: assigning null throws ConstraintException, and an
                // empty string passes.
                _ProviderTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProviderTitle");
            }
        }
        private global::System.String _ProviderTitle;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String ProviderCompanyName
        {
            get { return _ProviderCompanyName; }
            set
            {
                ReportPropertyChanging("ProviderCompanyName");
                // Required like ProviderTitle; the two provider strings are validated on their
                // own, so neither one depends on the other.
                _ProviderCompanyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProviderCompanyName");
            }
        }
        private global::System.String _ProviderCompanyName;
    
        /// <summary>
        /// The DateTime overload of SetValidValue returns the value unchanged, so its Kind (Utc,
        /// Local or Unspecified) is kept as given and nothing is converted here.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.DateTime CreateDate
        {
            get { return _CreateDate; }
            set
            {
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// Nothing here compares LastUpdated with CreateDate, so a LastUpdated earlier than
        /// CreateDate is stored as is.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.DateTime LastUpdated
        {
            get { return _LastUpdated; }
            set
            {
                ReportPropertyChanging("LastUpdated");
                _LastUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdated");
            }
        }
        private global::System.DateTime _LastUpdated;
    
        /// <summary>
        /// The first of the optional text columns: IsNullable=true in the attribute and true passed
        /// to SetValidValue, so null is stored and reads back as null.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Controls
        {
            get { return _Controls; }
            set
            {
                ReportPropertyChanging("Controls");
                // Passing true lets null through without an exception; any string, including an
                // empty one, is stored unchanged.
                _Controls = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Controls");
            }
        }
        private global::System.String _Controls;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Copyright
        {
            get { return _Copyright; }
            set
            {
                ReportPropertyChanging("Copyright");
                _Copyright = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Copyright");
            }
        }
        private global::System.String _Copyright;
    
        /// <summary>
        /// Features, HowToPlay, LongDescription, Title, ShortDescription and Overview follow the
        /// same optional pattern; CreateGetGame_Result never sets them, so callers that display
        /// them must handle null.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Features
        {
            get { return _Features; }
            set
            {
                ReportPropertyChanging("Features");
                _Features = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Features");
            }
        }
        private global::System.String _Features;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String HowToPlay
        {
            get { return _HowToPlay; }
            set
            {
                ReportPropertyChanging("HowToPlay");
                _HowToPlay = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HowToPlay");
            }
        }
        private global::System.String _HowToPlay;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String LongDescription
        {
            get { return _LongDescription; }
            set
            {
                ReportPropertyChanging("LongDescription");
                _LongDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LongDescription");
            }
        }
        private global::System.String _LongDescription;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Title
        {
            get { return _Title; }
            set
            {
                ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String ShortDescription
        {
            get { return _ShortDescription; }
            set
            {
                ReportPropertyChanging("ShortDescription");
                _ShortDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShortDescription");
            }
        }
        private global::System.String _ShortDescription;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Overview
        {
            get { return _Overview; }
            set
            {
                ReportPropertyChanging("Overview");
                _Overview = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Overview");
            }
        }
        private global::System.String _Overview;
    
        /// <summary>
        /// A required string; it is set by the factory together with the two specific-price fields
        /// below.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String PriceClass
        {
            get { return _PriceClass; }
            set
            {
                ReportPropertyChanging("PriceClass");
                _PriceClass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PriceClass");
            }
        }
        private global::System.String _PriceClass;
    
        /// <summary>
        /// The amount is held as text, not as a number, so it has to be parsed before it is
        /// compared or used in arithmetic; compared as strings, "10" sorts before "9".
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String SpecificPriceAmount
        {
            get { return _SpecificPriceAmount; }
            set
            {
                ReportPropertyChanging("SpecificPriceAmount");
                _SpecificPriceAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SpecificPriceAmount");
            }
        }
        private global::System.String _SpecificPriceAmount;
    
        /// <summary>
        /// The currency is a required string, and nothing here checks its format or ties it to the
        /// amount above.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String SpecificPriceCurrency
        {
            get { return _SpecificPriceCurrency; }
            set
            {
                ReportPropertyChanging("SpecificPriceCurrency");
                _SpecificPriceCurrency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SpecificPriceCurrency");
            }
        }
        private global::System.String _SpecificPriceCurrency;

        #endregion

    }

    #endregion

    #region GetGameNamesByKeyword_Result

    /// <summary>
    /// Holds one keyword match, an optional Text with a required Int16 Priority. Its attributes are
    /// listed in a different order than on GetGame_Result, which has no effect on their meaning.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName = "PingModel", Name = "GetGameNamesByKeyword_Result")]
    [Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class GetGameNamesByKeyword_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GetGameNamesByKeyword_Result object.
        /// </summary>
        /// <param name="priority">Initial value of the Priority property.</param>
        public static GetGameNamesByKeyword_Result CreateGetGameNamesByKeyword_Result(global::System.Int16 priority)
        {
            // Priority is the only required column, so it is the only parameter; Text stays null
            // until it is assigned.
            GetGameNamesByKeyword_Result getAlbumArtNamesByKeyword_Result = new GetGameNamesByKeyword_Result();
            // Priority is Int16, so the value must lie between -32768 and 32767, and an int
            // variable needs an explicit cast before it can be passed to this factory.
            getAlbumArtNamesByKeyword_Result.Priority = priority;
            return getAlbumArtNamesByKeyword_Result;
        }
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// Optional, so null is accepted; code that lists matches must handle a null Text.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Text
        {
            get { return _Text; }
            set
            {
                ReportPropertyChanging("Text");
                _Text = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text");
            }
        }
        private global::System.String _Text;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int16 Priority
        {
            get { return _Priority; }
            set
            {
                ReportPropertyChanging("Priority");
                // The Int16 overload returns the value unchanged; nothing in this class sorts or
                // ranks rows, so any ordering by Priority is left to the query or the caller.
                _Priority = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
            }
        }
        private global::System.Int16 _Priority;

        #endregion
    

    }
    #endregion

    #region GetHandset_Result
    
    /// <summary>
    /// Holds one handset row: ID, BrandID, Brand and Model are required, while the
    /// operating-system, screen-size and touch-screen fields are nullable and may be absent.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName = "PingModel", Name = "GetHandset_Result")]
    [Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class GetHandset_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GetHandset_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="brandID">Initial value of the BrandID property.</param>
        /// <param name="brand">Initial value of the Brand property.</param>
        /// <param name="model">Initial value of the Model property.</param>
        public static GetHandset_Result CreateGetHandset_Result(global::System.Int32 id, global::System.Int32 brandID, global::System.String brand, global::System.String model)
        {
            // For example, CreateGetHandset_Result(3, 12, "A", "B") returns an object whose
            // OperatingSystemID, OperatingSystem, ScrWid, ScrHeg and TouchScreen are null, not 0
            // or false.
            GetHandset_Result getHandset_Result = new GetHandset_Result();
            getHandset_Result.ID = id;
            getHandset_Result.BrandID = brandID;
            // Brand and Model are required strings, so a null for either one throws
            // ConstraintException from its setter, and the factory never returns the object.
            getHandset_Result.Brand = brand;
            getHandset_Result.Model = model;
            return getHandset_Result;
        }
        #endregion

        #region Primitive Properties
        
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 ID
        {
            get { return _ID; }
            set
            {
                ReportPropertyChanging("ID");
                _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 BrandID
        {
            get { return _BrandID; }
            set
            {
                ReportPropertyChanging("BrandID");
                _BrandID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BrandID");
            }
        }
        private global::System.Int32 _BrandID;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String Brand
        {
            get { return _Brand; }
            set
            {
                ReportPropertyChanging("Brand");
                _Brand = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Brand");
            }
        }
        private global::System.String _Brand;
    
        /// <summary>
        /// Nullable&lt;Byte&gt;: it stores 0 to 255 or null, and null is a separate state from 0.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Byte> OperatingSystemID
        {
            get { return _OperatingSystemID; }
            set
            {
                ReportPropertyChanging("OperatingSystemID");
                // The Nullable<Byte> overload of SetValidValue accepts null and returns the value
                // unchanged.
                _OperatingSystemID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OperatingSystemID");
            }
        }
        private Nullable<global::System.Byte> _OperatingSystemID;
    
        /// <summary>
        /// Optional text beside OperatingSystemID; nothing here keeps the two consistent, so one
        /// can be null while the other is set.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String OperatingSystem
        {
            get { return _OperatingSystem; }
            set
            {
                ReportPropertyChanging("OperatingSystem");
                _OperatingSystem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OperatingSystem");
            }
        }
        private global::System.String _OperatingSystem;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String Model
        {
            get { return _Model; }
            set
            {
                ReportPropertyChanging("Model");
                _Model = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Model");
            }
        }
        private global::System.String _Model;
    
        /// <summary>
        /// ScrWid and ScrHeg are separate nullable Int16 values, so either can be null on its own;
        /// for example, a width of 240 with a null height gives no aspect ratio, and both HasValue
        /// flags must be checked before any calculation.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int16> ScrWid
        {
            get { return _ScrWid; }
            set
            {
                ReportPropertyChanging("ScrWid");
                _ScrWid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScrWid");
            }
        }
        private Nullable<global::System.Int16> _ScrWid;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int16> ScrHeg
        {
            get { return _ScrHeg; }
            set
            {
                ReportPropertyChanging("ScrHeg");
                _ScrHeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScrHeg");
            }
        }
        private Nullable<global::System.Int16> _ScrHeg;
    
        /// <summary>
        /// Nullable&lt;bool&gt; has three states (true, false and null); reading TouchScreen.Value
        /// when it is null throws InvalidOperationException, while GetValueOrDefault() returns
        /// false.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Boolean> TouchScreen
        {
            get { return _TouchScreen; }
            set
            {
                ReportPropertyChanging("TouchScreen");
                _TouchScreen = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TouchScreen");
            }
        }
        private Nullable<global::System.Boolean> _TouchScreen;

        #endregion

    }

    #endregion

    #region GetSubscriberTransactionByMsisdn_Result
    
    /// <summary>
    /// Holds one transaction row looked up by Msisdn; SubscriptionID, SubscriptionTypeID and
    /// Remarks are optional, and all the other properties are required.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName = "PingModel", Name = "GetSubscriberTransactionByMsisdn_Result")]
    [Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class GetSubscriberTransactionByMsisdn_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GetSubscriberTransactionByMsisdn_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="dateTime">Initial value of the DateTime property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="isPaid">Initial value of the IsPaid property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        public static GetSubscriberTransactionByMsisdn_Result CreateGetSubscriberTransactionByMsisdn_Result(global::System.Int32 id, global::System.Int32 portalID, global::System.DateTime dateTime, global::System.String msisdn, global::System.Decimal amount, global::System.String currency, global::System.Byte isPaid, global::System.Int32 type)
        {
            // The eight parameters are exactly the required properties; Amount is taken as
            // Decimal, so base-10 values such as 0.10 are kept exactly.
            GetSubscriberTransactionByMsisdn_Result getSubscriberTransactionByMsisdn_Result = new GetSubscriberTransactionByMsisdn_Result();
            getSubscriberTransactionByMsisdn_Result.ID = id;
            getSubscriberTransactionByMsisdn_Result.PortalID = portalID;
            getSubscriberTransactionByMsisdn_Result.DateTime = dateTime;
            getSubscriberTransactionByMsisdn_Result.Msisdn = msisdn;
            getSubscriberTransactionByMsisdn_Result.Amount = amount;
            getSubscriberTransactionByMsisdn_Result.Currency = currency;
            // IsPaid is passed as a Byte rather than a bool, so any value from 0 to 255 is stored
            // unchanged; this class does not limit it to 0 or 1.
            getSubscriberTransactionByMsisdn_Result.IsPaid = isPaid;
            // Type is a plain Int32 with no enum here, so any integer is accepted.
            getSubscriberTransactionByMsisdn_Result.Type = type;
            return getSubscriberTransactionByMsisdn_Result;
        }
        #endregion

        #region Primitive Properties
        
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 ID
        {
            get { return _ID; }
            set
            {
                ReportPropertyChanging("ID");
                _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// Nullable, so a transaction may have no subscription; SubscriptionTypeID below is
        /// nullable on its own, and nothing requires both to be set together.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int32> SubscriptionID
        {
            get { return _SubscriptionID; }
            set
            {
                ReportPropertyChanging("SubscriptionID");
                _SubscriptionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubscriptionID");
            }
        }
        private Nullable<global::System.Int32> _SubscriptionID;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Byte> SubscriptionTypeID
        {
            get { return _SubscriptionTypeID; }
            set
            {
                ReportPropertyChanging("SubscriptionTypeID");
                _SubscriptionTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubscriptionTypeID");
            }
        }
        private Nullable<global::System.Byte> _SubscriptionTypeID;
    
        /// <summary>
        /// A required Int32, set by the factory; no range check is applied.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 PortalID
        {
            get { return _PortalID; }
            set
            {
                ReportPropertyChanging("PortalID");
                _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
            }
        }
        private global::System.Int32 _PortalID;
    
        /// <summary>
        /// Inside this class the simple name DateTime refers to this property; the fully qualified
        /// global::System.DateTime keeps the type reference unambiguous.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.DateTime DateTime
        {
            get { return _DateTime; }
            set
            {
                ReportPropertyChanging("DateTime");
                _DateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateTime");
            }
        }
        private global::System.DateTime _DateTime;
    
        /// <summary>
        /// A required string: null throws ConstraintException, while an empty string or any format
        /// passes, because no pattern check happens here.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String Msisdn
        {
            get { return _Msisdn; }
            set
            {
                ReportPropertyChanging("Msisdn");
                _Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Msisdn");
            }
        }
        private global::System.String _Msisdn;
    
        /// <summary>
        /// Decimal keeps the amount exact; it has meaning only together with Currency, and this
        /// class does no currency conversion.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Decimal Amount
        {
            get { return _Amount; }
            set
            {
                ReportPropertyChanging("Amount");
                _Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private global::System.Decimal _Amount;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String Currency
        {
            get { return _Currency; }
            set
            {
                ReportPropertyChanging("Currency");
                _Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Currency");
            }
        }
        private global::System.String _Currency;
    
        /// <summary>
        /// The Byte overload of SetValidValue returns the value unchanged, so the full 0 to 255
        /// range is stored.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Byte IsPaid
        {
            get { return _IsPaid; }
            set
            {
                ReportPropertyChanging("IsPaid");
                _IsPaid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsPaid");
            }
        }
        private global::System.Byte _IsPaid;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 Type
        {
            get { return _Type; }
            set
            {
                ReportPropertyChanging("Type");
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
            }
        }
        private global::System.Int32 _Type;
    
        /// <summary>
        /// Optional free text; the factory leaves it null.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Remarks
        {
            get { return _Remarks; }
            set
            {
                ReportPropertyChanging("Remarks");
                _Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
            }
        }
        private global::System.String _Remarks;

        #endregion

    }

    #endregion

    #region GetWallpaper_Result
    
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName = "PingModel", Name = "GetWallpaper_Result")]
    [Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class GetWallpaper_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GetWallpaper_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="contentName">Initial value of the ContentName property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        /// <param name="providerTitle">Initial value of the ProviderTitle property.</param>
        /// <param name="providerCompanyName">Initial value of the ProviderCompanyName property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="lastUpdated">Initial value of the LastUpdated property.</param>
        /// <param name="copyright">Initial value of the Copyright property.</param>
        /// <param name="priceClass">Initial value of the PriceClass property.</param>
        /// <param name="specificPriceAmount">Initial value of the SpecificPriceAmount property.</param>
        /// <param name="specificPriceCurrency">Initial value of the SpecificPriceCurrency property.</param>
        public static GetWallpaper_Result CreateGetWallpaper_Result(global::System.Int32 id, global::System.String contentName, global::System.Int32 providerID, global::System.String providerTitle, global::System.String providerCompanyName, global::System.DateTime createDate, global::System.DateTime lastUpdated, global::System.String copyright, global::System.String priceClass, global::System.String specificPriceAmount, global::System.String specificPriceCurrency)
        {
            GetWallpaper_Result getWallpaper_Result = new GetWallpaper_Result();
            getWallpaper_Result.ID = id;
            getWallpaper_Result.ContentName = contentName;
            getWallpaper_Result.ProviderID = providerID;
            getWallpaper_Result.ProviderTitle = providerTitle;
            getWallpaper_Result.ProviderCompanyName = providerCompanyName;
            getWallpaper_Result.CreateDate = createDate;
            getWallpaper_Result.LastUpdated = lastUpdated;
            getWallpaper_Result.Copyright = copyright;
            getWallpaper_Result.PriceClass = priceClass;
            getWallpaper_Result.SpecificPriceAmount = specificPriceAmount;
            getWallpaper_Result.SpecificPriceCurrency = specificPriceCurrency;
            return getWallpaper_Result;
        }
        #endregion

        #region Primitive Properties
        
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 ID
        {
            get { return _ID; }
            set
            {
                ReportPropertyChanging("ID");
                _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String ContentName
        {
            get { return _ContentName; }
            set
            {
                ReportPropertyChanging("ContentName");
                _ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ContentName");
            }
        }
        private global::System.String _ContentName;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 ProviderID
        {
            get { return _ProviderID; }
            set
            {
                ReportPropertyChanging("ProviderID");
                _ProviderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProviderID");
            }
        }
        private global::System.Int32 _ProviderID;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String ProviderTitle
        {
            get { return _ProviderTitle; }
            set
            {
                ReportPropertyChanging("ProviderTitle");
                _ProviderTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProviderTitle");
            }
        }
        private global::System.String _ProviderTitle;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String ProviderCompanyName
        {
            get { return _ProviderCompanyName; }
            set
            {
                ReportPropertyChanging("ProviderCompanyName");
                _ProviderCompanyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProviderCompanyName");
            }
        }
        private global::System.String _ProviderCompanyName;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.DateTime CreateDate
        {
            get { return _CreateDate; }
            set
            {
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.DateTime LastUpdated
        {
            get { return _LastUpdated; }
            set
            {
                ReportPropertyChanging("LastUpdated");
                _LastUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdated");
            }
        }
        private global::System.DateTime _LastUpdated;
    
        /// <summary>
        /// Title and Description are the only optional fields in this class, and both stay null
        /// after the factory.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Title
        {
            get { return _Title; }
            set
            {
                ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Description
        {
            get { return _Description; }
            set
            {
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String Copyright
        {
            get { return _Copyright; }
            set
            {
                ReportPropertyChanging("Copyright");
                // A null value throws ConstraintException after PropertyChanging has already been
                // raised, and _Copyright keeps its previous value.
                _Copyright = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Copyright");
            }
        }
        private global::System.String _Copyright;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String PriceClass
        {
            get { return _PriceClass; }
            set
            {
                ReportPropertyChanging("PriceClass");
                _PriceClass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PriceClass");
            }
        }
        private global::System.String _PriceClass;
    
        /// <summary>
        /// As in GetGame_Result, the price amount is held as a required string and has to be parsed
        /// before numeric use.
        /// </summary>
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String SpecificPriceAmount
        {
            get { return _SpecificPriceAmount; }
            set
            {
                ReportPropertyChanging("SpecificPriceAmount");
                _SpecificPriceAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SpecificPriceAmount");
            }
        }
        private global::System.String _SpecificPriceAmount;
    
        [DataMember]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String SpecificPriceCurrency
        {
            get { return _SpecificPriceCurrency; }
            set
            {
                ReportPropertyChanging("SpecificPriceCurrency");
                _SpecificPriceCurrency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SpecificPriceCurrency");
            }
        }
        private global::System.String _SpecificPriceCurrency;

        #endregion

    }

    #endregion
}
