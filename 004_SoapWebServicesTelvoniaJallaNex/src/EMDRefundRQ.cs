namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EMDImage", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class EMDImage8 {
        
        /// <remarks/>
        public PNRIdentification3 PNRIdentification;
        
        /// <remarks/>
        public EMDIdentification2 EMDIdentification;
        
        /// <remarks/>
        public object VoidByDate;
        
        /// <remarks/>
        public EMDImageSettlementAuthority2 SettlementAuthority;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GroupName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Traveler", typeof(Traveler3))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
        public EMDImageFrequentTravelerGroup2[] FrequentTravelerGroup;
        
        /// <remarks/>
        public string ReasonCode;
        
        /// <remarks/>
        public FormOfPayment2 FormOfPayment;
        
        /// <remarks/>
        public string ESAC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EMDCoupon", IsNullable=false)]
        public EMDCoupon4[] Services;
        
        /// <remarks/>
        public FCICode2 FCICode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Endorsement;
        
        /// <remarks/>
        public EMDImageEMDTotal2 EMDTotal;
        
        /// <remarks/>
        public string TicketReference;
        
        /// <remarks/>
        public EMDImageTravelStats2 TravelStats;
        
        /// <remarks/>
        public EMDExchangeInfo5 EMDExchangeInfo;
        
        /// <remarks/>
        public EMDImageRefundData2 RefundData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CouponReference", IsNullable=false)]
        public EMDImageCouponReference2[] Vouchers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", IsNullable=false)]
        public EMDImageIndividualID2[] IndividualIDs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MonetaryType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageStatus2 Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageConjunctive2 Conjunctive;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConjunctiveSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string First;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Last;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EMDSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InternationalDomestic;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContainsVoucher;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FiscalRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PNRIdentification", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class PNRIdentification3 {
        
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
        public Ownership3 Ownership;
        
        /// <remarks/>
        public AgencyData3 AgencyData;
        
        /// <remarks/>
        public string BookingOfficeID;
        
        /// <remarks/>
        public AssociatedPNRGroup2 AssociatedPNRGroup;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Vendor", IsNullable=false)]
        public Vendor2[] OtherVendorInformation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
        public TicketNumber2[] TicketNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketInfo")]
        public PNRIdentificationTicketInfo2[] TicketInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        public PaymentInfo3[] PaymentInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public PNRIdentificationEMDInfo2[] EMDInfo;
        
        /// <remarks/>
        public GroupInfo2 GroupInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DOCRequest")]
        public PNRIdentificationDOCRequest2[] DOCRequest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationTicketIssued2 TicketIssued;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationQueueRetrieved2 QueueRetrieved;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationFareDataExists2 FareDataExists;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationGroupPNR2 GroupPNR;
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Ownership", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class Ownership3 {
        
        /// <remarks/>
        public string CRSID;
        
        /// <remarks/>
        public string Agency;
        
        /// <remarks/>
        public string PseudoCityCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Vendor", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class Vendor2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
        public string[] SegmentNumber;
        
        /// <remarks/>
        public string VendorCode;
        
        /// <remarks/>
        public string VendorLocator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        /// <remarks/>
        public string Time;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumber", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class TicketNumber2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjTicketNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketNumberStatus2 Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketingPCC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketingIATA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PNRIdentificationTicketInfo2 {
        
        /// <remarks/>
        public TicketNumber2 TicketNumber;
        
        /// <remarks/>
        public string TicketSource;
        
        /// <remarks/>
        public PNRIdentificationTicketInfoCommission2 Commission;
        
        /// <remarks/>
        public TravelerElementNumber2 TravelerElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PNRIdentificationTicketInfoFlightReferences2[] FlightReferences;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public PNRIdentificationTicketInfoSegmentElementNumber2[] SegmentElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NameDiscrepancy;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PNRIdentificationTicketInfoCommission2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationTicketInfoCommissionType2 Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PNRIdentificationTicketInfoFlightReferences2 {
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public FlightNumber22 FlightNumber;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        public string Time;
        
        /// <remarks/>
        public string DepartureCode;
        
        /// <remarks/>
        public string ArrivalCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PNRIdentificationTicketInfoSegmentElementNumber2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentInfo", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class PaymentInfo3 {
        
        /// <remarks/>
        public PaymentInfoBalanceDetails3 BalanceDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceDetails")]
        public PaymentInfoServiceDetails3[] ServiceDetails;
        
        /// <remarks/>
        public PaymentInfoCommission3 Commission;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IssuingPCC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string IssuingIATA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingRef;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PaymentInfoBalanceDetailsPaymentDetailsPayments3 {
        
        /// <remarks/>
        public Amount2 Amount;
        
        /// <remarks/>
        public string PaymentReference;

        /// <remarks/>
        public string AuthorizationStatus;
        
        /// <remarks/>
        public PaymentInfoBalanceDetailsPaymentDetailsPaymentsPaymentType3 PaymentType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PaymentInfoBalanceDetailsPaymentDetailsPaymentsPaymentType3 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CCCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PaymentInfoServiceDetails3 {
        
        /// <remarks/>
        public TravelerElementNumber2 TravelerElementNumber;
        
        /// <remarks/>
        public PaymentInfoServiceDetailsSegmentElementNumber2 SegmentElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PaymentInfoServiceDetailsFlightReferences3[] FlightReferences;
        
        /// <remarks/>
        public PaymentInfoServiceDetailsServiceElementNumber2 ServiceElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences")]
        public PaymentInfoServiceDetailsServiceReferences3[] ServiceReferences;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PaymentInfoServiceDetailsSegmentElementNumber2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PaymentInfoServiceDetailsFlightReferences3 {
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public FlightNumber22 FlightNumber;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        public string Time;
        
        /// <remarks/>
        public string DepartureCode;
        
        /// <remarks/>
        public string ArrivalCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime BookingTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PaymentInfoServiceDetailsServiceElementNumber2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PaymentInfoServiceDetailsServiceReferences3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PaymentInfoServiceDetailsServiceReferencesFlightReferences2[] FlightReferences;
        
        /// <remarks/>
        public string ServiceLocation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceDateSpecified;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public string DescriptionVariable;
        
        /// <remarks/>
        public ServicePrice6 ServicePrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrxRefKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string DocumentNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PaymentInfoServiceDetailsServiceReferencesFlightReferences2 {
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public FlightNumber22 FlightNumber;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        public string Time;
        
        /// <remarks/>
        public string DepartureCode;
        
        /// <remarks/>
        public string ArrivalCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PaymentInfoCommission3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PaymentInfoCommissionType3 Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PNRIdentificationEMDInfo2 {
        
        /// <remarks/>
        public DocumentNumber2 DocumentNumber;
        
        /// <remarks/>
        public PNRIdentificationEMDInfoServiceElementNumber2 ServiceElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences")]
        public PNRIdentificationEMDInfoServiceReferences2[] ServiceReferences;
        
        /// <remarks/>
        public TravelerElementNumber2 TravelerElementNumber;
        
        /// <remarks/>
        public PNRIdentificationEMDInfoCommission2 Commission;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Association")]
        public PNRIdentificationEMDInfoAssociation2[] Association;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NameDiscrepancy;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PNRIdentificationEMDInfoServiceElementNumber2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Coupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PNRIdentificationEMDInfoServiceReferences2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PNRIdentificationEMDInfoServiceReferencesFlightReferences2[] FlightReferences;
        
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
        public ServicePrice6 ServicePrice;
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class PNRIdentificationEMDInfoServiceReferencesFlightReferences2 {
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public FlightNumber22 FlightNumber;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        public string Time;
        
        /// <remarks/>
        public string DepartureCode;
        
        /// <remarks/>
        public string ArrivalCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Coupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
    }
}
