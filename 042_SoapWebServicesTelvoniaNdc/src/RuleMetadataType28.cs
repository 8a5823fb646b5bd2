using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "RuleMetadataType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("RuleMetadataType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class RuleMetadataType28 : MetadataObjectBaseType18
{
    private RuleMetadataTypeRuleID18 ruleIDField;
    private string nameField;
    private RuleMetadataTypeStatus18 statusField;
    private RuleMetadataTypeValue18[] valuesField;
    private Remarks18 remarksField;

    public RuleMetadataTypeRuleID18 RuleID
    {
        get => ruleIDField;
        set => ruleIDField = value;
    }

    public string Name
    {
        get => nameField;
        set => nameField = value;
    }

    public RuleMetadataTypeStatus18 Status
    {
        get => statusField;
        set => statusField = value;
    }

    [XmlArrayItem("Value", IsNullable = false)]
    public RuleMetadataTypeValue18[] Values
    {
        get => valuesField;
        set => valuesField = value;
    }

    public Remarks18 Remarks
    {
        get => remarksField;
        set => remarksField = value;
    }
}
