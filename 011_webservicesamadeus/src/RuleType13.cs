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
    [XmlType(TypeName = "RuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRoot("RuleType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class RuleType13
    {
        /// <remarks />
        public string RuleID;

        /// <remarks />
        public RuleTypeValue13 Value;

        /// <remarks />
        public RuleTypeName13 Name;

        /// <remarks />
        public string Owner;

        /// <remarks />
        public RuleTypeEffectivePeriod13 EffectivePeriod;

        /// <remarks />
        [XmlAttribute(DataType="token")]
        public string refs;

        /// <remarks />
        [XmlAttribute(DataType="token")]
        public string ObjectKey;
    }
}
