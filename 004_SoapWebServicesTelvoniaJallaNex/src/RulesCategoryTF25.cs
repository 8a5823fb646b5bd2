namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RulesCategoryTF25 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Window;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Days;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Hours;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Appl;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fee;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
    }
}
