namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketIdentification", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public class TicketIdentification12
    {
        /// <remarks/>
        public string RecordLocator;

        /// <remarks/>
        public TicketIdentificationOwnership12 Ownership;

        /// <remarks/>
        public TicketIdentificationAgencyData12 AgencyData;

        /// <remarks/>
        public string TicketOfficeID;

        /// <remarks/>
        public string TicketingAgent;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktIssueDate;

        /// <remarks/>
        public string TktIssueTime;

        /// <remarks/>
        public string TktIssuePlace;

        /// <remarks/>
        public string TktIssueCountry;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketIdentificationFareDataExists12 FareDataExists;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareDataExistsSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketIdentificationQueueRetrieved12 QueueRetrieved;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueueRetrievedSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketIssued;
    }
}
