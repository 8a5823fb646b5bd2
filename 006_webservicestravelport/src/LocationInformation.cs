namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class LocationInformation {
    
    public typeStructuredAddress1 Address;
    
    [System.Xml.Serialization.XmlAttribute()]
    public typeVehicleLocation LocationType;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool LocationTypeSpecified;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string AreaGroup;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string Location;
    
    [System.Xml.Serialization.XmlAttribute()]
    public typeAreaInfo AreaType;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool AreaTypeSpecified;
}
