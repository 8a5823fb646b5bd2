using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;


///<remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "RuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("RuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
public class RuleType8 
{
    /// <remarks/>
    public string RuleID { get; set; }

    /// <remarks/>
    public RuleTypeValue8 Value { get; set; }

    /// <remarks/>
    public RuleTypeName8 Name { get; set; }

    /// <remarks/>
    public string Owner { get; set; }

    /// <remarks/>
    public RuleTypeEffectivePeriod8 EffectivePeriod { get; set; }

    /// <remarks/>
    [XmlAttribute(DataType = "token")]
    public string refs { get; set; }

    /// <remarks/>
    [XmlAttribute(DataType = "token")]
    public string ObjectKey { get; set; }
}
