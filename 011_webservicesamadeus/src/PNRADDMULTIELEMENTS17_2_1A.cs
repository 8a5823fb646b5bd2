using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ReferenceInformationTypeI_83551S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("ReferenceInformationTypeI_83551S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class ReferenceInformationTypeI_83551S3
{
    public ReferencingDetailsTypeI_127514C3 referenceDetails;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ReferencingDetailsTypeI_127514C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("ReferencingDetailsTypeI_127514C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class ReferencingDetailsTypeI_127514C3
{
    public string type;
    public string value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
public class TotalPriceTypeMethodOfDelivery3
{
    public ElementManagementSegmentType_83559S3 elementManagement;

    public PackageDescriptionType3 deliveryDetails;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ElementManagementSegmentType_83559S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("ElementManagementSegmentType_83559S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class ElementManagementSegmentType_83559S3
{
    public ReferencingDetailsType_127526C3 reference;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PackageDescriptionType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("PackageDescriptionType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class PackageDescriptionType3
{
    public string packageType;
    public PackageIdentificationType3 packageDetails;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PackageIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("PackageIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class PackageIdentificationType3
{
    public string packageDesc;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TariffInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("TariffInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class TariffInformationType3
{
    public TariffInformationDetailsTypeU3 priceDetails;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TariffInformationDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("TariffInformationDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class TariffInformationDetailsTypeU3
{
    public decimal priceAmount;
    public string currencyCode;
    public string priceQualifier;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TariffInformationType_83558S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("TariffInformationType_83558S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class TariffInformationType_83558S3
{
    public TariffInformationDetailsTypeU_127523C3 priceDetails;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TariffInformationDetailsTypeU_127523C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("TariffInformationDetailsTypeU_127523C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class TariffInformationDetailsTypeU_127523C3
{
    public decimal priceAmount;
    public string priceQualifier;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
public class TotalPriceTypeProductDescription3
{
    public ProductIdentificationTypeU3 product;

    [XmlElement("productRestriction")] public TrafficRestrictionDetailsType3[] productRestriction;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ProductIdentificationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("ProductIdentificationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class ProductIdentificationTypeU3
{
    public ProductIdentificationDetailsTypeU3 productData;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ProductIdentificationDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("ProductIdentificationDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class ProductIdentificationDetailsTypeU3
{
    public string number;
    public string name;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TrafficRestrictionDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("TrafficRestrictionDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class TrafficRestrictionDetailsType3
{
    public TrafficRestrictionDetailsTypeU3 restrictionDetails;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TrafficRestrictionDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("TrafficRestrictionDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class TrafficRestrictionDetailsTypeU3
{
    public string code;
    public string type;
    public string description;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TaxesType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("TaxesType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class TaxesType3
{
    public TaxDetailsTypeU3 additionnalCharge;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TaxDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("TaxDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class TaxDetailsTypeU3
{
    public string qualifier;
    public decimal amount;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "RateTypesTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("RateTypesTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class RateTypesTypeU3
{
    public string rateCode;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "StructuredDateTimeInformationType_83553S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("StructuredDateTimeInformationType_83553S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class StructuredDateTimeInformationType_83553S3
{
    public string businessSemantic;
    public StructuredDateTimeType_127515C3 dateTime;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "StructuredDateTimeType_127515C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("StructuredDateTimeType_127515C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class StructuredDateTimeType_127515C3
{
    public string year;
    public string month;
    public string day;
    public string hour;
    public string minutes;
    [XmlElement(DataType = "integer")] public string seconds;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "POSGroupType_150634G", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("POSGroupType_150634G", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class POSGroupType_150634G3
{
    public PointOfSaleInformationType7 pointOfSaleInformationType;
    public UserIdentificationType_132824S3 sbrUserIdentification;
    public SystemDetailsInfoType7 sbrSystemDetails;
    public UserPreferencesType3 sbrPreferences;
    public TicketAgentInfoType3 agentId;
    public StructuredDateTimeInformationType14 pointOfSaleDate;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PointOfSaleInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("PointOfSaleInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class PointOfSaleInformationType7
{
    public PartyIdentifierType7 pointOfSale;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PartyIdentifierType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("PartyIdentifierType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class PartyIdentifierType7
{
    public string partyCodeQualifier;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "UserIdentificationType_132824S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("UserIdentificationType_132824S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class UserIdentificationType_132824S3
{
    public OriginatorIdentificationDetailsType3 originIdentification;
    public string originatorTypeCode;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "OriginatorIdentificationDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("OriginatorIdentificationDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class OriginatorIdentificationDetailsType3
{
    public string originatorId;
    public string inHouseIdentification1;
    [XmlElement(DataType = "integer")] public string inHouseIdentification2;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SystemDetailsInfoType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("SystemDetailsInfoType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class SystemDetailsInfoType7
{
    public string workstationId;
    public SystemDetailsTypeI_192689C3 deliveringSystem;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SystemDetailsTypeI_192689C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("SystemDetailsTypeI_192689C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class SystemDetailsTypeI_192689C3
{
    public string companyId;
    public string locationId;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TicketAgentInfoType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("TicketAgentInfoType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class TicketAgentInfoType3
{
    public string companyIdNumber;

    [XmlElement("internalIdDetails")] public InternalIDDetailsType3[] internalIdDetails;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "InternalIDDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("InternalIDDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class InternalIDDetailsType3
{
    public string inhouseId;
    public string type;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "StructuredDateTimeInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("StructuredDateTimeInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class StructuredDateTimeInformationType14
{
    public string timeMode;
    public StructuredDateTimeType_192687C3 dateTime;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ExtendedOwnershipSecurityDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("ExtendedOwnershipSecurityDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class ExtendedOwnershipSecurityDetailsType6
{
    public ExtendedSecurityDetailsType6 securityDetails;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ExtendedSecurityDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("ExtendedSecurityDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class ExtendedSecurityDetailsType6
{
    public string typeOfEntity;
    public string accessMode;
    public string inhouseIdentification;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "FOPRepresentationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("FOPRepresentationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class FOPRepresentationType5
{
    [XmlArrayItem("fopDetails", IsNullable = false)] public FormOfPaymentInformationType7[] fopPNRDetails;

    public SequenceDetailsTypeU_94494S3 fopSequenceNumber;

    public FreeTextInformationType_94495S3 fopFreeflow;

    [XmlElement("pnrSupplementaryData")] public PNRSupplementaryDataType7[] pnrSupplementaryData;
    public PaymentGroupType7 paymentModule;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "FormOfPaymentInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("FormOfPaymentInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class FormOfPaymentInformationType7
{
    public string fopCode;

    public string fopMapTable;

    public string fopBillingCode;

    public string fopStatus;

    public string fopEdiCode;

    public string fopReportingCode;

    public string fopPrintedCode;

    public string fopElecTicketingCode;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SequenceDetailsTypeU_94494S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("SequenceDetailsTypeU_94494S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class SequenceDetailsTypeU_94494S3
{
    public SequenceInformationTypeU9 sequenceDetails;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SequenceInformationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("SequenceInformationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class SequenceInformationTypeU9
{
    [XmlElement(DataType = "integer")] public string number;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "FreeTextInformationType_94495S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("FreeTextInformationType_94495S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class FreeTextInformationType_94495S3
{
    public FreeTextDetailsType20 freeTextDetails;

    public string freeText;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PNRSupplementaryDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("PNRSupplementaryDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class PNRSupplementaryDataType7
{
    public AttributeType_94576S3 dataAndSwitchMap;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "AttributeType_94576S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("AttributeType_94576S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class AttributeType_94576S3
{
    public string criteriaSetType;
    [XmlElement("criteriaDetails")] public AttributeInformationTypeU_142127C3[] criteriaDetails;
}


[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "AttributeInformationTypeU_142127C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("AttributeInformationTypeU_142127C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A",
    IsNullable = true)]
public class AttributeInformationTypeU_142127C3
{
    public string attributeType;
    public string attributeDescription;
}
