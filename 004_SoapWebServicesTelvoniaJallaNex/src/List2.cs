namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRQ")]
    public partial class List2 {
        
        [System.Xml.Serialization.XmlElementAttribute("ListOnQueueNo", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType48 ItemElementName;
        
        public ListRecordLocator RecordLocator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ListActiveOnly ActiveOnly;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified;
    }
}
