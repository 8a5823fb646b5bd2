namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/common_v37_0", IncludeInSchema=false)]
    public enum ItemChoiceType27 {
        
        /// <remarks/>
        Address,
        
        /// <remarks/>
        Age,
        
        /// <remarks/>
        AppliedProfile,
        
        /// <remarks/>
        CustomizedNameData,
        
        /// <remarks/>
        DeliveryInfo,
        
        /// <remarks/>
        Email,
        
        /// <remarks/>
        EmergencyInfo,
        
        /// <remarks/>
        PhoneNumber,
        
        /// <remarks/>
        TravelInfo,
    }
}
