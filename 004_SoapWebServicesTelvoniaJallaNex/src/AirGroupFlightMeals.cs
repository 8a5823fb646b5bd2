namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum AirGroupFlightMeals {
        
        B,
        
        K,
        
        V,
        
        L,
        
        D,
        
        S,
        
        O,
        
        H,
        
        M,
        
        R,
        
        C,
        
        F,
        
        P,
        
        Y,
        
        G,
        
        N,
    }
}
