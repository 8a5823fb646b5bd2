namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum ItemID_TypeOwnerType8 {
        
        ORA,
        
        POA,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType135 {
        
        BaggageAllowanceRef,
        
        SeatDefinitionRefs,
        
        ServiceBundle,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType134 {
        
        DirectionalIndicator,
        
        OfferDestinationPoint,
        
        OfferOriginPoint,
        
        TravelWithin,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType133 {
        
        Maximum,
        
        Minimum,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType132 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType131 {
        
        MaximumQuantity,
        
        MinimumQuantity,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType130 {
        
        Keywords,
        
        SeatPitchLow,
        
        SeatWidthLow,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType129 {
        
        BundleReference,
        
        ServiceReferences,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType128 {
        
        Countries,
        
        Entities,
        
        Tax,
        
        Territories,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType127 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
}
