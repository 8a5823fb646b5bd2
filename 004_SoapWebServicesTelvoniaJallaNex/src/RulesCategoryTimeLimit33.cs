namespace SoapWebServices.Telvonia.JallaNex
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    public class RulesCategoryTimeLimit33
    {
        
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string Hours;
        
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string Minutes;

        [System.Xml.Serialization.XmlAttribute()]
        public string TimeStamp;

        [System.Xml.Serialization.XmlAttribute()]
        public string TimeZone;

        [System.Xml.Serialization.XmlAttribute()]
        public string Location;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
