namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehiclePickupLocation {
    

    /// <summary>
    /// Information regarding the vendor that is providing the rental vehicle service.
    /// </summary>
    public Vendor Vendor;
    
    /// <summary>
    /// Modifies the vehicle characteristics of the cars at the location to lesser priced or higher priced selection. Used when there is no special rate associated with the location to describe the higher or lower priced modifier.
    /// </summary>
    [System.Xml.Serialization.XmlElement("VehicleModifier")]
    public VehicleModifier[] VehicleModifier;
    
    /// <summary>
    /// Pick up location for the vehicle rental.  This may or may not be the return location.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public string PickUpLocation;
}
