namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehicleRetrieveReq : BaseReq1 {
    

    /// <summary>
    /// This is the GDS code for the HOST system locator.  The GDS will auto populate this when the locator is generated from a create request.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public string ProviderCode;
    
    /// <summary>
    /// Provider Locator Code. The provider will auto populate this when the locator is generated from a create request on the response. 
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public string ProviderLocatorCode;
}
