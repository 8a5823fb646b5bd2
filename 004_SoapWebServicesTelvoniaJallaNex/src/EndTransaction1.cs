namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public partial class EndTransaction1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EndTransactionTransactionType1 TransactionType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EndTransactionIgnoreWarnings IgnoreWarnings;
    }
}
