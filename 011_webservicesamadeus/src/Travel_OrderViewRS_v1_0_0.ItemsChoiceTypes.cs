namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType107 {
        
        BaggageAllowanceRefID,
        
        SeatProfileRefID,
        
        ServiceBundle,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType104 {
        
        Maximum,
        
        Minimum,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType103 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType102 {
        
        MaximumQuantity,
        
        MinimumQuantity,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType101 {
        
        Keywords,
        
        SeatPitchLow,
        
        SeatWidthLow,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    public enum ItemsChoiceType100 {
        
        BundleReference,
        
        ServiceReferences,
    }
}
