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
    [XmlType(TypeName = "PTC_QuantityPricedType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("PTC_QuantityPricedType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class PTC_QuantityPricedType2
    {
        /// <remarks/>
        public PTC_QuantityType2 Requested;

        /// <remarks/>
        public PTC_QuantityType2 Priced;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;
    }
}
