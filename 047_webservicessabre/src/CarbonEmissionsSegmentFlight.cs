namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/triprecord")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarbonEmissionsSegmentFlight
    {
        public string DepartureAirport;
        public string ArrivalAirport;
        public string AirlineCode;
        public string EquipmentType;
        public short EquipmentId;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquipmentIdSpecified;
        public string ClassOfService;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberInParty;
    }
}
