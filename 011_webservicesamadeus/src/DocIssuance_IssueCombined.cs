using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = false)]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class DocIssuance_IssueCombined
    {
        /// <summary>
        /// Agent information
        /// </summary>
        public TicketAgentInfoTypeI agentInfo;

        public StructuredDateTimeInformationType overrideDate;

        [XmlElement("selection")]
        public ReferenceInfoType[] selection;

        [XmlElement("paxSelection")]
        public ReferenceInformationType[] paxSelection;

        public StockInformationType stock;

        [XmlElement("optionGroup")]
        public DocIssuance_IssueCombinedOptionGroup[] optionGroup;

        /// <summary>
        /// Infant or adult association
        /// </summary>
        public TravellerInformationType infantOrAdultAssociation;

        [XmlElement("otherCompoundOptions")]
        public CodedAttributeType[] otherCompoundOptions;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class TicketAgentInfoTypeI
    {
        public InternalIDDetailsTypeI internalIdDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class InternalIDDetailsTypeI
    {
        /// <summary>
        /// Identifier
        /// </summary>
        public string inhouseId;

        /// <summary>
        /// Code qualifier
        /// </summary>
        public string type;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class StructuredDateTimeInformationType
    {
        /// <summary>
        /// The function of the time in the business transaction.
        /// </summary>
        public string businessSemantic;

        /// <summary>
        /// Structured date.
        /// </summary>
        public StructuredDateTimeType dateTime;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class StructuredDateTimeType
    {
        /// <summary>
        /// Year part of the date.
        /// </summary>
        public string year;

        /// <summary>
        /// Month part of the date.
        /// </summary>
        public string month;

        /// <summary>
        /// Day part of the date.
        /// </summary>
        public string day;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class ReferenceInfoType
    {
        [XmlElement("referenceDetails")]
        public ReferencingDetailsType_270188C[] referenceDetails;

        [XmlElement("Dummy.NET")]
        public object DummyNET;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class ReferencingDetailsType_270188C
    {
        public string type;

        public string value;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class ReferenceInformationType
    {
        public ReferencingDetailsType passengerReference;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class ReferencingDetailsType
    {
        /// <summary>
        /// Code giving specific meaning to a segment or group, or any of their data elements.
        /// </summary>
        public string type;

        /// <summary>
        /// Code or identifier identifying the associated party.
        /// </summary>
        public string value;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class StockInformationType
    {
        public StockTicketNumberDetailsType stockTicketNumberDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class StockTicketNumberDetailsType
    {
        public string qualifier;

        public string controlNumber;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class StatusTypeI
    {
        public StatusDetailsTypeI statusDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class StatusDetailsTypeI
    {
        /// <summary>
        /// Indicator that the referenced element is required in all circumstances.
        /// </summary>
        public string indicator;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class AttributeType
    {
        public AttributeInformationTypeU criteriaDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class AttributeInformationTypeU
    {
        public string attributeType;

        public string attributeDescription;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class TravellerInformationType
    {
        public TravellerSurnameInformationType paxDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class TravellerSurnameInformationType
    {
        public string type;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class CodedAttributeType
    {
        public CodedAttributeInformationType attributeDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIQ_15_1_1A")]
    public class CodedAttributeInformationType
    {
        /// <summary>
        /// Identification of the nature of an attribute.
        /// </summary>
        public string attributeType;

        /// <summary>
        /// Characteristic or property that modifies or defines a value.
        /// </summary>
        public string attributeDescription;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIR_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIR_15_1_1A")]
    public class ResponseAnalysisDetailsType
    {
        public string statusCode;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIR_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIR_15_1_1A")]
    public class ErrorGroupType
    {
        public ApplicationErrorInformationType errorOrWarningCodeDetails;

        public FreeTextInformationType errorWarningDescription;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIR_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIR_15_1_1A")]
    public class ApplicationErrorInformationType
    {
        public ApplicationErrorDetailType errorDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIR_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIR_15_1_1A")]
    public class ApplicationErrorDetailType
    {
        /// <summary>
        /// Code identifying an error encountered in an application.
        /// </summary>
        public string errorCode;

        /// <summary>
        /// Category of error recorded by a system.
        /// </summary>
        public string errorCategory;

        /// <summary>
        /// Codes to identify the category of errors and warnings as defined by system provider
        /// </summary>
        public string errorCodeOwner;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIR_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIR_15_1_1A")]
    public class FreeTextInformationType
    {
        public FreeTextDetailsType freeTextDetails;

        public string freeText;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TCTMIR_15_1_1A", IsNullable = true)]
    [XmlType(Namespace = "http://xml.amadeus.com/TCTMIR_15_1_1A")]
    public class FreeTextDetailsType
    {
        /// <summary>
        /// Type of text. Free text, controlled vocabulary term, etc. This data element is required when the element is used to communicate free text information.
        /// Subject qualifier.
        /// </summary>
        public string textSubjectQualifier;

        /// <summary>
        /// Agency requesting the information.
        /// Code list qualifier.
        /// </summary>
        public string source;

        /// <summary>
        /// Code used as an identifier for a specific code list.
        /// </summary>
        public string encoding;
    }
}
