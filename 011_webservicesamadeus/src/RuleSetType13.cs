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
    [XmlType(TypeName = "RuleSetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRoot("RuleSetType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class RuleSetType13
    {
        /// <remarks />
        public RuleSetTypeRuleSetID13 RuleSetID;

        /// <remarks />
        public RuleSetTypeRuleValid13 RuleValid;

        /// <remarks />
        public string Owner;

        /// <remarks />
        [XmlElement("Rule")]
        public RuleType13[] Rule;

        /// <remarks />
        [XmlAttribute(DataType="token")]
        public string refs;
    }
}
