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
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class RuleMetadataTypeValue18
{
    private NodePath18[] nodePathField;
    private RuleMetadataTypeValueInstruction18 instructionField;

    [XmlElement("NodePath")]
    public NodePath18[] NodePath
    {
        get => nodePathField;
        set => nodePathField = value;
    }

    public RuleMetadataTypeValueInstruction18 Instruction
    {
        get => instructionField;
        set => instructionField = value;
    }
}
