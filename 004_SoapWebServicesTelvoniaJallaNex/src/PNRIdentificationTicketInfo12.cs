namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class PNRIdentificationTicketInfo12 {
        
        /// <remarks/>
        public TicketNumber13 TicketNumber;
        
        /// <remarks/>
        public string TicketSource;
        
        /// <remarks/>
        public PNRIdentificationTicketInfoCommission12 Commission;
        
        /// <remarks/>
        public TravelerElementNumber10 TravelerElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PNRIdentificationTicketInfoFlightReferences12[] FlightReferences;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public PNRIdentificationTicketInfoSegmentElementNumber12[] SegmentElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NameDiscrepancy;
    }
}
