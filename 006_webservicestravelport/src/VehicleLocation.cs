namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehicleLocation {
    
    [System.Xml.Serialization.XmlElement(Namespace =  "http://www.travelport.com/schema/common_v53_0")]
    public VendorLocation1 VendorLocation;
    
    [System.Xml.Serialization.XmlElement(Namespace =  "http://www.travelport.com/schema/common_v53_0")]
    public Distance1 Distance;
    
    [System.Xml.Serialization.XmlElement(Namespace =  "http://www.travelport.com/schema/common_v53_0")]
    public CoordinateLocation1 CoordinateLocation;
    
    public LocationInformation LocationInformation;
}
