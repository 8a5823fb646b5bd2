namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class PNRDeleteRQ {
        
        public RecordLocator9 RecordLocator;
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteSegment")]
        public DeleteSegment[] DeleteSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteOtherElements")]
        public DeleteOtherElements[] DeleteOtherElements;
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteStoredPrice")]
        public DeleteStoredPrice[] DeleteStoredPrice;
        
        public EndTransaction2 EndTransaction;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
    }
}
