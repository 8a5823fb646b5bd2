namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/EMDImageRS", IncludeInSchema=false)]
    public enum ItemsChoiceType25 {
        
        [System.Xml.Serialization.XmlEnumAttribute("AliasCC")]
        Item,
        
        [System.Xml.Serialization.XmlEnumAttribute("AliasCVV")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("CCCode")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("CCNumber")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("ReferenceNumber")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("TokenizedCardNumber")]
        Item5,
    }
}
