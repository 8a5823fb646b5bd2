namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRoot("CustomResponse", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=false)]
    public class CustomResponse37 {
        [System.Xml.Serialization.XmlElement("Response")]
        public Response37[] Response;
        public CustomResponseButton37 Button;
        public MessageStructure36 Reference;
        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
    }
}
