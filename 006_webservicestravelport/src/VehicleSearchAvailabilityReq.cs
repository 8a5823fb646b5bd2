namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehicleSearchAvailabilityReq : BaseVehicleSearchAvailabilityReq {
    

    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ReturnMediaLinks;
    
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ReturnAllRates;
    
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ReturnApproximateTotal;
    
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ReturnExtraRateInfo;

    /// <summary>
    /// Specifies the policy reference code.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public string PolicyReference;
    
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ReturnInclusionDetails;
    
    public VehicleSearchAvailabilityReq() {
        this.ReturnMediaLinks = false;
        this.ReturnAllRates = false;
        this.ReturnApproximateTotal = false;
        this.ReturnExtraRateInfo = false;
        this.ReturnInclusionDetails = false;
    }
}
