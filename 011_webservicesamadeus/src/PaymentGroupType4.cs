using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [XmlType(TypeName = "PaymentGroupType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("PaymentGroupType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    public class PaymentGroupType4
    {
        /// <remarks/>
        public CodedAttributeType_127282S groupUsage;

        /// <remarks/>
        public PaymentDataGroupType4 paymentData;

        /// <remarks/>
        [XmlElement("paymentSupplementaryData")]
        public CodedAttributeType_94497S[] paymentSupplementaryData;

        /// <remarks/>
        public MeanOfPaymentDataType4 mopInformation;

        /// <remarks/>
        public DummySegmentTypeI10 dummy;

        /// <remarks/>
        public DetailedPaymentDataType4 mopDetailedData;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class CodedAttributeType_127282S
    {
        /// <remarks/>
        public CodedAttributeInformationType_142108C attributeDetails;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "PaymentDataGroupType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("PaymentDataGroupType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class PaymentDataGroupType4
    {
        /// <remarks/>
        public CompanyInformationType_94554S merchantInformation;

        /// <remarks/>
        [XmlElement("monetaryInformation")]
        public MonetaryInformationType_94557S[] monetaryInformation;

        /// <remarks/>
        [XmlElement("paymentId")]
        public ItemReferencesAndVersionsType_94556S[] paymentId;

        /// <remarks/>
        public FrequencyTypeU4 extendedPaymentInfo;

        /// <remarks/>
        public StructuredDateTimeInformationType_206504S transactionDateTime;

        /// <remarks/>
        [XmlArrayItem("quantityDetails", IsNullable = false)]
        public QuantityDetailsTypeI_142179C[] expirationPeriod;

        /// <remarks/>
        public TerminalIdentificationDescriptionType4 distributionChannelInformation;

        /// <remarks/>
        public FreeTextInformationType_79018S purchaseDescription;

        /// <remarks/>
        public FraudScreeningGroupType4 fraudScreeningData;

        /// <remarks/>
        [XmlElement("paymentDataMap")]
        public AttributeType_94553S[] paymentDataMap;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class CompanyInformationType_94554S
    {
        /// <remarks/>
        public string companyCode;

        /// <remarks/>
        public string companyNumericCode;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class MonetaryInformationType_94557S
    {
        /// <remarks/>
        public MonetaryInformationDetailsType15 monetaryDetails;

        /// <remarks/>
        [XmlElement("otherMonetaryDetails")]
        public MonetaryInformationDetailsType15[] otherMonetaryDetails;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "MonetaryInformationDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("MonetaryInformationDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class MonetaryInformationDetailsType15
    {
        /// <remarks/>
        public string typeQualifier;

        /// <remarks/>
        public decimal amount;

        /// <remarks/>
        public string currency;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class ItemReferencesAndVersionsType_94556S
    {
        /// <remarks/>
        public string referenceType;

        /// <remarks/>
        public string uniqueReference;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FrequencyTypeU", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("FrequencyTypeU", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class FrequencyTypeU4
    {
        /// <remarks/>
        public FrequencyDetailsTypeU4 extendedPaymentDetails;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FrequencyDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("FrequencyDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class FrequencyDetailsTypeU4
    {
        /// <remarks/>
        [XmlElement(DataType = "integer")]
        public string instalmentsNumber;

        /// <remarks/>
        public string instalmentsFrequency;

        /// <remarks/>
        public string instalmentsStartDate;

        /// <remarks/>
        public string instalmentsDatrDateFormat;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class StructuredDateTimeInformationType_206504S
    {
        /// <remarks/>
        public string businessSemantic;

        /// <remarks/>
        public StructuredDateTimeType_285975C dateTime;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class StructuredDateTimeType_285975C
    {
        /// <remarks/>
        public string year;

        /// <remarks/>
        public string month;

        /// <remarks/>
        public string day;

        /// <remarks/>
        public string hour;

        /// <remarks/>
        public string minutes;

        /// <remarks/>
        [XmlElement(DataType = "integer")]
        public string seconds;

        /// <remarks/>
        [XmlElement(DataType = "integer")]
        public string milliseconds;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "TerminalIdentificationDescriptionType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("TerminalIdentificationDescriptionType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class TerminalIdentificationDescriptionType4
    {
        /// <remarks/>
        public string terminalID;

        /// <remarks/>
        public DistributionChannelType4 distributionChannel;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "DistributionChannelType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("DistributionChannelType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class DistributionChannelType4
    {
        /// <remarks/>
        [XmlElement(DataType = "integer")]
        public string distributionChannelField;

        /// <remarks/>
        [XmlElement(DataType = "integer")]
        public string subGroup;

        /// <remarks/>
        [XmlElement(DataType = "integer")]
        public string accessType;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class FreeTextInformationType_79018S
    {
        /// <remarks/>
        public FreeTextDetailsType17 freeTextDetails;

        /// <remarks/>
        [XmlElement("freeText")]
        public string[] freeText;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FraudScreeningGroupType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("FraudScreeningGroupType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class FraudScreeningGroupType4
    {
        /// <remarks/>
        public StatusType_94568S fraudScreening;

        /// <remarks/>
        public DeviceControlDetailsType4 ipAdress;

        /// <remarks/>
        public CommunicationContactType4 merchantURL;

        /// <remarks/>
        [XmlElement("payerPhoneOrEmail")]
        public PhoneAndEmailAddressType_94565S[] payerPhoneOrEmail;

        /// <remarks/>
        public SystemDetailsInfoType_94569S shopperSession;

        /// <remarks/>
        public TravellerInformationType_94570S payerName;

        /// <remarks/>
        public StructuredDateTimeInformationType_207582S payerDateOfBirth;

        /// <remarks/>
        public AddressType4 billingAddress;

        /// <remarks/>
        [XmlElement("formOfIdDetails")]
        public ReferenceInfoType_94566S[] formOfIdDetails;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class StatusType_94568S
    {
        /// <remarks/>
        public StatusDetailsType9 statusInformation;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "StatusDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("StatusDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class StatusDetailsType9
    {
        /// <remarks/>
        public string indicator;

        /// <remarks/>
        public string action;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "DeviceControlDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("DeviceControlDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class DeviceControlDetailsType4
    {
        /// <remarks/>
        public IdentificationNumberTypeI4 deviceIdentification;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "IdentificationNumberTypeI", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("IdentificationNumberTypeI", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class IdentificationNumberTypeI4
    {
        /// <remarks/>
        public string address;

        /// <remarks/>
        public string qualifier;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "CommunicationContactType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("CommunicationContactType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class CommunicationContactType4
    {
        /// <remarks/>
        public CommunicationContactDetailsType4 communication;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "CommunicationContactDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("CommunicationContactDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class CommunicationContactDetailsType4
    {
        /// <remarks/>
        public string urlAddress;

        /// <remarks/>
        public string urlType;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class PhoneAndEmailAddressType_94565S
    {
        /// <remarks/>
        public string phoneOrEmailType;

        /// <remarks/>
        public StructuredTelephoneNumberType4 telephoneNumberDetails;

        /// <remarks/>
        public string emailAddress;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "StructuredTelephoneNumberType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("StructuredTelephoneNumberType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class StructuredTelephoneNumberType4
    {
        /// <remarks/>
        public string telephoneNumber;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class SystemDetailsInfoType_94569S
    {
        /// <remarks/>
        public string workstationId;

        /// <remarks/>
        public SystemDetailsTypeI4 deliveringSystem;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "SystemDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("SystemDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class SystemDetailsTypeI4
    {
        /// <remarks/>
        public string companyId;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class TravellerInformationType_94570S
    {
        /// <remarks/>
        public TravellerSurnameInformationType6 paxDetails;

        /// <remarks/>
        public TravellerDetailsType8 otherPaxDetails;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "TravellerSurnameInformationType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("TravellerSurnameInformationType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class TravellerSurnameInformationType6
    {
        /// <remarks/>
        public string surname;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "TravellerDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("TravellerDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class TravellerDetailsType8
    {
        /// <remarks/>
        public string givenName;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class StructuredDateTimeInformationType_207582S
    {
        /// <remarks/>
        public StructuredDateTimeType_287335C dateTime;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class StructuredDateTimeType_287335C
    {
        /// <remarks/>
        public string year;

        /// <remarks/>
        [XmlElement(DataType = "integer")]
        public string month;

        /// <remarks/>
        [XmlElement(DataType = "integer")]
        public string day;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "AddressType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("AddressType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class AddressType4
    {
        /// <remarks/>
        public AddressDetailsTypeU4 addressDetails;

        /// <remarks/>
        public string city;

        /// <remarks/>
        public string zipCode;

        /// <remarks/>
        public string countryCode;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "AddressDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("AddressDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class AddressDetailsTypeU4
    {
        /// <remarks/>
        public string format;

        /// <remarks/>
        public string line1;

        /// <remarks/>
        public string line2;

        /// <remarks/>
        public string line3;

        /// <remarks/>
        public string line4;

        /// <remarks/>
        public string line5;

        /// <remarks/>
        public string line6;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class ReferenceInfoType_94566S
    {
        /// <remarks/>
        public ReferencingDetailsType_142187C referenceDetails;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class ReferencingDetailsType_142187C
    {
        /// <remarks/>
        public string type;

        /// <remarks/>
        public string value;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class AttributeType_94553S
    {
        /// <remarks/>
        public string criteriaSetType;

        /// <remarks/>
        public AttributeInformationTypeU_142127C criteriaDetails;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class CodedAttributeType_94497S
    {
        /// <remarks/>
        public string attributeFunction;

        /// <remarks/>
        [XmlElement("attributeDetails")]
        public CodedAttributeInformationType13[] attributeDetails;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "CodedAttributeInformationType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("CodedAttributeInformationType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class CodedAttributeInformationType13
    {
        /// <remarks/>
        public string attributeType;

        /// <remarks/>
        public string attributeDescription;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "MeanOfPaymentDataType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("MeanOfPaymentDataType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class MeanOfPaymentDataType4
    {
        /// <remarks/>
        public FormOfPaymentType7 fopInformation;

        /// <remarks/>
        public DummySegmentTypeI10 dummy;

        /// <remarks/>
        public CreditCardDataGroupType4 creditCardData;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FormOfPaymentType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("FormOfPaymentType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class FormOfPaymentType7
    {
        /// <remarks/>
        public FormOfPaymentDetailsType7 formOfPayment;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FormOfPaymentDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("FormOfPaymentDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class FormOfPaymentDetailsType7
    {
        /// <remarks/>
        public string type;
    }

    /// <remarks/>
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "CreditCardDataGroupType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlRoot("CreditCardDataGroupType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable = true)]
    [DebuggerStepThrough]
    [Serializable]
    public class CreditCardDataGroupType4
    {
        /// <remarks/>
        public CreditCardDataType4 creditCardDetails;

        /// <remarks/>
        [XmlElement("fortknoxIds")]
        public ReferenceInformationTypeI_79009S[] fortknoxIds;

        /// <remarks/>
        public AddressType4 cardHolderAddress;
    }
}
