namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("PNRIdentification", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class PNRIdentification9 {
        
        public RecordLocator11 RecordLocator;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AggregatorRecordLocator;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRIdentificationSysUser1 SysUser;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Source", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public PNRIdentificationSource1[] Sources;
        
        public CreationDate1 CreationDate;
        
        public CreationTime1 CreationTime;
        
        public string CreationAgent;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CreationAgency;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CreationPseudoCityCode;
        
        public string ReceivedFrom;
        
        public Ownership11 Ownership;
        
        public AgencyData8 AgencyData;
        
        public string BookingOfficeID;
        
        public AssociatedPNRGroup7 AssociatedPNRGroup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Vendor", IsNullable=false)]
        public Vendor7[] OtherVendorInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
        public TicketNumber8[] TicketNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRIdentificationTicketInfo7[] TicketInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        public PaymentInfo8[] PaymentInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public EMDInfo8[] EMDInfo;
        
        public GroupInfo8 GroupInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("DOCRequest", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRIdentificationDOCRequest7[] DOCRequest;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationTicketIssued7 TicketIssued;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationQueueRetrieved7 QueueRetrieved;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationFareDataExists7 FareDataExists;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationGroupPNR7 GroupPNR;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupPNRSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PendingTicket;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NDCOrder;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NDCAltered;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Imported;
    }
}
