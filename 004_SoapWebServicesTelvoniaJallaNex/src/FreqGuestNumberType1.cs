namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FreqGuestNumberType", Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FreqGuestNumberType", Namespace = "http://eltatra.com/flx/ServicePriceRS", IsNullable = true)]
    public partial class FreqGuestNumberType1
    {
        public string CompanyCode;

        public string IDNumber;

        public string ProgramName;

        public FreqGuestNumberTypeAssociation1 Association;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
}
