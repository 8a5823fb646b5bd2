namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/triprecord")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Carbon_CalculatorRQSegmentsSegment
    {
        [System.Xml.Serialization.XmlElementAttribute("Car", typeof(Carbon_CalculatorRQSegmentsSegmentCar))]
        [System.Xml.Serialization.XmlElementAttribute("Flight", typeof(Carbon_CalculatorRQSegmentsSegmentFlight))]
        [System.Xml.Serialization.XmlElementAttribute("Hotel", typeof(Carbon_CalculatorRQSegmentsSegmentHotel))]
        public object Item;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short Sequence;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceSpecified;
    }
}
