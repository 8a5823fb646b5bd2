namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class LocationInfo {
    

    [System.Xml.Serialization.XmlElement("LocationAddress", Namespace =  "http://www.travelport.com/schema/common_v53_0")]
    public LocationAddress1[] LocationAddress;
    
    [System.Xml.Serialization.XmlElement("PhoneNumber", Namespace =  "http://www.travelport.com/schema/common_v53_0")]
    public PhoneNumber1[] PhoneNumber;
    
    [System.Xml.Serialization.XmlElement("OperationTime")]
    public string[] OperationTime;
    
    public string ShuttleInfo;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string Name;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string CounterLocation;
    
    [System.Xml.Serialization.XmlAttribute()]
    public bool PreferredOption;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool PreferredOptionSpecified;
}
