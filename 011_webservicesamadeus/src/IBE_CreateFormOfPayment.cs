using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = false)]
public class FOP_CreateFormOfPayment
{
    /// <remarks/>
    public TransactionInformationForTicketingType transactionContext;

    /// <remarks/>
    [XmlElement("bestEffort")]
    public StatusType_222955S[] bestEffort;

    /// <remarks/>
    [XmlArrayItem("reservation", IsNullable = false)]
    public ReservationControlInformationDetailsType_220877C[] reservationControlInformation;

    /// <remarks/>
    [XmlElement("fopGroup")]
    public FOP_CreateFormOfPaymentFopGroup[] fopGroup;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class TransactionInformationForTicketingType
{
    /// <remarks/>
    public TransactionInformationsType_245700C transactionDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class TransactionInformationsType_245700C
{
    /// <remarks/>
    public string code;

    /// <remarks/>
    public string issueIndicator;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class StatusType_222955S
{
    /// <remarks/>
    [XmlElement("statusInformation")]
    public StatusDetailsTypeI_129365C[] statusInformation;

    /// <remarks/>
    [XmlElement("Dummy.NET")]
    public object DummyNET;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class StatusDetailsTypeI_129365C
{
    /// <remarks/>
    public string indicator;

    /// <remarks/>
    public string action;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class ReservationControlInformationDetailsType_220877C
{
    /// <remarks/>
    public string companyId;

    /// <remarks/>
    public string controlNumber;

    /// <remarks/>
    public string controlType;

    /// <remarks/>
    public string date;

    /// <remarks/>
    [XmlElement(DataType = "integer")]
    public string time;

    /// <remarks/>
    public string bfeType;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
public class FOP_CreateFormOfPaymentFopGroup
{
    /// <remarks/>
    public ElementManagementSegmentType fopReference;

    /// <remarks/>
    [XmlElement("passengerAssociation")]
    public ReferenceInformationType2[] passengerAssociation;

    /// <remarks/>
    [XmlElement("pnrElementAssociation")]
    public ReferenceInfoType_190195S[] pnrElementAssociation;

    /// <remarks/>
    public PricingTicketingDetailsTypeI pricingTicketingDetails;

    /// <remarks/>
    public SelectionDetailsType feeTypeInfo;

    /// <remarks/>
    [XmlElement("feeDetailsInfoGroup")]
    public FOP_CreateFormOfPaymentFopGroupFeeDetailsInfoGroup[] feeDetailsInfoGroup;

    /// <remarks/>
    [XmlArrayItem("statusInformation", IsNullable = false)]
    public StatusDetailsType_266072C[] fpProcessingOptions;

    /// <remarks/>
    [XmlElement("mopDescription")]
    public FOP_CreateFormOfPaymentFopGroupMopDescription[] mopDescription;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class ElementManagementSegmentType
{
    /// <remarks/>
    public ReferencingDetailsType_261040C reference;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class ReferencingDetailsType_261040C
{
    /// <remarks/>
    public string qualifier;

    /// <remarks/>
    public string number;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(TypeName = "ReferenceInformationType", Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot("ReferenceInformationType", Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class ReferenceInformationType2
{
    /// <remarks/>
    public ReferencingDetailsType_260700C passengerReference;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class ReferencingDetailsType_260700C
{
    /// <remarks/>
    public string type;

    /// <remarks/>
    public string value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class ReferenceInfoType_190195S
{
    /// <remarks/>
    public ReferencingDetailsType_266069C referenceDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class ReferencingDetailsType_266069C
{
    /// <remarks/>
    public string type;

    /// <remarks/>
    public string value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class PricingTicketingDetailsTypeI
{
    /// <remarks/>
    public ProductDateTimeTypeI_247911C productDateTimeDetails;

    /// <remarks/>
    public LocationDetailsTypeI locationDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class ProductDateTimeTypeI_247911C
{
    /// <remarks/>
    public string departureDate;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class LocationDetailsTypeI
{
    /// <remarks/>
    public string city;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class SelectionDetailsType
{
    /// <remarks/>
    public SelectionDetailsInformationTypeI selectionDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class SelectionDetailsInformationTypeI
{
    /// <remarks/>
    public string option;

    /// <remarks/>
    public string optionInformation;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
public class FOP_CreateFormOfPaymentFopGroupFeeDetailsInfoGroup
{
    /// <remarks/>
    public SpecificDataInformationType feeInfo;

    /// <remarks/>
    public SelectionDetailsType_197860S feeProcessingInfo;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class SpecificDataInformationType
{
    /// <remarks/>
    public DataTypeInformationType dataTypeInformation;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class DataTypeInformationType
{
    /// <remarks/>
    public string type;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class SelectionDetailsType_197860S
{
    /// <remarks/>
    public SelectionDetailsInformationTypeU selectionDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class SelectionDetailsInformationTypeU
{
    /// <remarks/>
    public string option;

    /// <remarks/>
    public string optionInformation;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class StatusDetailsType_266072C
{
    /// <remarks/>
    public string indicator;

    /// <remarks/>
    public string action;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
public class FOP_CreateFormOfPaymentFopGroupMopDescription
{
    /// <remarks/>
    public SequenceDetailsTypeU fopSequenceNumber;

    /// <remarks/>
    [XmlArrayItem("referenceDetails", IsNullable = false)]
    public ReferencingDetailsType_260461C[] fopMasterElementReference;

    /// <remarks/>
    public ReferenceInformationType2 stakeholderPayerReference;

    /// <remarks/>
    public FOP_CreateFormOfPaymentFopGroupMopDescriptionMopDetails mopDetails;

    /// <remarks/>
    public PaymentGroupType paymentModule;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class SequenceDetailsTypeU
{
    /// <remarks/>
    public SequenceInformationTypeU sequenceDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class SequenceInformationTypeU
{
    /// <remarks/>
    public string number;

    /// <remarks/>
    public string identificationCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class ReferencingDetailsType_260461C
{
    /// <remarks/>
    public string type;

    /// <remarks/>
    public string value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
public class FOP_CreateFormOfPaymentFopGroupMopDescriptionMopDetails
{
    /// <remarks/>
    [XmlArrayItem("fopDetails", IsNullable = false)]
    public FormOfPaymentInformationType_306313C[] fopPNRDetails;

    /// <remarks/>
    public FreeTextInformationType_202263S oldFopFreeflow;

    /// <remarks/>
    [XmlElement("pnrSupplementaryData")]
    public PNRSupplementaryDataType[] pnrSupplementaryData;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class FormOfPaymentInformationType_306313C
{
    /// <remarks/>
    public string fopCode;

    /// <remarks/>
    public string fopMapTable;

    /// <remarks/>
    public string fopBillingCode;

    /// <remarks/>
    public string fopStatus;

    /// <remarks/>
    public string fopEdiCode;

    /// <remarks/>
    public string fopReportingCode;

    /// <remarks/>
    public string fopPrintedCode;

    /// <remarks/>
    public string fopElecTicketingCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class FreeTextInformationType_202263S
{
    /// <remarks/>
    public FreeTextDetailsType2 freeTextDetails;

    /// <remarks/>
    public string freeText;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(TypeName = "FreeTextDetailsType", Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot("FreeTextDetailsType", Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class FreeTextDetailsType2
{
    /// <remarks/>
    public string textSubjectQualifier;

    /// <remarks/>
    public string source;

    /// <remarks/>
    public string encoding;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class PNRSupplementaryDataType
{
    /// <remarks/>
    public AttributeType_202070S dataAndSwitchMap;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class AttributeType_202070S
{
    /// <remarks/>
    public string criteriaSetType;

    /// <remarks/>
    [XmlElement("criteriaDetails")]
    public AttributeInformationTypeU2[] criteriaDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(TypeName = "AttributeInformationTypeU", Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot("AttributeInformationTypeU", Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class AttributeInformationTypeU2
{
    /// <remarks/>
    public string attributeType;

    /// <remarks/>
    public string attributeDescription;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class PaymentGroupType
{
    /// <remarks/>
    [XmlArrayItem("attributeDetails", IsNullable = false)]
    public CodedAttributeInformationType_266039C[] groupUsage;

    /// <remarks/>
    public PaymentDataGroupType paymentData;

    /// <remarks/>
    public PaymentStatusGroupType paymentStatus;

    /// <remarks/>
    [XmlElement("paymentSupplementaryData")]
    public CodedAttributeType_202071S[] paymentSupplementaryData;

    /// <remarks/>
    public MeanOfPaymentDataType mopInformation;

    /// <remarks/>
    public DummySegmentTypeI dummy;

    /// <remarks/>
    public DetailedPaymentDataType mopDetailedData;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class CodedAttributeInformationType_266039C
{
    /// <remarks/>
    public string attributeType;

    /// <remarks/>
    public string attributeDescription;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class PaymentDataGroupType
{
    /// <remarks/>
    public CompanyInformationType merchantInformation;

    /// <remarks/>
    [XmlElement("monetaryInformation")]
    public MonetaryInformationType_202047S[] monetaryInformation;

    /// <remarks/>
    [XmlElement("currenciesRatesGroup")]
    public PaymentDataGroupTypeCurrenciesRatesGroup[] currenciesRatesGroup;

    /// <remarks/>
    public SliderConversionType sliderConversion;

    /// <remarks/>
    [XmlElement("paymentId")]
    public ItemReferencesAndVersionsType[] paymentId;

    /// <remarks/>
    public FrequencyTypeU extendedPaymentInfo;

    /// <remarks/>
    public StructuredDateTimeInformationType_202239S transactionDateTime;

    /// <remarks/>
    [XmlArrayItem("quantityDetails", IsNullable = false)]
    public QuantityDetailsTypeI[] expirationPeriod;

    /// <remarks/>
    public TerminalIdentificationDescriptionType distributionChannelInformation;

    /// <remarks/>
    public FreeTextInformationType_202240S purchaseDescription;

    /// <remarks/>
    [XmlElement("association")]
    public ReferenceInfoType_202078S[] association;

    /// <remarks/>
    public FraudScreeningGroupType fraudScreeningData;

    /// <remarks/>
    [XmlElement("paymentDataMap")]
    public AttributeType_215546S[] paymentDataMap;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class CompanyInformationType
{
    /// <remarks/>
    public string companyCode;

    /// <remarks/>
    public string companyNumericCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class MonetaryInformationType_202047S
{
    /// <remarks/>
    public MonetaryInformationDetailsType_266075C monetaryDetails;

    /// <remarks/>
    [XmlElement("otherMonetaryDetails")]
    public MonetaryInformationDetailsType_266075C[] otherMonetaryDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TFOPCQ_19_2_1A", IsNullable = true)]
public class MonetaryInformationDetailsType_266075C
{
    /// <remarks/>
    public string typeQualifier;

    /// <remarks/>
    public decimal amount;

    /// <remarks/>
    public string currency;
}
