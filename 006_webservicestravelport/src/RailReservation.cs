namespace webservices.travelport
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/rail_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/rail_v53_0", IsNullable=false)]
    public class RailReservation : BaseReservation1 {
        
        [System.Xml.Serialization.XmlElementAttribute("BookingTravelerRef", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public BookingTravelerRef1[] BookingTravelerRef;
        
        [System.Xml.Serialization.XmlElementAttribute("RailJourney")]
        public RailJourney[] RailJourney;
        
        [System.Xml.Serialization.XmlElementAttribute("RailPricingInfo")]
        public RailPricingInfo[] RailPricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Payment", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Payment1[] Payment;
        
        [System.Xml.Serialization.XmlElementAttribute("RailTicketInfo")]
        public RailTicketInfo[] RailTicketInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RailFareNote", IsNullable=false)]
        public RailFareNote[] RailFareNoteList;
        
        [System.Xml.Serialization.XmlElementAttribute("SupplierLocator", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public SupplierLocator1[] SupplierLocator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingStatus;
    }
}
