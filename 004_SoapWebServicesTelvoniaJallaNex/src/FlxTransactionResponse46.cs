namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransactionResponse", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=false)]
    public partial class FlxTransactionResponse46 {
        
        public string Context;
        
        public TicketExchangeRS TicketExchangeRS;
    }
}
