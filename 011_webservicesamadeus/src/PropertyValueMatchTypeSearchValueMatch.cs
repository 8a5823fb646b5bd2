namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class PropertyValueMatchTypeSearchValueMatch {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Match;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Relevance;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RelevanceSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
