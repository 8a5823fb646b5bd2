namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("Meals", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public enum Meals2 {
        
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
