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
[XmlType(TypeName = "RuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[XmlRoot("RuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class RuleType2
{
    public string RuleID;

    public RuleTypeValue2 Value;

    public RuleTypeName2 Name;

    public string Owner;

    public RuleTypeEffectivePeriod2 EffectivePeriod;

    [XmlAttribute(DataType = "token")]
    public string refs;

    [XmlAttribute(DataType = "token")]
    public string ObjectKey;
}
