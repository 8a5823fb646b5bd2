namespace webservices.sabre{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ClientID.Merchandising", Namespace="http://services.sabre.com/STL/v01")]
    public enum ClientIDMerchandising {
        
        AVL,
        
        PRS,
        
        ACS,
        
        PNR,
        
        SSW,
        
        INT,
    }
}
