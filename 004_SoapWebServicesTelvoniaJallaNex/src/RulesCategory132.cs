namespace SoapWebServices.Telvonia.JallaNex
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    public class RulesCategory132
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] RuleText;
        
        public RulesCategoryTimeLimit33 TimeLimit;

        public string Allowed;

        [System.Xml.Serialization.XmlArrayItemAttribute("FOP", IsNullable = false)]
        public RulesCategoryFOP33[] Payment;

        [System.Xml.Serialization.XmlArrayItemAttribute("TF", IsNullable = false)]
        public RulesCategoryTF33[] TimeAndFees;

        [System.Xml.Serialization.XmlAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttribute()]
        public string Value;

        [System.Xml.Serialization.XmlAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlAttribute()]
        public string Type;
    }
}
