namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class DummySegmentTypeI
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class InvoiceFopGroupType
    {
        
        public FormOfPaymentTypeI invoiceInformation;
        
        public RoutingInformationTypeI routing;
        
        [System.Xml.Serialization.XmlElementAttribute("iruQualifier")]
        public StatusType_68646S[] iruQualifier;
        
        [System.Xml.Serialization.XmlElementAttribute("fopInformationGroup")]
        public InvoiceFopGroupTypeFopInformationGroup[] fopInformationGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("accountSupplementaryData")]
        public AttributeType2[] accountSupplementaryData;
        
        public ReservationControlInformationType bookingReference;
        
        [System.Xml.Serialization.XmlElementAttribute("parentTicketGroup")]
        public InvoiceFopGroupTypeParentTicketGroup[] parentTicketGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("ruleList")]
        public InvoiceFopGroupTypeRuleList[] ruleList;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class FormOfPaymentTypeI
    {
        
        public FormOfPaymentDetailsTypeI formOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute("otherFormOfPayment")]
        public FormOfPaymentDetailsTypeI[] otherFormOfPayment;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class FormOfPaymentDetailsTypeI
    {
        
        public string type;
        
        public string indicator;
        
        public string merchantCode;
        
        public string expiryDate;
        
        public string customerAccount;
        
        public string membershipStatus;
        
        public string transactionInfo;
        
        public string pinCode;
        
        public string pinCodeType;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class RoutingInformationTypeI
    {
        
        public ProductLocationDetailsTypeI routingDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class ProductLocationDetailsTypeI
    {
        
        public string otherStation;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class StatusType_68646S
    {
        
        [System.Xml.Serialization.XmlElementAttribute("statusInformation")]
        public StatusDetailsTypeI2[] statusInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("Dummy.NET")]
        public object DummyNET;
    }

    [System.Xml.Serialization.XmlRootAttribute("StatusDetailsTypeI", Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusDetailsTypeI", Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StatusDetailsTypeI2
    {
        
        public string indicator;
        
        public string action;
        
        public string description;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoiceFopGroupTypeFopInformationGroup
    {
        
        public TicketingFormOfPaymentType_203357S fopInformation;
        
        public MonetaryInformationType_203358S fopInformationAmount;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class TicketingFormOfPaymentType_203357S
    {
        
        public FormOfPaymentInformationType_282478C fopDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class FormOfPaymentInformationType_282478C
    {
        
        public string fopCode;
        
        public string fopMapTable;
        
        public string fopBillingCode;
        
        public string accountHolderNumber;
        
        public string saleIndicator;
        
        public string dealNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string collectingAgencyIataNum;
        
        public string serviceChargeIndicator;
        
        public string fopStatus;
        
        public string fopEdiCode;
        
        public string fopReportingCode;
        
        public string fopPrintedCode;
        
        public string fopElecTicketingCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class MonetaryInformationType_203358S
    {
        
        public MonetaryInformationDetailsTypeI monetaryDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("otherMonetaryDetails")]
        public MonetaryInformationDetailsTypeI[] otherMonetaryDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class MonetaryInformationDetailsTypeI
    {
        
        public string typeQualifier;
        
        public string amount;
        
        public string currency;
    }

    [System.Xml.Serialization.XmlRootAttribute("AttributeType", Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AttributeType", Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AttributeType2
    {
        
        public string criteriaSetType;
        
        [System.Xml.Serialization.XmlElementAttribute("criteriaDetails")]
        public AttributeInformationTypeU2[] criteriaDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class ReservationControlInformationType
    {
        
        public ReservationControlInformationDetailsType reservation;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class ReservationControlInformationDetailsType
    {
        
        public string companyId;
        
        public string controlNumber;
        
        public string controlType;
        
        public string bfeType;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoiceFopGroupTypeParentTicketGroup
    {
        
        public TicketNumberType documentNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("monetaryInformation")]
        public MonetaryInformationType_202074S[] monetaryInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public TaxType[] taxInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("conjunctiveTicketGroup")]
        public InvoiceFopGroupTypeParentTicketGroupConjunctiveTicketGroup[] conjunctiveTicketGroup;
        
        public OriginatorOfRequestDetailsTypeI originatorInfo;
        
        public ReservationControlInformationType_167717S eDocrecordLocator;
        
        public TravellerInformationType2 recipientNameSurname;
        
        public FrequentTravellerVerificationType frequentFlyerNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("dates")]
        public StructuredDateTimeInformationType2[] dates;
        
        [System.Xml.Serialization.XmlElementAttribute("additionalInformation")]
        public FreeTextInformationType2[] additionalInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("fareComponentDetails")]
        public InvoiceFopGroupTypeParentTicketGroupFareComponentDetails[] fareComponentDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("unusedTicketCoupons")]
        public InvoiceFopGroupTypeParentTicketGroupUnusedTicketCoupons[] unusedTicketCoupons;
        
        [System.Xml.Serialization.XmlElementAttribute("fopParentTicketGroup")]
        public InvoiceFopGroupTypeParentTicketGroupFopParentTicketGroup[] fopParentTicketGroup;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class TicketNumberType
    {
        
        public TicketNumberDetailsType documentDetails;
        
        public string status;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class TicketNumberDetailsType
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string number;
        
        public string type;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numberOfBooklets;
        
        public string dataIndicator;
        
        public string requestNotification;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string inConnectionWith;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class MonetaryInformationType_202074S
    {
        
        public MonetaryInformationDetailsType monetaryDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("otherMonetaryDetails")]
        public MonetaryInformationDetailsType[] otherMonetaryDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class MonetaryInformationDetailsType
    {
        
        public string typeQualifier;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public string currency;
        
        public string location;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class TaxType
    {
        
        public string taxCategory;
        
        public TaxDetailsType taxDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class TaxDetailsType
    {
        
        public string rate;
        
        public string countryCode;
        
        public string currencyCode;
        
        public string type;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoiceFopGroupTypeParentTicketGroupConjunctiveTicketGroup
    {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("statusInformation", IsNullable=false)]
        public StatusDetailsType_205625C[] conjunctiveFlag;
        
        public TicketNumberType conjunctiveDocumentNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("couponStatus")]
        public CouponInformationTypeI[] couponStatus;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class StatusDetailsType_205625C
    {
        
        public string indicator;
        
        public string action;
        
        public string type;
        
        public string description;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class CouponInformationTypeI
    {
        
        public CouponInformationDetailsTypeI couponDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("otherCouponDetails")]
        public CouponInformationDetailsTypeI[] otherCouponDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class CouponInformationDetailsTypeI
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string cpnNumber;
        
        public string cpnStatus;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string cpnSequenceNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class OriginatorOfRequestDetailsTypeI
    {
        
        public SystemDetailsTypeI_2502C deliveringSystem;
        
        public OriginatorIdentificationDetailsTypeI originIdentification;
        
        public LocationTypeI locationDetails;
        
        public SystemDetailsTypeI_2502C cascadingSystem;
        
        public string originatorTypeCode;
        
        public OriginatorDetailsTypeI originDetails;
        
        public string originator;
        
        public string communicationNumber;
        
        public string partyIdentification;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class SystemDetailsTypeI_2502C
    {
        
        public string companyId;
        
        public string locationId;
        
        public string location;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class OriginatorIdentificationDetailsTypeI
    {
        
        public string originatorId;
        
        public string inHouseIdentification1;
        
        public string inHouseIdentification2;
        
        public string inHouseIdentification3;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class LocationTypeI
    {
        
        public string trueLocationId;
        
        public string trueLocation;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class OriginatorDetailsTypeI
    {
        
        public string codedCountry;
        
        public string codedCurrency;
        
        public string codedLanguage;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class ReservationControlInformationType_167717S
    {
        
        public ReservationControlInformationDetailsType_220877C reservation;
    }

    [System.Xml.Serialization.XmlRootAttribute("TravellerInformationType", Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravellerInformationType", Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravellerInformationType2
    {
        
        public TravellerSurnameInformationType2 paxDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("otherPaxDetails")]
        public TravellerDetailsType[] otherPaxDetails;
    }

    [System.Xml.Serialization.XmlRootAttribute("TravellerSurnameInformationType", Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravellerSurnameInformationType", Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravellerSurnameInformationType2
    {
        
        public string surname;
        
        public string type;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string quantity;
        
        public string gender;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class TravellerDetailsType
    {
        
        public string givenName;
        
        public string type;
        
        public string uniqueCustomerIdentifier;
        
        public string infantIndicator;
        
        public string title;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string age;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class FrequentTravellerVerificationType
    {
        
        public string actionRequest;

        public string tier;

        public CompanyIdentificationTypeI companyDetails;

        public ProductAccountDetailsType accountDetails;

        public ProductAccountDetailsType otherProductsDetails;

        public ValidDateInformationTypeI dateDetails;

        public AccountHolderInformationTypeI accountHolderDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class CompanyIdentificationTypeI
    {
        
        public string marketingCompany;
        
        public string operatingCompany;
        
        public string otherCompany;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable=true)]
    public partial class ProductAccountDetailsType
    {
        
        public string referenceType;
        
        public string frequentTravellerId;
        
        public string category;
        
        public string sequenceNumber;
        
        public string versionNumber;
        
        public string rateClass;
        
        public string approvalCode;
    }
}
