using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PricingParameterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("PricingParameterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class PricingParameterType4
    {
        public bool AutoExchInd;

        [XmlIgnore()]
        public bool AutoExchIndSpecified;

        public bool AwardIncludedInd;

        [XmlIgnore()]
        public bool AwardIncludedIndSpecified;

        public bool AwardOnlyInd;

        [XmlIgnore()]
        public bool AwardOnlyIndSpecified;

        public string OverrideCurCode;

        public bool SimplePricingInd;

        [XmlIgnore()]
        public bool SimplePricingIndSpecified;

        [XmlElement("TaxExemption")]
        public TaxSummaryType7[] TaxExemption;
    }
}
