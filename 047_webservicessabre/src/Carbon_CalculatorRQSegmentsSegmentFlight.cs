namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/triprecord")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Carbon_CalculatorRQSegmentsSegmentFlight
    {
        public string DepartureAirport;
        public string ArrivalAirport;
        public string AirlineCode;
        [System.Xml.Serialization.XmlElementAttribute("EquipmentId", typeof(short))]
        [System.Xml.Serialization.XmlElementAttribute("EquipmentType", typeof(string))]
        public object Item;
        public string ClassOfService;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberInParty;
    }
}
