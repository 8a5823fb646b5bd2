using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
public class RuleMetadataTypeValue17 {
    private NodePath17[] nodePathField;
    private RuleMetadataTypeValueInstruction17 instructionField;

    [XmlElement("NodePath")]
    public NodePath17[] NodePath {
        get {
            return this.nodePathField;
        }
        set {
            this.nodePathField = value;
        }
    }

    public RuleMetadataTypeValueInstruction17 Instruction {
        get {
            return this.instructionField;
        }
        set {
            this.instructionField = value;
        }
    }
}
