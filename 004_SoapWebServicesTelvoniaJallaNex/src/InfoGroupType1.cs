namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InfoGroupType", Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("InfoGroupType", Namespace = "http://eltatra.com/flx/ServicePriceRS", IsNullable = true)]
    public partial class InfoGroupType1
    {
        public ForInfoType1 ForInfo;

        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public ErrorType1[] Error;

        [System.Xml.Serialization.XmlElementAttribute("MarketingData")]
        public MarketingDataType84[] MarketingData;
    }
}
