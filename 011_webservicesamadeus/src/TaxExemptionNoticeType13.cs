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
    [XmlType(TypeName = "TaxExemptionNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRoot("TaxExemptionNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class TaxExemptionNoticeType13 : TrxProcessObjectBaseType13
    {
        /// <remarks />
        [XmlElement("Query", typeof(TaxExemptionNoticeTypeQuery13))]
        [XmlElement("Results", typeof(TaxExemptionNoticeTypeResults13))]
        public object Item;
    }
}
