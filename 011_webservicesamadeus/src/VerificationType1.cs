using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "VerificationType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("VerificationType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class VerificationType1
    {
        public VerificationTypePersonName1 PersonName;

        public EmailType1 Email;

        public VerificationTypeTelephoneInfo1 TelephoneInfo;

        public PaymentCardType2 PaymentCard;

        public AddressInfoType1 AddressInfo;

        [XmlElement("CustLoyalty")] public VerificationTypeCustLoyalty1[] CustLoyalty;

        [XmlElement("Vendor")] public CompanyNameType2[] Vendor;

        public VerificationTypeReservationTimeSpan1 ReservationTimeSpan;

        [XmlElement("AssociatedQuantity")]
        public VerificationTypeAssociatedQuantity1[] AssociatedQuantity;

        public VerificationTypeStartLocation1 StartLocation;

        public VerificationTypeEndLocation1 EndLocation;

        public TPA_Extensions1 TPA_Extensions;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VerificationTypePersonName1 : PersonNameType2
    {
        [XmlAttribute] public bool PartialName;

        [XmlIgnore] public bool PartialNameSpecified;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VerificationTypeTelephoneInfo1
    {
        [XmlAttribute] public PaymentCardTypeTelephoneShareSynchInd ShareSynchInd;

        [XmlIgnore] public bool ShareSynchIndSpecified;

        [XmlAttribute] public PaymentCardTypeTelephoneShareMarketInd ShareMarketInd;

        [XmlIgnore] public bool ShareMarketIndSpecified;

        [XmlAttribute] public string PhoneLocationType;

        [XmlAttribute] public string PhoneTechType;

        [XmlAttribute] public string PhoneUseType;

        [XmlAttribute] public string CountryAccessCode;

        [XmlAttribute] public string AreaCityCode;

        [XmlAttribute] public string PhoneNumber;

        [XmlAttribute] public string Extension;

        [XmlAttribute] public string PIN;

        [XmlAttribute] public string Remark;

        [XmlAttribute] public bool FormattedInd;

        [XmlIgnore] public bool FormattedIndSpecified;

        [XmlAttribute] public bool DefaultInd;

        [XmlIgnore] public bool DefaultIndSpecified;

        [XmlAttribute] public string RPH;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VerificationTypeCustLoyalty1
    {
        [XmlAttribute] public PaymentCardTypeCustLoyaltyShareSynchInd ShareSynchInd;

        [XmlIgnore] public bool ShareSynchIndSpecified;

        [XmlAttribute] public PaymentCardTypeCustLoyaltyShareMarketInd ShareMarketInd;

        [XmlIgnore] public bool ShareMarketIndSpecified;

        [XmlAttribute] public string ProgramID;

        [XmlAttribute] public string MembershipID;

        [XmlAttribute] public string TravelSector;

        [XmlAttribute] public string LoyalLevel;

        [XmlAttribute(DataType = "integer")]
        public string LoyalLevelCode;

        [XmlAttribute] public PaymentCardTypeCustLoyaltySingleVendorInd SingleVendorInd;

        [XmlIgnore] public bool SingleVendorIndSpecified;

        [XmlAttribute(DataType = "date")]
        public DateTime SignupDate;

        [XmlIgnore] public bool SignupDateSpecified;

        [XmlAttribute(DataType = "date")]
        public DateTime EffectiveDate;

        [XmlIgnore] public bool EffectiveDateSpecified;

        [XmlAttribute(DataType = "date")]
        public DateTime ExpireDate;

        [XmlIgnore] public bool ExpireDateSpecified;

        [XmlAttribute] public bool ExpireDateExclusiveIndicator;

        [XmlIgnore] public bool ExpireDateExclusiveIndicatorSpecified;

        [XmlAttribute] public string RPH;

        [XmlAttribute] public string[] VendorCode;

        [XmlAttribute] public bool PrimaryLoyaltyIndicator;

        [XmlIgnore] public bool PrimaryLoyaltyIndicatorSpecified;

        [XmlAttribute] public string AllianceLoyaltyLevelName;

        [XmlAttribute] public string CustomerType;

        [XmlAttribute] public string CustomerValue;

        [XmlAttribute] public string Password;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VerificationTypeReservationTimeSpan1
    {
        [XmlAttribute] public string Start;

        [XmlAttribute] public string Duration;

        [XmlAttribute] public string End;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VerificationTypeAssociatedQuantity1
    {
        [XmlAttribute] public string Code;

        [XmlAttribute] public string CodeContext;

        [XmlAttribute(DataType = "anyURI")]
        public string URI;

        [XmlAttribute] public long Quantity;

        [XmlIgnore] public bool QuantitySpecified;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VerificationTypeStartLocation1 : LocationType6
    {
        [XmlAttribute]
        public DateTime AssociatedDateTime;

        [XmlIgnore] public bool AssociatedDateTimeSpecified;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VerificationTypeEndLocation1 : LocationType6
    {
        [XmlAttribute]
        public DateTime AssociatedDateTime;

        [XmlIgnore] public bool AssociatedDateTimeSpecified;
    }
}
