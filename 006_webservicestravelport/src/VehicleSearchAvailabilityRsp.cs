namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehicleSearchAvailabilityRsp : BaseVehicleSearchAvailabilityRsp {

    [System.Xml.Serialization.XmlArray(Namespace =  "http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlArrayItem("Text", IsNullable = false)]
    public object[] MarketingInformation;

    [System.Xml.Serialization.XmlAttribute()]
    public string MediaLinksSearchId;
}
