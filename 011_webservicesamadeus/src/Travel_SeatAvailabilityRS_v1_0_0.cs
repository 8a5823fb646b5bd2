namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum ItemID_TypeOwnerType7 {
        
        ORA,
        
        POA,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType126 {
        
        PaxJourneyRefID,
        
        PaxSegmentRefID,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType125 {
        
        BaggageAllowanceRef,
        
        SeatDefinitionRefs,
        
        ServiceBundle,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType124 {
        
        DirectionalIndicator,
        
        OfferDestinationPoint,
        
        OfferOriginPoint,
        
        TravelWithin,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType123 {
        
        Maximum,
        
        Minimum,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType122 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType121 {
        
        MaximumQuantity,
        
        MinimumQuantity,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType120 {
        
        Keywords,
        
        SeatPitchLow,
        
        SeatWidthLow,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType119 {
        
        BundleReference,
        
        ServiceReferences,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType118 {
        
        Countries,
        
        Entities,
        
        Tax,
        
        Territories,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType117 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
}
