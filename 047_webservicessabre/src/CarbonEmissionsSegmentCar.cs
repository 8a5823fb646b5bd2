namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/triprecord")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarbonEmissionsSegmentCar
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfDays;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberInParty;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfUnitsBooked;
        public string CarClassificationCode;
        public string CarTypeCode;
        public string CarTransmissionTypeCode;
        public string CarAirConditioningCode;
        public string CountryCode;
        public string MapRegion;
    }
}
