namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("PNRIdentification", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class PNRIdentification20
    {    
        public string RecordLocator;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CreationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;
        
        public string CreationTime;
        
        public string CreationAgent;
        
        public string CreationAgency;
        
        public string CreationPseudoCityCode;
        
        public string ReceivedFrom;
        
        public Ownership21 Ownership;
        
        public AgencyData18 AgencyData;
        
        public string BookingOfficeID;
        
        public AssociatedPNRGroup17 AssociatedPNRGroup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Vendor", IsNullable=false)]
        public Vendor17[] OtherVendorInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
        public TicketNumber18[] TicketNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketInfo")]
        public PNRIdentificationTicketInfo17[] TicketInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        public PaymentInfo18[] PaymentInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public PNRIdentificationEMDInfo15[] EMDInfo;
        
        public GroupInfo18 GroupInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("DOCRequest")]
        public PNRIdentificationDOCRequest17[] DOCRequest;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationTicketIssued17 TicketIssued;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationQueueRetrieved17 QueueRetrieved;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationFareDataExists17 FareDataExists;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationGroupPNR17 GroupPNR;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupPNRSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PendingTicket;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef;
    }
}
