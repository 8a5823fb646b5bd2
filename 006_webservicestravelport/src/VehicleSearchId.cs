namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehicleSearchId {
    
    /// <summary>
    /// The Media Links Search Id is a request identifier given back to the client which then enables the client to submit a request for the actual vehicle Media Links (ads) at a later time using the VehicleSearchMediaLinks service.  This may help the fare shopping solution performance by supporting the ability to select and view rates quickly without Media Links data, while still having the option to send a follow-up request for Media Links for those vehicles with rates that the customer wishes to see (by means of the vehicle image hyperlink which is now part of the response).
    /// </summary>
    [System.Xml.Serialization.XmlAttribute()]
    public string MediaLinksSearchId;
}
