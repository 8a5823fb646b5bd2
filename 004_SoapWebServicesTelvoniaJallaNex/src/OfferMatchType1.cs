namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferMatchType", Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferMatchType", Namespace = "http://eltatra.com/flx/ServicePriceRS", IsNullable = true)]
    public partial class OfferMatchType1
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AttributeMatch;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AffinityMatch;
    }
}
