using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public class AirTicketRQOptionalQualifiersPricingQualifiersSpecificPenalty
    {
        public AirTicketRQOptionalQualifiersPricingQualifiersSpecificPenaltyChangeable Changeable;
        public AirTicketRQOptionalQualifiersPricingQualifiersSpecificPenaltyEitherOr EitherOr;
        public AirTicketRQOptionalQualifiersPricingQualifiersSpecificPenaltyRefundable Refundable;

        [XmlAttribute]
        public bool AdditionalInfo;

        [XmlIgnore]
        public bool AdditionalInfoSpecified;
    }
}
