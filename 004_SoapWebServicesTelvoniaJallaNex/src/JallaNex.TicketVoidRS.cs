namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDCouponServicePriceItemPrice16 {
        public CurrencyCode99 CurrencyCode;

        public EMDCouponServicePriceItemPriceBasePrice16 BasePrice;

        public EMDCouponServicePriceItemPriceTaxes16 Taxes;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDCouponServicePriceItemPriceTaxes16 {
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public EMDCouponServicePriceItemPriceTaxesTax16[] Tax;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDCouponServicePriceItemPriceTaxesTax16 {
        public string Designator;

        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDCouponServicePriceFiledPrice16 {
        public CurrencyCode99 CurrencyCode;

        public EMDCouponServicePriceFiledPriceBasePrice16 BasePrice;

        public EMDCouponServicePriceFiledPriceTaxes16 Taxes;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDCouponServicePriceFiledPriceTaxes16 {
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public EMDCouponServicePriceFiledPriceTaxesTax16[] Tax;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDCouponServicePriceFiledPriceTaxesTax16 {
        public string Designator;

        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDCouponCommission16 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommissionSource;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDCouponAssociation16 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TicketNumber;

        [System.Xml.Serialization.XmlElementAttribute("CouponData")]
        public EMDCouponAssociationCouponData16[] CouponData;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationStatus;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDCouponAssociationCouponData16 {
        [System.Xml.Serialization.XmlElementAttribute("Flight")]
        public EMDCouponAssociationCouponDataFlight16[] Flight;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string CouponNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BoardingPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDCouponInReferenceTo16 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DocNumber;

        public string DocIssuePlace;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DocIssueDate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDCouponValidity16 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NBDA;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NBDASpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NADA;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADASpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Penalties", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    public partial class Penalties24 {
        public Change25 Change;

        public Cancel26 Cancel;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesRefundable22 Refundable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesReusable21 Reusable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PenaltiesConsumedAtIssuance19.N)]
        public PenaltiesConsumedAtIssuance19 ConsumedAtIssuance = PenaltiesConsumedAtIssuance19.N;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NonEndorsable;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NonInterlinable;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDExchangeInfo", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    public partial class EMDExchangeInfo33 {
        public EMDExchangeInfoOriginalEMD17 OriginalEMD;

        [System.Xml.Serialization.XmlArrayItemAttribute("DocNumber", DataType="integer", IsNullable=false)]
        public string[] IssueInExchangeFor;

        public string PreviousExchanges;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDExchangeInfoOriginalEMD17 {
        [System.Xml.Serialization.XmlElementAttribute("DocNumber")]
        public EMDExchangeInfoOriginalEMDDocNumber17[] DocNumber;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class EMDExchangeInfoOriginalEMDDocNumber17 {
        [System.Xml.Serialization.XmlElementAttribute("CouponNumber", DataType="integer")]
        public string[] CouponNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDIdentification", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    public partial class EMDIdentification16 {
        public string RecordLocator;

        public string AggregatorRecordLocator;

        public string CRSID;

        public EMDIdentificationAgencyData16 AgencyData;

        public string IssuingPCC;

        public string IssuingIATA;

        public string IssuingAgent;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;

        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime IssueTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueTimeSpecified;

        public string IssuePlace;

        public string IssueCountry;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDImage", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    public partial class EMDImage64 {
        public PNRIdentification21 PNRIdentification;

        public EMDIdentification16 EMDIdentification;

        public object VoidByDate;

        public EMDImageSettlementAuthority16 SettlementAuthority;

        [System.Xml.Serialization.XmlElementAttribute("GroupName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Traveler", typeof(Traveler24))]
        public object Item;

        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
        public EMDImageFrequentTravelerGroup16[] FrequentTravelerGroup;

        public string ReasonCode;

        public FormOfPayment16 FormOfPayment;

        public string ESAC;

        [System.Xml.Serialization.XmlArrayItemAttribute("EMDCoupon", IsNullable=false)]
        public EMDCoupon32[] Services;

        public FCICode16 FCICode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Endorsement;

        public EMDImageEMDTotal16 EMDTotal;

        public string TicketReference;

        public EMDImageTravelStats16 TravelStats;

        public EMDExchangeInfo33 EMDExchangeInfo;

        public EMDImageRefundData16 RefundData;

        [System.Xml.Serialization.XmlArrayItemAttribute("CouponReference", IsNullable=false)]
        public EMDImageCouponReference16[] Vouchers;

        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", IsNullable=false)]
        public EMDImageIndividualID16[] IndividualIDs;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MonetaryType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageStatus12 Status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageConjunctive12 Conjunctive;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConjunctiveSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string First;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Last;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EMDSource;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InternationalDomestic;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContainsVoucher;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FiscalRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("PNRIdentification", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    public partial class PNRIdentification21 {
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

        public Ownership22 Ownership;

        public AgencyData19 AgencyData;

        public string BookingOfficeID;

        public AssociatedPNRGroup18 AssociatedPNRGroup;

        [System.Xml.Serialization.XmlArrayItemAttribute("Vendor", IsNullable=false)]
        public Vendor18[] OtherVendorInformation;

        [System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
        public TicketNumber19[] TicketNumber;

        [System.Xml.Serialization.XmlElementAttribute("TicketInfo")]
        public PNRIdentificationTicketInfo18[] TicketInfo;

        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        public PaymentInfo19[] PaymentInfo;

        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public PNRIdentificationEMDInfo16[] EMDInfo;

        public GroupInfo19 GroupInfo;

        [System.Xml.Serialization.XmlElementAttribute("DOCRequest")]
        public PNRIdentificationDOCRequest18[] DOCRequest;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationTicketIssued18 TicketIssued;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationQueueRetrieved18 QueueRetrieved;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationFareDataExists18 FareDataExists;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationGroupPNR18 GroupPNR;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Ownership", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    public partial class Ownership22 {
        public string CRSID;

        public string Agency;

        public string PseudoCityCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Vendor", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    public partial class Vendor18 {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumber", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    public partial class TicketNumber19 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjTicketNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketNumberStatus19 Status;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class PNRIdentificationTicketInfo18 {
        public TicketNumber19 TicketNumber;

        public string TicketSource;

        public PNRIdentificationTicketInfoCommission18 Commission;

        public TravelerElementNumber16 TravelerElementNumber;

        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PNRIdentificationTicketInfoFlightReferences18[] FlightReferences;

        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public PNRIdentificationTicketInfoSegmentElementNumber18[] SegmentElementNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NameDiscrepancy;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class PNRIdentificationTicketInfoCommission18 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationTicketInfoCommissionType18 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class PNRIdentificationTicketInfoFlightReferences18 {
        public string AirlineCode;

        public FlightNumber99 FlightNumber;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public partial class PNRIdentificationTicketInfoSegmentElementNumber18 {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketNumber;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentInfo", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    public partial class PaymentInfo19 {
        public PaymentInfoBalanceDetails19 BalanceDetails;

        [System.Xml.Serialization.XmlElementAttribute("ServiceDetails")]
        public PaymentInfoServiceDetails19[] ServiceDetails;

        public PaymentInfoCommission19 Commission;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IssuingPCC;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string IssuingIATA;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Date;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingRef;
    }
}
