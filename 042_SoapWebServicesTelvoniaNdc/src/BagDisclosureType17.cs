using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="BagDisclosureType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRoot("BagDisclosureType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class BagDisclosureType17 {

    private string bagRuleField;

    private Description17[] descriptionsField;

    private Remarks17 remarksField;

    private string refsField;

    public string BagRule {
        get {
            return this.bagRuleField;
        }
        set {
            this.bagRuleField = value;
        }
    }

    [XmlArrayItem("Description", IsNullable=false)]
    public Description17[] Descriptions {
        get {
            return this.descriptionsField;
        }
        set {
            this.descriptionsField = value;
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

    [XmlAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}
