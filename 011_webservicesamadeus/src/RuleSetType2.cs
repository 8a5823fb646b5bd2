using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "RuleSetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[XmlRoot("RuleSetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class RuleSetType2
{
    public RuleSetTypeRuleSetID2 RuleSetID;

    public RuleSetTypeRuleValid2 RuleValid;

    public string Owner;

    [XmlElement("Rule")]
    public RuleType2[] Rule;

    [XmlAttribute(DataType = "token")]
    public string refs;
}
