namespace SoapWebServices.Telvonia.JallaNex
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    public class RulesCategoryFOP33
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttribute()]
        public string Num;

        [System.Xml.Serialization.XmlAttribute()]
        public string Fee;

        [System.Xml.Serialization.XmlAttribute()]
        public string Curr;

        [System.Xml.Serialization.XmlAttribute()]
        public string Excl;
    }
}
