namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public partial class FlxTransaction54 {
        
        public string Context;
        
        public TicketExchangeRQ TicketExchangeRQ;
    }
}
