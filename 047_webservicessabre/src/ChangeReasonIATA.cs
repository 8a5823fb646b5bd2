namespace webservices.sabre{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ChangeReason.IATA", Namespace="http://services.sabre.com/STL/v01")]
    public enum ChangeReasonIATA {
        
        AIRS,
        
        ARPT,
        
        COMM,
        
        CREW,
        
        DAMA,
        
        EQUI,
        
        FUEL,
        
        HLDG,
        
        HOLI,
        
        INDU,
        
        OPER,
        
        PERF,
        
        POLI,
        
        POSI,
        
        REPO,
        
        ROTA,
        
        RTNS,
        
        RUNW,
        
        TECH,
        
        WEAT,
    }
}
