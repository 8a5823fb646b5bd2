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
    [System.Xml.Serialization.XmlRootAttribute("Itinerary", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=false)]
    public class Itinerary15 {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketCoupon")]
        public ItineraryTicketCoupon14[] TicketCoupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
}
