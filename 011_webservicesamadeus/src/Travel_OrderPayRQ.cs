namespace webservices.amadeus
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OtherAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAddressType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class OtherAddressType5
    {
        public string LabelText;
        public string OtherAddressText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IndividualType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IndividualType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class IndividualType5
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IndividualID;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime Birthdate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        public string BirthplaceText;
        public GenderCodeType5 GenderCode;
        public SupplementNameType1 TitleName;
        [System.Xml.Serialization.XmlElementAttribute("GivenName")]
        public ProperNameType1[] GivenName;
        [System.Xml.Serialization.XmlElementAttribute("MiddleName")]
        public ProperNameType1[] MiddleName;
        public ProperNameType1 Surname;
        public SupplementNameType1 SuffixName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GenderCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("GenderCodeType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class GenderCodeType5
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public GenderCodeContentType1 Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SupplementNameType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SupplementNameType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class SupplementNameType1
    {
        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PhoneType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class PhoneType5
    {
        public string LabelText;
        public CountryDialingCodeType1 CountryDialingCode;
        public decimal AreaCodeNumber;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaCodeNumberSpecified;
        public decimal PhoneNumber;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberSpecified;
        public decimal ExtensionNumber;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtensionNumberSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CountryDialingCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryDialingCodeType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class CountryDialingCodeType1
    {
        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EmailAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EmailAddressType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class EmailAddressType5
    {
        public string LabelText;
        public string EmailAddressText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CorporationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CorporationType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class CorporationType4
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CorporateID;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        public string CorporateCodeText;
        public decimal IATA_Number;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IATA_NumberSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSystemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class EnabledSystemType4
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SystemID;
        public ProperNameType1 Name;
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType6[] ContactInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class CarrierType5
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AirlineDesigCode;
        public bool DuplicateDesigInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RetailPartnerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RetailPartnerType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class RetailPartnerType4
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string RetailPartnerID;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType6[] ContactInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelAgencyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class TravelAgencyType4
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AgencyID;
        public decimal IATA_Number;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IATA_NumberSpecified;
        public ProperNameType1 Name;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PseudoCityID;
        public AgencyTypeCodeType4 TypeCode;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType6[] ContactInfo;
        public TravelAgentType4 TravelAgent;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelAgentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgentType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class TravelAgentType4
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TravelAgentID;
        public AgencyTypeCodeType4 TypeCode;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RecipientType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class RecipientType4
    {
        [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType4))]
        [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType4))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType4))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType5))]
        [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType5))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType5))]
        [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType5))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType4))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType4))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType61 ItemElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SenderType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class SenderType4
    {
        [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType4))]
        [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType4))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType4))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType5))]
        [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType5))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType5))]
        [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType5))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType4))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType4))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType62 ItemElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RequestType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RequestType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class RequestType4
    {
        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        public PaymentInfoType3[] PaymentInfo;
        public BookingRefType4 BookingRef;
        public OrderType3 Order;
        public DataListsType4 DataLists;
        public RequestTypeParameters1 Parameters;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentInfoType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class PaymentInfoType3
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentInfoID;
        public AmountType7 Amount;
        public string TypeCode;
        public ContactInfoType6 PayerContactInfo;
        public PaymentMethodType4 PaymentMethod;
        [System.Xml.Serialization.XmlElementAttribute("OfferAssociation")]
        public OfferAssociationType2[] OfferAssociation;
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType2[] SecurePaymentAuthenticationVersion;
        public SecurePaymentVersion2Type2 SecurePaymentVersion2;
        public SecurePaymentVersion1Type2 SecurePaymentVersion1;
        public SecurePaymentAuthenticationInstructionsVersion1Type2 SecurePaymentAuthenticationInstructionsVersion1;
        public SecurePaymentAuthenticationInstructionsVersion2Type2 SecurePaymentAuthenticationInstructionsVersion2;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AmountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class AmountType7
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string CurCode;
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class PaymentMethodType4
    {
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccountType4))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(CashType4))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(CheckType4))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBillType6))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemptionType3))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeOrder", typeof(MiscChargeOrderType3))]
        [System.Xml.Serialization.XmlElementAttribute("OtherPaymentMethod", typeof(OtherPaymentMethodType3))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCardType7))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(VoucherType4))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BankAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class BankAccountType4
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AccountID;
        public string AccountTypeText;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string BankID;
        public decimal CheckNumber;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckNumberSpecified;
        public ProperNameType1 OwnerName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CashType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CashType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class CashType4
    {
        public bool CashInd;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CheckType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CheckType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class CheckType4
    {
        public decimal Number;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberSpecified;
        public ProperNameType1 PayeeName;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime SignedDate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignedDateSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DirectBillType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBillType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class DirectBillType6
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OrgID;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OrgName;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ContactInfoRefID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LoyaltyRedemptionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyRedemptionType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class LoyaltyRedemptionType3
    {
        public AmountType7 LoyaltyCurAmount;
        [System.Xml.Serialization.XmlElementAttribute("CertificateNumber")]
        public decimal[] CertificateNumber;
        public LoyaltyProgramAccountType4 LoyaltyProgramAccount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LoyaltyProgramAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramAccountType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class LoyaltyProgramAccountType4
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ProgramName;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ProgramCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AccountNumber;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string URL;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SignInID;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TierCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TierName;
        public string TierPriorityText;
        public ProperNameType1 ProviderName;
        public AllianceType4 Alliance;
        public CarrierType5 Carrier;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AllianceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AllianceType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class AllianceType4
    {
        public AllianceCodeType1 AllianceCode;
        public ProperNameType1 Name;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string URL;
        [System.Xml.Serialization.XmlElementAttribute("Carrier")]
        public CarrierType5[] Carrier;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AllianceCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AllianceCodeType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class AllianceCodeType1
    {
        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MiscChargeOrderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MiscChargeOrderType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class MiscChargeOrderType3
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TicketID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OtherPaymentMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherPaymentMethodType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class OtherPaymentMethodType3
    {
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType4[] Remark;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RemarkType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RemarkType", Namespace = @"http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class RemarkType4
    {
        public string RemarkText;
        public bool DisplayInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayIndSpecified;
        public DateTimeType3 CreationDateTime;
    }
}
