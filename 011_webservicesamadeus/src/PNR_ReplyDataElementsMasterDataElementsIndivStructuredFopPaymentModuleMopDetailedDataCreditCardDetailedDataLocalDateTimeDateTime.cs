namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_11_3_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNR_ReplyDataElementsMasterDataElementsIndivStructuredFopPaymentModuleMopDetailedDataCreditCardDetailedDataLocalDateTimeDateTime
    {

        public string year;

        public decimal month;

        public decimal day;

        public decimal hour;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hourSpecified;

        public decimal minutes;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minutesSpecified;

        public decimal seconds;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool secondsSpecified;

        public decimal milliseconds;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool millisecondsSpecified;
    }
}
