namespace webservices.amadeus {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatProfileType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatProfileType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SeatProfileType1 : object {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeatProfileID;
        
        public MeasureType1 SeatWidthMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CharacteristicCode;
        
        public MeasureType1 SeatPitchMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType1[] Desc;
        
        [System.Xml.Serialization.XmlElementAttribute("SeatKeywords")]
        public SeatKeywordsType[] SeatKeywords;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SeatKeywordsType : object {
        
        public string KeywordText;
        
        [System.Xml.Serialization.XmlElementAttribute("KeywordValueText")]
        public string[] KeywordValueText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceDefinitionType1 : object {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceDefinitionID;
        
        public string OwnerCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceCode;
        
        public string ReasonForIssuanceCode;
        
        public string ReasonForIssuanceSubCode;
        
        public DateTimeType DepositTimeLimitDateTime;
        
        public DateTimeType NamingTimeLimitDateTime;
        
        public DateTimeType PaymentTimeLimitDateTime;
        
        public DateTimeType PriceGuaranteeTimeLimitDateTime;
        
        public DateTimeType TicketingTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlElementAttribute("BilateralProcessTimeLimit")]
        public BilateralProcessTimeLimitType1[] BilateralProcessTimeLimit;
        
        public string ValidatingCarrierCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescType1[] Description;
        
        public ServiceDefinitionAssociationType1 ServiceDefinitionAssociation;
        
        public ServiceDefinitionTypeBookingInstructions1 BookingInstructions;
        
        public ServiceDefinitionTypeDetail1 Detail;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BilateralProcessTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BilateralProcessTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BilateralProcessTimeLimitType1 : object {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        public DateTimeType TimeLimitDateTime;
        
        public string DescText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceDefinitionAssociationType1 : object {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SeatProfileRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(ServiceBundleType1))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType18 ItemElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceBundleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceBundleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceBundleType1 : object {
        
        public decimal MaxQty;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRefID", DataType="token")]
        public string[] ServiceDefinitionRefID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceDefinitionTypeBookingInstructions1 : object {
        
        [System.Xml.Serialization.XmlElementAttribute("SSRCode", DataType="token")]
        public string[] SSRCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText;
        
        public string Method;
        
        public ServiceDefinitionTypeBookingInstructionsUpgradeMethod1 UpgradeMethod;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public string Equipment;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceDefinitionTypeBookingInstructionsUpgradeMethod1 : object {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NewClass;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceDefinitionTypeDetail1 : object {
        
        public ServiceCombinations1 ServiceCombinations;
        
        public ServiceCoupon1 ServiceCoupon;
        
        public ServiceFulfillment1 ServiceFulfillment;
        
        public ServiceItemQuantityRules1 ServiceItemQuantityRules;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltPriceResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FltPriceResMetadataType2 : object {
        
        public FltPriceResMetadataTypeShopping1 Shopping;
        
        public FltPriceResMetadataTypeTraveler1 Traveler;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public FltPriceResMetadataTypeOtherMetadata1[] Other;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FltPriceResMetadataTypeShopping1 : object {
        
        public ShopMetadataGroup1 ShopMetadataGroup;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FltPriceResMetadataTypeTraveler1 : object {
        
        public PassengerMetadata1 PassengerMetadata;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FltPriceResMetadataTypeOtherMetadata1 : object {
        
        [System.Xml.Serialization.XmlElementAttribute("AddressMetadatas", typeof(AddressMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("AircraftMetadatas", typeof(AircraftMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("AirportMetadatas", typeof(AirportMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("CityMetadatas", typeof(CityMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("CodesetMetadatas", typeof(CodesetMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("ContactMetadatas", typeof(ContactMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("CountryMetadatas", typeof(CountryMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyMetadatas", typeof(CurrencyMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("DescriptionMetadatas", typeof(DescriptionMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("LanguageMetadatas", typeof(LanguageMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMetadatas", typeof(PaymentCardMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentFormMetadatas", typeof(PaymentFormMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("PriceMetadatas", typeof(PriceMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("RuleMetadatas", typeof(RuleMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("StateProvMetadatas", typeof(StateProvMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("ZoneMetadatas", typeof(ZoneMetadatas1))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class OtherOffersType : object {
        
        public ALaCarteOfferType ALaCarteOffer;
        
        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public OfferType8[] Offer;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ALaCarteOfferType : object {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferID;
        
        public string OwnerCode;
        
        public OwnerTypeCodeType1 OwnerTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
        
        public string ValidatingCarrierCode;
        
        public bool RequestedDateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURL;
        
        public bool RedemptionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedemptionIndSpecified;
        
        public string MatchAppText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MatchType;
        
        public decimal MatchPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatchPercentSpecified;
        
        public DateTimeType OfferExpirationDateTime;
        
        public DateTimeType PaymentTimeLimitDateTime;
        
        public DateTimeType PriceGuaranteeTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageDisclosureRefID", DataType="token")]
        public string[] BaggageDisclosureRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType1[] Desc;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DisclosureRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID", DataType="token")]
        public string[] PenaltyRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("PTC_OfferParameters")]
        public PTC_OfferParametersType[] PTC_OfferParameters;
        
        public PriceType1 TotalPrice;
        
        [System.Xml.Serialization.XmlElementAttribute("ALaCarteOfferItem")]
        public ALaCarteOfferItemType[] ALaCarteOfferItem;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PTC_OfferParametersType : object {
        
        public string PTC_PricedCode;
        
        public string PTC_RequestedCode;

        public decimal RequestedPaxNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedPaxNumberSpecified;

        public decimal PricedPaxNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricedPaxNumberSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PriceType1 : object {
        
        public AmountType2 TotalAmount;
        
        public AmountType2 BaseAmount;
        
        public AmountType2 EquivAmount;
        
        public AmountType2 LoyaltyUnitAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string LoyaltyUnitName;
        
        public DiscountType1 Discount;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FeeType2[] Fee;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxSummary")]
        public TaxSummaryType1[] TaxSummary;
        
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType[] Surcharge;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DiscountType1 : object {
        
        public AmountType2 DiscountAmount;
        
        public decimal DiscountPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPercentSpecified;
        
        public AmountType2 PreDiscountedAmount;
        
        public string AppText;
        
        public string DescText;
        
        [System.Xml.Serialization.XmlElementAttribute("DiscountContext")]
        public DiscountContextType1[] DiscountContext;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountContextType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountContextType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DiscountContextType1 : object {
        
        public string KeyWordText;
        
        public string ValueText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FeeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FeeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FeeType2 : object {
        
        public AmountType2 Amount;
        
        public bool RefundInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
        
        public string DescText;
        
        public string DesigText;
        
        public AmountType2 LocalAmount;
        
        public bool ApproximateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxSummaryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxSummaryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TaxSummaryType1 : object {
        
        public AmountType2 TotalTaxAmount;
        
        public bool AllRefundableInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllRefundableIndSpecified;
        
        public bool ApproximateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
        
        public bool CollectionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxType19[] Tax;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TaxType19 : object {
        
        public AmountType2 Amount;
        
        public string TaxCode;
        
        public TaxTypeCodeType TaxTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxTypeCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string QualifierCode;
        
        public string DescText;
        
        public AmountType2 FiledAmount;
        
        public string FiledTaxCode;
        
        public bool ApproximateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
        
        public bool CollectionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;
        
        public bool RefundInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AppTypeCode;
        
        public string AdditionalTaxCode;
        
        public string AdditionalFiledTaxCode;
        
        [System.Xml.Serialization.XmlElementAttribute("CollectionPointTax")]
        public CollectionPointTaxType[] CollectionPointTax;
        
        public CountryType1 Country;
        
        [System.Xml.Serialization.XmlElementAttribute("CountrySub-Division")]
        public CountrySubDivisionType1 CountrySubDivision;
        
        public CurConversionType CurConversion;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CollectionPointTaxType : object {
        
        public AmountType2 AirportAmount;
        
        public string IATA_StationCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CurConversionType : object {
        
        public AmountType2 Amount;
        
        public RateType1 ConversionRate;
        
        public AmountType2 LocalAmount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RateType1 : object {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MultiplierValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultiplierValueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string UnitCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BaseMultiplierValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseMultiplierValueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string BaseUnitCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string BaseCurCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SurchargeType : object {
        
        public AmountType2 TotalAmount;
        
        public bool AllRefundableInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllRefundableIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Breakdown")]
        public FeeType2[] Breakdown;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ALaCarteOfferItemType : object {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemID;
        
        public PriceType1 UnitPrice;
        
        public ALaCarteServiceType Service;
        
        public EligibilityType Eligibility;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ALaCarteServiceType : object {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceDefinitionRefID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EligibilityType : object {
        
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("PriceClassRefID", DataType="token")]
        public string[] PriceClassRefID;
        
        public EligibilityTypeFlightAssociations FlightAssociations;
    }
}
