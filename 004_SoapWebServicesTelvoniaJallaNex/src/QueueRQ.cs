namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=false)]
    public partial class QueueRQ {
        
        [System.Xml.Serialization.XmlElementAttribute("Count", typeof(Count))]
        [System.Xml.Serialization.XmlElementAttribute("List", typeof(List2))]
        [System.Xml.Serialization.XmlElementAttribute("Place", typeof(Place))]
        [System.Xml.Serialization.XmlElementAttribute("Remove", typeof(Remove))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
    }
}
