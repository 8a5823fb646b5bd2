using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class QtCouponItineraryTypePricingInfo {
        
        public long Number;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberSpecified;
        
        public string PricedPTC;
        
        public FareBasisType FareBasis;
        
        public string ClassOfService;
        
        public BaggageAllowanceType BaggageAllowance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public QtItineraryServiceTypePricingInfoState State;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateSpecified;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FareBasisType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrimaryCode;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BaggageAllowanceType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowanceType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MeasureUnit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class QtCouponItineraryTypeProductInfo {
        
        public QtUsedProductTypeProductInfoProvider Provider;
        
        public DateTimeAndLocationType1 Start;
        
        public DateTimeAndLocationType1 End;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public QtItineraryServiceTypePricingInfoState State;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateSpecified;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class QtUsedProductTypeProductInfoProvider {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DateTimeAndLocationType", Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute("DateTimeAndLocationType", Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DateTimeAndLocationType1 {
        
        public DateTimeAndLocationTypeLocation Location;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DateTime;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DateTimeAndLocationTypeLocation {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class QtCouponItineraryTypeTicketingInfo {
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReference")]
        public DisruptionFlightsType[] FlightReference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public QtItineraryServiceTypePricingInfoState State;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateSpecified;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DisruptionFlightsType {
        
        public string Order;
        
        public string TicketNumber;
        
        public string CouponNumber;
        
        public string DisruptionTag;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class UpsellType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Indicator;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class AppendedContextType {
        
        [System.Xml.Serialization.XmlElementAttribute("Message")]
        public string[] Message;
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VatType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FareOrRateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaleTaxType))]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BaseValueType {
        
        public BaseValueTypeDate Date;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Subtype;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BaseValueTypeDate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class VatType : BaseValueType {
        
        public FareOrRateType Base;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DecimalPlaces;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VatTypeMiscValue MiscValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MiscValueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Indicator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ComputationMethod;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaleTaxType))]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FareOrRateType : BaseValueType {
        
        [System.Xml.Serialization.XmlElementAttribute("Quantity")]
        public FareOrRateTypeQuantity[] Quantity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DecimalPlaces;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareOrRateTypeMiscValue MiscValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MiscValueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IncludeVAT;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FareOrRateTypeQuantity {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SaleTaxType : FareOrRateType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Indicator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ComputationMethod;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NatureCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IsoCode;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CurrencyType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DecimalPlaces;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FareCalcType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string hasFareBasis;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isAuto;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InConnectionWithType", Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute("InConnectionWithType", Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class InConnectionWithType7 {
        
        public string CarrierCode;
        
        public TicketReferenceType DocumentSerialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("CouponNumber")]
        public long[] CouponNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CouponType;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class TicketReferenceType {
        
        public string AirlineCode;
        
        public string TicketNumber;
        
        public string FirstConjonctive;
        
        public string SecondConjonctive;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ItineraryBlobType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ID;
        
        public string Blob;
        
        public string EDIDef;
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypedLocationType))]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocationType", Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute("LocationType", Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class LocationType7 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class TypedLocationType : LocationType7 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypedLocationTypeType Type;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class NotionalFareType {
        
        public string ClassOfService;
        
        public string CarrierCode;
        
        public string BreakPointIndicator;
        
        public long Mileage;
        
        public string BoardPoint;
        
        public string OffPoint;
        
        public FareType2 HighestCoupon;
        
        public FareType2 Coupon;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class OfficeType {
        
        public string Name;
        
        public long Amid;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PassengerPriceCodeType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Occurence;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OccurenceSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PassengerReferenceType {
        
        public string Name;
        
        public long Tattoo;
        
        public long Number;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberSpecified;
        
        public string PTC;
        
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long ParentTattoo;

        public PassengerReferenceType() {
            this.ParentTattoo = ((long)(0));
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PriceComponentType : TypedContextType {
        
        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public PriceType[] Price;
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxType18[] Tax;
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketingInfoType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReservationInfoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingInfoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceComponentType))]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class TypedContextType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypedContextTypeState State;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateSpecified;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingInfoType", Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingInfoType", Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class TicketingInfoType1 : TypedContextType {
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ReservationInfoType : TypedContextType {
        
        public long Number;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberSpecified;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PricingInfoType : TypedContextType {
        
        public string Number;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PriceStructureType {
        
        [System.Xml.Serialization.XmlElementAttribute("ConvertRate")]
        public ConversionRateType2[] ConvertRate;
        
        public string CancellationPolicy;
        
        [System.Xml.Serialization.XmlElementAttribute("Point", typeof(PointType))]
        [System.Xml.Serialization.XmlElementAttribute("Price", typeof(FareOrRateType))]
        [System.Xml.Serialization.XmlElementAttribute("Tax", typeof(SaleTaxType))]
        [System.Xml.Serialization.XmlElementAttribute("VAT", typeof(VatType))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("PriceStructure")]
        public PriceStructureType[] PriceStructure;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Subtype;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Applicability;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ProductType {
        
        public ProductTypeProvider Provider;
        
        public DateTimeAndLocationType1 Start;
        
        public DateTimeAndLocationType1 End;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ProductTypeProvider {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class RoutingInfoType {
        
        public string CarrierCode;
        
        public string CityFrom;
        
        public string CityTo;
        
        public string Indicator;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class StringToStringMapType {
        
        [System.Xml.Serialization.XmlElementAttribute("Item")]
        public StringToStringMapTypeItem[] Item;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class StringToStringMapTypeItem {
        
        public string Key;
        
        public string Value;
    }
}
