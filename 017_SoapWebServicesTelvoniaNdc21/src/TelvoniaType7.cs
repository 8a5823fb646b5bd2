using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc21
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#", TypeName = "KeyValueType")]
    [XmlRoot("KeyValueType", Namespace = "http://www.w3.org/2000/09/xmldsig#", IsNullable = true)]
    public class KeyValueType1
    {

        [XmlAnyElementAttribute]
        [XmlElement("DSAKeyValue", typeof(DSAKeyValue))]
        [XmlElement("RSAKeyValue", typeof(RSAKeyValue))]
        public object Item;

        [XmlTextAttribute()]
        public string[] Text;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    [XmlRoot(Namespace = "http://www.w3.org/2000/09/xmldsig#", IsNullable = true)]
    public class DSAKeyValueType
    {

        [XmlElement(DataType = "base64Binary")]
        public byte[] P;

        [XmlElement(DataType = "base64Binary")]
        public byte[] Q;

        [XmlElement(DataType = "base64Binary")]
        public byte[] G;

        [XmlElement(DataType = "base64Binary")]
        public byte[] Y;

        [XmlElement(DataType = "base64Binary")]
        public byte[] J;

        [XmlElement(DataType = "base64Binary")]
        public byte[] Seed;

        [XmlElement(DataType = "base64Binary")]
        public byte[] PgenCounter;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [XmlRoot(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable = true)]
    public class ClearancePayerDataType
    {

        [XmlElement()]
        public ClearancePayerType ClearancePayer;

        [XmlElement(DataType = "token")]
        public string ClearancePayerReconciliationID;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [XmlRoot(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable = true)]
    public class ClearancePayerType
    {

        [XmlElement("Carrier", typeof(ClearanceCarrierType))]
        [XmlElement("Org", typeof(ClearanceOrgType))]
        [XmlElement("TravelAgency", typeof(ClearanceTravelAgencyType))]
        public object Item;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [XmlRoot(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable = true)]
    public class PayerType
    {

        [XmlElement()]
        public EmailAddressType PayerEmailAddress;

        [XmlElement()]
        public PayerNameType PayerName;

        [XmlElement()]
        public PhoneType PayerPhoneNumber;

        [XmlElement()]
        public PaymentAddressType PaymentAddress;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [XmlRoot(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable = true)]
    public class PayerNameType
    {

        [XmlElement("IndividualName", typeof(PayerIndividualType))]
        [XmlElement("OrganisationName", typeof(PayerOrganisationType))]
        public object Item;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [XmlRoot(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable = true)]
    public class PayerIndividualType
    {

        [XmlElement()]
        public string BirthplaceText;

        [XmlElement("GivenName", DataType = "token")]
        public string[] GivenName;

        [XmlElement(DataType = "token")]
        public string IndividualID;

        [XmlElement("MiddleName", DataType = "token")]
        public string[] MiddleName;

        [XmlElement(DataType = "token")]
        public string SuffixName;

        [XmlElement(DataType = "token")]
        public string Surname;

        [XmlElement(DataType = "token")]
        public string TitleName;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [XmlRoot(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable = true)]
    public class PayerOrganisationType
    {

        [XmlElement(DataType = "token")]
        public string Name;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [XmlRoot(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable = true)]
    public class PaymentAddressType
    {

        [XmlElement()]
        public PaymentAddressVerificationType PaymentAddressVerification;

        [XmlElement()]
        public PostalAddressType PostalAddress;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [XmlRoot(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable = true)]
    public class PaymentAddressVerificationType
    {

        [XmlElement()]
        public bool AddressVerificationInvalidInd;

        [XmlIgnoreAttribute()]
        public bool AddressVerificationInvalidIndSpecified;

        [XmlElement()]
        public bool AddressVerificationNoMatchInd;

        [XmlIgnoreAttribute()]
        public bool AddressVerificationNoMatchIndSpecified;

        [XmlElement(DataType = "token")]
        public string AddressVerificationStatusCode;

        [XmlElement()]
        public string AddressVerificationText;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [XmlRoot(Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable = true)]
    public class PaymentTrxType
    {

        [XmlElement()]
        public string DescText;

        [XmlElement(DataType = "token")]
        public string InputCurCode;

        [XmlElement()]
        public bool MaximumTryInd;

        [XmlIgnoreAttribute()]
        public bool MaximumTryIndSpecified;

        [XmlElement()]
        public bool NotProcessedInd;

        [XmlIgnoreAttribute()]
        public bool NotProcessedIndSpecified;

        [XmlElement(DataType = "token")]
        public string OriginalID;

        [XmlElement()]
        public PaymentAddressVerificationType PaymentAddressVerification;

        [XmlElement()]
        public bool RetryInd;

        [XmlIgnoreAttribute()]
        public bool RetryIndSpecified;

        [XmlElement(DataType = "token")]
        public string SettlementCurCode;

        [XmlElement()]
        public System.DateTime TimestampDateTime;

        [XmlIgnoreAttribute()]
        public bool TimestampDateTimeSpecified;

        [XmlElement("TrxDataText")]
        public string[] TrxDataText;

        [XmlElement(DataType = "token")]
        public string TrxID;

        [XmlElement()]
        public string TrxTypeText;
    }
}
