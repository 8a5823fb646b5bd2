namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketImage", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImage32 {
        public TicketImageTktType16 TktType;
        
        [System.Xml.Serialization.XmlElementAttribute("DataProtectionStatement")]
        public TicketImageDataProtectionStatement16[] DataProtectionStatement;
        
        public PNRIdentification21 PNRIdentification;
        
        public TicketIdentification16 TicketIdentification;
        
        public System.DateTime VoidByDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoidByDateSpecified;
        
        public FCICode16 FCICode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;
        
        public FCPICode16 FCPICode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCPICodeSpecified;
        
        public Traveler24 Traveler;
        
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
        public TicketImageFrequentTravelerGroup16[] FrequentTravelerGroup;
        
        public Itinerary17 Itinerary;
        
        public TicketImageFareGroup32 FareGroup;
        
        public BillingAndDeliveryData20 BillingAndDeliveryData;
        
        public TicketImageCountryList16 CountryList;
        
        public TicketImageDistributor16 Distributor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistributorSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public Feature16[] Feature;
        
        public string ESAC;
        
        public string RefundAuthNumber;
        
        public WaiverCode19 WaiverCode;
        
        public TicketImageOriginalTicket16 OriginalTicket;
        
        public TicketImageInExchangeFor32 InExchangeFor;
        
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public EMDInfo20[] EMDInfo;
        
        public TicketImageRefundData16 RefundData;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", IsNullable=false)]
        public TicketImageIndividualID16[] IndividualIDs;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageStatus12 Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageConjunctive12 Conjunctive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConjunctiveSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ConjTotal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjPos;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string First;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Next;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Prior;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Last;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TktSource;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FiscalRef;
    }
}
