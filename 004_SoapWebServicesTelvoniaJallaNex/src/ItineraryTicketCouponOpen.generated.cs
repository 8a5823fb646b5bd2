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
    public class ItineraryTicketCouponOpen14 {
        
        /// <remarks/>
        public OpenDeparture14 OpenDeparture;
        
        /// <remarks/>
        public OpenArrival14 OpenArrival;
        
        /// <remarks/>
        public Carrier29 Carrier;
        
        /// <remarks/>
        public OperatingCarrier26 OperatingCarrier;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
}
