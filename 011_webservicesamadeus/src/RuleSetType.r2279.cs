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
    [XmlType(TypeName = "RuleSetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class RuleSetType4
    {
        /// <remarks/>
        public RuleSetTypeRuleSetID4 RuleSetID { get; set; }

        /// <remarks/>
        public RuleSetTypeRuleValid4 RuleValid { get; set; }

        /// <remarks/>
        public string Owner { get; set; }

        /// <remarks/>
        [XmlElement("Rule")]
        public RuleType4[] Rule { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs { get; set; }
    }
}
