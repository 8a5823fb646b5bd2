namespace webservices.amadeus;

using System;
using System.Diagnostics;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("TravellerInsuranceInformationType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "TravellerInsuranceInformationType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class TravellerInsuranceInformationType2
{
    public string currency;

    public decimal amount;

    [XmlIgnoreAttribute]
    public bool amountSpecified;

    public string supplementaryInformation;

    public string sexCode;

    [XmlElementAttribute("creditCardDetails")]
    public CreditCardType2[] creditCardDetails;

    public string totalPremiumCurrency;

    public decimal totalPremium;

    [XmlIgnoreAttribute]
    public bool totalPremiumSpecified;

    public string futureCurrency;

    public decimal futureAmount;

    [XmlIgnoreAttribute]
    public bool futureAmountSpecified;

    public string fareType;

    public string travelerName;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("CreditCardType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "CreditCardType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class CreditCardType2
{
    public string creditCardCompany;

    public string creditCardNumber;

    public string expirationDate;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("TravellerDocumentInformationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "TravellerDocumentInformationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class TravellerDocumentInformationTypeU2
{
    public DocumentInformationTypeU2 documentInformation;

    public ValidityDatesTypeU2 datesOfValidity;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("DocumentInformationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "DocumentInformationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class DocumentInformationTypeU2
{
    public string typeOfDocument;

    public string documentNumber;

    public string countryOfIssue;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("ValidityDatesTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "ValidityDatesTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class ValidityDatesTypeU2
{
    public string issueDate;

    public string expirationDate;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("InsuranceBusinessDataType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "InsuranceBusinessDataType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class InsuranceBusinessDataType2
{
    public InsuranceProductDetailsType2 providerProductDetails;

    [XmlElementAttribute("substiteName")]
    public TravellerInformationTypeI5[] substiteName;

    public MonetaryInformationTypeI11 extraPremium;

    [XmlElementAttribute("productSection")]
    public InsuranceBusinessDataTypeProductSection2[] productSection;

    public TariffInformationTypeI_22057S2 planCostInfo;

    public InsuranceBusinessDataTypePlanTypeDetails2 planTypeDetails;

    public InsuranceBusinessDataTypeContactDetails2 contactDetails;

    public InsuranceBusinessDataTypeSubscriberAddressSection2 subscriberAddressSection;

    public InsuranceBusinessDataTypeCoverageDetails2 coverageDetails;

    public CommissionInformationType5 comissionAmount;

    public InsuranceBusinessDataTypeInsuranceFopSection2 insuranceFopSection;

    public ReservationControlInformationTypeI7 confirmationNumber;

    [XmlElementAttribute("productKnowledge")]
    public ActionDetailsTypeI3[] productKnowledge;

    [XmlElementAttribute("passengerDetails")]
    public InsuranceBusinessDataTypePassengerDetails2[] passengerDetails;

    public DocumentInformationDetailsTypeI2 printInformation;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("InsuranceProductDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "InsuranceProductDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class InsuranceProductDetailsType2
{
    public string companyCode;

    public string countryCode;

    [XmlElementAttribute("extraReference")]
    public string[] extraReference;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("TravellerInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "TravellerInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class TravellerInformationTypeI5
{
    public TravellerSurnameInformationTypeI_18003C2 paxDetails;

    public TravellerDetailsTypeI_18004C2 otherPaxDetails;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("TravellerSurnameInformationTypeI_18003C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "TravellerSurnameInformationTypeI_18003C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class TravellerSurnameInformationTypeI_18003C2
{
    public string surname;

    public string type;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("TravellerDetailsTypeI_18004C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "TravellerDetailsTypeI_18004C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class TravellerDetailsTypeI_18004C2
{
    public string givenName;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("MonetaryInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "MonetaryInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class MonetaryInformationTypeI11
{
    public MonetaryInformationDetailsTypeI_17849C2 monetaryDetails;

    public MonetaryInformationDetailsTypeI_17849C2 otherMonetaryDetails;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("MonetaryInformationDetailsTypeI_17849C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "MonetaryInformationDetailsTypeI_17849C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class MonetaryInformationDetailsTypeI_17849C2
{
    public string typeQualifier;

    public string amount;

    public string currency;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class InsuranceBusinessDataTypeProductSection2
{
    public InsuranceProductDetailsType_20774S2 productCode;

    public FreeTextInformationType_6235S2 informationLines;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("InsuranceProductDetailsType_20774S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "InsuranceProductDetailsType_20774S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class InsuranceProductDetailsType_20774S2
{
    public string companyCode;

    public string countryCode;

    public ProviderInformationType2 productDetails;

    [XmlElementAttribute("extensionIdentification")]
    public ProviderInformationType2[] extensionIdentification;

    [XmlElementAttribute("tariffCodeDetails")]
    public TariffcodeType2[] tariffCodeDetails;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("ProviderInformationType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "ProviderInformationType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class ProviderInformationType2
{
    public string code;

    public string name;

    public string productFamilyCode;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("TariffcodeType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "TariffcodeType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class TariffcodeType2
{
    public string tariffCode;

    public string tariffCodeType;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("FreeTextInformationType_6235S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "FreeTextInformationType_6235S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class FreeTextInformationType_6235S2
{
    public FreeTextDetailsType_187698C2 freeTextDetails;

    [XmlElementAttribute("freeText")]
    public string[] freeText;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("TariffInformationTypeI_22057S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "TariffInformationTypeI_22057S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class TariffInformationTypeI_22057S2
{
    public TariffInformationDetailsTypeI_39533C2 tariffInfo;

    [XmlElementAttribute("chargeDetails")]
    public AssociatedChargesInformationTypeI_39535C2[] chargeDetails;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("TariffInformationDetailsTypeI_39533C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "TariffInformationDetailsTypeI_39533C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class TariffInformationDetailsTypeI_39533C2
{
    public decimal amount;

    [XmlIgnoreAttribute]
    public bool amountSpecified;

    public string currency;

    public string amountType;

    public decimal totalAmount;

    [XmlIgnoreAttribute]
    public bool totalAmountSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("AssociatedChargesInformationTypeI_39535C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "AssociatedChargesInformationTypeI_39535C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class AssociatedChargesInformationTypeI_39535C2
{
    public string type;

    public decimal amount;

    [XmlIgnoreAttribute]
    public bool amountSpecified;

    public string description;

    public string currency;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class InsuranceBusinessDataTypePlanTypeDetails2
{
    public InsuranceProviderAndProductsType2 planType;

    public MonetaryInformationTypeI11 travelValue;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("InsuranceProviderAndProductsType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "InsuranceProviderAndProductsType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class InsuranceProviderAndProductsType2
{
    public string tripType;

    public string tourOperator;

    public CountrydescriptionType2 countryInfo;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("CountrydescriptionType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "CountrydescriptionType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class CountrydescriptionType2
{
    public string geographicalZone;

    [XmlElementAttribute("countryCode")]
    public string[] countryCode;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class InsuranceBusinessDataTypeContactDetails2
{
    public MiscellaneousRemarksType_12240S2 miscelaneous;

    public PhoneAndEmailAddressType_32298S2 phoneNumber;

    public TravellerInformationTypeI5 contactName;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("MiscellaneousRemarksType_12240S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "MiscellaneousRemarksType_12240S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class MiscellaneousRemarksType_12240S2
{
    public MiscellaneousRemarkType_18076C2 remarkDetails;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("MiscellaneousRemarkType_18076C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "MiscellaneousRemarkType_18076C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class MiscellaneousRemarkType_18076C2
{
    public string type;

    public string freetext;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("PhoneAndEmailAddressType_32298S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "PhoneAndEmailAddressType_32298S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class PhoneAndEmailAddressType_32298S2
{
    public string phoneOrEmailType;

    public StructuredTelephoneNumberType_48448C2 telephoneNumber;

    public string emailAddress;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("StructuredTelephoneNumberType_48448C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "StructuredTelephoneNumberType_48448C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class StructuredTelephoneNumberType_48448C2
{
    public string internationalDialCode;

    public string localPrefixCode;

    public string areaCode;

    public string telephoneNumber;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class InsuranceBusinessDataTypeSubscriberAddressSection2
{
    public NameTypeU2 nameDetails;

    public AddressTypeU2 addressInfo;

    public PhoneAndEmailAddressType_32298S2 phoneNumber;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("NameTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "NameTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class NameTypeU2
{
    public NameInformationTypeU_9747C2 nameInformation;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("NameInformationTypeU_9747C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "NameInformationTypeU_9747C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class NameInformationTypeU_9747C2
{
    public string qualifier;

    public string name;

    public string identifier;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("AddressTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "AddressTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class AddressTypeU2
{
    public AddressDetailsTypeU_17987C2 addressDetails;

    public string city;

    public string zipCode;

    public CountrySubEntityDetailsTypeU6 regionDetails;

    public LocationIdentificationTypeU6 locationDetails;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("AddressDetailsTypeU_17987C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "AddressDetailsTypeU_17987C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class AddressDetailsTypeU_17987C2
{
    public string format;

    public string line1;

    public string line2;

    public string line4;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("CountrySubEntityDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "CountrySubEntityDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class CountrySubEntityDetailsTypeU6
{
    public string qualifier;

    public string name;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("LocationIdentificationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "LocationIdentificationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class LocationIdentificationTypeU6
{
    public string qualifier;

    public string name;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class InsuranceBusinessDataTypeCoverageDetails2
{
    public InsurancePolicyType2 policyDetails;

    [XmlElementAttribute("coverageInfo")]
    public InsuranceBusinessDataTypeCoverageDetailsCoverageInfo2[] coverageInfo;

    [XmlElementAttribute("coveredPassenger")]
    public TravellerInformationTypeI_15923S2[] coveredPassenger;

    public StructuredPeriodInformationType8 coverageDates;

    public StructuredDateTimeInformationType_20644S2 subscriptionDetails;

    public UserIdentificationType_9456S2 agentReferenceDetails;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlRootAttribute("InsurancePolicyType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true),
XmlTypeAttribute(TypeName = "InsurancePolicyType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class InsurancePolicyType2
{
    public string fareDiscount;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), SerializableAttribute,
DebuggerStepThroughAttribute, System.ComponentModel.DesignerCategoryAttribute("code"),
XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
public class InsuranceBusinessDataTypeCoverageDetailsCoverageInfo2
{
    [XmlArrayItemAttribute("coverageIndicator", IsNullable = false)]
    public string[] coverage;

    public MonetaryInformationTypeI11 coverageValues;
}
