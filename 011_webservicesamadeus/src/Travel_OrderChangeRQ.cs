/*
 * Defines the XML shapes for parts of an order-change request in the Travel_OrderChangeRQ_v1
 * namespace: group passengers, payments, invoice delivery and baggage lists, all handled by
 * XmlSerializer. The types hold no logic and link only through fields; for example
 * PaymentInfoType1 leads to PaymentMethodType2, which holds exactly one concrete method object,
 * and InvoiceDeliveryType leads through DeliveryType to one DestinationType choice. Several
 * classes carry a numeric suffix, but their XmlType TypeName maps each back to the plain schema
 * name, so the XML never shows the suffix. Optional value-type fields are paired with XmlIgnore'd
 * *Specified flags that control whether the element is written.
 */
namespace webservices.amadeus {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlType and XmlRoot give this class the schema name PaxGroupType whatever its C# name is.
    /// IsNullable=true on the root means that serializing a null instance as the document root
    /// writes an element marked xsi:nil instead of nothing.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="PaxGroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("PaxGroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class PaxGroupType2 {
        
        /// <summary>
        /// DataType="token" maps the string to xs:token in schema terms. The serializer still
        /// writes the string text as it stands.
        /// </summary>
        [XmlElement(DataType="token")]
        public string GroupID;
        
        [XmlElement(DataType="token")]
        public string Name;
        
        /// <summary>
        /// A decimal with no matching Specified flag is always emitted, so an unset quantity goes
        /// out as 0 and never as a missing element.
        /// </summary>
        public decimal IntendedPaxQty;
        
        public ContactInfoType4 ContactInfo;
    }
    
    /// <summary>
    /// Gathers one payment's amount, contact, chosen method, the offers it covers and optional
    /// secure-payment data. XmlSerializer writes the elements in the order the fields are declared,
    /// so reordering fields changes the element order in the request.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="PaymentInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("PaymentInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class PaymentInfoType1 {
        
        [XmlElement(DataType="token")]
        public string PaymentInfoID;
        
        public AmountType5 Amount;
        
        public string TypeCode;
        
        public ContactInfoType4 ContactInfo;
        
        public PaymentMethodType2 PaymentMethod;
        
        /// <summary>
        /// An array with a plain XmlElement is written as repeated sibling OfferAssociation
        /// elements with no wrapper. A null array writes nothing, and reading back XML that has
        /// none of these elements leaves the field null.
        /// </summary>
        [XmlElement("OfferAssociation")]
        public OfferAssociationType[] OfferAssociation;
        
        [XmlElement("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType[] SecurePaymentAuthenticationVersion;
        
        /// <summary>
        /// Each of these four reference-type fields is omitted from the output when it is null, so
        /// a caller fills only the version blocks it needs.
        /// </summary>
        public SecurePaymentVersion2Type SecurePaymentVersion2;
        
        public SecurePaymentVersion1Type SecurePaymentVersion1;
        
        public SecurePaymentAuthenticationInstructionsVersion1Type SecurePaymentAuthenticationInstructionsVersion1;
        
        public SecurePaymentAuthenticationInstructionsVersion2Type SecurePaymentAuthenticationInstructionsVersion2;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class PaymentMethodType2 {
        
        /// <summary>
        /// Models a choice: the serializer picks the element name from the runtime type of Item.
        /// For example, a CashType2 instance is written as &lt;Cash&gt;. Assigning any type not
        /// listed makes serialization throw. On reading, the element name decides which class is
        /// created.
        /// </summary>
        [XmlElement("BankAccount", typeof(BankAccountType2))]
        [XmlElement("Cash", typeof(CashType2))]
        [XmlElement("Check", typeof(CheckType2))]
        [XmlElement("DirectBill", typeof(DirectBillType4))]
        [XmlElement("LoyaltyRedemption", typeof(LoyaltyRedemptionType1))]
        [XmlElement("MiscChargeOrder", typeof(MiscChargeOrderType1))]
        [XmlElement("OtherPaymentMethod", typeof(OtherPaymentMethodType1))]
        [XmlElement("PaymentCard", typeof(PaymentCardType5))]
        [XmlElement("Voucher", typeof(VoucherType2))]
        public object Item;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="BankAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("BankAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class BankAccountType2 {
        
        [XmlElement(DataType="token")]
        public string AccountID;
        
        public string AccountTypeText;
        
        [XmlElement(DataType="token")]
        public string BankID;
        
        /// <summary>
        /// CheckNumber is written only when CheckNumberSpecified is true. Setting the number alone
        /// leaves it out of the XML. When the element is present on deserialization, the serializer
        /// sets the flag to true.
        /// </summary>
        public decimal CheckNumber;
        
        [XmlIgnore]
        public bool CheckNumberSpecified;
        
        [XmlElement(DataType="token")]
        public string OwnerName;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="CashType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("CashType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class CashType2 {
        
        /// <summary>
        /// A bool with no Specified flag is always emitted, so a default instance writes CashInd as
        /// false.
        /// </summary>
        public bool CashInd;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="CheckType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("CheckType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class CheckType2 {
        
        /// <summary>
        /// Same Specified pairing as BankAccountType2.CheckNumber: Number appears only when
        /// NumberSpecified is true.
        /// </summary>
        public decimal Number;
        
        [XmlIgnore]
        public bool NumberSpecified;
        
        [XmlElement(DataType="token")]
        public string PayeeName;
        
        /// <summary>
        /// DataType="date" makes the serializer write only the date part in yyyy-MM-dd form and
        /// drop any time of day. SignedDateSpecified must be true for the element to appear at all.
        /// </summary>
        [XmlElement(DataType="date")]
        public System.DateTime SignedDate;
        
        [XmlIgnore]
        public bool SignedDateSpecified;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="DirectBillType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("DirectBillType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class DirectBillType4 {
        
        [XmlElement(DataType="token")]
        public string OrgID;
        
        [XmlElement(DataType="token")]
        public string OrgName;
        
        public ContactInfoType4 ContactInfo;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="LoyaltyRedemptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("LoyaltyRedemptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class LoyaltyRedemptionType1 {
        
        public AmountType5 LoyaltyCurAmount;
        
        /// <summary>
        /// Each certificate becomes its own CertificateNumber element. For example, {101, 102} is
        /// written as two sibling elements, not as one list element.
        /// </summary>
        [XmlElement("CertificateNumber")]
        public decimal[] CertificateNumber;
        
        public LoyaltyProgramAccountType2 LoyaltyProgramAccount;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="MiscChargeOrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("MiscChargeOrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class MiscChargeOrderType1 {
        
        [XmlElement(DataType="token")]
        public string TicketID;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="OtherPaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("OtherPaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class OtherPaymentMethodType1 {
        
        [XmlElement("Remark")]
        public RemarkType2[] Remark;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="PaymentCardType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("PaymentCardType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class PaymentCardType5 {
        
        /// <summary>
        /// Unlike the token fields around it, CardNumber, ApprovalCode, CardTypeText and the two
        /// date strings carry no DataType, so they map to plain xs:string. Their text passes
        /// through unchanged and unparsed.
        /// </summary>
        public string CardNumber;
        
        [XmlElement(DataType="token")]
        public string MaskedCardID;
        
        [XmlElement(DataType="token")]
        public string TokenizedCardID;
        
        [XmlElement(DataType="token")]
        public string SeriesCode;
        
        public string ApprovalCode;
        
        [XmlElement(DataType="token")]
        public string CardIssuerName;
        
        public string CardTypeText;
        
        [XmlElement(DataType="token")]
        public string CreditCardVendorCode;
        
        /// <summary>
        /// EffectiveDate and ExpirationDate are strings here, not DateTime, so no date formatting
        /// or parsing happens for them. VoucherType2 below uses DateTime for the same names.
        /// </summary>
        public string EffectiveDate;
        
        public string ExpirationDate;
        
        [XmlElement(DataType="token")]
        public string ReconciliationID;
        
        public ContactInfoType4 CardholderContactInfo;
        
        public SurchargeType2 Surcharge;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="SurchargeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("SurchargeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class SurchargeType2 {
        
        /// <summary>
        /// Holds only a total amount. A null TotalAmount writes an empty Surcharge element when the
        /// Surcharge itself is set.
        /// </summary>
        public AmountType5 TotalAmount;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="VoucherType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("VoucherType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class VoucherType2 {
        
        [XmlElement(DataType="token")]
        public string VoucherID;
        
        /// <summary>
        /// Both voucher dates use the date-only format. Each appears only when its own Specified
        /// flag is true, so a voucher can carry either date, both or neither.
        /// </summary>
        [XmlElement(DataType="date")]
        public System.DateTime EffectiveDate;
        
        [XmlIgnore]
        public bool EffectiveDateSpecified;
        
        [XmlElement(DataType="date")]
        public System.DateTime ExpirationDate;
        
        [XmlIgnore]
        public bool ExpirationDateSpecified;
        
        public AmountType5 RemainingAmount;
    }
    
    /// <summary>
    /// No TypeName is given, so the schema type name is the class name itself, in the same
    /// namespace as the other types.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class OfferAssociationType {
        
        [XmlElement(DataType="token")]
        public string OfferRefID;
        
        public string OwnerCode;
        
        [XmlElement(DataType="token")]
        public string ResponseRefID;
        
        /// <summary>
        /// OfferItemRefID is repeated once per array entry as a token element, tying this payment
        /// to specific items within the referenced offer.
        /// </summary>
        [XmlElement("OfferItemRefID", DataType="token")]
        public string[] OfferItemRefID;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class SecurePaymentAuthenticationVersionType {
        
        /// <summary>
        /// Both arrays are written as repeated elements, each group in declaration order. All
        /// CardEnrollmentVersionText elements come before any SupportedVersionText element.
        /// </summary>
        [XmlElement("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText;
        
        [XmlElement("SupportedVersionText")]
        public string[] SupportedVersionText;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class SecurePaymentVersion2Type {
        
        [XmlElement(DataType="token")]
        public string AuthenticationMerchantName;
        
        public string AuthenticationTokenValue;
        
        public string AuthenticationValue;
        
        /// <summary>
        /// Each enum field here is paired with a *Specified flag. When the flag is false, the enum
        /// value is not written, even if it is non-default. Deserialization sets the flag only when
        /// the element is present.
        /// </summary>
        public CardNumberCollectionCodeType CardNumberCollectionCode;
        
        [XmlIgnore]
        public bool CardNumberCollectionCodeSpecified;
        
        [XmlElement(DataType="token")]
        public string DirectoryServerTrxID;
        
        public string ElectronicCommerceInd;
        
        public PayerAuthenticationExemptionCodeType PayerAuthenticationExemptionCode;
        
        [XmlIgnore]
        public bool PayerAuthenticationExemptionCodeSpecified;
        
        public PayerAuthenticationFailureToCompleteCodeType PayerAuthenticationFailureToCompleteCode;
        
        [XmlIgnore]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        
        public PaymentTrxChannelCodeType PaymentTrxChannelCode;
        
        [XmlIgnore]
        public bool PaymentTrxChannelCodeSpecified;
        
        public string ProgramProtocolText;
        
        public string TrxStatusReasonText;
        
        /// <summary>
        /// TrxStatusText is the one repeatable field in this type. Every entry produces its own
        /// element after TrxStatusReasonText.
        /// </summary>
        [XmlElement("TrxStatusText")]
        public string[] TrxStatusText;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class SecurePaymentVersion1Type {
        
        public string PayerAuthenticationResponseText;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class SecurePaymentAuthenticationInstructionsVersion1Type {
        
        [XmlElement(DataType="token")]
        public string AuthenticationTrxID;
        
        public string MerchantDataText;
        
        public string PayerAuthenticationRequestText;
        
        /// <summary>
        /// DataType="anyURI" maps the string to xs:anyURI in schema terms. The value is held as a
        /// string, not as a Uri object.
        /// </summary>
        [XmlElement(DataType="anyURI")]
        public string RedirectionURI;
        
        [XmlElement(DataType="anyURI")]
        public string TerminationURI;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class SecurePaymentAuthenticationInstructionsVersion2Type {
        
        /// <summary>
        /// The identification number is numeric and optional through its Specified flag.
        /// ChallengeMandateInd below has no flag and is always written.
        /// </summary>
        public decimal AcquirerBankIdentificationNumber;
        
        [XmlIgnore]
        public bool AcquirerBankIdentificationNumberSpecified;
        
        public bool ChallengeMandateInd;
        
        [XmlElement(DataType="anyURI")]
        public string RequestorURI;
    }
    
    /// <summary>
    /// AnonymousType=true gives this class no named schema type, and it has no XmlRoot, so it
    /// serves only as the inline content of an element declared on another type.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class RequestTypeParameters {
        
        public InvoiceDeliveryType Invoice;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class InvoiceDeliveryType {
        
        /// <summary>
        /// Formatting and Delivery are independent. Either may be null and is then omitted.
        /// </summary>
        public FormattingType Formatting;
        
        public DeliveryType Delivery;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class FormattingType {
        
        /// <summary>
        /// The four arrays repeat independently, and all Type elements are written before any
        /// Language element. HotelTerms writes one boolean element per entry.
        /// </summary>
        [XmlElement("Type")]
        public FormattingTypeType[] Type;
        
        [XmlElement("Language", DataType="language")]
        public string[] Language;
        
        [XmlElement("TimeFormat")]
        public string[] TimeFormat;
        
        [XmlElement("HotelTerms")]
        public bool[] HotelTerms;
    }
    
    /// <summary>
    /// Each Type element carries its text content from Value and a Joint attribute. Joint has no
    /// Specified flag, so it is written as false when unset.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class FormattingTypeType {
        
        [XmlAttribute]
        public bool Joint;
        
        [XmlText()]
        public string Value;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class DeliveryType {
        
        public string Channel;
        
        public DestinationType Destination;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class DestinationType {
        
        /// <summary>
        /// A three-way choice selected by the runtime type of Item: EmailInvoiceType, FaxType or
        /// PrinterIdentifiersType.
        /// </summary>
        [XmlElement("Email", typeof(EmailInvoiceType))]
        [XmlElement("Fax", typeof(FaxType))]
        [XmlElement("Printer", typeof(PrinterIdentifiersType))]
        public object Item;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class EmailInvoiceType {
        
        /// <summary>
        /// Alias and Reference both map to string, so the runtime type alone cannot pick the
        /// element name. XmlChoiceIdentifier makes the serializer read ItemElementName instead.
        /// That enum value must agree with the type of Item: a string with the InvoiceEmailContact
        /// choice fails at serialization.
        /// </summary>
        [XmlElement("Alias", typeof(string))]
        [XmlElement("InvoiceEmailContact", typeof(InvoiceEmailContactType))]
        [XmlElement("Reference", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item;
        
        /// <summary>
        /// XmlIgnore'd so the choice discriminator never appears as its own element. The serializer
        /// sets it when reading, and callers must set it when writing.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType42 ItemElementName;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class InvoiceEmailContactType {
        
        public string EmailAddressText;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class FaxType {
        
        /// <summary>
        /// All three choices are strings, so ItemElementName alone decides whether the text goes
        /// out as Alias, FaxNumber or Reference.
        /// </summary>
        [XmlElement("Alias", typeof(string))]
        [XmlElement("FaxNumber", typeof(string))]
        [XmlElement("Reference", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;
        
        [XmlIgnore]
        public ItemChoiceType43 ItemElementName;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class PrinterIdentifiersType {
        
        /// <summary>
        /// Same pattern as FaxType: Item is always a string, and ItemElementName picks which of the
        /// three element names wraps it.
        /// </summary>
        [XmlElement("Duplicate", typeof(string))]
        [XmlElement("Identifier", typeof(string))]
        [XmlElement("Satellite", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;
        
        [XmlIgnore]
        public ItemChoiceType44 ItemElementName;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="BagDimensionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("BagDimensionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class BagDimensionType1 {
        
        /// <summary>
        /// Dimensions are kept as free text, so no numeric format or unit is applied or checked
        /// here.
        /// </summary>
        public string LengthMeasure;
        
        public string WidthMeasure;
        
        public string HeightMeasure;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="BaggageAllowanceListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("BaggageAllowanceListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class BaggageAllowanceListType2 {
        
        /// <summary>
        /// A list wrapper: each entry becomes one BaggageAllowance child, and a null array yields
        /// an empty BaggageAllowanceListType element.
        /// </summary>
        [XmlElement("BaggageAllowance")]
        public BaggageAllowanceType3[] BaggageAllowance;
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName="BaggageDisclosureListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRoot("BaggageDisclosureListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public class BaggageDisclosureListType2 {
        
        /// <summary>
        /// Same list wrapper pattern, with one BaggageDisclosure child per array entry.
        /// </summary>
        [XmlElement("BaggageDisclosure")]
        public BaggageDisclosureType2[] BaggageDisclosure;
    }
}
