using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks />
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PricingParametersNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRoot("PricingParametersNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class PricingParametersNoticeType13 : TrxProcessObjectBaseType13
    {
        /// <remarks />
        [XmlElement("Query", typeof(PricingParametersNoticeTypeQuery13))]
        [XmlElement("Results", typeof(PricingParametersNoticeTypeResults13))]
        public object Item;
    }
}
