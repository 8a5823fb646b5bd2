namespace webservices.travelport {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public class BaseAirExchangeMultiQuoteReq : BaseCoreReq1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public string[] TicketNumber;
        
        public BaseAirExchangeMultiQuoteReqProviderReservationInfo ProviderReservationInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AirPricingSolution")]
        public AirPricingSolution[] AirPricingSolution;
        
        public RepricingModifiers RepricingModifiers;
        
        public OriginalItineraryDetails OriginalItineraryDetails;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public OverridePCC1 OverridePCC;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    public class BaseAirExchangeMultiQuoteReqProviderReservationInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderLocatorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;
    }
}
