namespace SoapWebServices.Telvonia.JallaNex
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    public class RulesCategoryTF33
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Window;

        [System.Xml.Serialization.XmlAttribute()]
        public string Days;

        [System.Xml.Serialization.XmlAttribute()]
        public string Hours;

        [System.Xml.Serialization.XmlAttribute()]
        public string Appl;

        [System.Xml.Serialization.XmlAttribute()]
        public string Fee;

        [System.Xml.Serialization.XmlAttribute()]
        public string Curr;
    }
}
