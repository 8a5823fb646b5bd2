namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Flight", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=false)]
    public partial class Flight6 {
        
        public string AirlineCode;
        
        public string ClassOfService;
        
        public string FareRefKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        public FlightNumber34 FlightNumber;
        
        public Departure34 Departure;
        
        public Arrival34 Arrival;
        
        public PriceClass1 PriceClass;
    }
}
