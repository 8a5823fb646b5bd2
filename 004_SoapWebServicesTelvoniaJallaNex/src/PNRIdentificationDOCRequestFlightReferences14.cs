namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class PNRIdentificationDOCRequestFlightReferences14
    {
        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public FlightNumber93 FlightNumber;

        /// <remarks/>
        public string ClassOfService;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        /// <remarks/>
        public string Time;

        /// <remarks/>
        public string DepartureCode;

        /// <remarks/>
        public string ArrivalCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
    }
}
