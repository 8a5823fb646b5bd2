namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using SimpleSOAPClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public class ItineraryTicketCouponFlightStop14 {
        
        /// <remarks/>
        public ItineraryTicketCouponFlightStopArrivingInfo14 ArrivingInfo;
        
        /// <remarks/>
        public ItineraryTicketCouponFlightStopDepartingInfo14 DepartingInfo;
        
        /// <remarks/>
        public ItineraryTicketCouponFlightStopNewEquipment14 NewEquipment;
        
        /// <remarks/>
        public string GroundTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeOfGauge;
    }
}
