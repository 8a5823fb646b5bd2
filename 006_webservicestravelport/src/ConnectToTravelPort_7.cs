#pragma warning disable 1591

namespace webservices.travelport {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseAirExchangeMultiQuoteReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseAirExchangeQuoteReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseAirPriceReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCoreSearchReq1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseAirSearchReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseLowFareSearchReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseReq1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BookingBaseReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseHotelDetailsReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirBaseReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCreateReservationReq1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCreateWithFormOfPaymentReq1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSearchReq1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseHotelSearchReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseVehicleSearchAvailabilityReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirSearchReq))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseCoreReq", Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseCoreReq", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public class BaseCoreReq1 {
        
        public BillingPointOfSaleInfo1 BillingPointOfSaleInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AgentIDOverride")]
        public AgentIDOverride1[] AgentIDOverride;
        
        public string TerminalSessionInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TraceId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TokenId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthorizedBy;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetBranch;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeLoggingLevel1 OverrideLogging;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverrideLoggingSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string LanguageCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ReturnAmenities;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReturnSponsoredFlight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnSponsoredFlightSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SponsoredFltTrnxId;

        public BaseCoreReq1() {
            this.ReturnAmenities = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("BillingPointOfSaleInfo", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class BillingPointOfSaleInfo1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginApplication;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string CIDBNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("AgentIDOverride", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class AgentIDOverride1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentID;
    }
}
