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
    [XmlType(TypeName = "InteractiveFreeTextType_78559S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("InteractiveFreeTextType_78559S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class InteractiveFreeTextType_78559S1
    {
        public FreeTextQualificationType_120769C1 freeTextQualification;

        [XmlElement("description")]
        public string[] description;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    public class Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductFareDetails1
    {
        public OriginAndDestinationRequestType3 segmentRef;

        [XmlElement("groupOfFares")]
        public Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductFareDetailsGroupOfFares1[] groupOfFares;

        [XmlArrayItem("monetaryDetail", IsNullable = false)]
        public MonetaryInformationDetailsType_277475C1[] psgSegMonetaryInformation;

        [XmlArrayItem("referenceDetails", IsNullable = false)]
        public ReferencingDetailsType_296031C1[] reference;

        [XmlElement("majCabin")]
        public ProductInformationType1[] majCabin;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    public class Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductFareDetailsGroupOfFares1
    {
        public FlightProductInformationType_227082S1 productInformation;

        [XmlElement("fareCalculationCodeDetails")]
        public FareCalculationCodeDetailsType1[] fareCalculationCodeDetails;

        public FareQualifierDetailsType4 ticketInfos;

        [XmlArrayItem("referencingDetail", IsNullable = false)]
        public ReferencingDetailsType10[] fareFamiliesRef;
    }
}
