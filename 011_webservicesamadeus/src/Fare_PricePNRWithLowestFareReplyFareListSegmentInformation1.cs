using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLPRR_07_2_1A")]
    public partial class Fare_PricePNRWithLowestFareReplyFareListSegmentInformation1 {

        public Fare_PricePNRWithLowestFareReplyFareListSegmentInformationConnexInformation connexInformation;

        public Fare_PricePNRWithLowestFareReplyFareListSegmentInformationSegDetails segDetails;

        public Fare_PricePNRWithLowestFareReplyFareListSegmentInformationFareQualifier fareQualifier;

        [XmlElementAttribute("validityInformation")]
        public Fare_PricePNRWithLowestFareReplyFareListSegmentInformationValidityInformation[] validityInformation;

        public Fare_PricePNRWithLowestFareReplyFareListSegmentInformationBagAllowanceInformation bagAllowanceInformation;

        [XmlArrayItemAttribute("refDetails", IsNullable=false)]
        public Fare_PricePNRWithLowestFareReplyFareListSegmentInformationRefDetails[] segmentReference;

        public Fare_PricePNRWithLowestFareReplyFareListSegmentInformationSequenceInformation sequenceInformation;
    }
}
