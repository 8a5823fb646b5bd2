namespace webservices.amadeus; 

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public partial class VehicleLocationAdditionalDetailsType {
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("VehRentLocInfo", IsNullable=false)]
    public VehicleLocationInformationType[] VehRentLocInfos;
    /// <remarks/>
    public VehicleWhereAtFacilityType ParkLocation;
    /// <remarks/>
    public VehicleWhereAtFacilityType CounterLocation;
    /// <remarks/>
    public OperationSchedulesType1 OperationSchedules;
    /// <remarks/>
    public VehicleLocationAdditionalDetailsTypeShuttle Shuttle;
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("OneWayDropLocation", IsNullable=false)]
    public VehicleLocationAdditionalDetailsTypeOneWayDropLocation[] OneWayDropLocations;
    /// <remarks/>
    public TPA_Extensions1 TPA_Extensions;
}
