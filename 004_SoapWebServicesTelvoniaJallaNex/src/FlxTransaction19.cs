namespace SoapWebServices.Telvonia.JallaNex
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
    public class FlxTransaction19 {
        public string Context;
        
        public FlightPriceRQ FlightPriceRQ;
    }
}
