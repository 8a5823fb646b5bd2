namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehicleReturnDateLocation {
    

    /// <summary>
    /// Return date and time of the vehicle.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public string ReturnDateTime;
    
    /// <summary>
    /// Return location of the vehicle.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public string ReturnLocation;
    
    /// <summary>
    /// The location type of the return location
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public typeVehicleLocation ReturnLocationType;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool ReturnLocationTypeSpecified;
    
    /// <summary>
    /// The location number of the return location
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public string ReturnLocationNumber;
}
