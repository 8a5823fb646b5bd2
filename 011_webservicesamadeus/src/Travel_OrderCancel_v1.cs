namespace webservices.amadeus {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CorporationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CorporationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class CorporationType1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CorporateID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;

        public string CorporateCodeText;

        public decimal IATA_Number;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IATA_NumberSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class EnabledSystemType1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SystemID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;

        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType3[] ContactInfo;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class CarrierType2 {
        public string AirlineDesigCode;

        public bool DuplicateDesigInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RetailPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class RetailPartnerType1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RetailPartnerID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;

        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType3[] ContactInfo;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class TravelAgencyType1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AgencyID;

        public decimal IATA_Number;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IATA_NumberSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PseudoCityID;

        public AgencyTypeCodeType1 TypeCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType3[] ContactInfo;

        public TravelAgentType1 TravelAgent;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class TravelAgentType1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TravelAgentID;

        public AgencyTypeCodeType1 TypeCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class RecipientType1 {
        [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType1))]
        [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType1))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType1))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType2))]
        [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType2))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType2))]
        [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType2))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType1))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType1))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType25 ItemElementName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class SenderType1 {
        [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType1))]
        [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType1))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType1))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType2))]
        [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType2))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType2))]
        [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType2))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType1))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType1))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType26 ItemElementName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class RequestType1 {
        [System.Xml.Serialization.XmlElementAttribute("BookingRef")]
        public BookingRefType1[] BookingRef;

        public OrderCancelParametersType OrderCancelParameters;

        public OrderType1 Order;

        public PriceType2 ExpectedRefundAmount;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BookingRefType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BookingRefType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class BookingRefType1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BookingID;

        public string TypeCode;

        public BookingEntityType1 BookingEntity;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BookingEntityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BookingEntityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class BookingEntityType1 {
        [System.Xml.Serialization.XmlElementAttribute("Carrier", typeof(CarrierType2))]
        [System.Xml.Serialization.XmlElementAttribute("Org", typeof(OrgType2))]
        public object Item;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class OrgType2 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrgID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class OrderCancelParametersType {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ReasonCode;

        public RefundPaymentMethodPrefType RefundPaymentMethodPreference;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class RefundPaymentMethodPrefType {
        public bool OriginalPaymentMethodInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalPaymentMethodIndSpecified;

        public bool CarrierCreditInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CarrierCreditIndSpecified;

        public BankAccountType1 BankAccount;

        public CashType1 Cash;

        public CheckType1 Check;

        public PaymentCardType4 PaymentCard;

        public VoucherType1 Voucher;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class BankAccountType1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AccountID;

        public string AccountTypeText;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BankID;

        public decimal CheckNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckNumberSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CashType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CashType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class CashType1 {
        public bool CashInd;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CheckType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CheckType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class CheckType1 {
        public decimal Number;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PayeeName;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SignedDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignedDateSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class PaymentCardType4 {
        public string CardNumber;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MaskedCardID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TokenizedCardID;

        public string ApprovalCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuerName;

        public string CardTypeText;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CreditCardVendorCode;

        public string EffectiveDate;

        public string ExpirationDate;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ReconciliationID;

        public ContactInfoType3 CardholderContactInfo;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VoucherType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("VoucherType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class VoucherType1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string VoucherID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EffectiveDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpirationDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified;

        public AmountType3 RemainingAmount;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class AmountType3 {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class OrderType1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderID;

        public string OwnerCode;

        public OwnerTypeCodeType2 OwnerTypeCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class PriceType2 {
        public AmountType3 TotalAmount;

        public AmountType3 BaseAmount;

        public AmountType3 EquivAmount;

        public AmountType3 LoyaltyUnitAmount;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string LoyaltyUnitName;

        public DiscountType2 Discount;

        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FeeType3[] Fee;

        [System.Xml.Serialization.XmlElementAttribute("TaxSummary")]
        public TaxSummaryType2[] TaxSummary;

        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType1[] Surcharge;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DiscountType2 {
        public AmountType3 DiscountAmount;

        public decimal DiscountPercent;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPercentSpecified;

        public AmountType3 PreDiscountedAmount;

        public string AppText;

        public string DescText;

        [System.Xml.Serialization.XmlElementAttribute("DiscountContext")]
        public DiscountContextType2[] DiscountContext;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountContextType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountContextType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DiscountContextType2 {
        public string KeyWordText;

        public string ValueText;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FeeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FeeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class FeeType3 {
        public AmountType3 Amount;

        public bool RefundInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;

        public string DescText;

        public string DesigText;

        public AmountType3 LocalAmount;

        public bool ApproximateInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxSummaryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxSummaryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class TaxSummaryType2 {
        public AmountType3 TotalTaxAmount;

        public bool AllRefundableInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllRefundableIndSpecified;

        public bool ApproximateInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;

        public bool CollectionInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxType20[] Tax;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class TaxType20 {
        public AmountType3 Amount;

        public string TaxCode;

        public TaxTypeCodeType1 TaxTypeCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxTypeCodeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string QualifierCode;

        public string DescText;

        public AmountType3 FiledAmount;

        public string FiledTaxCode;

        public bool ApproximateInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;

        public bool CollectionInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;

        public bool RefundInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AppTypeCode;

        public string AdditionalTaxCode;

        public string AdditionalFiledTaxCode;

        [System.Xml.Serialization.XmlElementAttribute("CollectionPointTax")]
        public CollectionPointTaxType1[] CollectionPointTax;

        public CountryType2 Country;

        [System.Xml.Serialization.XmlElementAttribute("CountrySub-Division")]
        public CountrySubDivisionType2 CountrySubDivision;

        public CurConversionType1 CurConversion;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CollectionPointTaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CollectionPointTaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class CollectionPointTaxType1 {
        public AmountType3 AirportAmount;

        public StationType2 Station;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("StationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class StationType2 {
        public string IATA_LocationCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StationName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountrySubDivisionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountrySubDivisionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class CountrySubDivisionType2 {
        public string CountrySubDivisionCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountrySubDivisionName;
    }
}
