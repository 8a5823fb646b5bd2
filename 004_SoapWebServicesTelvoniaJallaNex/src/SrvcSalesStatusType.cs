namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SrvcSalesStatusType", Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public enum SrvcSalesStatusType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
