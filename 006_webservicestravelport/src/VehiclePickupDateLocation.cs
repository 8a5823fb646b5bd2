namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehiclePickupDateLocation {
    

    /// <summary>
    /// Pickup date and time of the vehicle.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public System.DateTime PickupDateTime;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool PickupDateTimeSpecified;
    
    /// <summary>
    /// Pickup location of the vehicle.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public string PickupLocation;
    
    /// <summary>
    /// The location type of the pickup location
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public typeVehicleLocation PickupLocationType;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool PickupLocationTypeSpecified;
    
    /// <summary>
    /// The location number of the pickup location
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public string PickupLocationNumber;
}
