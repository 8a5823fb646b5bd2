namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightType", Namespace="http://services.sabre.com/STL/v01")]
    [System.SerializableAttribute()]
    public enum FlightType1 {
        
        /// <remarks/>
        Nonstop,
        
        /// <remarks/>
        Direct,
        
        /// <remarks/>
        Connection,
        
        /// <remarks/>
        SingleConnection,
        
        /// <remarks/>
        DoubleConnection,
        
        /// <remarks/>
        OneStopOnly,
    }
}
