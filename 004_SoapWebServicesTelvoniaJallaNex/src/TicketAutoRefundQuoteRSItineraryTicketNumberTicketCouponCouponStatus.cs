namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketAutoRefundQuoteRSItineraryTicketNumberTicketCouponCouponStatus", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public enum TicketAutoRefundQuoteRSItineraryTicketNumberTicketCouponCouponStatus {
        
        A,
        
        C,
        
        E,
        
        F,
        
        G,
        
        I,
        
        L,
        
        N,
        
        O,
        
        P,
        
        R,
        
        S,
        
        T,
        
        U,
        
        V,
        
        X,
        
        Z,
        
        CLO,
    }
}
