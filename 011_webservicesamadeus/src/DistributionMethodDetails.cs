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
    [XmlType(Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class DistributionMethodDetails
    {
        public string methodCode;

        public string distriProductCode;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    public class Fare_MasterPricerTravelBoardSearchReplyOtherSolutions1
    {
        public SequenceDetailsTypeU2 reference;

        [XmlElement("amtGroup")]
        public Fare_MasterPricerTravelBoardSearchReplyOtherSolutionsAmtGroup1[] amtGroup;

        [XmlElement("psgInfo")]
        public Fare_MasterPricerTravelBoardSearchReplyOtherSolutionsPsgInfo1[] psgInfo;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "SequenceDetailsTypeU", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("SequenceDetailsTypeU", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class SequenceDetailsTypeU2
    {
        public SequenceInformationTypeU3 sequenceDetails;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "SequenceInformationTypeU", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("SequenceInformationTypeU", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class SequenceInformationTypeU3
    {
        public string number;

        public string identificationCode;
    }
}
