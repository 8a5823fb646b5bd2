namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PricingInfoTaxExemptionTaxCodeDesignator
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CollectionPoint;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
