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
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    public class Fare_MasterPricerTravelBoardSearchReplyRecommendationSpecificRecDetailsSpecificProductDetails1
    {
        [XmlArrayItem("paxFareNum", IsNullable = false)]
        public string[] productReferences;

        [XmlElement("fareContextDetails")]
        public Fare_MasterPricerTravelBoardSearchReplyRecommendationSpecificRecDetailsSpecificProductDetailsFareContextDetails1[] fareContextDetails;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "OriginAndDestinationRequestType_134833S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("OriginAndDestinationRequestType_134833S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class OriginAndDestinationRequestType_134833S1
    {
        [XmlElement(DataType = "integer")]
        public string segRef;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FlightProductInformationType_223656S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("FlightProductInformationType_223656S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class FlightProductInformationType_223656S1
    {
        [XmlElement("cabinProduct")]
        public CabinProductDetailsType_306831C1[] cabinProduct;

        [XmlArrayItem("availabilityCnxType", IsNullable = false)]
        public string[] contextDetails;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "CabinProductDetailsType_306831C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("CabinProductDetailsType_306831C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class CabinProductDetailsType_306831C1
    {
        public string rbd;

        public string bookingModifier;

        public string cabin;

        public string avlStatus;
    }
}
