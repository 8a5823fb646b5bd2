namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    public class RulesCategoryTF36 {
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
