namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=false)]
    public partial class TicketExchangeRS {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        public TicketExchangeRSTraveler Traveler;
        
        public TicketExchangeRSExchangeRequestNumber ExchangeRequestNumber;
    }
}
