namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public partial class ItineraryTicketCouponFlightStop1 {
        
        public ItineraryTicketCouponFlightStopArrivingInfo1 ArrivingInfo;
        
        public ItineraryTicketCouponFlightStopDepartingInfo1 DepartingInfo;
        
        public ItineraryTicketCouponFlightStopNewEquipment1 NewEquipment;
        
        public string GroundTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeOfGauge;
    }
}
