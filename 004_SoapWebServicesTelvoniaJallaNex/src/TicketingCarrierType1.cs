namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingCarrierType", Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingCarrierType", Namespace="http://eltatra.com/flx/EMDImageRS", IsNullable=true)]
    public partial class TicketingCarrierType1 {
        
        public string AirlineCode;
        
        public FlightNumber19 FlightNumber;
    }
}
