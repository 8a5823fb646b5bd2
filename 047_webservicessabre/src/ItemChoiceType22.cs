namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType22 {
        
        /// <remarks/>
        Address,
        
        /// <remarks/>
        AirEquipmentManufacturer,
        
        /// <remarks/>
        Airline,
        
        /// <remarks/>
        Airport,
        
        /// <remarks/>
        CruiseLine,
        
        /// <remarks/>
        TravelAgency,
        
        /// <remarks/>
        UniversalAssociate,
    }
}
