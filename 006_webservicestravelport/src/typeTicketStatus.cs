namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    public enum typeTicketStatus {
        
        /// <remarks/>
        VoidPending,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        PENDING_VOID,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Eligible,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        ExchangeTicket,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Void,
        
        /// <remarks/>
        Price,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Used,
        
        /// <remarks/>
        Refunded,
        
        /// <remarks/>
        Unticketed,
    }
}
