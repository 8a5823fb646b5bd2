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
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class V172_PenaltyTypeDetail14
    {
        /// <remarks/>
        public string Type;

        /// <remarks/>
        public string Application;

        /// <remarks/>
        [XmlArrayItem("Amount", IsNullable = false)]
        public V172_PenaltyTypeDetailAmount7[] Amounts;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;

    }
}
