#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc21 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("OfferFlightAssociationsType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class OfferFlightAssociationsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLegRef", typeof(DatedOperatingLegRefType))]
        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRef", typeof(PaxJourneyRefType))]
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentReferences", typeof(PaxSegmentRefListType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("PaxJourneyRefType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class PaxJourneyRefType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRefID", DataType="token")]
        public string[] PaxJourneyRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("PaxSegmentRefListType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class PaxSegmentRefListType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType="token")]
        public string[] PaxSegmentRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentTimeLimitType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class PaymentTimeLimitType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentTimeLimitDate", typeof(PaymentTimeLimitDateType))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentTimeLimitDuration", typeof(PaymentTimeLimitDurationType))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentTimeLimitDateType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class PaymentTimeLimitDateType {
        
        /// <remarks/>
        public System.DateTime PaymentTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTimeLimitDateTimeSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentTimeLimitDurationType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class PaymentTimeLimitDurationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string PaymentTimeLimitDuration;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("ALaCarteServiceType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class ALaCarteServiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        /// <remarks/>
        public System.DateTime InventoryGuaranteeDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InventoryGuaranteeDateTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RichMedia")]
        public MediaResourceRefType[] RichMedia;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceDefinitionRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceRefID;
        
        /// <remarks/>
        public CarrierType ValidatingCarrier;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("PriceType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class PriceType {
        
        /// <remarks/>
        public AmountType BaseAmount;
        
        /// <remarks/>
        public System.DateTime BaseAmountGuaranteeTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAmountGuaranteeTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CurConversion")]
        public CurConversionType[] CurConversion;
        
        /// <remarks/>
        public DiscountType Discount;
        
        /// <remarks/>
        public AmountType EquivAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FeeType[] Fee;
        
        /// <remarks/>
        public AmountType LoyaltyUnitAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string LoyaltyUnitName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Markup")]
        public MarkupType[] Markup;
        
        /// <remarks/>
        public bool MaskedInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaskedIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType[] Surcharge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxSummary")]
        public TaxSummaryType[] TaxSummary;
        
        /// <remarks/>
        public AmountType TotalAmount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class DiscountType {
        
        /// <remarks/>
        public string AppText;
        
        /// <remarks/>
        public string DescText;
        
        /// <remarks/>
        public AmountType DiscountAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiscountContext")]
        public KeyValuePropertyType[] DiscountContext;
        
        /// <remarks/>
        public decimal DiscountPercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPercentSpecified;
        
        /// <remarks/>
        public AmountType PreDiscountedAmount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("MarkupType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class MarkupType {
        
        /// <remarks/>
        public AmountType Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_OfferParametersType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class PTC_OfferParametersType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
        
        /// <remarks/>
        public decimal PricedPaxNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricedPaxNumberSpecified;
        
        /// <remarks/>
        public string PTC_PricedCode;
        
        /// <remarks/>
        public string PTC_RequestedCode;
        
        /// <remarks/>
        public decimal RequestedPaxNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedPaxNumberSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("NewOfferType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class NewOfferType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageAssociations")]
        public BaggageAssociationsType[] BaggageAssociations;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageDisclosureRefID", DataType="token")]
        public string[] BaggageDisclosureRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public CommissionType[] Commission;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType[] Desc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DisclosureRefID;
        
        /// <remarks/>
        public JourneyOverviewType JourneyOverview;
        
        /// <remarks/>
        public string MatchAppText;
        
        /// <remarks/>
        public decimal MatchPercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatchPercentSpecified;
        
        /// <remarks/>
        public MatchTypeCodeType MatchTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatchTypeCodeSpecified;
        
        /// <remarks/>
        public System.DateTime OfferExpirationTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferExpirationTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OfferItem")]
        public NewOfferItemType[] OfferItem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID", DataType="token")]
        public string[] PenaltyRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PTC_OfferParameters")]
        public PTC_OfferParametersType[] PTC_OfferParameters;
        
        /// <remarks/>
        public bool RedemptionInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedemptionIndSpecified;
        
        /// <remarks/>
        public bool RequestedDateInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RichMedia")]
        public MediaResourceRefType[] RichMedia;
        
        /// <remarks/>
        public PriceType TotalPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ValidatingCarrierCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageAssociationsType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class BaggageAssociationsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRefID", DataType="token")]
        public string[] BaggageAllowanceRefID;
        
        /// <remarks/>
        public OfferFlightAssociationsType OfferFlightAssociations;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("JourneyOverviewType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class JourneyOverviewType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JourneyPriceClass")]
        public JourneyPriceClassType[] JourneyPriceClass;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriceClassRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("JourneyPriceClassType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class JourneyPriceClassType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxJourneyRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriceClassRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("NewOfferItemType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class NewOfferItemType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CancelRestrictions")]
        public CancelRestrictionsType[] CancelRestrictions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeRestrictions")]
        public ChangeRestrictionsType[] ChangeRestrictions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public CommissionType[] Commission;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType[] Desc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType[] FareDetail;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        /// <remarks/>
        public PaymentTimeLimitType PaymentTimeLimit;
        
        /// <remarks/>
        public PriceType Price;
        
        /// <remarks/>
        public System.DateTime PriceGuaranteeTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteeTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RichMedia")]
        public MediaResourceRefType[] RichMedia;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public OfferedServiceType[] Service;
        
        /// <remarks/>
        public StopOverRestrictionsType StopOverRestrictions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetailType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class FareDetailType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AccountCode;
        
        /// <remarks/>
        public FareCalculationInfoType FareCalculationInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public FareComponentType[] FareComponent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareIndCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FarePriceType")]
        public FarePriceTypeType[] FarePriceType;
        
        /// <remarks/>
        public string FareRefText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareWaiver")]
        public FareWaiverType[] FareWaiver;
        
        /// <remarks/>
        public bool FiledFareInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiledFareIndSpecified;
        
        /// <remarks/>
        public string NetReportingCodeText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID", DataType="token")]
        public string[] PenaltyRefID;
        
        /// <remarks/>
        public PriceType Price;
        
        /// <remarks/>
        public string PricingSystemCodeText;
        
        /// <remarks/>
        public string StatisticalCodeText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TourCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("FareCalculationInfoType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class FareCalculationInfoType {
        
        /// <remarks/>
        public string AddlInfoText;
        
        /// <remarks/>
        public string PricingCodeText;
        
        /// <remarks/>
        public string ReportingCodeText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponentType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class FareComponentType {
        
        /// <remarks/>
        public CabinTypeType CabinType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CancelRestrictions")]
        public CancelRestrictionsType[] CancelRestrictions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeRestrictions")]
        public ChangeRestrictionsType[] ChangeRestrictions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareBasisAppCode;
        
        /// <remarks/>
        public string FareBasisCityPairText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareBasisCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareRule")]
        public FareRuleType[] FareRule;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NegotiatedCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType="token")]
        public string[] PaxSegmentRefID;
        
        /// <remarks/>
        public PriceType Price;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriceClassRefID;
        
        /// <remarks/>
        public RBD_Type RBD;
        
        /// <remarks/>
        public string TicketDesigCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("FareRuleType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class FareRuleType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string InstantPurchaseTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType[] Remark;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RuleCode;
        
        /// <remarks/>
        public bool TicketlessInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("FarePriceTypeType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class FarePriceTypeType {
        
        /// <remarks/>
        public FarePriceTypeCodeType FarePriceTypeCode;
        
        /// <remarks/>
        public PriceType Price;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("FareWaiverType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class FareWaiverType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareRuleWaiverCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareWaiverTypeCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("OfferedServiceType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class OfferedServiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        /// <remarks/>
        public string DescText;
        
        /// <remarks/>
        public System.DateTime InventoryGuaranteeDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InventoryGuaranteeDateTimeSpecified;
        
        /// <remarks/>
        public OfferServiceAssociationType OfferServiceAssociation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RichMedia")]
        public MediaResourceRefType[] RichMedia;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StatusCode;
        
        /// <remarks/>
        public CarrierType ValidatingCarrier;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("OfferServiceAssociationType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class OfferServiceAssociationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRef", typeof(PaxJourneyRefType))]
        [System.Xml.Serialization.XmlElementAttribute("SeatAssignment", typeof(SeatAssignmentType))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(OfferServiceDefinitionRefType))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("SeatAssignmentType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class SeatAssignmentType {
        
        /// <remarks/>
        public SeatType Seat;
        
        /// <remarks/>
        public SeatAssignmentAssociationsType SeatAssignmentAssociations;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceDefinitionRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute("SeatType", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class SeatType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ColumnID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RowNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatCharacteristicCode", DataType="token")]
        public string[] SeatCharacteristicCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeatProfileRefID;
    }
}

#pragma warning restore 1591
