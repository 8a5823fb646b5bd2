using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "ReferenceInfoType_165972S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("ReferenceInfoType_165972S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class ReferenceInfoType_165972S1
    {
        [XmlElement("referenceDetails")]
        public ReferencingDetailsType_234704C1[] referenceDetails;

        [XmlElement("Dummy.NET")]
        public object DummyNET;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "MonetaryInformationDetailsTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("MonetaryInformationDetailsTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class MonetaryInformationDetailsTypeI6
    {
        public string typeQualifier;

        public string amount;

        public string currency;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    public class Fare_MasterPricerTravelBoardSearchReplyOtherSolutionsPsgInfo1
    {
        [XmlArrayItem("segmentControlDetails", IsNullable = false)]
        public SegmentRepetitionControlDetailsTypeI6[] @ref;

        public FareInformationTypeI6 description;

        [XmlArrayItem("frequentTravellerDetails", IsNullable = false)]
        public FrequentTravellerIdentificationType5[] freqTraveller;

        [XmlArrayItem("monetaryDetails", IsNullable = false)]
        public MonetaryInformationDetailsTypeI6[] amount;

        public FlightProductInformationType_161491S1 fare;

        [XmlElement("attribute")]
        public AttributeTypeU1[] attribute;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "SegmentRepetitionControlDetailsTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("SegmentRepetitionControlDetailsTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class SegmentRepetitionControlDetailsTypeI6
    {
        [XmlElement(DataType = "integer")]
        public string quantity;

        [XmlElement(DataType = "integer")]
        public string numberOfUnits;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FareInformationTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("FareInformationTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class FareInformationTypeI6
    {
        public string valueQualifier;

        [XmlElement(DataType = "integer")]
        public string value;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FrequentTravellerIdentificationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("FrequentTravellerIdentificationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class FrequentTravellerIdentificationType5
    {
        public string carrier;

        public string number;

        public string tierLevel;

        public string priorityCode;
    }
}
