namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class Option {
        
        [System.Xml.Serialization.XmlElementAttribute("BookingInfo")]
        public BookingInfo[] BookingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Connection")]
        public Connection[] Connection;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string TravelTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class BaggageAllowances {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceInfo")]
        public BaggageAllowanceInfo[] BaggageAllowanceInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowanceInfo")]
        public CarryOnAllowanceInfo[] CarryOnAllowanceInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("EmbargoInfo")]
        public EmbargoInfo[] EmbargoInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class BaggageAllowanceInfo : BaseBaggageAllowanceInfo {
        
        [System.Xml.Serialization.XmlElementAttribute("BagDetails")]
        public BagDetails[] BagDetails;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelerType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareInfoRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class BagDetails {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageRestriction")]
        public BaggageRestriction[] BaggageRestriction;
        
        [System.Xml.Serialization.XmlElementAttribute("AvailableDiscount")]
        public AvailableDiscount[] AvailableDiscount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicableBags;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BasePrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateBasePrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateTotalPrice;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class BaggageRestriction {
        
        [System.Xml.Serialization.XmlElementAttribute("Dimension")]
        public Dimension[] Dimension;
        
        [System.Xml.Serialization.XmlElementAttribute("MaxWeight")]
        public typeUnitOfMeasure[] MaxWeight;
        
        [System.Xml.Serialization.XmlElementAttribute("TextInfo")]
        public TextInfo[] TextInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class Dimension : typeUnitOfMeasure {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public class typeUnitOfMeasure {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class TextInfo {
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class AvailableDiscount {
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgram", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public LoyaltyProgram[] LoyaltyProgram;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percent;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DiscountQualifier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class LoyaltyProgram {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllianceLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MembershipProgram;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Level;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public class BaseBaggageAllowanceInfo {
        
        [System.Xml.Serialization.XmlElementAttribute("URLInfo")]
        public URLInfo[] URLInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("TextInfo")]
        public TextInfo[] TextInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Carrier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class URLInfo {
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlElementAttribute("URL", DataType="anyURI")]
        public string[] URL;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class CarryOnAllowanceInfo : BaseBaggageAllowanceInfo {
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnDetails")]
        public CarryOnAllowanceInfoCarryOnDetails[] CarryOnDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    public class CarryOnAllowanceInfoCarryOnDetails {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageRestriction")]
        public BaggageRestriction[] BaggageRestriction;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicableCarryOnBags;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BasePrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateBasePrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateTotalPrice;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class EmbargoInfo : BaseBaggageAllowanceInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public class PriceChangeType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Carrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentRef;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class ActionDetails {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentSine;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime EventDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime EventTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class FareNoteRef {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("MetaData", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class MetaData1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public class typeResultMessage {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeResultMessageType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class AirItinerarySolutionRef {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("HostToken", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class HostToken1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Host;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus1 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class AvailableSSR {
        
        [System.Xml.Serialization.XmlElementAttribute("SSR", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public SSR1[] SSR;
        
        [System.Xml.Serialization.XmlElementAttribute("SSRRules")]
        public ServiceRuleType2[] SSRRules;
        
        [System.Xml.Serialization.XmlElementAttribute("IndustryStandardSSR", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public IndustryStandardSSR[] IndustryStandardSSR;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("SSR", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class SSR1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassiveSegmentRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FreeText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Carrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CarrierSpecificText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderDefinedType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SSRRuleRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URL;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus1 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileSecureFlightDocKey;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class IndustryStandardSSR {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class PricingDetails {
        
        public PricingDetails() {
            this.LowFarePricing = false;
            this.LowFareFound = false;
            this.PenaltyApplies = false;
            this.DiscountApplies = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdvisoryMessage")]
        public string[] AdvisoryMessage;
        
        [System.Xml.Serialization.XmlElementAttribute("EndorsementText")]
        public string[] EndorsementText;
        
        public string WaiverText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool LowFarePricing;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool LowFareFound;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PenaltyApplies;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DiscountApplies;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeItineraryCode ItineraryType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItineraryTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingVendorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ForTicketingOnDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForTicketingOnDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime LastDateToTicket;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastDateToTicketSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeFormOfRefund FormOfRefund;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormOfRefundSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BankersSellingRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BankersSellingRateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typePricingType PricingType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricingTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ConversionRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionRateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal RateOfExchange;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateOfExchangeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalTicketCurrency;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class RepricingModifiers {
        
        public RepricingModifiers() {
            this.BulkTicket = false;
            this.PricePTCOnly = false;
            this.BrandDetails = false;
            this.JetServiceOnly = false;
            this.FlightType = RepricingModifiersFlightType.Direct;
            this.MultiAirportSearch = true;
        }
        
        public string PrivateFareOptions;
        
        [System.Xml.Serialization.XmlElementAttribute("FareType")]
        public FareType[] FareType;
        
        public FareTicketDesignator FareTicketDesignator;
        
        public RepricingModifiersOverrideCurrency OverrideCurrency;
        
        [System.Xml.Serialization.XmlElementAttribute("AirSegmentPricingModifiers")]
        public AirSegmentPricingModifiers[] AirSegmentPricingModifiers;
        
        [System.Xml.Serialization.XmlElementAttribute("WithholdTaxCode")]
        public string[] WithholdTaxCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typePriceClassOfService PriceClassOfService;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceClassOfServiceSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime CreateDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReissueLocCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReissueLocCountryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BulkTicket;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PenaltyAsTaxCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirPricingSolutionRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PenaltyToFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PenaltyToFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PricePTCOnly;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BrandDetails;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandModifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool JetServiceOnly;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TimeWindow;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RepricingModifiersFlightType.Direct)]
        public RepricingModifiersFlightType FlightType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool MultiAirportSearch;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConnectionPoint;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class FareType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    public class RepricingModifiersOverrideCurrency {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;
    }
}
