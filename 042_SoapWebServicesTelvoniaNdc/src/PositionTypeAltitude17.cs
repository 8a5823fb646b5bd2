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
public class PositionTypeAltitude17 {
    private string unitField;
    private string contextField;
    private string valueField;

    [XmlAttributeAttribute()]
    public string Unit {
        get {
            return this.unitField;
        }
        set {
            this.unitField = value;
        }
    }

    [XmlAttributeAttribute()]
    public string Context {
        get {
            return this.contextField;
        }
        set {
            this.contextField = value;
        }
    }

    [XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
