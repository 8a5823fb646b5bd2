namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoRoomRateDetailsTariffDetailsChargeDetails {
        
        public string type;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public string description;
        
        public decimal numberInParty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberInPartySpecified;
        
        public string currency;
        
        public string comment;
    }
}
