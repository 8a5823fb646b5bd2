namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class OrderFilterCriteriaType {
        
        public BookingRefType6 BookingRefFilterCriteria;
        
        public OrderType5 Order;
        
        public PaxType7 PassengerFilterCriteria;
        
        public PaxGroupType7 PassengerGroupFilterCriteria;
        
        public PaymentInfoType5 PaymentFilterCriteria;
        
        public OrderFilterCriteriaTypeTicketDocument TicketDocument;
        
        public FlightFilterCriteriaType FlightFilterCriteria;
    }
}
