using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
public partial class OrderTypeStatus14 {
    private string statusCodeField;
    
    private bool changeOfGaugeIndField;
    
    private bool changeOfGaugeIndFieldSpecified;
    
    private bool scheduleChangeIndField;
    
    private bool scheduleChangeIndFieldSpecified;
    
    public string StatusCode {
        get {
            return this.statusCodeField;
        }
        set {
            this.statusCodeField = value;
        }
    }
    
    [XmlAttribute]
    public bool ChangeOfGaugeInd {
        get {
            return this.changeOfGaugeIndField;
        }
        set {
            this.changeOfGaugeIndField = value;
        }
    }
    
    [XmlIgnore]
    public bool ChangeOfGaugeIndSpecified {
        get {
            return this.changeOfGaugeIndFieldSpecified;
        }
        set {
            this.changeOfGaugeIndFieldSpecified = value;
        }
    }
    
    [XmlAttribute]
    public bool ScheduleChangeInd {
        get {
            return this.scheduleChangeIndField;
        }
        set {
            this.scheduleChangeIndField = value;
        }
    }
    
    [XmlIgnore]
    public bool ScheduleChangeIndSpecified {
        get {
            return this.scheduleChangeIndFieldSpecified;
        }
        set {
            this.scheduleChangeIndFieldSpecified = value;
        }
    }
}
}
