namespace webservices.amadeus
{
    using System;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "RuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class RuleType4
    {
        /// <remarks/>
        public string RuleID { get; set; }

        /// <remarks/>
        public RuleTypeValue4 Value { get; set; }

        /// <remarks/>
        public RuleTypeName4 Name { get; set; }

        /// <remarks/>
        public string Owner { get; set; }

        /// <remarks/>
        public RuleTypeEffectivePeriod4 EffectivePeriod { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string ObjectKey { get; set; }
    }
}
