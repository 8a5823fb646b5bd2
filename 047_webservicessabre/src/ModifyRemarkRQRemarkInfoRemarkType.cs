namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public enum ModifyRemarkRQRemarkInfoRemarkType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Alpha-Coded")]
        AlphaCoded,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Client Address")]
        ClientAddress,
        
        /// <remarks/>
        Corporate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Delivery Address")]
        DeliveryAddress,
        
        /// <remarks/>
        General,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group Name")]
        GroupName,
        
        /// <remarks/>
        Hidden,
        
        /// <remarks/>
        Historical,
        
        /// <remarks/>
        Invoice,
        
        /// <remarks/>
        Itinerary,
    }
}
