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
    [XmlType(TypeName = "TaxCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [XmlInclude(typeof(TaxDetailType7))]
    [XmlRoot("TaxCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class TaxCoreType7
    {
        /// <remarks/>
        [XmlAttribute]
        public bool ApproxInd;

        /// <remarks/>
        [XmlIgnore]
        public bool ApproxIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool CollectionInd;

        /// <remarks/>
        [XmlIgnore]
        public bool CollectionIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool RefundAllInd;

        /// <remarks/>
        [XmlIgnore]
        public bool RefundAllIndSpecified;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;

    }
}
