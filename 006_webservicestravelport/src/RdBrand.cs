using System.Xml.Serialization;

namespace webservices.travelport;

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable = false)]
public class Brand
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Title")]
    public Title[] Title;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public Text[] Text;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ImageLocation")]
    public ImageLocation[] ImageLocation;

    /// <remarks/>
    public OptionalServices OptionalServices;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Rules")]
    public Rules[] Rules;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("ApplicableSegment", IsNullable = false)]
    public ServiceAssociationsApplicableSegment[] ServiceAssociations;

    /// <remarks/>
    public UpsellBrand UpsellBrand;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ApplicableSegment")]
    public typeApplicableSegment[] ApplicableSegment;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DefaultBrandDetail")]
    public DefaultBrandDetail[] DefaultBrandDetail;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BrandID;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AirItineraryDetailsRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UpSellBrandID;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool BrandFound;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BrandFoundSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool UpSellBrandFound;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UpSellBrandFoundSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool BrandedDetailsAvailable;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BrandedDetailsAvailableSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Carrier;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BrandTier;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BrandMaintained;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable = false)]
public class Title : webservices.travelport.typeTextElement
{
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable = true)]
public class typeTextElement
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
    public string LanguageCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable = false)]
public class Text : webservices.travelport.typeTextElement
{
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable = false)]
public class ImageLocation
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
    public string ImageWidth;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
    public string ImageHeight;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable = false)]
public class OptionalServices
{
    /// <remarks/>
    public OptionalServicesOptionalServicesTotal OptionalServicesTotal;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OptionalService")]
    public OptionalService[] OptionalService;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("GroupedOptionInfo")]
    public GroupedOptionInfo[] GroupedOptionInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OptionalServiceRules")]
    public ServiceRuleType2[] OptionalServiceRules;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/air_v53_0")]
public class OptionalServicesOptionalServicesTotal
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
    public TaxInfo[] TaxInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FeeInfo")]
    public FeeInfo[] FeeInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TotalPrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BasePrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateTotalPrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateBasePrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EquivalentBasePrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Taxes;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Fees;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Services;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateTaxes;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateFees;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable = false)]
public class TaxInfo : webservices.travelport.typeTaxInfo1
{
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "typeTaxInfo", Namespace = "http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("typeTaxInfo", Namespace = "http://www.travelport.com/schema/common_v53_0", IsNullable = true)]
[System.Xml.Serialization.XmlInclude(typeof(webservices.travelport.typeTaxInfoWithPaymentRef))]
public class typeTaxInfo1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TaxDetail")]
    public webservices.travelport.TaxDetail1[] TaxDetail;

    /// <remarks/>
    public webservices.travelport.IncludedInBase IncludedInBase;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Category;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CarrierDefinedCategory;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FlightDetailsRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CouponRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Amount;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OriginAirport;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DestinationAirport;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CountryCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareInfoRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Description;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool TaxExempted;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxExemptedSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SupplierCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Text;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("TaxDetail", Namespace = "http://www.travelport.com/schema/common_v53_0", IsNullable = false)]
public class TaxDetail1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Amount;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OriginAirport;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DestinationAirport;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CountryCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareInfoRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Description;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/common_v53_0", IsNullable = false)]
public class IncludedInBase
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Amount;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable = true)]
public class typeTaxInfoWithPaymentRef : typeTaxInfo1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PaymentRef")]
    public PaymentRef1[] PaymentRef;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("PaymentRef", Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable = false)]
public class PaymentRef1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "typeFeeInfo", Namespace = "http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("typeFeeInfo", Namespace = "http://www.travelport.com/schema/common_v53_0", IsNullable = true)]
public class typeFeeInfo1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TaxInfoRef")]
    public typeFeeInfoTaxInfoRef1[] TaxInfoRef;

    /// <remarks/>
    public webservices.travelport.IncludedInBase IncludedInBase;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BaseAmount;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Description;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SubCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Amount;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FeeToken;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PaymentRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookingTravelerRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PassengerTypeCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Text;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SupplierCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus1 ElStat;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v53_0")]
public class typeFeeInfoTaxInfoRef1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable = false)]
public class FeeInfo : webservices.travelport.typeFeeInfo1
{
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable = false)]
public class OptionalService
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ServiceData", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public webservices.travelport.ServiceData1[] ServiceData;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public webservices.travelport.ServiceInfo1 ServiceInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Remark", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public webservices.travelport.Remark1[] Remark;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
    public TaxInfo[] TaxInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FeeInfo")]
    public FeeInfo[] FeeInfo;

    /// <remarks/>
    public EMD EMD;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("BundledService", IsNullable = false)]
    public BundledService[] BundledServices;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AdditionalInfo")]
    public AdditionalInfo[] AdditionalInfo;

    /// <remarks/>
    public FeeApplication FeeApplication;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public Text[] Text;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PriceRange")]
    public PriceRange[] PriceRange;

    /// <remarks/>
    public TourCode TourCode;

    /// <remarks/>
    public BrandingInfo BrandingInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Title")]
    public Title[] Title;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SupplierCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OptionalServicesRuleRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Confirmation;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SecondaryType;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typePurchaseWindow PurchaseWindow;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PurchaseWindowSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Priority;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Available;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AvailableSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Entitled;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EntitledSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool PerTraveler;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime CreateDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CreateDateSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PaymentRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ServiceStatus;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Quantity;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string SequenceNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ServiceSubCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SSRCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IssuanceReason;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderDefinedType;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TotalPrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BasePrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateTotalPrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateBasePrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EquivalentBasePrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Taxes;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Fees;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Services;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateTaxes;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateFees;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeAssessIndicator AssessIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AssessIndicatorSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Mileage;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string ApplicableFFLevel;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Private;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrivateSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SSRFreeText;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsPricingApproximate;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsPricingApproximateSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus1 ElStat;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Chargeable;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool InclusiveOfTax;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InclusiveOfTaxSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool InterlineSettlementAllowed;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InterlineSettlementAllowedSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GeographySpecification;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ExcessWeightRate;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ViewableOnly;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ViewableOnlySpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DisplayText;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string WeightInExcess;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TotalWeight;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BaggageUnitPrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int FirstPiece;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FirstPieceSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int LastPiece;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LastPieceSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Restricted;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool IsRepriceRequired;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookedQuantity;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Group;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PseudoCityCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Tag;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string DisplayOrder;

    /// <remarks/>
    public OptionalService()
    {
        this.PerTraveler = true;
        this.Restricted = false;
        this.IsRepriceRequired = false;
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("ServiceData", Namespace = "http://www.travelport.com/schema/common_v53_0", IsNullable = false)]
public class ServiceData1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("SeatAttribute", IsNullable = false)]
    public SeatAttribute1[] SeatAttributes;

    /// <remarks/>
    public CabinClass1 CabinClass;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SSRRef")]
    public typeKeyBasedReference1[] SSRRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Data;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AirSegmentRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookingTravelerRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool StopOver;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TravelerType;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EMDSummaryRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EMDCouponRef;

    /// <remarks/>
    public ServiceData1()
    {
        this.StopOver = false;
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("SeatAttribute", Namespace = "http://www.travelport.com/schema/common_v53_0", IsNullable = false)]
public class SeatAttribute1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Value;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("CabinClass", Namespace = "http://www.travelport.com/schema/common_v53_0", IsNullable = false)]
public class CabinClass1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "typeKeyBasedReference", Namespace = "http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("typeKeyBasedReference", Namespace = "http://www.travelport.com/schema/common_v53_0", IsNullable = true)]
public class typeKeyBasedReference1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("ServiceInfo", Namespace = "http://www.travelport.com/schema/common_v53_0", IsNullable = false)]
public class ServiceInfo1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Description")]
    public string[] Description;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MediaItem")]
    public MediaItem1[] MediaItem;
}
