namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GenderCodeType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public enum GenderCodeType4
    {
        
        Female,
        
        Male,
        
        Undisclosed,
        
        Unspecified,
    }
}
