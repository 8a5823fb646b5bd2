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
[XmlTypeAttribute(TypeName="RuleMetadataType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRootAttribute("RuleMetadataType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class RuleMetadataType27 : MetadataObjectBaseType17 {
    private RuleMetadataTypeRuleID17 ruleIDField;
    private string nameField;
    private RuleMetadataTypeStatus17 statusField;
    private RuleMetadataTypeValue17[] valuesField;
    private Remarks17 remarksField;

    public RuleMetadataTypeRuleID17 RuleID {
        get {
            return this.ruleIDField;
        }
        set {
            this.ruleIDField = value;
        }
    }

    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }

    public RuleMetadataTypeStatus17 Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }

    [XmlArrayItemAttribute("Value", IsNullable=false)]
    public RuleMetadataTypeValue17[] Values {
        get {
            return this.valuesField;
        }
        set {
            this.valuesField = value;
        }
    }

    public Remarks17 Remarks {
        get {
            return this.remarksField;
        }
        set {
            this.remarksField = value;
        }
    }
}
