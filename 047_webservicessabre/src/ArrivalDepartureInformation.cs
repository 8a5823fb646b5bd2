namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    public partial class ArrivalDepartureInformation {
        
        public ArrivalDepartureInformationArrivalFlight ArrivalFlight;
        
        public FlightInformation DepartureFlight;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")] public System.DateTime ArrivalTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool ArrivalTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")] public System.DateTime DepartureTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool DepartureTimeSpecified;
    }
}
