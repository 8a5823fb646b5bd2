namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class OrderRequestTypeOfferOfferItem2 {
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerRefs", DataType="token")]
        public string[] PassengerRefs;
        
        public OrderRequestTypeOfferOfferItemALaCarteSelection2 ALaCarteSelection;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceSelection")]
        public OrderRequestTypeOfferOfferItemServiceSelection2[] ServiceSelection;
        
        public OrderRequestTypeOfferOfferItemSeatSelection2 SeatSelection;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferItemID;
    }
}
