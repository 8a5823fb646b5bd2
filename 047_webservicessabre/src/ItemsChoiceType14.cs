namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11", IncludeInSchema=false)]
    public enum ItemsChoiceType14 {
        
        /// <remarks/>
        EndDateTime,
        
        /// <remarks/>
        EndPoint,
        
        /// <remarks/>
        ProductType,
        
        /// <remarks/>
        SegmentReference,
        
        /// <remarks/>
        StartDateTime,
        
        /// <remarks/>
        StartPoint,
        
        /// <remarks/>
        StatusCode,
        
        /// <remarks/>
        Text,
        
        /// <remarks/>
        VendorCode,
    }
}
