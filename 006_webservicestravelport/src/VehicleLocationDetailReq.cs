namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehicleLocationDetailReq : BaseReq1 {
    
    /// <summary>
    /// Specifies vendor code for Vehicle rental request.
    /// </summary>
    public Vendor Vendor;
    
    public VehicleDateLocation VehicleDateLocation;
    
    [System.Xml.Serialization.XmlElement(Namespace =  "http://www.travelport.com/schema/common_v53_0")]
    public PointOfSale1 PointOfSale;

    /// <summary>
    /// Specifies the policy reference code.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public string PolicyReference;
}
