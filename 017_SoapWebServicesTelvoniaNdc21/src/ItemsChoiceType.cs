namespace SoapWebServices.Telvonia.Ndc21 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TicketNumber")]
        TicketNumber,
        
        /// <remarks/>
        DatedMarketingSegmentRef,
        
        /// <remarks/>
        FareBasisCode,
        
        /// <remarks/>
        NotAssociated,
        
        /// <remarks/>
        OfferItemRefID,
        
        /// <remarks/>
        OrderItemRefID,
        
        /// <remarks/>
        OriginDestRefID,
        
        /// <remarks/>
        PaxRefID,
        
        /// <remarks/>
        PaxSegmentRef,
        
        /// <remarks/>
        PaymentRefID,
        
        /// <remarks/>
        PriceClassRefID,
        
        /// <remarks/>
        ServiceDefinitionRef,
    }
}
