namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class PaymentInfoServiceDetails13 {
        
        /// <remarks/>
        public TravelerElementNumber10 TravelerElementNumber;
        
        /// <remarks/>
        public PaymentInfoServiceDetailsSegmentElementNumber12 SegmentElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PaymentInfoServiceDetailsFlightReferences13[] FlightReferences;
        
        /// <remarks/>
        public PaymentInfoServiceDetailsServiceElementNumber12 ServiceElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences")]
        public PaymentInfoServiceDetailsServiceReferences13[] ServiceReferences;
    }
}
