namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/common_v33_0")]
[System.Xml.Serialization.XmlRoot("IndustryStandardSSR", Namespace =  "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
public class IndustryStandardSSR2 {
    
    [System.Xml.Serialization.XmlAttribute()]
    public string Code;
}
