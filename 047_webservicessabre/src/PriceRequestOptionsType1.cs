namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceRequestOptionsType", Namespace="http://services.sabre.com/res/or/v1_14")]
        public partial class PriceRequestOptionsType1 {
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("NegotiatedFareCode")]
            public NegotiatedFareCodeType1[] NegotiatedFareCode;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("AccountCode")]
            public AccountCodeType1[] AccountCode;
            
            /// <remarks/>
            public IndDefaultFalseType1 PublicFare;
            
            /// <remarks/>
            public IndDefaultFalseType1 PrivateFare;
            
            /// <remarks/>
            public IndDefaultFalseType1 IATAFare;
            
            /// <remarks/>
            public IndType1 WebFare;
            
            /// <remarks/>
            public PriorityComplexType1 Priority;
            
            /// <remarks/>
            public IndicatorsType1 Indicators;
            
            /// <remarks/>
            public string PromoID;
            
            /// <remarks/>
            public CustomerComplexType1 CustomerType;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool CustomerTypeSpecified;
            
            /// <remarks/>
            public ItinerariesPerGroupType1 MultipleTravelerGroups;
            
            /// <remarks/>
            public BrandedFareIndicatorsType1 BrandedFareIndicators;
            
            /// <remarks/>
            public PassengerStatusType1 PassengerStatus;
            
            /// <remarks/>
            public string PointOfSaleOverride;
            
            /// <remarks/>
            public string PointOfTicketingOverride;
            
            /// <remarks/>
            public bool ApplyResidentDiscount;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool ApplyResidentDiscountSpecified;
            
            /// <remarks/>
            public ETicketableOverrideType1 ETicketableOverride;
            
            /// <remarks/>
            public CurrencyType1 Currency;
            
            /// <remarks/>
            public IndType1 UseReducedConstructions;
            
            /// <remarks/>
            public OBFeesType1 OBFees;
            
            /// <remarks/>
            public IndType1 FareBreaksAtLegs;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("FareAdjustment")]
            public FareAdjustmentType1[] FareAdjustment;
            
            /// <remarks/>
            public ValueType1 ForceCompanion;
            
            /// <remarks/>
            public IndRequiredType1 UsePassengerFares;
            
            /// <remarks/>
            public IndRequiredType1 UseNegotiatedFares;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string fareQualifier;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool negotiatedFaresOnly;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool negotiatedFaresOnlySpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string currencyCode;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public RequestPricingSourceType1 pricingSource;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool pricingSourceSpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool reprice;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool repriceSpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool processThruFaresOnly;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool processThruFaresOnlySpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
            public System.DateTime purchaseDate;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool purchaseDateSpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string purchaseTime;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool netFaresUsed;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool netFaresUsedSpecified;
        }
    
#if false // repeats: PriceRequestOptionsType3 stands again in AirPriceQualifiersType3.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceRequestOptionsType", Namespace="http://services.sabre.com/res/or/v1_11")]
        public partial class PriceRequestOptionsType3 {
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("NegotiatedFareCode")]
            public NegotiatedFareCodeType3[] NegotiatedFareCode;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("AccountCode")]
            public AccountCodeType3[] AccountCode;
            
            /// <remarks/>
            public IndDefaultFalseType3 PublicFare;
            
            /// <remarks/>
            public IndDefaultFalseType3 PrivateFare;
            
            /// <remarks/>
            public IndDefaultFalseType3 IATAFare;
            
            /// <remarks/>
            public IndType3 WebFare;
            
            /// <remarks/>
            public PriorityComplexType3 Priority;
            
            /// <remarks/>
            public IndicatorsType3 Indicators;
            
            /// <remarks/>
            public string PromoID;
            
            /// <remarks/>
            public CustomerComplexType3 CustomerType;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool CustomerTypeSpecified;
            
            /// <remarks/>
            public ItinerariesPerGroupType3 MultipleTravelerGroups;
            
            /// <remarks/>
            public BrandedFareIndicatorsType3 BrandedFareIndicators;
            
            /// <remarks/>
            public PassengerStatusType3 PassengerStatus;
            
            /// <remarks/>
            public string PointOfSaleOverride;
            
            /// <remarks/>
            public string PointOfTicketingOverride;
            
            /// <remarks/>
            public bool ApplyResidentDiscount;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool ApplyResidentDiscountSpecified;
            
            /// <remarks/>
            public ETicketableOverrideType3 ETicketableOverride;
            
            /// <remarks/>
            public CurrencyType3 Currency;
            
            /// <remarks/>
            public IndType3 UseReducedConstructions;
            
            /// <remarks/>
            public OBFeesType3 OBFees;
            
            /// <remarks/>
            public IndType3 FareBreaksAtLegs;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("FareAdjustment")]
            public FareAdjustmentType3[] FareAdjustment;
            
            /// <remarks/>
            public ValueType3 ForceCompanion;
            
            /// <remarks/>
            public IndRequiredType3 UsePassengerFares;
            
            /// <remarks/>
            public IndRequiredType3 UseNegotiatedFares;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string fareQualifier;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool negotiatedFaresOnly;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool negotiatedFaresOnlySpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string currencyCode;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public RequestPricingSourceType3 pricingSource;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool pricingSourceSpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool reprice;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool repriceSpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool processThruFaresOnly;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool processThruFaresOnlySpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
            public System.DateTime purchaseDate;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool purchaseDateSpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string purchaseTime;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool netFaresUsed;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool netFaresUsedSpecified;
        }
#endif
}
