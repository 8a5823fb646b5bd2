namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BookingEntityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BookingEntityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class BookingEntityType6 {
        
        [System.Xml.Serialization.XmlElementAttribute("Carrier", typeof(CarrierType8))]
        [System.Xml.Serialization.XmlElementAttribute("Org", typeof(OrgType8))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class OrgType8 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrgID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class OrderType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderID;
        
        public string OwnerCode;
        
        public OwnerTypeCodeType7 OwnerTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class PaxType7 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxID;
        
        public string ProfileID_Text;
        
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType9[] ContactInfo;
        
        public FOID4 FOID;
        
        [System.Xml.Serialization.XmlElementAttribute("IdentityDoc")]
        public IdentityDocType7[] IdentityDoc;
        
        public IndividualType8 Individual;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
        public LoyaltyProgramAccountType7[] LoyaltyProgramAccount;
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FOID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FOID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class FOID4 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CreditCardVendorCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FOID_ID;
        
        public string FOID_TypeText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class IdentityDocType7 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdentityDocID;
        
        public string IdentityDocTypeCode;
        
        public string IssuingCountryCode;
        
        public string CitizenshipCountryCode;
        
        public string ResidenceCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TitleName;
        
        [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType="token")]
        public string[] GivenName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpiryDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType="token")]
        public string[] MiddleName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Surname;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SuffixName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Birthdate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        
        public string BirthplaceText;
        
        public GenderCodeType8 GenderCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Visa")]
        public VisaType7[] Visa;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class VisaType7 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string VisaID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string VisaTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string StayDuration;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EnterBeforeDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnterBeforeDateSpecified;
        
        public decimal EntryQty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryQtySpecified;
        
        public string HostCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;
        
        public string IssuingCountryCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyaltyProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class LoyaltyProgramAccountType7 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProgramName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProgramCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AccountNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SignInID;
        
        public CarrierType8 Carrier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxGroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxGroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class PaxGroupType7 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GroupID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        public decimal IntendedPaxQty;
        
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType9[] ContactInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class PaymentInfoType5 {
        
        public PaymentMethodType7 PaymentMethod;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class PaymentMethodType7 {
        
        public BankAccountType6 BankAccount;
        
        public CashType6 Cash;

        public CheckType6 Check;
        
        public DirectBillType8 DirectBill;
        
        public LoyaltyRedemptionType5 LoyaltyRedemption;
        
        public MiscChargeOrderType5 MiscChargeOrder;
        
        public OtherPaymentMethodType5 OtherPaymentMethod;
        
        public PaymentCardType9 PaymentCard;
        
        public VoucherType6 Voucher;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class BankAccountType6 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CashType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CashType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class CashType6 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ReceiptID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminalID;
        
        public PostalAddressType8 CollectionAddress;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CheckType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CheckType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class CheckType6 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DirectBillType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBillType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class DirectBillType8 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrgID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrgName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ContactInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyaltyRedemptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyRedemptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class LoyaltyRedemptionType5 {
        
        public AmountType10 LoyaltyCurAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("CertificateNumber")]
        public decimal[] CertificateNumber;
        
        public LoyaltyProgramAccountType7 LoyaltyProgramAccount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class AmountType10 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MiscChargeOrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MiscChargeOrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class MiscChargeOrderType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TicketID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherPaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherPaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class OtherPaymentMethodType5 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class PaymentCardType9 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MaskedCardID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TokenizedCardID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CreditCardVendorCode;
        
        public string EffectiveDate;
        
        public string ExpirationDate;
        
        public IndividualType8 CardholderName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VoucherType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("VoucherType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class VoucherType6 {
        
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
        
        public AmountType10 RemainingAmount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class OrderFilterCriteriaTypeTicketDocument {
        
        public string TicketDocNbr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;
        
        public string TicketingLocation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponNumber;
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class FlightFilterCriteriaType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareBasisCode;
        
        public CabinTypeType7 CabinTypeFilterCriteria;
        
        public OriginDestFilterCriteriaType OriginDestFilterCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentFilterCriteria")]
        public SegmentFilterCriteriaType[] SegmentFilterCriteria;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CabinTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class CabinTypeType7 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class OriginDestFilterCriteriaType {
        
        public ArrivalFilterCriteriaType Arrival;
        
        public DepFilterCriteriaType Departure;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class ArrivalFilterCriteriaType {
        
        public string StationCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class DepFilterCriteriaType {
        
        public string StationCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepDate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class SegmentFilterCriteriaType {
        
        public ArrivalFilterCriteriaType Arrival;
        
        public DepFilterCriteriaType Departure;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdRetrieveParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class OrdRetrieveParamsType9 {
        
        public Alerts9 Alerts;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice9[] Notices;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string references;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BoardingGateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BoardingGateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class BoardingGateType7 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BoardingGateID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinColumnType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CabinColumnType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class CabinColumnType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ColumnID;
        
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicCode")]
        public SeatCharacteristicsCodeType7[] CharacteristicCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatCharacteristicsCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatCharacteristicsCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class SeatCharacteristicsCodeType7 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Content;
    }
}
