namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum ItemSearchCriterionTypeAddressAddressSearchScope {
        
        Primary,
        
        Alternate,
        
        PrimaryAndAlternate,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum ItemSearchCriterionTypeImportanceType {
        
        Mandatory,
        
        High,
        
        Medium,
        
        Low,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        Image,
        
        ListItem,
        
        Text,
        
        URL,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum ItemSearchCriterionTypeAddressAddressSearchScope1 {
        
        Primary,
        
        Alternate,
        
        PrimaryAndAlternate,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum ItemSearchCriterionTypeImportanceType1 {
        
        Mandatory,
        
        High,
        
        Medium,
        
        Low,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum ItemSearchCriterionTypeTelephoneShareMarketInd {
        
        Yes,
        
        No,
        
        Inherit,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum ItemSearchCriterionTypeTelephoneShareSynchInd {
        
        Yes,
        
        No,
        
        Inherit,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        
        Image,
        
        ListItem,
        
        Text,
        
        URL,
    }
}
