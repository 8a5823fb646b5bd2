namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class PNRIdentificationEMDInfoServiceReferences12
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PNRIdentificationEMDInfoServiceReferencesFlightReferences12[] FlightReferences;

        /// <remarks/>
        public object ServiceLocation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceDateSpecified;

        /// <remarks/>
        public object Description;

        /// <remarks/>
        public object DescriptionVariable;

        /// <remarks/>
        public ServicePrice24 ServicePrice;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrxRefKey;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Coupon;
    }
}
