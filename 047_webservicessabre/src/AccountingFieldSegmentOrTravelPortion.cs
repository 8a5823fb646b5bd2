namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class AccountingFieldSegmentOrTravelPortion {
        
        public string AirlineCode;
        
        public string FlightNumber;
        
        public string OperatingFlightNumber;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified;
        
        public string BoardPoint;
        
        public string OffPoint;
        
        public string EquipmentType;
        
        public string ETicketNumber;
        
        public string ETicketCoupon;
        
        public string EMDNumber;
        
        public string EMDCoupon;
        
        public string MarketingCarrier;
        
        public string OperatingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool advisory;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool advisorySpecified;
        
        public AccountingFieldSegmentOrTravelPortion() {
        }
    }
}
