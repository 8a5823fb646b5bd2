namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class RepricedOfferType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferRefID;
        
        /// <remarks/>
        public OwnerTypeCodeType6 OwnerTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
        
        /// <remarks/>
        public bool RequestedDateInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RepricedOfferItem")]
        public RepricedOfferItemType[] RepricedOfferItem;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class RepricedOfferItemType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType8[] FareDetail;
        
        /// <remarks/>
        public PriceType3 TotalPrice;
        
        /// <remarks/>
        public OriginalOrderItemType OriginalOrderItem;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class PriceType3 {
        
        /// <remarks/>
        public AmountType9 TotalAmount;
        
        /// <remarks/>
        public AmountType9 BaseAmount;
        
        /// <remarks/>
        public AmountType9 EquivAmount;
        
        /// <remarks/>
        public AmountType9 LoyaltyUnitAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string LoyaltyUnitName;
        
        /// <remarks/>
        public DiscountType3 Discount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FeeType4[] Fee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxSummary")]
        public TaxSummaryType4[] TaxSummary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType5[] Surcharge;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class DiscountType3 {
        
        /// <remarks/>
        public AmountType9 DiscountAmount;
        
        /// <remarks/>
        public decimal DiscountPercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPercentSpecified;
        
        /// <remarks/>
        public AmountType9 PreDiscountedAmount;
        
        /// <remarks/>
        public string AppText;
        
        /// <remarks/>
        public string DescText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiscountContext")]
        public DiscountContextType6[] DiscountContext;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountContextType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountContextType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class DiscountContextType6 {
        
        /// <remarks/>
        public string KeyWordText;
        
        /// <remarks/>
        public string ValueText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FeeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FeeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class FeeType4 {
        
        /// <remarks/>
        public AmountType9 Amount;
        
        /// <remarks/>
        public bool RefundInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
        
        /// <remarks/>
        public string DescText;
        
        /// <remarks/>
        public string DesigText;
        
        /// <remarks/>
        public AmountType9 LocalAmount;
        
        /// <remarks/>
        public bool ApproximateInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxSummaryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxSummaryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class TaxSummaryType4 {
        
        /// <remarks/>
        public AmountType9 TotalTaxAmount;
        
        /// <remarks/>
        public bool AllRefundableInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllRefundableIndSpecified;
        
        /// <remarks/>
        public bool ApproximateInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
        
        /// <remarks/>
        public bool CollectionInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxType22[] Tax;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class TaxType22 {
        
        /// <remarks/>
        public AmountType9 Amount;
        
        /// <remarks/>
        public string TaxCode;
        
        /// <remarks/>
        public TaxTypeCodeType3 TaxTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxTypeCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string QualifierCode;
        
        /// <remarks/>
        public string DescText;
        
        /// <remarks/>
        public AmountType9 FiledAmount;
        
        /// <remarks/>
        public string FiledTaxCode;
        
        /// <remarks/>
        public bool ApproximateInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
        
        /// <remarks/>
        public bool CollectionInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;
        
        /// <remarks/>
        public bool RefundInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AppTypeCode;
        
        /// <remarks/>
        public string AdditionalTaxCode;
        
        /// <remarks/>
        public string AdditionalFiledTaxCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CollectionPointTax")]
        public CollectionPointTaxType3[] CollectionPointTax;
        
        /// <remarks/>
        public CountryType7 Country;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CountrySub-Division")]
        public CountrySubDivisionType7 CountrySubDivision;
        
        /// <remarks/>
        public CurConversionType3 CurConversion;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CollectionPointTaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CollectionPointTaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class CollectionPointTaxType3 {
        
        /// <remarks/>
        public AmountType9 AirportAmount;
        
        /// <remarks/>
        public string IATA_StationCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurConversionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CurConversionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class CurConversionType3 {
        
        /// <remarks/>
        public AmountType9 Amount;
        
        /// <remarks/>
        public RateType4 ConversionRate;
        
        /// <remarks/>
        public AmountType9 LocalAmount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class RateType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MultiplierValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultiplierValueSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string UnitCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BaseMultiplierValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseMultiplierValueSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string BaseUnitCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string BaseCurCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class SurchargeType5 {
        
        /// <remarks/>
        public AmountType9 TotalAmount;
        
        /// <remarks/>
        public bool AllRefundableInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllRefundableIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Breakdown")]
        public FeeType4[] Breakdown;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class OriginalOrderItemType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderItemRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType8[] FareDetail;
        
        /// <remarks/>
        public PriceType3 TotalPrice;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class ReshopOffersType {
        
        /// <remarks/>
        public ALaCarteOfferType1 ALaCarteOffer;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReshopOffer")]
        public OfferType9[] ReshopOffer;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ALaCarteOfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ALaCarteOfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class ALaCarteOfferType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        /// <remarks/>
        public OwnerTypeCodeType6 OwnerTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ValidatingCarrierCode;
        
        /// <remarks/>
        public bool RequestedDateInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURL;
        
        /// <remarks/>
        public bool RedemptionInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedemptionIndSpecified;
        
        /// <remarks/>
        public string MatchAppText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MatchType;
        
        /// <remarks/>
        public decimal MatchPercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatchPercentSpecified;
        
        /// <remarks/>
        public System.DateTime OfferExpirationDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferExpirationDateTimeSpecified;
        
        /// <remarks/>
        public System.DateTime PaymentTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        public System.DateTime PriceGuaranteeTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteeTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageDisclosureRefID", DataType="token")]
        public string[] BaggageDisclosureRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType6[] Desc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DisclosureRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID", DataType="token")]
        public string[] PenaltyRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PTC_OfferParameters")]
        public PTC_OfferParametersType1[] PTC_OfferParameters;
        
        /// <remarks/>
        public PriceType3 TotalPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALaCarteOfferItem")]
        public ALaCarteOfferItemType1[] ALaCarteOfferItem;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_OfferParametersType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_OfferParametersType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class PTC_OfferParametersType1 {
        
        /// <remarks/>
        public string PTC_PricedCode;
        
        /// <remarks/>
        public string PTC_RequestedCode;
        
        /// <remarks/>
        public decimal RequestedPaxNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedPaxNumberSpecified;
        
        /// <remarks/>
        public decimal PricedPaxNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricedPaxNumberSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ALaCarteOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ALaCarteOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class ALaCarteOfferItemType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemID;
        
        /// <remarks/>
        public PriceType3 UnitPrice;
        
        /// <remarks/>
        public ALaCarteServiceType1 Service;
        
        /// <remarks/>
        public EligibilityType1 Eligibility;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ALaCarteServiceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ALaCarteServiceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class ALaCarteServiceType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceDefinitionRefID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EligibilityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EligibilityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class EligibilityType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PriceClassRefID", DataType="token")]
        public string[] PriceClassRefID;
        
        /// <remarks/>
        public EligibilityTypeFlightAssociations1 FlightAssociations;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class EligibilityTypeFlightAssociations1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType88[] ItemsElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class OfferType9 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        /// <remarks/>
        public OfferStatusCodeType OfferStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferStatusSpecified;
        
        /// <remarks/>
        public OwnerTypeCodeType6 OwnerTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ValidatingCarrierCode;
        
        /// <remarks/>
        public bool RequestedDateInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURL;
        
        /// <remarks/>
        public bool RedemptionInd;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedemptionIndSpecified;
        
        /// <remarks/>
        public string MatchAppText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MatchType;
        
        /// <remarks/>
        public decimal MatchPercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatchPercentSpecified;
        
        /// <remarks/>
        public System.DateTime OfferExpirationDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferExpirationDateTimeSpecified;
        
        /// <remarks/>
        public System.DateTime PaymentTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        public System.DateTime PriceGuaranteeTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteeTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowance")]
        public OfferTypeBaggageAllowance1[] BaggageAllowance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageDisclosureRefID", DataType="token")]
        public string[] BaggageDisclosureRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType6[] Desc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DisclosureRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID", DataType="token")]
        public string[] PenaltyRefID;
        
        /// <remarks/>
        public JourneyOverviewType1 JourneyOverview;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PTC_OfferParameters")]
        public PTC_OfferParametersType1[] PTC_OfferParameters;
        
        /// <remarks/>
        public PriceType3 TotalPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddOfferItem")]
        public OfferItemType5[] AddOfferItem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeleteOrderItem")]
        public DeleteOrderItemType2[] DeleteOrderItem;
        
        /// <remarks/>
        public NameChangeOfferItemType NameChangeOfferItem;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class OfferTypeBaggageAllowance1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRefID", DataType="token")]
        public string[] PaxJourneyRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BaggageAllowanceRefID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="JourneyOverviewType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("JourneyOverviewType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class JourneyOverviewType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriceClassRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JourneyPriceClass")]
        public JourneyOverviewTypeJourneyPriceClass1[] JourneyPriceClass;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class JourneyOverviewTypeJourneyPriceClass1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriceClassRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxJourneyRefID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class OfferItemType5 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemID;
        
        /// <remarks/>
        public bool MandatoryInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MandatoryIndSpecified;
        
        /// <remarks/>
        public bool ModificationProhibitedInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModificationProhibitedIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public OfferItemTypeFareDetail[] FareDetail;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public ServiceType7[] Service;
        
        /// <remarks/>
        public PriceType3 Price;
        
        /// <remarks/>
        public ReshopDifferentialType OriginalOrderItemDifferential;
        
        /// <remarks/>
        public ReshopDifferentialType NewOfferItemDifferential;
        
        /// <remarks/>
        public ReshopDifferentialType PenaltyDifferential;
        
        /// <remarks/>
        public ReshopDifferentialType FeesDifferential;
        
        /// <remarks/>
        public ReshopDifferentialType DifferentialAmountDue;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class OfferItemTypeFareDetail : FareDetailType8 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareWaiver")]
        public FareWaiverType2[] FareWaiver;
    }
}
