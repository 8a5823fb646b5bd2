namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FQTVInfoSegType", Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FQTVInfoSegType", Namespace = "http://eltatra.com/flx/ServicePriceRS", IsNullable = true)]
    public partial class FQTVInfoSegType1
    {
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef94[] SegmentIDRef;

        public string FFNumber;

        public string FFCompanyCode;

        public string Surname;

        public string GivenName;
    }
}
