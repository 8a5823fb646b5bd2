namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PNRIdentification", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class PNRIdentification15 {
        
        /// <remarks/>
        public string RecordLocator;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CreationDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;

        /// <remarks/>
        public string CreationTime;

        /// <remarks/>
        public string CreationAgent;

        /// <remarks/>
        public string CreationAgency;

        /// <remarks/>
        public string CreationPseudoCityCode;

        /// <remarks/>
        public string ReceivedFrom;

        /// <remarks/>
        public Ownership16 Ownership;

        /// <remarks/>
        public AgencyData13 AgencyData;

        /// <remarks/>
        public string BookingOfficeID;

        /// <remarks/>
        public AssociatedPNRGroup12 AssociatedPNRGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Vendor", IsNullable=false)]
        public Vendor12[] OtherVendorInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
        public TicketNumber13[] TicketNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketInfo")]
        public PNRIdentificationTicketInfo12[] TicketInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        public PaymentInfo13[] PaymentInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public PNRIdentificationEMDInfo10[] EMDInfo;

        /// <remarks/>
        public GroupInfo13 GroupInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DOCRequest")]
        public PNRIdentificationDOCRequest12[] DOCRequest;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationTicketIssued12 TicketIssued;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationQueueRetrieved12 QueueRetrieved;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationFareDataExists12 FareDataExists;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationGroupPNR12 GroupPNR;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupPNRSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRStatus;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PendingTicket;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef;
    }
}
