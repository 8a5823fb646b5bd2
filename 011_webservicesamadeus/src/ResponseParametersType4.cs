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
    [XmlType(TypeName = "ResponseParametersType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("ResponseParametersType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class ResponseParametersType4
    {
        public bool InventoryGuaranteeInd;

        [XmlIgnore()]
        public bool InventoryGuaranteeIndSpecified;

        [XmlElement("CurParameter")]
        public CurParameterType4[] CurParameter;

        [XmlElement("LangUsage")]
        public LangUsageType8[] LangUsage;

        public MeasurementSystemCodeType4 MeasurementSystemCode;

        [XmlIgnore()]
        public bool MeasurementSystemCodeSpecified;

        public PaxGroupType10 PaxGroup;

        public PricingParameterType4 PricingParameter;
    }
}
