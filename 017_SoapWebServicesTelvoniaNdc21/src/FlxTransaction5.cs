namespace SoapWebServices.Telvonia.Ndc21 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/IATA_OrderQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace="http://eltatra.com/flx/IATA_OrderQuoteRQ", IsNullable=false)]
    public class FlxTransaction5 {
        
        public string Context;
        
        public IATA_OrderQuoteRQ IATA_OrderQuoteRQ;
    }
}
