namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("PNRViewRS", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class PNRViewRS5 {
        
        public InfoGroup64 InfoGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("SourceStdAttributes")]
        public SourceStdAttributes168[] SourceStdAttributes;
        
        public PNRIdentification9 PNRIdentification;
        
        [System.Xml.Serialization.XmlElementAttribute("FareGroup")]
        public FareGroup9[] FareGroup;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] ManualFareEntry;
        
        [System.Xml.Serialization.XmlElementAttribute("Traveler")]
        public Traveler10[] Traveler;
        
        public AirGroup3 AirGroup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ServicesGroupService9[] ServicesGroup;
        
        public LandGroup1 LandGroup;
        
        public MiscellaneousGroup1 MiscellaneousGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("Insurance")]
        public Insurance2[] Insurance;
        
        [System.Xml.Serialization.XmlElementAttribute("Telephone")]
        public Telephone2[] Telephone;
        
        public Ticketing2 Ticketing;
        
        [System.Xml.Serialization.XmlElementAttribute("ManualTicket", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRViewRSManualTicket1[] ManualTicket;
        
        [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
        public EmailAddress4[] EmailAddress;
        
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
        public FrequentTravelerGroup8[] FrequentTravelerGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("CLID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRViewRSCLID1[] CLID;
        
        public QualifierGroup3 QualifierGroup;
        
        public BillingAndDeliveryData9 BillingAndDeliveryData;
        
        public CustomerIdentification2 CustomerIdentification;
        
        public CustomerProfile2 CustomerProfile;
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentInvoiceRemark")]
        public DocumentInvoiceRemark2[] DocumentInvoiceRemark;
        
        [System.Xml.Serialization.XmlElementAttribute("DuePaidText")]
        public DuePaidText2[] DuePaidText;
        
        [System.Xml.Serialization.XmlElementAttribute("GeneralRemark")]
        public GeneralRemark2[] GeneralRemark;
        
        [System.Xml.Serialization.XmlElementAttribute("HiddenRemark", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRViewRSHiddenRemark1[] HiddenRemark;
        
        public OtherRemark1 OtherRemark;
        
        [System.Xml.Serialization.XmlElementAttribute("ItineraryRemarks")]
        public ItineraryRemarks1[] ItineraryRemarks;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherServiceInformation")]
        public OtherServiceInformation3[] OtherServiceInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("ReviewBookingQueue")]
        public ReviewBookingQueue2[] ReviewBookingQueue;
        
        [System.Xml.Serialization.XmlElementAttribute("Seat")]
        public Seat2[] Seat;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatOptimization", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public PNRViewRSSeatOptimization1[] SeatOptimizerGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequest")]
        public SpecialServiceRequest3[] SpecialServiceRequest;
        
        [System.Xml.Serialization.XmlElementAttribute("APIS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRViewRSAPIS1[] APIS;
        
        public TicketRemark2 TicketRemark;
        
        [System.Xml.Serialization.XmlElementAttribute("UserRemark")]
        public UserRemark2[] UserRemark;
        
        [System.Xml.Serialization.XmlElementAttribute("HistoricalRemark")]
        public HistoricalRemark2[] HistoricalRemark;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRViewRSTourCode1 TourCode;
        
        [System.Xml.Serialization.XmlElementAttribute("AccountingLine")]
        public AccountingLine2[] AccountingLine;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRViewRSAccountingInfo1 AccountingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketingInstructions")]
        public TicketingInstructions2[] TicketingInstructions;
        
        [System.Xml.Serialization.XmlElementAttribute("History")]
        public History5[] History;
        
        [System.Xml.Serialization.XmlElementAttribute("Endorsement", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRViewRSEndorsement1[] Endorsement;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRViewRSValidatingCarrier1 ValidatingCarrier;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PendingNotification", IsNullable=false)]
        public PendingNotification1[] PendingNotifications;
        
        [System.Xml.Serialization.XmlElementAttribute("CustomData", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRViewRSCustomData1[] CustomData;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Source", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public PNRViewRSSource1[] SourceHistory;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public PNRViewRSIndividualID1[] IndividualIDs;
        
        [System.Xml.Serialization.XmlElementAttribute("ContactAddress", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRViewRSContactAddress1[] ContactAddress;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrimaryLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AltLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystemName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
    }
}
