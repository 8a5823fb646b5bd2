namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum ItemID_TypeOwnerType6 {
        
        ORA,
        
        POA,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType116 {
        
        BaggageAllowanceRef,
        
        SeatDefinitionRefs,
        
        ServiceBundle,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType115 {
        
        DirectionalIndicator,
        
        OfferDestinationPoint,
        
        OfferOriginPoint,
        
        TravelWithin,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType114 {
        
        Maximum,
        
        Minimum,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType113 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType112 {
        
        MaximumQuantity,
        
        MinimumQuantity,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType111 {
        
        Keywords,
        
        SeatPitchLow,
        
        SeatWidthLow,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType110 {
        
        BundleReference,
        
        ServiceReferences,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType109 {
        
        Countries,
        
        Entities,
        
        Tax,
        
        Territories,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType108 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
}
