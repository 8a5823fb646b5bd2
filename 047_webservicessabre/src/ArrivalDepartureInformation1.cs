namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "ArrivalDepartureInformation",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class ArrivalDepartureInformation1
{
    public ArrivalDepartureInformationArrivalFlight1 ArrivalFlight;

    public FlightInformation1 DepartureFlight;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "time")]
    public System.DateTime ArrivalTime;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool ArrivalTimeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "time")]
    public System.DateTime DepartureTime;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool DepartureTimeSpecified;
}
