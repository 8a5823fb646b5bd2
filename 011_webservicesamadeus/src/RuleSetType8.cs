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
[XmlType(TypeName = "RuleSetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("RuleSetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
public class RuleSetType8 
{
    /// <remarks/>
    public RuleSetTypeRuleSetID8 RuleSetID { get; set; }

    /// <remarks/>
    public RuleSetTypeRuleValid8 RuleValid { get; set; }

    /// <remarks/>
    public string Owner { get; set; }

    /// <remarks/>
    [XmlElement("Rule")]
    public RuleType8[] Rule { get; set; }

    /// <remarks/>
    [XmlAttribute(DataType = "token")]
    public string refs { get; set; }
}
