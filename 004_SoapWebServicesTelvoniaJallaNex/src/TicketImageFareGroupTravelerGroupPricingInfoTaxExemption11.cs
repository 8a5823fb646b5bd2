namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public class TicketImageFareGroupTravelerGroupPricingInfoTaxExemption11 {
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences16))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber17))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxCode")]
        public TicketImageFareGroupTravelerGroupPricingInfoTaxExemptionTaxCode11[] TaxCode;
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode12[] CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;
        
        public string GovernmentBody;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExemptALL;
    }
}
