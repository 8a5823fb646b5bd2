using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.travelport
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "BaseCreateWithFormOfPaymentReq", Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("BaseCreateWithFormOfPaymentReq", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = true)]
    public partial class BaseCreateWithFormOfPaymentReq2 : BaseCreateReservationReq2 {
        [XmlElement("FormOfPayment")]
        public FormOfPayment2[] FormOfPayment;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("FormOfPayment", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class FormOfPayment2
    {
        [XmlElement("AgencyPayment", typeof(AgencyPayment2))]
        [XmlElement("AgentVoucher", typeof(AgentVoucher2))]
        [XmlElement("Certificate", typeof(Certificate2))]
        [XmlElement("Check", typeof(Check2))]
        [XmlElement("CreditCard", typeof(CreditCard2))]
        [XmlElement("DebitCard", typeof(DebitCard2))]
        [XmlElement("DirectPayment", typeof(DirectPayment2))]
        [XmlElement("EnettVan", typeof(EnettVan2))]
        [XmlElement("MiscFormOfPayment", typeof(MiscFormOfPayment2))]
        [XmlElement("PaymentAdvice", typeof(PaymentAdvice2))]
        [XmlElement("Requisition", typeof(Requisition2))]
        [XmlElement("TicketNumber", typeof(string))]
        [XmlElement("UnitedNations", typeof(UnitedNations2))]
        public object Item;
        [XmlElement("ProviderReservationInfoRef")]
        public typeFormOfPaymentPNRReference2[] ProviderReservationInfoRef;
        [XmlElement("SegmentRef")]
        public typeGeneralReference2[] SegmentRef;
        [XmlAttribute]
        public string Key;
        [XmlAttribute]
        public string Type;
        [XmlAttribute]
        public string FulfillmentType;
        [XmlAttribute]
        public string FulfillmentLocation;
        [XmlAttribute]
        public typeFulfillmentIDType2 FulfillmentIDType;
        [XmlIgnore]
        public bool FulfillmentIDTypeSpecified;
        [XmlAttribute]
        public string FulfillmentIDNumber;
        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsAgentType;
        [XmlAttribute]
        public string AgentText;
        [XmlAttribute]
        public string ReuseFOP;
        [XmlAttribute]
        public string ExternalReference;
        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Reusable;
        [XmlAttribute]
        public string ProfileID;
        [XmlAttribute]
        public string ProfileKey;
        [XmlAttribute]
        public typeElementStatus2 ElStat;
        [XmlIgnore]
        public bool ElStatSpecified;
        [XmlAttribute]
        public bool KeyOverride;
        [XmlIgnore]
        public bool KeyOverrideSpecified;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("AgencyPayment", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class AgencyPayment2 : typeAgencyPayment2 {
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "typeAgencyPayment", Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public partial class typeAgencyPayment2
    {
        [XmlAttribute]
        public string AgencyBillingIdentifier;
        [XmlAttribute]
        public string AgencyBillingNumber;
        [XmlAttribute]
        public string AgencyBillingPassword;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("AgentVoucher", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class AgentVoucher2
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("Certificate", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class Certificate2
    {
        [XmlAttribute]
        public string Number;
        [XmlAttribute]
        public string Amount;
        [XmlAttribute]
        public string DiscountAmount;
        [XmlAttribute(DataType = "integer")]
        public string DiscountPercentage;
        [XmlAttribute(DataType = "date")]
        public System.DateTime NotValidBefore;
        [XmlIgnore]
        public bool NotValidBeforeSpecified;
        [XmlAttribute(DataType = "date")]
        public System.DateTime NotValidAfter;
        [XmlIgnore]
        public bool NotValidAfterSpecified;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("Check", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class Check2
    {
        [XmlAttribute]
        public string MICRNumber;
        [XmlAttribute]
        public string RoutingNumber;
        [XmlAttribute]
        public string AccountNumber;
        [XmlAttribute]
        public string CheckNumber;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("CreditCard", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class CreditCard2 : typeCreditCardType2 {
        [XmlAttribute]
        public string ProfileID;
        [XmlAttribute]
        public string Key;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "typeCreditCardType", Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public partial class typeCreditCardType2 : typePaymentCard2 {
        [XmlAttribute]
        public string ExtendedPayment;
        [XmlAttribute]
        public string CustomerReference;
        [XmlAttribute]
        public bool AcceptanceOverride;
        [XmlIgnore]
        public bool AcceptanceOverrideSpecified;
        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ThirdPartyPayment;
        [XmlAttribute]
        public string BankName;
        [XmlAttribute]
        public string BankCountryCode;
        [XmlAttribute]
        public string BankStateCode;
        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Enett;

        public typeCreditCardType2()
        {
            ThirdPartyPayment = false;
            Enett = false;
        }
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlInclude(typeof(typeCreditCardType2))]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "typePaymentCard", Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public partial class typePaymentCard2
    {
        public PhoneNumber2 PhoneNumber;
        public typeStructuredAddress2 BillingAddress;
        [XmlAttribute]
        public string Type;
        [XmlAttribute]
        public string Number;
        [XmlAttribute(DataType = "gYearMonth")]
        public string ExpDate;
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string CVV;
        [XmlAttribute]
        public string ApprovalCode;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("DebitCard", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class DebitCard2 : typePaymentCard2 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IssueNumber;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("DirectPayment", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class DirectPayment2
    {
        [XmlAttribute]
        public string Text;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("EnettVan", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class EnettVan2
    {
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string MinPercentage;
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string MaxPercentage;
        [XmlAttribute(DataType = "duration")]
        public string ExpiryDays;
        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool MultiUse;

        public EnettVan2()
        {
            MultiUse = true;
        }
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("MiscFormOfPayment", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class MiscFormOfPayment2
    {
        [XmlAttribute]
        public string CreditCardType;
        [XmlAttribute]
        public string CreditCardNumber;
        [XmlAttribute(DataType = "gYearMonth")]
        public string ExpDate;
        [XmlAttribute]
        public string Text;
        [XmlAttribute]
        public string Category;
        [XmlAttribute]
        public bool AcceptanceOverride;
        [XmlIgnore]
        public bool AcceptanceOverrideSpecified;
    }
}
