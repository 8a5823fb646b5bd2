namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/triprecord")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CO2Value
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long PerSegment;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PerSegmentSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long PerParty;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PerPartySpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long PerPassenger;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PerPassengerSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DistanceInMiles;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceInMilesSpecified;
    }
}
