namespace webservices.sabre{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    public enum CarRateQualifiersTypeLocationPreferencesCityLocation1 {
        
        E,
        
        N,
        
        S,
        
        W,
        
        C,
        
        R,
        
        A,
        
        I,
        
        O,
        
        P,
        
        X,
        
        H,
    }
}
