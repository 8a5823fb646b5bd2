namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RulesCategory100 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] RuleText;
        
        public RulesCategoryTimeLimit25 TimeLimit;
        
        public string Allowed;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FOP", IsNullable=false)]
        public RulesCategoryFOP25[] Payment;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TF", IsNullable=false)]
        public RulesCategoryTF25[] TimeAndFees;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
}
