namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PricingInfoTaxExemption
    {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef130[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxCode")]
        public PricingInfoTaxExemptionTaxCode[] TaxCode;
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode42[] CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;
        
        public string GovernmentBody;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExemptALL;
    }    
}
