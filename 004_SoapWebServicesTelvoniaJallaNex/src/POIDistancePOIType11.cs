namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    public enum POIDistancePOIType11 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
}
