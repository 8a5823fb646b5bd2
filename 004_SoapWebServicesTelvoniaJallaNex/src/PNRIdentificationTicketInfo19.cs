namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class PNRIdentificationTicketInfo19 {
        
        /// <remarks/>
        public TicketNumber20 TicketNumber;
        
        /// <remarks/>
        public PNRIdentificationTicketInfoTicketTotal19 TicketTotal;
        
        /// <remarks/>
        public TravelerElementNumber21 TravelerElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PNRIdentificationTicketInfoFlightReferences19[] FlightReferences;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public PNRIdentificationTicketInfoSegmentElementNumber19[] SegmentElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
}
