namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CityAirportCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ArrivalDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DepartureDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirEquipType;
    }
}
