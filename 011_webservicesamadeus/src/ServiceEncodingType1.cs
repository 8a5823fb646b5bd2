namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="ServiceEncodingType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ServiceEncodingType1
{
    public string RFIC;
    
    public string Type;
    
    public ServiceEncodingTypeCode1 Code;
    
    public ServiceEncodingTypeSubCode1 SubCode;
    
    [System.Xml.Serialization.XmlAttribute(DataType = "token")]
    public string refs;
}
