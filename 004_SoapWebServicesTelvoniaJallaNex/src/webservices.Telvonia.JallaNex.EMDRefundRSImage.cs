#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("Penalties", Namespace="http://eltatra.com/flx/EMDRefundRS", IsNullable=false)]
    public class Penalties6 {
        
        /// <remarks/>
        public Change4 Change;
        
        /// <remarks/>
        public Cancel5 Cancel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesRefundable4 Refundable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesReusable4 Reusable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PenaltiesConsumedAtIssuance3.N)]
        public PenaltiesConsumedAtIssuance3 ConsumedAtIssuance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NonEndorsable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NonInterlinable;
        
        public Penalties6() {
            this.ConsumedAtIssuance = PenaltiesConsumedAtIssuance3.N;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDExchangeInfo", Namespace="http://eltatra.com/flx/EMDRefundRS", IsNullable=false)]
    public class EMDExchangeInfo7 {
        
        /// <remarks/>
        public EMDExchangeInfoOriginalEMD4 OriginalEMD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DocNumber", DataType="integer", IsNullable=false)]
        public string[] IssueInExchangeFor;
        
        /// <remarks/>
        public string PreviousExchanges;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class EMDExchangeInfoOriginalEMD4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocNumber")]
        public EMDExchangeInfoOriginalEMDDocNumber4[] DocNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OriginalIssueDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalIssueDateSpecified;
        
        /// <remarks/>
        public string OriginalIssuePlace;
        
        /// <remarks/>
        public string IATA;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class EMDExchangeInfoOriginalEMDDocNumber4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CouponNumber", DataType="integer")]
        public string[] CouponNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDIdentification", Namespace="http://eltatra.com/flx/EMDRefundRS", IsNullable=false)]
    public class EMDIdentification3 {
        
        /// <remarks/>
        public string RecordLocator;
        
        /// <remarks/>
        public string AggregatorRecordLocator;
        
        /// <remarks/>
        public string CRSID;
        
        /// <remarks/>
        public EMDIdentificationAgencyData3 AgencyData;
        
        /// <remarks/>
        public string IssuingPCC;
        
        /// <remarks/>
        public string IssuingIATA;
        
        /// <remarks/>
        public string IssuingAgent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime IssueTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueTimeSpecified;
        
        /// <remarks/>
        public string IssuePlace;
        
        /// <remarks/>
        public string IssueCountry;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDImage", Namespace="http://eltatra.com/flx/EMDRefundRS", IsNullable=false)]
    public class EMDImage12 {
        
        /// <remarks/>
        public PNRIdentification4 PNRIdentification;
        
        /// <remarks/>
        public EMDIdentification3 EMDIdentification;
        
        /// <remarks/>
        public object VoidByDate;
        
        /// <remarks/>
        public EMDImageSettlementAuthority3 SettlementAuthority;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GroupName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Traveler", typeof(Traveler4))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
        public EMDImageFrequentTravelerGroup3[] FrequentTravelerGroup;
        
        /// <remarks/>
        public string ReasonCode;
        
        /// <remarks/>
        public FormOfPayment3 FormOfPayment;
        
        /// <remarks/>
        public string ESAC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EMDCoupon", IsNullable=false)]
        public EMDCoupon6[] Services;
        
        /// <remarks/>
        public FCICode3 FCICode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Endorsement;
        
        /// <remarks/>
        public EMDImageEMDTotal3 EMDTotal;
        
        /// <remarks/>
        public string TicketReference;
        
        /// <remarks/>
        public EMDImageTravelStats3 TravelStats;
        
        /// <remarks/>
        public EMDExchangeInfo7 EMDExchangeInfo;
        
        /// <remarks/>
        public EMDImageRefundData3 RefundData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CouponReference", IsNullable=false)]
        public EMDImageCouponReference3[] Vouchers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", IsNullable=false)]
        public EMDImageIndividualID3[] IndividualIDs;
        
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
        public EMDImageStatus3 Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageConjunctive3 Conjunctive;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("PNRIdentification", Namespace="http://eltatra.com/flx/EMDRefundRS", IsNullable=false)]
    public class PNRIdentification4 {
        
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
        public Ownership4 Ownership;
        
        /// <remarks/>
        public AgencyData4 AgencyData;
        
        /// <remarks/>
        public string BookingOfficeID;
        
        /// <remarks/>
        public AssociatedPNRGroup3 AssociatedPNRGroup;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Vendor", IsNullable=false)]
        public Vendor3[] OtherVendorInformation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
        public TicketNumber3[] TicketNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketInfo")]
        public PNRIdentificationTicketInfo3[] TicketInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        public PaymentInfo4[] PaymentInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public PNRIdentificationEMDInfo3[] EMDInfo;
        
        /// <remarks/>
        public GroupInfo3 GroupInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DOCRequest")]
        public PNRIdentificationDOCRequest3[] DOCRequest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationTicketIssued3 TicketIssued;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationQueueRetrieved3 QueueRetrieved;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationFareDataExists3 FareDataExists;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationGroupPNR3 GroupPNR;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("Ownership", Namespace="http://eltatra.com/flx/EMDRefundRS", IsNullable=false)]
    public class Ownership4 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("Vendor", Namespace="http://eltatra.com/flx/EMDRefundRS", IsNullable=false)]
    public class Vendor3 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumber", Namespace="http://eltatra.com/flx/EMDRefundRS", IsNullable=false)]
    public class TicketNumber3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjTicketNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketNumberStatus3 Status;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class PNRIdentificationTicketInfo3 {
        
        /// <remarks/>
        public TicketNumber3 TicketNumber;
        
        /// <remarks/>
        public string TicketSource;
        
        /// <remarks/>
        public PNRIdentificationTicketInfoCommission3 Commission;
        
        /// <remarks/>
        public TravelerElementNumber3 TravelerElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PNRIdentificationTicketInfoFlightReferences3[] FlightReferences;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public PNRIdentificationTicketInfoSegmentElementNumber3[] SegmentElementNumber;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class PNRIdentificationTicketInfoCommission3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationTicketInfoCommissionType3 Type;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class PNRIdentificationTicketInfoFlightReferences3 {
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public FlightNumber23 FlightNumber;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class PNRIdentificationTicketInfoSegmentElementNumber3 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentInfo", Namespace="http://eltatra.com/flx/EMDRefundRS", IsNullable=false)]
    public class PaymentInfo4 {
        
        /// <remarks/>
        public PaymentInfoBalanceDetails4 BalanceDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceDetails")]
        public PaymentInfoServiceDetails4[] ServiceDetails;
        
        /// <remarks/>
        public PaymentInfoCommission4 Commission;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class PaymentInfoBalanceDetailsPaymentDetailsPayments4 {
        
        /// <remarks/>
        public Amount3 Amount;
        
        /// <remarks/>
        public string PaymentReference;
        
        /// <remarks/>
        public string AuthorizationStatus;
        
        /// <remarks/>
        public PaymentInfoBalanceDetailsPaymentDetailsPaymentsPaymentType4 PaymentType;
        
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
}

#pragma warning restore 1591
