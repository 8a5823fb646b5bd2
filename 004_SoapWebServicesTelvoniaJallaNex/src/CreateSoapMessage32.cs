namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDExchangeInfo", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public partial class EMDExchangeInfo11 {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EMDExchangeInfoOriginalEMD6 OriginalEMD;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DocNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", IsNullable=false)]
        public string[] IssueInExchangeFor;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PreviousExchanges;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public partial class EMDExchangeInfoOriginalEMD6 {
        
        [System.Xml.Serialization.XmlElementAttribute("DocNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EMDExchangeInfoOriginalEMDDocNumber6[] DocNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OriginalIssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalIssueDateSpecified;
        
        public string OriginalIssuePlace;
        
        public string IATA;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public partial class EMDExchangeInfoOriginalEMDDocNumber6 {
        
        [System.Xml.Serialization.XmlElementAttribute("CouponNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string[] CouponNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MIRDownloadRSDocumentEMDTransactionEMDVoidData {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object ESACNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MIRDownloadRSDocumentEMDTransactionEMDRefundData {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentEMDTransactionEMDRefundDataCurrencyCode CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentEMDTransactionEMDRefundDataFeesAndPenalties FeesAndPenalties;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentEMDTransactionEMDRefundDataTotalRefund TotalRefund;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public WaiverCode6 WaiverCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string RefundAuthNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object ESACNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MIRDownloadRSDocumentEMDTransactionEMDRefundDataCurrencyCode {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string NumberOfDecimals;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MIRDownloadRSDocumentEMDTransactionEMDRefundDataFeesAndPenalties {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxType5[] Tax;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentEMDTransactionEMDRefundDataFeesAndPenaltiesCancellationCommission CancellationCommission;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
        public string CancellationPenalty;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
        public string AdminFee;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
        public string PenaltyFee;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
        public string CommFee;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MIRDownloadRSDocumentEMDTransactionEMDRefundDataFeesAndPenaltiesCancellationCommission {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MIRDownloadRSDocumentEMDTransactionEMDRefundDataFeesAndPenaltiesCancellationCommissionType Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MIRDownloadRSDocumentEMDTransactionEMDRefundDataTotalRefund {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("WaiverCode", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public partial class WaiverCode6 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MIRDownloadRSDocumentEMDTransactionEMDExchangeData {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentEMDTransactionEMDExchangeDataOrigTicket OrigTicket;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentEMDTransactionEMDExchangeDataExchangedTicket ExchangedTicket;
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalCollection", typeof(MIRDownloadRSDocumentEMDTransactionEMDExchangeDataAdditionalCollection), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Refund", typeof(MIRDownloadRSDocumentEMDTransactionEMDExchangeDataRefund), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object ESACNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MIRDownloadRSDocumentEMDTransactionEMDExchangeDataOrigTicket {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public TicketImage10 TicketImage;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketImage", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public partial class TicketImage10 {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TicketImageTktType5 TktType;
        
        [System.Xml.Serialization.XmlElementAttribute("DataProtectionStatement", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TicketImageDataProtectionStatement5[] DataProtectionStatement;
        
        public PNRIdentification6 PNRIdentification;
        
        public TicketIdentification5 TicketIdentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime VoidByDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoidByDateSpecified;
        
        public FCICode5 FCICode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;
        
        public FCPICode5 FCPICode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCPICodeSpecified;
        
        public Traveler6 Traveler;
        
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TicketImageFrequentTravelerGroup5[] FrequentTravelerGroup;
        
        public Itinerary5 Itinerary;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TicketImageFareGroup10 FareGroup;
        
        public BillingAndDeliveryData6 BillingAndDeliveryData;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TicketImageCountryList5 CountryList;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TicketImageDistributor5 Distributor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistributorSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public Feature5[] Feature;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ESAC;
        
        public string RefundAuthNumber;
        
        public WaiverCode6 WaiverCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TicketImageOriginalTicket5 OriginalTicket;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TicketImageInExchangeFor10 InExchangeFor;
        
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public EMDInfo5[] EMDInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TicketImageRefundData5 RefundData;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public TicketImageIndividualID5[] IndividualIDs;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MIRTicketImageStatus Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MIRTicketImageConjunctive Conjunctive;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public partial class TicketImageTktType5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageTktTypeFareIndicator5 FareIndicator;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public partial class TicketImageDataProtectionStatement5 {
        
        [System.Xml.Serialization.XmlElementAttribute("URL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TicketImageDataProtectionStatementURL5[] URL;
        
        [System.Xml.Serialization.XmlElementAttribute("Text", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TicketImageDataProtectionStatementText5[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Language;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public partial class TicketImageDataProtectionStatementURL5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public partial class TicketImageDataProtectionStatementText5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("PNRIdentification", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public partial class PNRIdentification6 {
        
        public string RecordLocator;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CreationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;
        
        public string CreationTime;
        
        public string CreationAgent;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CreationAgency;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CreationPseudoCityCode;
        
        public string ReceivedFrom;
        
        public Ownership9 Ownership;
        
        public AgencyData6 AgencyData;
        
        public string BookingOfficeID;
        
        public AssociatedPNRGroup5 AssociatedPNRGroup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Vendor", IsNullable=false)]
        public Vendor5[] OtherVendorInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
        public TicketNumber5[] TicketNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRIdentificationTicketInfo5[] TicketInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        public PaymentInfo6[] PaymentInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRIdentificationEMDInfo5[] EMDInfo;
        
        public GroupInfo5 GroupInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("DOCRequest", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRIdentificationDOCRequest5[] DOCRequest;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationTicketIssued5 TicketIssued;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationQueueRetrieved5 QueueRetrieved;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationFareDataExists5 FareDataExists;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationGroupPNR5 GroupPNR;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupPNRSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PendingTicket;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedPNRGroup", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public partial class AssociatedPNRGroup5 {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Master;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Parent;
        
        [System.Xml.Serialization.XmlElementAttribute("Child", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] Child;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("Vendor", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public partial class Vendor5 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
        public string[] SegmentNumber;
        
        public string VendorCode;
        
        public string VendorLocator;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public string Time;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumber", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public partial class TicketNumber5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjTicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketNumberStatus5 Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketingPCC;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketingIATA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCTime;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public partial class PNRIdentificationTicketInfo5 {
        
        public TicketNumber5 TicketNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TicketSource;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRIdentificationTicketInfoCommission5 Commission;
        
        public TravelerElementNumber5 TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRIdentificationTicketInfoFlightReferences5[] FlightReferences;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRIdentificationTicketInfoSegmentElementNumber5[] SegmentElementNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NameDiscrepancy;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public partial class PNRIdentificationTicketInfoCommission5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationTicketInfoCommissionType5 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public partial class PNRIdentificationTicketInfoFlightReferences5 {
        
        public string AirlineCode;
        
        public FlightNumber44 FlightNumber;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string DepartureCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public partial class PNRIdentificationTicketInfoSegmentElementNumber5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
