namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehicleDetail {
    
    [System.Xml.Serialization.XmlAttribute()]
    public string Code;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string SupplierCode;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string PassengerCount;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string NumberOfDoors;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string BagCount;
    
    [System.Xml.Serialization.XmlAttribute()]
    public typeVehicleClass Class;
    
    [System.Xml.Serialization.XmlAttribute()]
    public typeVehicleCategory Category;
    
    [System.Xml.Serialization.XmlAttribute()]
    public bool AirConditioning;
    
    [System.Xml.Serialization.XmlAttribute()]
    public typeVehicleTransmission Transmission;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string MakeModel;
    
    [System.Xml.Serialization.XmlAttribute()]
    public typeFuel FuelType;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool FuelTypeSpecified;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string AcrissVehicleCode;
    
    [System.Xml.Serialization.XmlAttribute()]
    public bool PreferredOption;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool PreferredOptionSpecified;
}
