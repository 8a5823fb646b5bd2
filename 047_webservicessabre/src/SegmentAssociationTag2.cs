namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SegmentAssociationTag", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class SegmentAssociationTag2
    {
        public string CarrierCode;

        public string FlightNumber;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DepartureDate;

        public string BoardPoint;

        public string OffPoint;

        public string ClassOfService;

        public string BookingStatus;
    }
}
