namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PrivateFareContractType", Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PrivateFareContractType", Namespace = "http://eltatra.com/flx/ServicePriceRS", IsNullable = true)]
    public partial class PrivateFareContractType1
    {
        public string AirlineCode;

        public string Contract;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorporateIndex;
    }
}
