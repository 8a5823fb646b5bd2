namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PrivateFareCorpType", Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PrivateFareCorpType", Namespace = "http://eltatra.com/flx/ServicePriceRS", IsNullable = true)]
    public partial class PrivateFareCorpType1
    {
        public string AirlineCode;

        public string Account;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorporateIndex;
    }
}
