namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehicleRulesReq : BaseSearchReq1 {
    

    /// <summary>
    /// If we have this, we get the rules from the SSOT built off the vehicle reservation.
    /// </summary>
    [System.Xml.Serialization.XmlElement("VehicleReservationLocatorCode", typeof(string))]
    [System.Xml.Serialization.XmlElement("VehicleRulesLookup", typeof(VehicleRulesReqVehicleRulesLookup))]
    public object Item;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
public class VehicleRulesReqVehicleRulesLookup {

    public VehicleDateLocation VehicleDateLocation;
    
    ///<summary>
    /// Used to either filter to:
    /// 1-All locations that allow a one way return, or filter to
    /// 2-OffLocation only, or filter to
    /// 3-All locations that allow a one way return, with the exception of OffLocations, or filter to
    /// 4-OnLocation only.
    /// </summary>
    public VehicleSearchModifiers VehicleSearchModifiers;
}
