namespace SoapWebServices.Telvonia.JallaNex
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName = "BasicEndorsement", Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    [System.Xml.Serialization.XmlRootAttribute("BasicEndorsement", Namespace = "http://eltatra.com/flx/FlightInformationRS", IsNullable = true)]
    public class BasicEndorsement33
    {
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }
}
