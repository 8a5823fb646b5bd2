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
public class PositionTypeLatitude17 {
    private PositionTypeLatitudeSign17 signField;
    private bool signFieldSpecified;
    private string minuteField;
    private string secondField;
    private string valueField;

    [XmlAttributeAttribute()]
    public PositionTypeLatitudeSign17 Sign {
        get {
            return this.signField;
        }
        set {
            this.signField = value;
        }
    }

    [XmlIgnoreAttribute()]
    public bool SignSpecified {
        get {
            return this.signFieldSpecified;
        }
        set {
            this.signFieldSpecified = value;
        }
    }

    [XmlAttributeAttribute()]
    public string Minute {
        get {
            return this.minuteField;
        }
        set {
            this.minuteField = value;
        }
    }

    [XmlAttributeAttribute()]
    public string Second {
        get {
            return this.secondField;
        }
        set {
            this.secondField = value;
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
