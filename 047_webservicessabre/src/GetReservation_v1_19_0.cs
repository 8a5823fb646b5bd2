namespace webservices.sabre {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class DetailType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class TaxType {
        
        /// <remarks/>
        public DecimalPrice TaxAmount;
        
        /// <remarks/>
        public string TaxCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class DecimalPrice {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class PriceSummaryType {
        
        /// <remarks/>
        public DecimalPrice BasePrice;
        
        /// <remarks/>
        public DecimalPrice EquivPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public TaxType[] TotalTaxes;
        
        /// <remarks/>
        public DecimalPrice TotalPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime refreshTimestamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refreshTimestampSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class PricingInfoType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PriceSummary")]
        public PriceSummaryType[] PriceSummary;
        
        /// <remarks/>
        public PricingProviderType PriceProvider;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class PricingProviderType {
        
        /// <remarks/>
        public string ProviderName;
        
        /// <remarks/>
        public PricingRequestInformationType PricingOptions;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class PricingRequestInformationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirPriceQualifiers", typeof(AirPriceQualifiersType))]
        [System.Xml.Serialization.XmlElementAttribute("CarRateQualifiers", typeof(CarRateQualifiersType))]
        [System.Xml.Serialization.XmlElementAttribute("HotelRateQualifiers", typeof(HotelRateQualifiersType))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class AirPriceQualifiersType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatsRequested", DataType="nonNegativeInteger")]
        public string[] SeatsRequested;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirTravelerAvail")]
        public TravelerInformationType[] AirTravelerAvail;
        
        /// <remarks/>
        public PriceRequestOptionsType PriceRequestOptions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerRating")]
        public TravelerRatingType[] TravelerRating;
        
        /// <remarks/>
        public GoverningCarrierOverrideType GoverningCarrierOverride;
        
        /// <remarks/>
        public VoluntaryChangesSMPType VoluntaryChanges;
        
        /// <remarks/>
        public RetailerRulesType RetailerRules;
        
        /// <remarks/>
        public TaxRulesType TaxRules;
        
        /// <remarks/>
        public ValidatingCarrierType ValidatingCarrier;
        
        /// <remarks/>
        public CabinPrefType CabinPref;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool specificPTC_Indicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specificPTC_IndicatorSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirTripType tripType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tripTypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool xOFares;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xOFaresSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class TravelerInformationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassengerTypeQuantity")]
        public PassengerTypeQuantityType[] PassengerTypeQuantity;
        
        /// <remarks/>
        public AirTravelerType AirTraveler;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class PassengerTypeQuantityType : TravelerCountType {
        
        /// <remarks/>
        public BirthDateType BirthDate;
        
        /// <remarks/>
        public AgeType Age;
        
        /// <remarks/>
        public StateType State;
        
        /// <remarks/>
        public TotalNumberType TotalNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool changeable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int index;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indexSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string requestedPassengerIndex;
        
        public PassengerTypeQuantityType() {
            this.changeable = true;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class BirthDateType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime date;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class AgeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short years;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class StateType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class TotalNumberType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassengerTypeQuantityType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class TravelerCountType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URI;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class AirTravelerType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustLoyalty")]
        public CustLoyaltyType[] CustLoyalty;
        
        /// <remarks/>
        public PassengerTypeQuantityType PassengerTypeQuantity;
        
        /// <remarks/>
        public TravelerRefNumberType TravelerRefNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegmentRPH", IsNullable=false)]
        public string[] FlightSegmentRPHs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string passengerTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool accompaniedByInfant;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accompaniedByInfantSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class CustLoyaltyType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string programID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string membershipID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string travelSector;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string loyalLevel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SingleVendorIndType singleVendorInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool singleVendorIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime signupDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool signupDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class TravelerRefNumberType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
    }
}
