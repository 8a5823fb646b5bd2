namespace webservices.sabre {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherFOP", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("OtherFOP", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OtherFOP1 {
        
        /// <remarks/>
        public string Text;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayLaterPlan", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("PayLaterPlan", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PayLaterPlan1 {
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public string Text;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCard2 {
        
        /// <remarks/>
        public string PaymentType;
        
        /// <remarks/>
        public string TripCategory;
        
        /// <remarks/>
        public string CardType;
        
        /// <remarks/>
        public string CardCode;
        
        /// <remarks/>
        public PaymentCardCardNumber1 CardNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gMonth")]
        public string ExpiryMonth;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string ExpiryYear;
        
        /// <remarks/>
        public string ExtendPayment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Approval", IsNullable=false)]
        public PaymentCardApproval1[] ApprovalList;
        
        /// <remarks/>
        public string DeferredPaymentID;
        
        /// <remarks/>
        public bool DefaultExtendPayment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultExtendPaymentSpecified;
        
        /// <remarks/>
        public bool SuppressFromInvoice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuppressFromInvoiceSpecified;
        
        /// <remarks/>
        public bool GenerateApprovalAtTicketing;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenerateApprovalAtTicketingSpecified;
        
        /// <remarks/>
        public string CSCResultCode;
        
        /// <remarks/>
        public string CSCRemark;
        
        /// <remarks/>
        public string AVSResultCode;
        
        /// <remarks/>
        public string AVSRemark;
        
        /// <remarks/>
        public string BNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CardHolderName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FullCardHolderName", typeof(PaymentCardFullCardHolderName))]
        public object Item;
        
        /// <remarks/>
        public string CSC;
        
        /// <remarks/>
        public string CSCValidatingCarrier;
        
        /// <remarks/>
        public string CorporateIDNumber;
        
        /// <remarks/>
        public string Custom;
        
        /// <remarks/>
        public AddressType2 Address;
        
        /// <remarks/>
        public PhoneType2 Phone;
        
        /// <remarks/>
        public MoneyType1 AuthorizedAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StrongCustomerAuthentication")]
        public StrongCustomerAuthentication[] StrongCustomerAuthentication;
        
        /// <remarks/>
        public InterfaceUserRecord InterfaceUserRecord;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool reconcileAsCash;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reconcileAsCashSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool @virtual;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool virtualSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCardCardNumber1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool tokenized;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tokenizedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool masked;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maskedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string token;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardApproval", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardApproval", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCardApproval1 {
        
        /// <remarks/>
        public bool ManualApproval;
        
        /// <remarks/>
        public string ResponseCode;
        
        /// <remarks/>
        public string ApprovalCode;
        
        /// <remarks/>
        public System.DateTime RequestTime;
        
        /// <remarks/>
        public System.DateTime ExpiryTime;
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public MoneyType1 Amount;
        
        /// <remarks/>
        public string Remarks;
        
        /// <remarks/>
        public string SupplierTransID;
        
        /// <remarks/>
        public string PaymentRef;
        
        /// <remarks/>
        public string CSCMatched;
        
        /// <remarks/>
        public string CSCRemark;
        
        /// <remarks/>
        public string Qualifier;
        
        /// <remarks/>
        public string ExtendPayment;
        
        /// <remarks/>
        public string Acquirer;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCardFullCardHolderName {
        
        /// <remarks/>
        public string Title;
        
        /// <remarks/>
        public string FirstName;
        
        /// <remarks/>
        public string LastName;
        
        /// <remarks/>
        public string Email;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StrongCustomerAuthentication {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Channel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardNumberCollection;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExemptionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MandateType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalPaymentRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MerchantName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string T3DSAuthValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TAVV;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECI;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DirectoryServerTrxID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthenticationIssues;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PurchaseAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PurchaseCurrency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VerificationResult;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthenticationResult;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastUpdateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateTimeSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InterfaceUserRecord {
        
        /// <remarks/>
        public MoneyType1 Amount;
        
        /// <remarks/>
        public string Notes;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VirtualCard", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("VirtualCard", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VirtualCard2 {
        
        /// <remarks/>
        public string CustomerAccountCode;
        
        /// <remarks/>
        public string BNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Transaction", IsNullable=false)]
        public VirtualCardTransaction1[] Transactions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AuthorizedCharge", IsNullable=false)]
        public string[] AuthorizedCharges;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VirtualCardTransaction1 {
        
        /// <remarks/>
        public System.DateTime LastUpdateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateTimeSpecified;
        
        /// <remarks/>
        public string DeploymentId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConfirmationNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DocumentNumber", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxHistory")]
        public FaxHistory[] FaxHistory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int index;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indexSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string paymentReferenceNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string faxStatus;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FaxHistory {
        
        /// <remarks/>
        public System.DateTime DateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeSpecified;
        
        /// <remarks/>
        public string FaxStatus;
        
        /// <remarks/>
        public string DeliveryAddress;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyFees", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AgencyFees1 : AgencyFeesType1 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyFeesType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyFeesType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AgencyFeesType1 {
        
        /// <remarks/>
        public string PassengerType;
        
        /// <remarks/>
        public int NumberOfPassengers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfPassengersSpecified;
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public string FeeDescription;
        
        /// <remarks/>
        public string RuleLineDescription;
        
        /// <remarks/>
        public string RuleDetails;
        
        /// <remarks/>
        public string Status;
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public decimal Tax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxSpecified;
        
        /// <remarks/>
        public string Currency;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("AncillaryProduct", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryProduct1 : AncillaryProductObject1 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AncillaryProductObject", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("AncillaryProductObject", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryProductObject1 {
        
        /// <remarks/>
        public ApoXmlData1 XmlData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ApoOperation1.CREATE)]
        public ApoOperation1 Operation;
        
        /// <remarks/>
        public AncillaryProductObject1() {
            this.Operation = ApoOperation1.CREATE;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ApoXmlData", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ApoXmlData", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ApoXmlData1 {
        
        /// <remarks/>
        public AncillaryServiceData5 AncillaryServiceData;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("AncillaryServiceData", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceData5 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameAssociationTag1[] NameAssociationList;
        
        /// <remarks/>
        public SegmentAssociationList1 SegmentAssociationList;
        
        /// <remarks/>
        public string CommercialName;
        
        /// <remarks/>
        public string RficCode;
        
        /// <remarks/>
        public string RficSubcode;
        
        /// <remarks/>
        public string SSRCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductText", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProductTextDetails", typeof(AncillaryServiceDataProductTextDetails))]
        public object Item;
        
        /// <remarks/>
        public string OwningCarrierCode;
        
        /// <remarks/>
        public string SsimCode;
        
        /// <remarks/>
        public string BookingIndicator;
        
        /// <remarks/>
        public string Vendor;
        
        /// <remarks/>
        public string EMDType;
        
        /// <remarks/>
        public string EMDNumber;
        
        /// <remarks/>
        public string EMDCoupon;
        
        /// <remarks/>
        public AncillaryServiceETicketNumberUpdate1 ETicketNumber;
        
        /// <remarks/>
        public string ServiceFeeLineNumber;
        
        /// <remarks/>
        public bool DisplayOnlyIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayOnlyIndicatorSpecified;
        
        /// <remarks/>
        public string ConsumptionIndicator;
        
        /// <remarks/>
        public string PresentTo;
        
        /// <remarks/>
        public string AtCity;
        
        /// <remarks/>
        public string Endorsements;
        
        /// <remarks/>
        public string StationIndicator;
        
        /// <remarks/>
        public string ServiceCity;
        
        /// <remarks/>
        public string ServiceCityDestination;
        
        /// <remarks/>
        public string ServiceType;
        
        /// <remarks/>
        public AncillaryServiceDataRuleSet1 RuleSet;
        
        /// <remarks/>
        public string AncillarySequenceNumber;
        
        /// <remarks/>
        public AncillaryServiceDataOfferID OfferID;
        
        /// <remarks/>
        public string OfferSnapId;
        
        /// <remarks/>
        public OfferSource OfferSource;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferSourceSpecified;
        
        /// <remarks/>
        public AncillaryServiceDataOriginalPrice1 OriginalPrice;
        
        /// <remarks/>
        public sbyte NewMiscIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewMiscIndicatorSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Quantity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
        public sbyte[] SegmentNumber;
        
        /// <remarks/>
        public AncillaryPrice1 EquivalentPrice;
        
        /// <remarks/>
        public AncillaryPrice1 TTLPrice;
        
        /// <remarks/>
        public string PortionOfTravelIndicator;
        
        /// <remarks/>
        public AncillaryPrice1 OriginalBasePrice;
        
        /// <remarks/>
        public string RefundIndicator;
        
        /// <remarks/>
        public string CommisionIndicator;
        
        /// <remarks/>
        public string InterlineIndicator;
        
        /// <remarks/>
        public string FeeApplicationIndicator;
        
        /// <remarks/>
        public string PassengerTypeCode;
        
        /// <remarks/>
        public string BoardPoint;
        
        /// <remarks/>
        public string OffPoint;
        
        /// <remarks/>
        public bool TaxesIncluded;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxesIncludedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public AncillaryTax1[] Taxes;
        
        /// <remarks/>
        public bool SoftMatchIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoftMatchIndicatorSpecified;
        
        /// <remarks/>
        public string NoChargeNotAvailIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketCouponNumberAssociation")]
        public AncillaryServiceDataTicketCouponNumberAssociation1[] TicketCouponNumberAssociation;
        
        /// <remarks/>
        public string SimultaneousTicketIndicator;
        
        /// <remarks/>
        public string FormOfRefund;
        
        /// <remarks/>
        public bool FeeNotGuaranteedIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeeNotGuaranteedIndicatorSpecified;
        
        /// <remarks/>
        public short FQTVTierLevel;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FQTVTierLevelSpecified;
        
        /// <remarks/>
        public string TourCodeSHC;
        
        /// <remarks/>
        public string TravelDateEffective;
        
        /// <remarks/>
        public string LatestTravelDatePermitted;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PurchaseByDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurchaseByDateSpecified;
        
        /// <remarks/>
        public AncillaryPrice1 TotalOriginalBasePrice;
        
        /// <remarks/>
        public AncillaryPrice1 TotalEquivalentPrice;
        
        /// <remarks/>
        public AncillaryPrice1 TotalTTLPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public AncillaryTax1[] TotalTaxes;
        
        /// <remarks/>
        public string TaxExemptIndicator;
        
        /// <remarks/>
        public AncillaryServiceDataBagWeight1 BagWeight;
        
        /// <remarks/>
        public int FareCalculationModeIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareCalculationModeIndicatorSpecified;
        
        /// <remarks/>
        public string FareCalculationPriceIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BagOccurence;
        
        /// <remarks/>
        public BaggageData BaggageData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string StatusIndicator;
        
        /// <remarks/>
        public string NumberOfItems;
        
        /// <remarks/>
        public string ActionCode;
        
        /// <remarks/>
        public string SegmentIndicator;
        
        /// <remarks/>
        public string FrequentFlyerTier;
        
        /// <remarks/>
        public string RefundFormIndicator;
        
        /// <remarks/>
        public string FareGuaranteedIndicator;
        
        /// <remarks/>
        public string ServiceChargeIndicator;
        
        /// <remarks/>
        public string AdvancePurchaseIndicator;
        
        /// <remarks/>
        public string BookingSource;
        
        /// <remarks/>
        public string TaxIndicator;
        
        /// <remarks/>
        public string TicketingIndicator;
        
        /// <remarks/>
        public string FeeWaiveReason;
        
        /// <remarks/>
        public string FulfillmentType;
        
        /// <remarks/>
        public string AaPayOriginalSeat;
        
        /// <remarks/>
        public string PdcSeat;
        
        /// <remarks/>
        public string EquipmentType;
        
        /// <remarks/>
        public string AaPayOptionalStatus;
        
        /// <remarks/>
        public string FirstTravelDate;
        
        /// <remarks/>
        public string LastTravelDate;
        
        /// <remarks/>
        public System.DateTime TTYConfirmationTimestamp;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TTYConfirmationTimestampSpecified;
        
        /// <remarks/>
        public System.DateTime PurchaseTimestamp;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurchaseTimestampSpecified;
        
        /// <remarks/>
        public string BrandedFareId;
        
        /// <remarks/>
        public string GroupCode;
        
        /// <remarks/>
        public string TourCode;
        
        /// <remarks/>
        public string EmdPaperIndicator;
        
        /// <remarks/>
        public string SeatRequestTransactionID;
        
        /// <remarks/>
        public string TicketUsedForEMDPricing;
        
        /// <remarks/>
        public OptionalIndicator1 PaperDocRequired;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperDocRequiredSpecified;
        
        /// <remarks/>
        public OptionalIndicator1 EMDConsummedAtIssuance;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EMDConsummedAtIssuanceSpecified;
        
        /// <remarks/>
        public Indicator1 TaxExemption;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxExemptionSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PriceQuoteDesignator;
        
        /// <remarks/>
        public PriceMismatchAction1 PriceMismatchAction;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceMismatchActionSpecified;
        
        /// <remarks/>
        public string InventoryControlledIndicator;
        
        /// <remarks/>
        public string InventoryConfirmationToken;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ACSCount;
        
        /// <remarks/>
        public AncillaryPrice1 NetAmount;
        
        /// <remarks/>
        public AncillaryPriceQuoteData1 AncillaryPriceQuoteData;
        
        /// <remarks/>
        public int AutomatedRebook;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomatedRebookSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Segment", typeof(SegmentOrTravelPortion1))]
        [System.Xml.Serialization.XmlElementAttribute("TravelPortions", typeof(AncillaryServiceDataTravelPortions))]
        public object Item1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationType1 op;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string elementId;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentAssociationList", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SegmentAssociationList1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentAssociationTag")]
        public SegmentAssociationTag1[] SegmentAssociationTag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentAssociationId")]
        public int[] SegmentAssociationId;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentAssociationTag", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SegmentAssociationTag1 {
        
        /// <remarks/>
        public string CarrierCode;
        
        /// <remarks/>
        public string FlightNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        /// <remarks/>
        public string BoardPoint;
        
        /// <remarks/>
        public string OffPoint;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        public string BookingStatus;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataProductTextDetails {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductTextDetailsItem")]
        public AncillaryServiceDataProductTextDetailsProductTextDetailsItem[] ProductTextDetailsItem;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataProductTextDetailsProductTextDetailsItem {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ItemName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ItemValue;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AncillaryServiceETicketNumberUpdate", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceETicketNumberUpdate1 {
        
        /// <remarks/>
        public string ETicketNumber;
        
        /// <remarks/>
        public string ETicketCoupon;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataRuleSet1 {
        
        /// <remarks/>
        public string RuleName;
        
        /// <remarks/>
        public AncillaryServiceDataRuleSetDeal1 Deal;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuleId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("DR")]
        public string Source;
        
        /// <remarks/>
        public AncillaryServiceDataRuleSet1() {
            this.Source = "DR";
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataRuleSetDeal1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(AncillaryServiceDataRuleSetDealAmount1))]
        [System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(decimal))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AncillaryServiceDataRuleSetDealType1 type;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataRuleSetDealAmount1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataOfferID {
        
        /// <remarks/>
        public string OfferItemID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataOriginalPrice1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AncillaryPrice", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryPrice1 {
        
        /// <remarks/>
        public decimal Price;
        
        /// <remarks/>
        public string Currency;
    }
}
