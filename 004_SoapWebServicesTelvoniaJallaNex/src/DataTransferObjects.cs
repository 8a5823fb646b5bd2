namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRecordPaymentInfoServiceDetailsSegmentElementNumber {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRecordPaymentInfoServiceDetailsFlightReferences {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string AirlineCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public FlightNumber44 FlightNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS", DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string Time;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string DepartureCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Coupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRecordPaymentInfoServiceDetailsServiceElementNumber {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRecordPaymentInfoServiceDetailsServiceReferences {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrxRefKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Coupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRecordPaymentInfoCommission {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRecordPaymentInfoCommissionType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public class ServicesGroupService2 {
        
        public ElementNumber6 ElementNumber;
        
        public TravelerElementNumber5 TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServicesGroupServiceSegmentElementNumber1[] SegmentElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object ServiceLocation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Description;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object DescriptionVariable;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public object[] DescriptionDetails;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServicesGroupServiceInstantPurchase InstantPurchase;
        
        public ServicePrice11 ServicePrice;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherElementReference", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] OtherElementReference;
        
        public Penalties9 Penalties;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServicesGroupServiceCommission Commission;
        
        [System.Xml.Serialization.XmlElementAttribute("Endorsement", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServicesGroupServiceEndorsement1[] Endorsement;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object ValidatingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrxRefKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServicesGroupServiceMethod1 Method;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServicesGroupServiceStatus1 Status;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServicesGroupServiceType Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderIDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public class ServicesGroupServiceSegmentElementNumber1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Slice;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePrice", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public class ServicePrice11 {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServicePriceBasePrice9 BasePrice;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServicePriceTaxes9 Taxes;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public class ServicePriceTaxes9 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServicePriceTaxesTax9[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("Penalties", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public class Penalties9 {
        
        public Change8 Change;
        
        public Cancel9 Cancel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesRefundable7 Refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesReusable7 Reusable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PenaltiesConsumedAtIssuance5.N)]
        public PenaltiesConsumedAtIssuance5 ConsumedAtIssuance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NonEndorsable;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NonInterlinable;
        
        public Penalties9() {
            this.ConsumedAtIssuance = PenaltiesConsumedAtIssuance5.N;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("Change", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public class Change8 {
        
        [System.Xml.Serialization.XmlElementAttribute("Amount")]
        public Amount5[] Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public Taxes7 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ChangeApplication7 Application;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
        public string Amount1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("Cancel", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public class Cancel9 {
        
        [System.Xml.Serialization.XmlElementAttribute("Amount")]
        public Amount5[] Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public Taxes7 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CancelApplication7 Application;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
        public string Amount1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public class ServicesGroupServiceCommission {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServicesGroupServiceCommissionType Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public class TransactionData {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PCC;
        
        public string IATA;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Agent;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime POSDate;
        
        public string POSTime;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Place;
        
        public CountryCode6 CountryCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRefundData {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Data_TBD;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRefundDataCurrencyCode CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRefundDataFeesAndPenalties FeesAndPenalties;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRefundDataTotalRefund TotalRefund;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string RefundAuthNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRefundDataCurrencyCode {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string NumberOfDecimals;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRefundDataFeesAndPenalties {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxType5[] Tax;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRefundDataFeesAndPenaltiesCancellationCommission CancellationCommission;
        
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MIRDownloadRSDocumentEMDTransaction {
        
        [System.Xml.Serialization.XmlElementAttribute("MIREMDImage", Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public MIREMDImage[] MIREMDImage;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public TransactionData TransactionData;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentEMDTransactionEMDVoidData EMDVoidData;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentEMDTransactionEMDRefundData EMDRefundData;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentEMDTransactionEMDExchangeData EMDExchangeData;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public class MIREMDImage {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIREMDImagePNRIdentification PNRIdentification;
        
        public EMDIdentification5 EMDIdentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIREMDImageSettlementAuthority SettlementAuthority;
        
        [System.Xml.Serialization.XmlElementAttribute("GroupName", typeof(MIREMDImageGroupName), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Traveler", typeof(Traveler6))]
        public object Item;
        
        public string ReasonCode;
        
        public FormOfPayment5 FormOfPayment;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EMDCoupon", IsNullable=false)]
        public EMDCoupon10[] Services;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIREMDImageEMDTotal EMDTotal;
        
        public EMDExchangeInfo11 EMDExchangeInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MonetaryType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MIRTicketImageStatus Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MIRTicketImageConjunctive Conjunctive;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public class MIREMDImagePNRIdentification {
        
        public string RecordLocator;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CreationDate;
        
        public string CreationTime;
        
        public string CreationAgent;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CreationAgency;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CreationPseudoCityCode;
        
        public string Agency;
        
        public string IATA;
        
        public Ownership9 Ownership;
        
        public AgencyData6 AgencyData;
    }
}
