using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FeeSurchargeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [XmlRoot("FeeSurchargeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class FeeSurchargeType8
    {
        /// <remarks/>
        public FeeSurchargeTypeTotal7 Total;

        /// <remarks/>
        [XmlArrayItem("Fee", IsNullable = false)]
        public FeeSurchargeTypeFee7[] Breakdown;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;

    }
}
