namespace SoapWebServices.Telvonia.JallaNex
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    [System.Xml.Serialization.XmlRootAttribute("S7", Namespace = "http://eltatra.com/flx/FlightInformationRS", IsNullable = false)]
    public class S733
    {
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string uid;
        
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string seq;
        
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string excess_first;
        
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string excess_last;
    }
}
