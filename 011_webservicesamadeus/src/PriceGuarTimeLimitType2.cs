using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PriceGuarTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("PriceGuarTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class PriceGuarTimeLimitType2
    {
        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;
    }
}
