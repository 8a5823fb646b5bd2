namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class Flight9 {
        
        public FlightDeparture9 Departure;
        
        public FlightArrival9 Arrival;
        
        public FlightCarrier9 Carrier;
        
        public FlightOperatingCarrier9 OperatingCarrier;
        
        public FlightEquipment9 Equipment;
        
        public string NumberOfStops;
        
        public string Meals;
        
        public string ClassOfService;
        
        public string Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        public FlightActionCode9 ActionCode;
        
        public FlightNumberInParty9 NumberInParty;
        
        public string MarriedRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
}
