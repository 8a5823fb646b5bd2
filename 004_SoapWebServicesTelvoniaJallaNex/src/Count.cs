namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRQ")]
    public partial class Count {
        
        [System.Xml.Serialization.XmlElementAttribute("CountOfQueue", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType47 ItemElementName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CountActiveOnly ActiveOnly;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified;
    }
}
