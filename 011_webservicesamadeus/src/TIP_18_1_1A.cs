using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus {
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DutyTaxFeeDetailType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("DutyTaxFeeDetailType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class DutyTaxFeeDetailType1 {
        public string taxRate;
        public string taxValueQualifier;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "StructuredDateTimeInformationType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("StructuredDateTimeInformationType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class StructuredDateTimeInformationType5 {
        public string businessSemantic;
        public StructuredDateTimeType5 dateTime;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "StructuredDateTimeType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("StructuredDateTimeType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class StructuredDateTimeType5 {
        public string year;
        public string month;
        public string day;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FrequentTravellerIdentificationType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("FrequentTravellerIdentificationType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class FrequentTravellerIdentificationType1 {
        public string carrier;
        public string number;
        public string tierLevel;
        public string priorityCode;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FormOfPaymentType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("FormOfPaymentType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class FormOfPaymentType3 {
        public FormOfPaymentDetailsType3 formOfPayment;
        [XmlElement("otherFormOfPayment")]
        public FormOfPaymentDetailsType3[] otherFormOfPayment;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FormOfPaymentDetailsType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("FormOfPaymentDetailsType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class FormOfPaymentDetailsType3 {
        public string type;
        public string indicator;
        public decimal amount;
        [XmlIgnore]
        public bool amountSpecified;
        public string vendorCode;
        public string creditCardNumber;
        public string expiryDate;
        public string approvalCode;
        public string sourceOfApproval;
        public decimal authorisedAmount;
        [XmlIgnore]
        public bool authorisedAmountSpecified;
        public string addressVerification;
        public string customerAccount;
        public string extendedPayment;
        public string fopFreeText;
        public string membershipStatus;
        public string transactionInfo;
        public string pinCode;
        public string pinCodeType;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PlaceLocationIdentificationType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("PlaceLocationIdentificationType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class PlaceLocationIdentificationType1 {
        public string locationType;
        public RelatedLocationOneIdentificationType1 firstLocationDetails;
        public RelatedLocationTwoIdentificationType1 secondLocationDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "RelatedLocationOneIdentificationType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("RelatedLocationOneIdentificationType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class RelatedLocationOneIdentificationType1 {
        public string code;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "RelatedLocationTwoIdentificationType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("RelatedLocationTwoIdentificationType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class RelatedLocationTwoIdentificationType1 {
        public string code;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ReferencingDetailsType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("ReferencingDetailsType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class ReferencingDetailsType5 {
        public string type;
        public string value;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AttributeType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("AttributeType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class AttributeType5 {
        [XmlElement("criteriaDetails")]
        public AttributeInformationTypeU5[] criteriaDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FrequentTravellerIdentificationCodeType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("FrequentTravellerIdentificationCodeType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class FrequentTravellerIdentificationCodeType1 {
        [XmlElement("frequentTravellerDetails")]
        public FrequentTravellerIdentificationType1[] frequentTravellerDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ProductInformationTypeI", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("ProductInformationTypeI", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class ProductInformationTypeI1 {
        [XmlElement("bookingClassDetails")]
        public ProductDetailsTypeI1[] bookingClassDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ProductTypeDetailsTypeI", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("ProductTypeDetailsTypeI", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class ProductTypeDetailsTypeI1 {
        [XmlElement("flightIndicator")]
        public string[] flightIndicator;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ReferenceInfoType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("ReferenceInfoType", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class ReferenceInfoType5 {
        [XmlElement("referenceDetails")]
        public ReferencingDetailsType5[] referenceDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SegmentRepetitionControlTypeI", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("SegmentRepetitionControlTypeI", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class SegmentRepetitionControlTypeI1 {
        [XmlElement("segmentControlDetails")]
        public SegmentRepetitionControlDetailsTypeI1[] segmentControlDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SpecificTravellerTypeI", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [XmlRoot("SpecificTravellerTypeI", Namespace = "http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable = true)]
    public class SpecificTravellerTypeI1 {
        [XmlElement("travellerDetails")]
        public SpecificTravellerDetailsTypeI1[] travellerDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = false)]
    public class Fare_InformativePricingWithoutPNRReply {
        public MessageActionDetailsTypeI messageDetails;
        public ErrorGroupType4 errorGroup;
        public Fare_InformativePricingWithoutPNRReplyMainGroup mainGroup;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class MessageActionDetailsTypeI {
        public MessageFunctionBusinessDetailsTypeI messageFunctionDetails;
        public string responseType;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class MessageFunctionBusinessDetailsTypeI {
        public string businessFunction;
        public string messageFunction;
        public string responsibleAgency;
        [XmlElement("additionalMessageFunction")]
        public string[] additionalMessageFunction;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ErrorGroupType", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot("ErrorGroupType", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class ErrorGroupType4 {
        public ApplicationErrorInformationType4 errorOrWarningCodeDetails;
        public FreeTextInformationType4 errorWarningDescription;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ApplicationErrorInformationType", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot("ApplicationErrorInformationType", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class ApplicationErrorInformationType4 {
        public ApplicationErrorDetailType4 errorDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ApplicationErrorDetailType", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot("ApplicationErrorDetailType", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class ApplicationErrorDetailType4 {
        public string errorCode;
        public string errorCategory;
        public string errorCodeOwner;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FreeTextInformationType", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot("FreeTextInformationType", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class FreeTextInformationType4 {
        public FreeTextDetailsType4 freeTextDetails;
        [XmlElement("freeText")]
        public string[] freeText;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FreeTextDetailsType", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot("FreeTextDetailsType", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class FreeTextDetailsType4 {
        public string textSubjectQualifier;
        public string informationType;
        public string status;
        public string companyId;
        public string language;
        public string source;
        public string encoding;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    public class Fare_InformativePricingWithoutPNRReplyMainGroup {
        public DummySegmentTypeI2 dummySegment;
        public ConversionRateTypeI convertionRate;
        public Fare_InformativePricingWithoutPNRReplyMainGroupGeneralIndicatorsGroup generalIndicatorsGroup;
        [XmlElement("pricingGroupLevelGroup")]
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroup[] pricingGroupLevelGroup;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DummySegmentTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot("DummySegmentTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class DummySegmentTypeI2 {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class ConversionRateTypeI {
        public ConversionRateDetailsTypeI conversionRateDetails;
        [XmlElement("otherConvRateDetails")]
        public ConversionRateDetailsTypeI[] otherConvRateDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class ConversionRateDetailsTypeI {
        public string conversionType;
        public string currency;
        public string rateType;
        public decimal pricingAmount;
        [XmlIgnore]
        public bool pricingAmountSpecified;
        [XmlElement(DataType = "integer")]
        public string convertedValueAmount;
        public string dutyTaxFeeType;
        [XmlElement(DataType = "integer")]
        public string measurementValue;
        public string measurementSignificance;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    public class Fare_InformativePricingWithoutPNRReplyMainGroupGeneralIndicatorsGroup {
        public PricingTicketingDetailsTypeI1 generalIndicators;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PricingTicketingDetailsTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot("PricingTicketingDetailsTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class PricingTicketingDetailsTypeI1 {
        [XmlArrayItem("indicators", IsNullable = false)]
        public string[] priceTicketDetails;
        public string priceTariffType;
        public ProductDateTimeTypeI4 productDateTimeDetails;
        public CompanyIdentificationTypeI4 companyDetails;
        public CompanyIdentificationNumbersTypeI companyNumberDetails;
        public LocationDetailsTypeI1 locationDetails;
        public LocationDetailsTypeI1 otherLocationDetails;
        public string idNumber;
        public decimal monetaryAmount;
        [XmlIgnore]
        public bool monetaryAmountSpecified;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ProductDateTimeTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot("ProductDateTimeTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class ProductDateTimeTypeI4 {
        public string departureDate;
        [XmlElement(DataType = "integer")]
        public string departureTime;
        public string arrivalDate;
        [XmlElement(DataType = "integer")]
        public string arrivalTime;
        [XmlElement(DataType = "integer")]
        public string dateVariation;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CompanyIdentificationTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot("CompanyIdentificationTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class CompanyIdentificationTypeI4 {
        public string marketingCompany;
        public string operatingCompany;
        public string otherCompany;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class CompanyIdentificationNumbersTypeI {
        public string identifier;
        public string otherIdentifier;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "LocationDetailsTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot("LocationDetailsTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class LocationDetailsTypeI1 {
        public string city;
        public string country;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    public class Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroup {
        [XmlArrayItem("segmentControlDetails", IsNullable = false)]
        public SegmentRepetitionControlDetailsTypeI2[] numberOfPax;
        [XmlElement("passengersID")]
        public SpecificTravellerTypeI2[] passengersID;
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroup fareInfoGroup;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SegmentRepetitionControlDetailsTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot("SegmentRepetitionControlDetailsTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class SegmentRepetitionControlDetailsTypeI2 {
        [XmlElement(DataType = "integer")]
        public string quantity;
        [XmlElement(DataType = "integer")]
        public string numberOfUnits;
        [XmlElement(DataType = "integer")]
        public string totalNumberOfItems;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SpecificTravellerTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [XmlRoot("SpecificTravellerTypeI", Namespace = "http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable = true)]
    public class SpecificTravellerTypeI2 {
        [XmlElement("travellerDetails")]
        public SpecificTravellerDetailsTypeI2[] travellerDetails;
        [XmlElement("Dummy.NET")]
        public object DummyNET;
    }
}
