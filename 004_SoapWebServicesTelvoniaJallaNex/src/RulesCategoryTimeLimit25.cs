namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RulesCategoryTimeLimit25 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Hours;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Minutes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeStamp;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
