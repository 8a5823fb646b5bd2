namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Identification", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=false)]
    public class Identification34 {
        
        public IdentificationRequestorInfo34 RequestorInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AggregatorInfo")]
        public IdentificationAggregatorInfo34[] AggregatorInfo;
        
        public IdentificationExternalAuthenticationData34 ExternalAuthenticationData;
    }
}
