namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/common_v33_0")]
[System.Xml.Serialization.XmlRoot("SeatAttributes", Namespace =  "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
public class SeatAttributes2 {
    
    [System.Xml.Serialization.XmlElement("SeatAttribute")]
    public SeatAttribute2[] SeatAttribute;
}
