namespace webservices.travelport {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public class UnitedNationsHistory {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public class typeVoucherInformationHistory {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeVoucherType3 VoucherType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoucherTypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConfirmationNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public class typeExternalIdentifierHistory : typeKeyElement {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeTaggablePhone))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public class typePhone : typeKeyElement {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typePhoneType Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Country;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocalNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Extension;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public class typeTaggablePhone : typePhone {
        
        [System.Xml.Serialization.XmlElementAttribute("TagRef")]
        public TagRef[] TagRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeContactPurpose Purpose;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PriorityOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorityOrderSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeFormOfPaymentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeContact))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typePhoneHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeElectronicAddressHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeAddressHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeBasePreference))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public class typeKeyTaggedElement : typeKeyElement {
        
        [System.Xml.Serialization.XmlElementAttribute("TagRef")]
        public TagRef[] TagRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public class typeFormOfPaymentType : typeKeyTaggedElement {
        
        [System.Xml.Serialization.XmlElementAttribute("AgencyPayment", typeof(AgencyPayment3), Namespace="http://www.travelport.com/schema/common_v37_0")]
        [System.Xml.Serialization.XmlElementAttribute("AgentVoucher", typeof(AgentVoucher3), Namespace="http://www.travelport.com/schema/common_v37_0")]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(Certificate3), Namespace="http://www.travelport.com/schema/common_v37_0")]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check3), Namespace="http://www.travelport.com/schema/common_v37_0")]
        [System.Xml.Serialization.XmlElementAttribute("DirectPayment", typeof(DirectPayment3), Namespace="http://www.travelport.com/schema/common_v37_0")]
        [System.Xml.Serialization.XmlElementAttribute("MiscFormOfPayment", typeof(MiscFormOfPayment3), Namespace="http://www.travelport.com/schema/common_v37_0")]
        [System.Xml.Serialization.XmlElementAttribute("PaymentAdvice", typeof(PaymentAdvice3), Namespace="http://www.travelport.com/schema/common_v37_0")]
        [System.Xml.Serialization.XmlElementAttribute("Requisition", typeof(Requisition3), Namespace="http://www.travelport.com/schema/common_v37_0")]
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber", typeof(string), Namespace="http://www.travelport.com/schema/common_v37_0")]
        [System.Xml.Serialization.XmlElementAttribute("UnitedNations", typeof(UnitedNations3), Namespace="http://www.travelport.com/schema/common_v37_0")]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard3))]
        [System.Xml.Serialization.XmlElementAttribute("DebitCard", typeof(typePaymentCard3))]
        [System.Xml.Serialization.XmlElementAttribute("Guarantee", typeof(typeGuaranteeInformation3))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(typeVoucherInformation3))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType13 ItemElementName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PriorityOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorityOrderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string OwnerID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyPayment", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class AgencyPayment3 : typeAgencyPayment3 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeAgencyPayment", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class typeAgencyPayment3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyBillingIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyBillingNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyBillingPassword;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("AgentVoucher", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class AgentVoucher3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("Certificate", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class Certificate3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DiscountAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string DiscountPercentage;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime NotValidBefore;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime NotValidAfter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("MiscFormOfPayment", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class MiscFormOfPayment3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreditCardType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreditCardNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYearMonth")]
        public string ExpDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AcceptanceOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptanceOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentAdvice", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class PaymentAdvice3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IssueCity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalFOP;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("UnitedNations", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class UnitedNations3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCard", Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public class CreditCard3 : typeCreditCardType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExtractIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtractIndicatorSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool Active;

        public CreditCard3() {
            this.Active = true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeCreditCardType", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class typeCreditCardType3 : typePaymentCard3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtendedPayment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomerReference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AcceptanceOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptanceOverrideSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ThirdPartyPayment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BankName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BankCountryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BankStateCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Enett;
        
        public typeCreditCardType3() {
            this.ThirdPartyPayment = false;
            this.Enett = false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeCreditCardType3))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typePaymentCard", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class typePaymentCard3 {
        
        public PhoneNumber3 PhoneNumber;

        public typeStructuredAddress3 BillingAddress;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYearMonth")]
        public string ExpDate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CVV;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApprovalCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneNumber", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class PhoneNumber3 {
        
        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfoRef")]
        public ProviderReservationInfoRef3[] ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PhoneNumberType3 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Extension;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus3 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeGuaranteeInformation", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class typeGuaranteeInformation3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeGuaranteeInformationType3 Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeGuaranteeInformationAgencyType3 AgencyType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATANumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeVoucherInformation", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class typeVoucherInformation3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeVoucherType3 VoucherType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConfirmationNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public class typeContact : typeKeyTaggedElement {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeContactType Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GivenName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Surname;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OtherName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Nickname;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PriorityOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorityOrderSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public class typePhoneHistory : typeKeyTaggedElement {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typePhoneType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Country;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocalNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Extension;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeContactPurpose Purpose;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Provisioned;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisionedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PriorityOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorityOrderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string OwnerID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public class typeElectronicAddressHistory : typeKeyTaggedElement {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeEmailFormat.HTML)]
        public typeEmailFormat Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeContactPurpose Purpose;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Provisioned;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisionedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PriorityOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorityOrderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string OwnerID;
        
        public typeElectronicAddressHistory() {
            this.Format = typeEmailFormat.HTML;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public class typeAddressHistory : typeKeyTaggedElement {
        
        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        public string[] AddressLine;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string City;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string State;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OtherStateProvince;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Country;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Postal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeContactPurpose Purpose;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Provisioned;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisionedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PriorityOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorityOrderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeliveryDescription;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string OwnerID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public class typeBasePreference : typeKeyTaggedElement {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingStartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BookingStartDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BookingEndDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Currency;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeGeoPoliticalAreaType DepartureGeoPoliticalAreaType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureGeoPoliticalAreaTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureGeoPoliticalAreaCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Emphasis;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GeneralPreference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool Inclusive;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LoyaltyProgramEnrollmentRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OtherLoyaltyProgramNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentDetailsRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencePaymentMethod;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typePreferencePurpose Purpose;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PriorityOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorityOrderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Supplier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool TripApproval;
        
        public typeBasePreference() {
            this.Emphasis = false;
            this.Inclusive = true;
            this.TripApproval = false;
        }
    }
}
