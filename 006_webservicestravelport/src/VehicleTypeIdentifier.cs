namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehicleTypeIdentifier {
    

    /// <summary>
    /// Indicates to include cars on the vehicle search responses that have air conditioning.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public bool AirConditioning;
    
    /// <summary>
    /// Indicate automatic or manual when specified.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public typeVehicleTransmission TransmissionType;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool TransmissionTypeSpecified;
    
    /// <summary>
    /// This element explicitly instructs a provider to include vehicles of this class. Standard SIPP codes can be specified: M - Mini, N - Mini Elite, E - Economy, H - Economy Elite, C - Compact, D - Compact Elite, I - Intermediate, J - Intermediate Elite, S - Standard, R - Standard Elite, F - Fullsize, G - Fullsize Elite, P - Premium, Q - Premium Elite, L - Luxury, U - Luxury Elite, X - Special, W - Wagon, V - Van, T - Moving Truck, F - Fullsize, P - Premium, U - Luxury, L - Luxury, S - Standard, I - Intermediate, C - Compact, M - Mini, E - Economy, Z-Special, L - Moving Truck, S - Passenger Van, L - Cargo Van, F - 12-Passenger Van, P - 15-Passenger Van.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public typeVehicleClass VehicleClass;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool VehicleClassSpecified;
    
    /// <summary>
    /// This element explicitly instructs a provider to include vehicles of this category. Standard SIPP codes can be specified: B - 2 wheel vehicle, C - 2/4 door car, D - 2/4 door car elite, F - four wheel drive, G - four wheel drive elite, H - multi passenger van, I - multi passenger van elite, J - four wheel drive special, K - four wheel drive special elite, L - sedan, M - sedan elite, N - 2 wheel drive special, O - 2 wheel drive special elite, P - pickup regular cab, Q - pickup regular cab elite, R - recreational vehicle, S - sport, T - pickup extended cab, U - pickup extended cab elite, V - passenger van, W - wagon recreational vehicle sport utility, X- special, Y - 2/4 door special, Z - 2/4 special elite, E - motor home.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public typeVehicleCategory Category;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool CategorySpecified;
    
    /// <summary>
    /// Explicitly instructs a provider to include vehicles of this class. 2, 3, 4, 5.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public typeDoorCount DoorCount;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool DoorCountSpecified;
    
    /// <summary>
    /// Explicitly instructs a provider to include vehicles of this fuel type. Diesel, Electric, Flex, Hybrid, Not Specified, Unleaded Premium, Unleaded Regular.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public typeFuel FuelType;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool FuelTypeSpecified;
}
